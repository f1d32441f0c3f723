/*
 * Marks a class as a unit index validator; only this assembly can apply it, as its constructor is
 * internal.
 */
using System;

namespace LorreNor.Catalog.Units
{
    [AttributeUsage(AttributeTargets.Class, Inherited = false, AllowMultiple = false)]
    public sealed class UnitIndexValidatorAttribute : LogicalCatalogTypeAttribute
    {
        internal UnitIndexValidatorAttribute()
        {
        }
    }
}
