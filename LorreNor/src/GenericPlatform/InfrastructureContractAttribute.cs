/*
 * Interface marker over LogicalCatalogTypeAttribute that carries a settable Name; its internal
 * constructor limits which code can apply it.
 */
namespace LorreNor.GenericPlatform
{
    using System;
    using LorreNor.Catalog;

    [AttributeUsage(AttributeTargets.Interface, AllowMultiple = false, Inherited = false)]
    public sealed class InfrastructureContractAttribute : LogicalCatalogTypeAttribute
    {
        internal InfrastructureContractAttribute()
        {
        }

        public string Name { get; set; }
    }
}
