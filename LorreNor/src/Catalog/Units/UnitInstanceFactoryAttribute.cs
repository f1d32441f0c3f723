/*
 * Marks a class as a unit instance factory; its internal constructor lets only this assembly apply
 * it.
 */
using System;

namespace LorreNor.Catalog.Units
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class UnitInstanceFactoryAttribute : LogicalCatalogTypeAttribute
    {
        internal UnitInstanceFactoryAttribute() : base(false)
        {
        }
    }
}
