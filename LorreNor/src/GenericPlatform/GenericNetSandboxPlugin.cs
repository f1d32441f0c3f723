/*
 * Sandbox-side plugin of the GenericNet package; it keeps the host passed in by the package's
 * factory and does nothing when a temporary environment is prepared.
 */
using LorreNor.GenericHost;

namespace LorreNor.GenericPlatform
{
    /// <summary>
    /// Sandbox plugin for GenericNetPackage.
    /// </summary>
    internal class GenericNetSandboxPlugin : SandboxPlugin
    {
        private readonly GenericNetHost hostContainer;

        public GenericNetSandboxPlugin(string key, CreateSandboxPluginParameters parameters, GenericNetHost hostContainer)
            : base(key, parameters)
        {
            this.hostContainer = hostContainer;
        }

        protected internal override void OnPrepareTemporaryEnvironment(ScenarioContext scenario, SandboxTemporaryEnvironment temporaryEnvironment)
        {
        }
    }
}
