using System;

namespace LorreNor.GenericPlatform.Catalog
{
    /// <summary>Интерфейс описателя контракта инфраструктурного сервиса.</summary>
    public interface IInfrastructureContractDescriptor
    {
        /// <summary>Предоставляет идентификатор домена каталога, в котором расположен контракт инфраструктурного сервиса.</summary>
        int DomainId { get; }

        /// <summary>Предоставляет имена каталога и домена, в котором расположен контракт инфраструктурного сервиса.</summary>
        /// <param name="catalogName">Имя каталога, содержащего домен, в котором расположен контракт. Возвращается через параметр.</param>
        /// <param name="domainName">Имя домена каталога, в котором расположен контракт. Возвращается через параметр.</param>
        void GetCatalogDomainNames(out string catalogName, out string domainName);

        /// <summary>Предоставляет полное имя контракта инфраструктурного сервиса.</summary>
        string TypeFullName { get; }

        /// <summary>Предоставляет полное имя контракта инфраструктурного сервиса, включая имя сборки, в которой определен тип.</summary>
        string TypeAssemblyQualifiedName { get; }

        /// <summary>Создает и возвращает тип контракта инфраструктурного сервиса.</summary>
        /// <returns>Созданный контракт.</returns>
        Type CreateCorrespondingType();

        /// <summary>Предоставляет признак наличия в индексе реализации контракта инфраструктурного сервиса.</summary>
        bool HasImplementation { get; }

        /// <summary>Предоставляет признак наличия в домене, в котором расположен контракт, индекса локальной реализации контракта инфроструктурного сервиса.</summary>
        bool HasLocalImplementation { get; }

        /// <summary>Пытается создать тип, содержащий реализацию инфраструктурного сервиса, если таковой внесен в индекс.</summary>
        /// <param name="implementationType">Тип, содержащий реализацию инфраструктурного сервиса, либо null, если таковая не найдена в индексе.</param>
        /// <returns>True - если удалось создать тип, содержащий реализацию инфраструктурного сервиса, false - если нет (отсутствуют сведения о реализации в индексе каталога).</returns>
        bool TryCreateImplementationType(out Type implementationType);

        /// <summary>Пытается создать экземпляр, реализующий контракт инфраструктурного сервиса, если таковой внесен в индекс.</summary>
        /// <param name="environment">Поставщик служб - контекст создания экземпляра, реализующий интерфейс <see cref="IServiceProvider"/>.</param>
        /// <param name="parameters">Параметры конструктора реализации экземпляра, реализующего контракт инфраструктурного сервиса.</param>
        /// <param name="instance">Созданный экземпляр, реализующий контракт инфраструктурного сервиса, либо null, если таковая не найдена в индексе.</param>
        /// <returns>True - если удалось создать экземпляр, содержащий реализацию инфраструктурного сервиса, false - если нет (отсутствуют сведения о реализации в индексе каталога).</returns>
        bool TryCreateImplementationInstance(IServiceProvider environment, object[] parameters, out object instance);

        /// <summary>Пытается предоставить имена каталога и домена, в котором расположен тип, реализующий контракт инфраструктурного сервиса, если таковой внесен в индекс.</summary>
        /// <param name="catalogName">Имя каталога, содержащего домен, в котором расположена реализация инфроструктурного сервиса. Возвращается через параметр.</param>
        /// <param name="domainName">Имя домена каталога, в котором расположена реализация инфроструктурного сервиса. Возвращается через параметр.</param>
        /// <returns>True - если сведения о реализации найдены в индексе и удалось вернуть имена через параметры <paramref name="catalogName"/> и <paramref name="domainName"/>; иначе false.</returns>
        bool TryGetImplementationCatalogDomainNames(out string catalogName, out string domainName);
    }
}
