namespace LorreNor.Catalog
{
    /// <summary>
    /// Описание строковых данных одного контракта сервиса обобщенной платформы, помещаемых в таблицу контрактов.
    /// </summary>
    public sealed class InfrastructureContractTableItem
    {
        /// <summary>Возвращает или задает идентификатор контракта инфраструктурного сервиса обобщенной платформы.</summary>
        public int ContractId { get; set; }

        /// <summary>Возвращает или задает идентификатор каталога, в котором определен контракт инфраструктурного сервиса обобщенной платформы.</summary>
        public int CatalogId { get; set; }

        /// <summary>Возвращает или задает идентификатор домена (области хранения и сборки), в котором определен контракт инфраструктурного сервиса обобщенной платформы.</summary>
        public int DomainId { get; set; }

        /// <summary>Возвращает или задает имя контракта сервиса обобщенной платформы.</summary>
        public string Name { get; set; }

        /// <summary>Возвращает или задает идентификатор типа контракта сервиса обобщенной платформы в таблице описаний типов (<see cref="TypeProvider"/>) каталога.</summary>
        public int TypeId { get; set; }

        /// <summary>Возвращает или задает идентификатор типа реализации контракта сервиса обобщенной платформы в таблице описаний типов (<see cref="TypeProvider"/>) каталога.</summary>
        /// <remarks>Используется 0 как отсутствие реализации.</remarks>
        public int ImplementationTypeId { get; set; }
    }
}
