/*
 * Error for a special-case object found where a real one is required; one constructor's message
 * names the variable and its runtime type.
 */
using System;

namespace Fentaza.Common.Entities.SpecialCase
{
    public class SpecialCaseException : ApplicationException
    {
        public SpecialCaseException(string instanceName, object instance)
            : base(string.Format("{0} is an instance of type \"{1}\".", instanceName, instance.GetType()))
        { }

        public SpecialCaseException(string message) : base(message) { }
    }
}
