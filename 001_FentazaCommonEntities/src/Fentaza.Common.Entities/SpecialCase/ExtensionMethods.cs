/*
 * Throws SpecialCaseException naming the argument when an object implements ISpecialCase; other
 * objects, null included, pass without error.
 */
namespace Fentaza.Common.Entities.SpecialCase
{
    public static class ExtensionMethods
    {
        public static void CheckIsNotSpecialCase(this object instance, string instanceName)
        {
            if (instance is ISpecialCase)
                throw new SpecialCaseException(instanceName, instance);
        }
    }
}
