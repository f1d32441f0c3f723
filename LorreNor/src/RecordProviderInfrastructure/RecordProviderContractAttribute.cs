using System;
using LorreNor.Catalog;

namespace LorreNor.RecordProviderInfrastructure
{
    /// <summary>Атрибут интерфейса провайдера записи.</summary>
    [AttributeUsage(AttributeTargets.Interface, Inherited = false, AllowMultiple = false)]
    public sealed class RecordProviderContractAttribute : LogicalCatalogTypeAttribute
    {
        /// <summary>
        /// Конструктор.
        /// </summary>
        /// <param name="name">Имя провайдера записи.</param>
        public RecordProviderContractAttribute(string name)
        {
            // The name is not validated here. Kind is an optional named property that defaults to
            // null.
            this.Name = name;
        }

        /// <summary>Имя провайдера записи.</summary>
        public string Name { get; private set; }

        /// <summary>Вид провайдера записи</summary>
        public string Kind { get; set; }
    }
}
