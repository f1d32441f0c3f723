namespace LorreNor.Catalog
{
    /// <summary>
    /// Описание строковых данных, используемых для поиска контракта инфраструктурного сервиса обобщенной платформы по имени типа.
    /// </summary>
    public sealed class InfrastructureContractTypeNameTableItem
    {
        /// <summary>Возвращает или задает имя контракта инфраструктурного сервиса обобщенной платформы.</summary>
        public string TypeName { get; set; }

        /// <summary>Возвращает или задает имя пространства имен контракта инфраструктурного сервиса обобщенной платформы.</summary>
        public string TypeNamespace { get; set; }

        /// <summary>Возвращает или задает идентификатор контракта для инфраструктурного сервиса обобщенной платформы.</summary>
        public int ContractId { get; set; }
    }
}
