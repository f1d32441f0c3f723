/*
 * Abstract remotable controller that carries a name and a plugin environment address. In
 * TryGetOrCreatePluginFactory, derived classes decide whether to produce a serializable plugin
 * factory for a given sandbox and domain config.
 */
using System;
using System.Runtime.Remoting.Lifetime;

namespace LorreNor.GenericHost
{
    internal abstract class SandboxPluginController : MarshalByRefObject
    {
        protected SandboxPluginController(string name, string pluginEnvironmentAddress)
        {
            Name = name;
            PluginEnvironmentAddress = pluginEnvironmentAddress;
        }

        public string Name { get; }

        public string PluginEnvironmentAddress { get; }


        public  abstract bool TryGetOrCreatePluginFactory(SandboxInfrastructure sandboxInfrastructure, SandboxDomainConfig sandboxDomainConfig, out SandboxPluginSerializableFactory serializableFactory);


        public override object InitializeLifetimeService()
        {
            // Zero initial lease time keeps this remoting object's lease from expiring.
            var lease = (ILease)base.InitializeLifetimeService();
            if (lease != null && lease.CurrentState == LeaseState.Initial)
            {
                lease.InitialLeaseTime = TimeSpan.Zero;
            }
            return lease;
        }

        /// <summary>
        /// Hook with no default behaviour, overridden when a controller must react once all
        /// sandboxes exist.
        /// </summary>
        public virtual void OnAllSandboxesCreated()
        {
        }
    }
}
