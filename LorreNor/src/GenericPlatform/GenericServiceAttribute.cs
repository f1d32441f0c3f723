/*
 * Class-only marker over LogicalCatalogTypeAttribute with no members of its own, not inherited by
 * subclasses.
 */
namespace LorreNor.GenericPlatform
{
    using System;
    using LorreNor.Catalog;

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class GenericServiceAttribute : LogicalCatalogTypeAttribute
    {
    }
}
