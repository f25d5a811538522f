/*
 * Special-case marker whose Instance property returns an IUnknowEntity.
 */
namespace Fentaza.Common.Entities.SpecialCase
{
    public interface IUnknowEntity : ISpecialCase
    {
        IUnknowEntity Instance
        {
            get;
        }
    }
}
