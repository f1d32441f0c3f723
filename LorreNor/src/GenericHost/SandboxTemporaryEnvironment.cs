using System;
using LorreNor.Shared;
using LorreNor.Instrumentation;
using LorreNor.CompositeEnvironment;
using LorreNor.Catalog;
using System.Diagnostics;
namespace LorreNor.GenericHost {
    /// <summary>
    /// Представляет среду временного использования в песочнице(в рамках одного сценария из цепочки вызовов)
    /// </summary>
    [DebuggerDisplay("TemporaryEnvironment  Scenario:{this.Scenario};  Caller:{this.CallStackItem.CallerAddress};  Domain:{this.DomainConfig.DomainAddress};")]
    internal sealed class SandboxTemporaryEnvironment : IDisposable {
        private IServiceCollection publicServices;
        private IReadOnlyServiceCollection publishedPublicServices;

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="scenario">Сценарий к которому привязана среда</param>
        /// <param name="domainConfig">настройки домена сандбина</param>
        /// <param name="callStackItem">информация о сценарной области образованной в сандбине</param>
        /// <param name="publicServices">публичные сервисы</param>
        /// <param name="privateServices">приватные сервисы</param>
        public SandboxTemporaryEnvironment(ScenarioContext scenario, SandboxDomainConfig domainConfig, SandboxCallStackItem callStackItem, IServiceCollection publicServices, IServiceCollection privateServices) {
            // publishedPublicServices starts null; public services stay writable until
            // CompletePrepare publishes them.
            this.Scenario = scenario;
            this.DomainConfig = domainConfig;
            this.CallStackItem = callStackItem;
            this.publicServices = publicServices;
            this.PrivateServices = privateServices;
            this.publishedPublicServices = null;
            // Only the domain part of the domain address is kept; parsing is done with false as
            // the second argument.
            this.DomainName = CatalogAddress.Parse(domainConfig.DomainAddress, false).Domain;
        }

        /// <summary>
        /// Связанный со средой сценарий
        /// </summary>
        public ScenarioContext Scenario { get; private set; }
        public string DomainName { get; private set; }
        /// <summary>
        /// Вызывающий элемент цепочки вызовов в текущем сценарии
        /// </summary>
        public SandboxCallStackItem CallStackItem { get; private set; }
        /// <summary>
        /// Сервис-коллекция, содержащая приватные (для сандбина) сервисы.
        /// </summary>
        public IServiceCollection PrivateServices { get; private set; }
        /// <summary>
        /// Конфигурация домена песочницы
        /// </summary>
        public SandboxDomainConfig DomainConfig { get; private set; }

        /// <summary>
        /// Создает дочерние публичные сервисы
        /// </summary>
        /// <param name="name">название новой сервис коллекции</param>
        public IReadOnlyServiceCollection CreateChildPublicServiceCollection(string name) {
            // Fails if called before CompletePrepare, since the adapter reads the published
            // services.
            return new SandboxPublicServiceCollectionAdapter(name, this);
        }

        /// <summary>
        /// Возвращает опубликованные публичные сервисы (после вызова CompletePrepare).
        /// Для создания сервис-коллекции, используется CreateChildPublicServiceCollection.
        /// </summary>
        public IReadOnlyServiceCollection GetReadOnlyPublicServices() {
            if (publishedPublicServices == null) throw new InvalidOperationException("Подготовка среды еще не завершена");
            return publishedPublicServices;
        }
        public void ReplacePublicServices(IServiceCollection newServiceCollection) {
            // Once published, the public collection can no longer be swapped, so readers never see
            // a changed set.
            if (publishedPublicServices != null) throw new InvalidOperationException("Уже опубликованная публичная сервисная коллекция не подлежит модификации");
            publicServices = newServiceCollection;
        }

        public void ReplacePrivateServices(IServiceCollection newServiceCollection) {
            // Private services have no publish step and can be replaced at any time.
            PrivateServices = newServiceCollection;
        }

        /// <summary>
        /// Возвращает не истинные публичные сервисы, а публичные сервисы либо для базового окружения, либо для окружения в котором была выполнен предыдущий вызов ISandbox.Prepare
        /// Следует использовать только в SandboxController'е для создания новой сервис-коллекции (с использованием метода CreateChildPublicServices у полученной сервис коллекции).
        /// </summary>
        public IServiceCollection GetPublicServicesForCreateChildServiceCollection() {
            if (publishedPublicServices != null) throw new InvalidOperationException("Уже опубликованная публичная сервисная коллекция не подлежит модификации");
            return publicServices;
        }
        /// <summary>
        /// Добавляет публичную сервисную конечную точку
        /// </summary>
        /// <typeparam name="TService">контракт сервиса</typeparam>
        /// <param name="service">Инстанс сервиса</param>
        public void AddPublicService<TService>(TService service) {
            if (publicServices == null) throw new InvalidOperationException("Публичная сервисная коллекция не инициализирована");
            // AddPublicService does not check publication, so services added after CompletePrepare
            // go straight into the collection the adapter wraps.
            publicServices.Add(service);
        }

        /// <summary>
        /// Завершает подготовку для публичных сервисов, делает их доступными для работы дочерним плагинам.
        /// </summary>
        public void CompletePrepare() {
            // Publishing happens once; a second call throws.
            if (publishedPublicServices != null) throw new InvalidOperationException("Среда уже была подготовлена ранее");
            this.publishedPublicServices = ServiceCollectionAdapterFactory.CreateAdapter(publicServices);
        }

        /// <summary>
        /// Освобождает все выделенные ресурсы
        /// </summary>
        public void Dispose() {
            // Disposes only the call stack item's items; the service collections are not disposed
            // here.
            CallStackItem.DisposeItems();
        }
    }
}
