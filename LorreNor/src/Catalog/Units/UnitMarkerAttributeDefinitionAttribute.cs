using System;

namespace LorreNor.Catalog.Units
{
    /// <summary>
    /// Атрибут определения маркера атрибутов элементов справочника.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class UnitMarkerAttributeDefinitionAttribute : LogicalCatalogTypeAttribute
    {
        /// <summary>
        /// The constructor is internal, so this attribute can be applied only from this assembly;
        /// both arrays are stored as given, without copying or null checks.
        /// </summary>
        internal UnitMarkerAttributeDefinitionAttribute(string[] groupNames, string[] itemTypeNames)
            : base(false)
        {
            GroupNames = groupNames;
            ItemTypeNames = itemTypeNames;
        }

        /// <summary>
        /// Получает наименования 
        /// групп, в которых должны храниться экземпляры атрибутов.
        /// </summary>
        public string[] GroupNames { get; private set; }

        /// <summary>
        /// Получает типы элементов справочника, которым может быть проставлен маркер,
        /// для обработки атрибутов которого следует подключить обработчик.
        /// </summary>
        public string[] ItemTypeNames { get; private set; }

        /// <summary>
        /// Получает или задает тип фабрики экземпляров атрибута.
        /// </summary>
        public Type InstanceFactory { get; set; }
    }
}
