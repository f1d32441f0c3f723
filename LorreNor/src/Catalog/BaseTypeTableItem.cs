using LorreNor.PygmyDatabase;

namespace LorreNor.Catalog
{
    /// <summary>
    /// Таблица базовых типов.
    /// </summary>
    public class BaseTypeTableItem : IBaseTypeTableItem
    {
        /// <summary>
        /// Gets or sets the BaseTypeId column
        /// </summary>
        public int BaseTypeId { get; set; }
        /// <summary>
        /// Gets or sets the TypeNamespace column
        /// </summary>
        public string TypeNamespace { get; set; }
        /// <summary>
        /// Gets or sets the DeclaringTypeNames column
        /// </summary>
        public string DeclaringTypeNames { get; set; }
        /// <summary>
        /// Gets or sets the TypeName column
        /// </summary>
        public string TypeName { get; set; }
        /// <summary>
        /// Gets or sets the TypeId column
        /// </summary>
        public int TypeId { get; set; }
        /// <summary>
        /// Gets or sets the AssemblyName column
        /// </summary>
        public string AssemblyName { get; set; }
        /// <summary>
        /// Gets or sets the AssemblyCulture column
        /// </summary>
        public string AssemblyCulture { get; set; }
        /// <summary>
        /// Gets or sets the AssemblyVersion column
        /// </summary>
        public string AssemblyVersion { get; set; }
        /// <summary>
        /// Gets or sets the AssemblyPublicKeyToken column
        /// </summary>
        public string AssemblyPublicKeyToken { get; set; }
        /// <summary>
        /// Gets or sets the AssemblyCacheId column
        /// </summary>
        public int AssemblyCacheId { get; set; }
        /// <summary>
        /// Gets or sets the CatalogPurposes column
        /// </summary>
        public int CatalogPurposes { get; set; }
    }

}
