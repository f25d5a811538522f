/*
 * An application exception reporting that an entity's stored last-change time differs from the
 * expected one, keeping the entity and both timestamps for callers.
 */
using System;

namespace Fentaza.Common.Infrastructure
{
    public class ConcurrencyException : ApplicationException
    {
        /// <summary>
        /// The message puts the actual time before the expected one, which is the reverse of the
        /// parameter order.
        /// </summary>
        public ConcurrencyException(object entity, DateTime expectedLastChange, DateTime actualLastChange)
            : base(string.Format("Entity {0} LastChange is {1} instead of expected {2}.", entity, actualLastChange, expectedLastChange))
        {
            Entity = entity;
            ExpectedLastChange = expectedLastChange;
            ActualLastChange = actualLastChange;
        }

        
        public object Entity { get; private set; }
        
        public DateTime ExpectedLastChange { get; private set; }

        
        public DateTime ActualLastChange { get; private set; }
    }
}
