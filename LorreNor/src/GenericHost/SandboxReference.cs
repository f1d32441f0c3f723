using System;

namespace LorreNor.GenericHost
{
    /// <summary>
    /// Представляет сервис "Песочница" и делегирует ему выполнение методов его публичного интерфейса
    /// </summary>
    internal sealed class SandboxReference : ISandboxReference
    {
        /// <summary>
        /// Key is copied once here and does not follow later changes to the sandbox; a null sandbox
        /// throws NullReferenceException.
        /// </summary>
        public SandboxReference(Sandbox sandbox)
        {
            Key = sandbox.Key;
            Sandbox = sandbox;
        }

        /// <summary>
        /// Делегирование вызова
        /// </summary>
        public void InformAllSandboxesCreated()
        {
            Sandbox.InformAllSandboxesCreated();
        }

        /// <summary>
        /// Делегирование вызова
        /// </summary>
        public void CreateBaseTemporaryEnvironment(ScenarioContext baseScenarioContext)
        {
            Sandbox.CreateBaseTemporaryEnvironment(baseScenarioContext);
        }

        /// <summary>
        /// Объект Sandbox, которому делегируются запросы интерфейса
        /// </summary>
        public Sandbox Sandbox { get; }

        /// <summary>
        /// Ключ Sandbox
        /// </summary>
        public string Key { get; }

        /// <summary>
        /// Делегирование вызова
        /// </summary>
        public ServiceCallStatistics GetServiceCallStatistics()
        {
            return Sandbox.GetServiceCallStatistics();
        }

        /// <summary>
        /// Делегирование вызова
        /// </summary>
        public object GetPlugin(Type pluginType)
        {
            return Sandbox.GetPluginService(pluginType);
        }

        /// <summary>
        /// Делегирование вызова
        /// </summary>
        public TPlugin GetPlugin<TPlugin>()
        {
            // The cast throws InvalidCastException when the returned service does not implement
            // TPlugin; a null result cannot be cast to a value type TPlugin.
            return (TPlugin)Sandbox.GetPluginService(typeof(TPlugin));
        }

        /// <summary>
        /// Делегирование вызова
        /// </summary>
        public SandboxTemporaryEnvironment CreateTemporaryEnvironment(ScenarioContext scenario, SandboxCallStackItem callStackItem)
        {
            return Sandbox.CreateTemporaryEnvironment(scenario, callStackItem);
        }


    }
}
