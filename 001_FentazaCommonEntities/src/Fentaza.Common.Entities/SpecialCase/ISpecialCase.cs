/*
 * Declares an empty interface, so implementing it requires no members.
 */
namespace Fentaza.Common.Entities.SpecialCase
{
    public interface ISpecialCase
    {
    }
}
