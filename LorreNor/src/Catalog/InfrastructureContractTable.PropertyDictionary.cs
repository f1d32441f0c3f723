using LorreNor.PygmyDatabase;
using LorreNor.PygmyDatabase.PropertyDictionary;

namespace LorreNor.Catalog
{
    /// <summary>
    /// Таблица контрактов инфраструктурных сервисов обобщенной платформы.
    /// </summary>
    public sealed class InfrastructureContractTable : PropertyDictionaryTable<InfrastructureContractTableItem>
    {
        /// <summary>Имя столбца идентификаторов контрактов инфраструктурных сервисов обобщенной платформы (целое число).</summary>
        public const string ContractIdColumnName = "contractId";
        /// <summary>Имя столбца идентификаторов каталогов, в которых определены контракты инфраструктурных сервисов обобщенной платформы (целое число).</summary>
        public const string CatalogIdColumnName = "catalogId";
        /// <summary>Имя столбца идентификаторов доменов каталога, в которых определены контракты инфраструктурных сервисов обобщенной платформы (целое число).</summary>
        public const string DomainIdColumnName = "domainId";
        /// <summary>Имя столбца имен контрактов инфраструктурных сервисов обобщенной платформы (строка).</summary>
        public const string NameColumnName = "name";
        /// <summary>Имя столбца идентификаторов типов из каталога описаний типов (<see cref="TypeProvider"/>), предоставляющих сведения о контрактах инфраструктурных сервисов обобщенной платформы (целое число).</summary>
        public const string TypeIdColumnName = "typeId";
        /// <summary>Имя столбца идентификаторов типов из каталога описаний типов (<see cref="TypeProvider"/>), предоставляющих сведения о реализациях контрактов инфраструктурных сервисов обобщенной платформы (целое число).</summary>
        public const string ImplementationTypeIdColumnName = "implTypeId";

        /// <summary>Возвращает столбец идентификаторов контрактов инфраструктурных сервисов обобщенной платформы (целое число).</summary>
        public Int32Column ContractIdColumn { get; private set; }
        /// <summary>Возвращает столбец идентификаторов каталогов, в которых определены контракты инфраструктурных сервисов обобщенной платформы (целое число).</summary>
        public Int32Column CatalogIdColumn { get; private set; }
        /// <summary>Возвращает столбец идентификаторов доменов каталога, в которых определены контракты инфраструктурных сервисов обобщенной платформы (целое число).</summary>
        public Int32Column DomainIdColumn { get; private set; }
        /// <summary>Возвращает столбец имен контрактов инфраструктурных сервисов обобщенной платформы (строка).</summary>
        public StringColumn NameColumn { get; private set; }
        /// <summary>Возвращает столбец идентификаторов типов из каталога описаний типов (<see cref="TypeProvider"/>), предоставляющих сведения о контрактах инфраструктурных сервисов обобщенной платформы (целое число).</summary>
        public Int32Column TypeIdColumn { get; private set; }
        /// <summary>Возвращает столбец идентификаторов типов из каталога описаний типов (<see cref="TypeProvider"/>), предоставляющих сведения о реализациях контрактов инфраструктурных сервисов обобщенной платформы (целое число).</summary>
        public Int32Column ImplementationTypeIdColumn { get; private set; }

        /// <summary>Инициализирует таблицу контрактов инфраструктурных сервисов обобщенной платформы.</summary>
        /// <param name="database">База данных, в которой содержится данная таблица.</param>
        protected override void Initialize(IDatabase database)
        {
            base.Initialize(database);

            // Column order here sets the column layout of the table; the item properties are
            // matched to these columns, so a new column must be added both here and in
            // InfrastructureContractTableItem.
            var columns = AddNewColumns<IPropertyDictionaryColumn>();

            ContractIdColumn = new Int32Column(database, ContractIdColumnName);
            columns.Add(ContractIdColumn);

            CatalogIdColumn = new Int32Column(database, CatalogIdColumnName);
            columns.Add(CatalogIdColumn);

            DomainIdColumn = new Int32Column(database, DomainIdColumnName);
            columns.Add(DomainIdColumn);

            // The third argument differs between string columns: true for the contract name, false
            // for the namespace in the type-name table.
            NameColumn = new StringColumn(database, NameColumnName, true);
            columns.Add(NameColumn);

            TypeIdColumn = new Int32Column(database, TypeIdColumnName);
            columns.Add(TypeIdColumn);

            // Implementation type ids are written to this column after the row is inserted,
            // through SetImplementationTypeIdValue during indexation; 0 means no implementation.
            ImplementationTypeIdColumn = new Int32Column(database, ImplementationTypeIdColumnName);
            columns.Add(ImplementationTypeIdColumn);
        }
    }
}
