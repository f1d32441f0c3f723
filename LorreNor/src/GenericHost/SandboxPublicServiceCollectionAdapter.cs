/*
 * Wraps a new environment created by EnvironmentFactory.CreateEnvironmentCore as a child of a
 * temporary environment's published public services. Lookups through Get, TryGet and Resolve first
 * run the requested type through an availability predicate, while Add, GetService, Contains and
 * GetExports go straight to the wrapped collection. Construction calls GetReadOnlyPublicServices,
 * which throws until CompletePrepare has run on the temporary environment. The parent collection
 * must also provide IEnvironmentInfoService.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition.Primitives;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using LorreNor.CompositeEnvironment;
using LorreNor.Shared;
using LorreNor.Catalog;
using System.Collections.Concurrent;
using System.Linq;

namespace LorreNor.GenericHost {
    /// <summary>
    /// Адаптер для сервис-коллекции песочницы
    /// </summary>
    [DebuggerDisplay("{debuggerDisplayName}")]
    internal sealed class SandboxPublicServiceCollectionAdapter
        : IExportLocator, IReadOnlyServiceCollection {
        /// <summary>
        /// DebuggerDisplayName
        /// </summary>
        private readonly string debuggerDisplayName;
        private readonly SandboxTemporaryEnvironment temporaryEnvironment;
        private readonly Func<Type, bool> checkServiceAvailability;
        private readonly EnvironmentInfo info;
        /// <summary>
        /// This field is not readonly because ReplaceInternalServiceCollection can swap it. Every
        /// member delegates to whichever collection it holds at the time of the call.
        /// </summary>
        private IServiceCollection serviceCollection;

        public SandboxPublicServiceCollectionAdapter(string name, SandboxTemporaryEnvironment temporaryEnvironment) {
            if (name == null) throw new ArgumentNullException("name");
            this.debuggerDisplayName = "SandboxPublicServiceCollectionAdapter";
            this.temporaryEnvironment = temporaryEnvironment ?? throw new ArgumentNullException(nameof(temporaryEnvironment));
            // The default predicate accepts every type, so with this constructor
            // CheckServiceIsAvailable never throws.
            this.checkServiceAvailability = (t => true);

            var parenServiceCollection = temporaryEnvironment.GetReadOnlyPublicServices();
            var envInfoService = parenServiceCollection.Get<IEnvironmentInfoService>();
            var parentInfo = envInfoService.GetInfo();
            // The child name is prefixed onto the parent's name; for example, name "Plugin" under
            // a parent named "Root" gives "Plugin/Root".
            string resEnvName = name + "/" + parentInfo.Name;

            this.serviceCollection = EnvironmentFactory.CreateEnvironmentCore(resEnvName, parenServiceCollection);

            this.debuggerDisplayName = string.Concat(GetType().Name, ": ", resEnvName);
            // Info comes from the info service found in the parent collection and is used only in
            // the message of ServiceNotAvailableException.
            this.info = envInfoService.GetInfo();
        }
        /// <summary>
        /// Same as the first constructor, but it takes a caller-supplied predicate that decides
        /// which service types the typed lookups may return. A null predicate throws.
        /// </summary>
        public SandboxPublicServiceCollectionAdapter(string name, SandboxTemporaryEnvironment temporaryEnvironment, Func<Type, bool> checkServiceAvailability) {
            if (name == null) throw new ArgumentNullException("name");
            this.debuggerDisplayName = "SandboxPublicServiceCollectionAdapter";
            this.temporaryEnvironment = temporaryEnvironment ?? throw new ArgumentNullException(nameof(temporaryEnvironment));
            this.checkServiceAvailability = checkServiceAvailability ?? throw new ArgumentNullException(nameof(checkServiceAvailability));

            var parenServiceCollection = temporaryEnvironment.GetReadOnlyPublicServices();
            var envInfoService = parenServiceCollection.Get<IEnvironmentInfoService>();
            var parentInfo = envInfoService.GetInfo();
            string resEnvName = name + "/" + parentInfo.Name;

            this.serviceCollection = EnvironmentFactory.CreateEnvironmentCore(resEnvName, parenServiceCollection);

            this.debuggerDisplayName = string.Concat(GetType().Name, ": ", resEnvName);
            this.info = envInfoService.GetInfo();
        }

        public IServiceCollection InternalServiceCollection
        {
            get
            {
                return serviceCollection;
            }
        }

        /// <summary>
        /// Adding bypasses the predicate, so a type can be registered here that Get then refuses.
        /// </summary>
        public void Add<TService>(TService service)
        {
            serviceCollection.Add<TService>(service);
        }
        public void Add(Type serviceType, object service)
        {
            serviceCollection.Add(serviceType, service);
        }

        public void ReplaceInternalServiceCollection(IServiceCollection newServiceCollection)
        {
            // There is no null check. The display name and info kept from construction are not
            // updated.
            serviceCollection = newServiceCollection;
        }
        public IEnumerable<Export> GetExports(ImportDefinition definition) {
            var exportsLocator = serviceCollection as IExportLocator;
            // Exports can be served only if the current inner collection implements
            // IExportLocator; otherwise this throws InvalidOperationException naming both types.
            if (exportsLocator == null) throw new InvalidOperationException("Ошибка получения компонентов в среде \"" + GetType().FullName + "\". Родитель \"" + serviceCollection.GetType().FullName + "\" не реализует контракт \"" + typeof(IExportLocator).FullName + "\".");
            return exportsLocator.GetExports(definition);
        }

        /// <summary>
        /// GetService and Contains skip the availability check, so a refused type can still be
        /// fetched here or reported as present.
        /// </summary>
        public object GetService(Type serviceType) {
            return serviceCollection.GetService(serviceType);
        }

        public bool Contains(Type serviceType) {
            return serviceCollection.Contains(serviceType);
        }

        public bool Contains<TService>() {
            return serviceCollection.Contains<TService>();
        }
        public object Get(Type serviceType) {
            CheckServiceIsAvailable(serviceType);
            return serviceCollection.Get(serviceType);
        }

        public TService Get<TService>() {
            CheckServiceIsAvailable(typeof(TService));
            return serviceCollection.Get<TService>();
        }

        /// <summary>
        /// When the predicate refuses the type, this throws instead of returning false.
        /// </summary>
        public bool TryGet(Type serviceType, out object serviceInstance) {
            CheckServiceIsAvailable(serviceType);
            return serviceCollection.TryGet(serviceType, out serviceInstance);
        }

        public bool TryGet<TService>(out TService serviceInstance) {
            CheckServiceIsAvailable(typeof(TService));
            return serviceCollection.TryGet(out serviceInstance);
        }

        public object Resolve(Type serviceType) {
            CheckServiceIsAvailable(serviceType);
            return serviceCollection.Resolve(serviceType);
        }

        public TService Resolve<TService>() {
            CheckServiceIsAvailable(typeof(TService));
            return serviceCollection.Resolve<TService>();
        }
        /// <summary>
        /// CallerMemberName supplies the calling method's name, such as "Resolve", for the
        /// exception message.
        /// </summary>
        private void CheckServiceIsAvailable(Type serviceType, [CallerMemberName] string callerMemberName = null) {
            if (!checkServiceAvailability(serviceType)) throw new ServiceNotAvailableException(serviceType, info.ToString(), callerMemberName);
        }
    }
}
