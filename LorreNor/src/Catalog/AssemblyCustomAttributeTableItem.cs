/*
 * Carries assembly custom attribute values in plain settable properties that implement
 * IAssemblyCustomAttributeTableItem, with no logic of their own.
 */
namespace LorreNor.Catalog
{
    /// <summary>
    /// Элемент данных для таблицы AssemblyCustomAttribute
    /// </summary>
    public class AssemblyCustomAttributeTableItem : IAssemblyCustomAttributeTableItem
    {
        #region IAssemblyCustomAttributeTableItem implementation

        public int Id { get; set; }
        public string AttributeTypeNamespace { get; set; }
        public string AttributeDeclaringTypeNames { get; set; }
        public string AttributeTypeName { get; set; }
        public int AssemblyId { get; set; }
        #endregion
    }
}
