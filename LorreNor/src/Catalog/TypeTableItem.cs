using LorreNor.PygmyDatabase;

namespace LorreNor.Catalog
{
    /// <summary>
    /// Запись в таблице TypeTable.
    /// </summary>
    public class TypeTableItem : ITypeTableItem
    {
        /// <summary>
        /// TypeId.
        /// </summary>
        public int TypeId { get; set; }
        /// <summary>
        /// CatalogId.
        /// </summary>
        public int CatalogId { get; set; }
        /// <summary>
        /// DomainId.
        /// </summary>
        public int DomainId { get; set; }
        /// <summary>
        /// AssemblyId.
        /// </summary>
        public int AssemblyId { get; set; }
        /// <summary>
        /// TypeNamespace.
        /// </summary>
        public string TypeNamespace { get; set; }
        /// <summary>
        /// DeclaringTypeNames.
        /// </summary>
        public string DeclaringTypeNames { get; set; }
        /// <summary>
        /// TypeName.
        /// </summary>
        public string TypeName { get; set; }
        /// <summary>
        /// HandlerContainerMetas.
        /// </summary>
        public BinaryBlob HandlerContainerMetas { get; set; }
        /// <summary>
        /// Полное имя типа.
        /// </summary>
        public string TypeFullName { get; set; }
        /// <summary>
        /// Explicit interface implementation, so callers holding only ITypeTableItem can set the
        /// full name. It writes the same TypeFullName property that the public setter exposes, so
        /// both paths share one stored value.
        /// </summary>
        void ITypeTableItem.SetTypeFullName(string value)
        {
            TypeFullName = value;
        }
    }
}
