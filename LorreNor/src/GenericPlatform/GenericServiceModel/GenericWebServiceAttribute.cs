/*
 * Class-level catalog marker with no members, allowed once per class and not inherited.
 */
using System;
using LorreNor.Catalog;

namespace LorreNor.GenericPlatform.GenericServiceModel
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class GenericWebServiceAttribute: LogicalCatalogTypeAttribute
    {
    }
}
