namespace LorreNor.GenericPlatform
{
    using System;
    using LorreNor.Catalog;

    /// <summary>
    /// Marks an interface as a generic contract in the logical catalog, with an optional name.
    /// </summary>
    [AttributeUsage(AttributeTargets.Interface, AllowMultiple = false, Inherited = false)]
    public sealed class GenericContractAttribute : LogicalCatalogTypeAttribute
    {
        /// <summary>
        ///     Gets or sets the contract name.
        /// </summary>
        public string Name { get; set; }
    }
}
