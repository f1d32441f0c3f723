/*
 * Base class for sandbox plugins that are passed by reference across application domains. Each
 * plugin keeps a set of published contract types and one factory per contract. GetPluginService
 * finds the factory for a contract and calls it with that contract type. The internal entry points
 * forward the owning sandbox's shells to protected virtual hooks, which do nothing unless
 * overridden. The caller decides the order in which these hooks run. Setting the initial lease
 * time to zero keeps the remoting lease from expiring the plugin.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.Remoting.Lifetime;

namespace LorreNor.GenericHost
{
    [DebuggerDisplay("SandboxPlugin: {Key}")]
    internal abstract class SandboxPlugin : MarshalByRefObject
    {
        private readonly Sandbox sandbox;
        private readonly HashSet<Type> supportedContracts;
        private readonly Dictionary<Type, Func<Type, object>> pluginServicesFactories;

        protected SandboxPlugin(string key, CreateSandboxPluginParameters parameters)
        {
            if (parameters == null) throw new ArgumentNullException("parameters");
            Key = key;
            sandbox = parameters.Sandbox;
            PluginEnvironmentShell = parameters.PluginEnvironmentShell;
            // Contracts come from the attributes on the runtime type. Building the factories calls
            // the virtual GetPluginServiceFactory, so an override runs before the derived
            // constructor body has set its own fields.
            supportedContracts = new HashSet<Type>(SandboxPluginServiceContractAttribute.CollectPublishedContracts(this));
            pluginServicesFactories = CreatePluginFactories(supportedContracts);
        }

        protected SandboxPlugin(string key, CreateSandboxPluginParameters parameters, params Type[] publishedServices) : this(key, parameters)
        {
            if (publishedServices == null) throw new ArgumentNullException("publishedServices");
            // Replaces the attribute-derived set built by the chained constructor instead of
            // adding to it.
            supportedContracts = new HashSet<Type>(publishedServices);
            pluginServicesFactories = CreatePluginFactories(supportedContracts);
        }

        protected SandboxPlugin(string key, CreateSandboxPluginParameters parameters, params KeyValuePair<Type, Func<Type, object>>[] publishedServiceFactories) : this(key, parameters)
        {
            if (publishedServiceFactories == null) throw new ArgumentNullException("publishedServiceFactories");
            supportedContracts = new HashSet<Type>();
            pluginServicesFactories = new Dictionary<Type, Func<Type, object>>();
            foreach (var kvp in publishedServiceFactories)
            {
                supportedContracts.Add(kvp.Key);
                // A repeated type is ignored by the HashSet, but Dictionary.Add throws
                // ArgumentException for it.
                pluginServicesFactories.Add(kvp.Key, kvp.Value);
            }
        }

        public string Key { get; }

        /// <summary>
        /// The sandbox properties are read from the sandbox on each access. PluginEnvironmentShell
        /// is captured once, at construction.
        /// </summary>
        public SandboxDomainConfig SandboxDomainConfig => sandbox.SandboxDomainConfig;
        public EnvironmentShell SandboxEnvironmentShell => sandbox.SandboxEnvironmentShell;
        public EnvironmentShell PrivateEnvironmentShell => sandbox.PrivateEnvironmentShell;
        public EnvironmentShell PluginEnvironmentShell { get; }

        public EnvironmentShell DomainEnvironmentShell => sandbox.DomainEnvironmentShell;

        public IEnumerable<Type> GetSupportedContracts()
        {
            // Returns a fresh array, so callers cannot alter the plugin's contract set.
            return supportedContracts.ToArray();
        }

        public object GetPluginService(Type contractType)
        {
            Func<Type, object> value;
            // An unregistered contract throws InvalidCastException. A null contractType makes
            // TryGetValue throw ArgumentNullException.
            if (!pluginServicesFactories.TryGetValue(contractType, out value))
                throw new InvalidCastException("Тип контракта [" + contractType + "] не поддерживается");

            var contractImplementation = value(contractType);
            return contractImplementation;
        }

        /// <summary>
        /// The default is the same method for every contract. For example, a plugin that declares
        /// IFoo without implementing it registers fine, but GetPluginService(typeof(IFoo)) then
        /// throws.
        /// </summary>
        public virtual Func<Type, object> GetPluginServiceFactory(Type contractType)
        {
            return GetLocalPluginService;
        }

        protected internal virtual void OnPrepareTemporaryEnvironment(ScenarioContext scenario, SandboxTemporaryEnvironment temporaryEnvironment)
        {
        }

        protected virtual void PublishToSandboxEnvironment(EnvironmentShell bindSandboxEnvironmentShell)
        {
        }

        protected virtual void SubscribeToSandboxEnvironment(EnvironmentShell bindSandboxEnvironmentShell)
        {
        }

        protected virtual void BindToSandboxPrivateServices(EnvironmentShell bindPrivateServiceCollection)
        {
        }

        protected virtual void BindToDomainEnvironment(EnvironmentShell bindDomainEnvironmentShell)
        {
        }

        protected virtual void OnAllSandboxesCreated()
        {
        }

        protected SandboxTemporaryEnvironment CreateTemporaryEnvironment(ScenarioContext scenario, SandboxCallStackItem callStackItem)
        {
            return sandbox.CreateTemporaryEnvironment(scenario, callStackItem);
        }


        public override object InitializeLifetimeService()
        {
            var lease = (ILease) base.InitializeLifetimeService();
            if (lease != null && lease.CurrentState == LeaseState.Initial) {
                lease.InitialLeaseTime = TimeSpan.Zero;
            }
            return lease;
        }

        internal void InternalBindToSandboxPrivateServices()
        {
            BindToSandboxPrivateServices(sandbox.PrivateEnvironmentShell);
        }

        internal void InternalBindToDomainEnvironment()
        {
            BindToDomainEnvironment(sandbox.DomainEnvironmentShell);
        }

        internal void InternalPublishToSandboxEnvironment()
        {
            PublishToSandboxEnvironment(sandbox.SandboxEnvironmentShell);
        }

        internal void InternalSubscribeToSandboxEnvironment()
        {
            SubscribeToSandboxEnvironment(sandbox.SandboxEnvironmentShell);
        }

        internal void InternalAllSandboxesCreated()
        {
            OnAllSandboxesCreated();
        }

        internal virtual object GetLocalPluginService(Type contractType)
        {
            if (contractType == null) throw new ArgumentNullException("contractType");
            // Returns the plugin itself when it implements the contract. The check happens at call
            // time, not at registration.
            if (contractType.IsInstanceOfType(this))
                return this;
            throw new InvalidCastException("Тип контракта [" + contractType + "] не поддерживается");
        }

        private Dictionary<Type, Func<Type, object>> CreatePluginFactories(HashSet<Type> types)
        {
            var retVal = new Dictionary<Type, Func<Type, object>>();
            foreach (var type in types)
            {
                retVal.Add(type, GetPluginServiceFactory(type));
            }
            return retVal;
        }
    }
}
