/*
 * Serializable, so it can be copied across domains. It creates a SandboxPlugin from parameters.
 * Its hooks around a sandbox's private service collection and sandbox initialization do nothing
 * unless overridden.
 */
using LorreNor.Shared;
using System;

namespace LorreNor.GenericHost
{
    [Serializable]
    internal abstract class SandboxPluginSerializableFactory 
    {
        public abstract SandboxPlugin CreateSandboxPlugin(CreateSandboxPluginParameters parameters);
        public virtual void PreInitializeSandboxPrivateEnvironment(SandboxDomainConfig sandboxDomainConfig, IServiceCollection serviceCollection)
        {
        }
        public virtual void PostInitializeSandboxPrivateEnvironment(SandboxDomainConfig sandboxDomainConfig, IServiceCollection serviceCollection)
        {
        }

        public virtual void InitializeSandbox(Sandbox sandbox)
        {
        }
    }
}
