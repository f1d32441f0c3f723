using LorreNor.PygmyDatabase;
using LorreNor.PygmyDatabase.PropertyDictionary;

namespace LorreNor.Catalog
{
    /// <summary>
    /// Таблица полных имен типов контрактов инфраструктурных сервисов обобщенной платформы.
    /// </summary>
    public sealed class InfrastructureContractTypeNameTable : PropertyDictionaryTable<InfrastructureContractTypeNameTableItem>
    {
        /// <summary>Имя столбца пространств имен типов контрактов инфраструктурных сервисов обобщенной платформы (строка).</summary>
        public const string TypeNamespaceColumnName = "typeNamespace";
        /// <summary>Имя столбца имен типов контрактов инфраструктурных сервисов обобщенной платформы (строка).</summary>
        public const string TypeNameColumnName = "typeName";
        /// <summary>Имя столбца идентификаторов контрактов инфраструктурных сервисов обобщенной платформы (целое число).</summary>
        public const string ContractIdColumnName = "contractId";

        /// <summary>Возвращает столбец пространств имен типов контрактов инфраструктурных сервисов обобщенной платформы (строка).</summary>
        public StringColumn TypeNamespaceColumn { get; private set; }
        /// <summary>Возвращает столбец имен типов контрактов инфраструктурных сервисов обобщенной платформы (строка).</summary>
        public StringColumn TypeNameColumn { get; private set; }
        /// <summary>Возвращает столбец идентификаторов контрактов инфраструктурных сервисов обобщенной платформы (целое число).</summary>
        public Int32Column ContractIdColumn { get; private set; }

        /// <summary>Инициализирует таблицу полных имен типов контрактов инфраструктурных сервисов обобщенной платформы.</summary>
        /// <param name="database">База данных, в которой содержится данная таблица.</param>
        protected override void Initialize(IDatabase database)
        {
            base.Initialize(database);

            var columns = AddNewColumns<IPropertyDictionaryColumn>();

            // The namespace column is created with false and the type name column with true; a
            // type without a namespace gets a null namespace from reflection.
            TypeNamespaceColumn = new StringColumn(database, TypeNamespaceColumnName, false);
            columns.Add(TypeNamespaceColumn);

            TypeNameColumn = new StringColumn(database, TypeNameColumnName, true);
            columns.Add(TypeNameColumn);

            // Contract ids here refer to ContractId values of InfrastructureContractTable; each
            // row links one type name to one contract row.
            ContractIdColumn = new Int32Column(database, ContractIdColumnName);
            columns.Add(ContractIdColumn);
        }
    }
}
