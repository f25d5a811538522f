/*
 * Event data that carries the identifier of a changed entity, typed as T.
 */
using System;

namespace Fentaza.Common.Entities
{
    public class EntityChangeEventArgs<T> : EventArgs
    {
        private T _entityId;

        /// <summary>
        /// Leaves EntityId at default(T), such as null or zero.
        /// </summary>
        public EntityChangeEventArgs()
            : base()
        { }

        public EntityChangeEventArgs(T entityId) : this()
        {
            this.EntityId = entityId;
        }

        public T EntityId
        {
            get { return _entityId; }
            set { _entityId = value; }
        }
    }
}
