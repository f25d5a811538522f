/*
 * Handler signature for events that report an entity change by its identifier.
 */
namespace Fentaza.Common.Entities
{
    public delegate void EntityChangeEventHandler<T>(object sender, EntityChangeEventArgs<T> e);
}
