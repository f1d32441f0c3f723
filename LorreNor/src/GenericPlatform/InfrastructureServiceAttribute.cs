/*
 * Class marker over LogicalCatalogTypeAttribute that is not inherited; its internal constructor
 * limits applying it to code that can see internals.
 */
namespace LorreNor.GenericPlatform
{
    using System;
    using LorreNor.Catalog;

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class InfrastructureServiceAttribute : LogicalCatalogTypeAttribute
    {
        internal InfrastructureServiceAttribute()
        {
        }
    }
}
