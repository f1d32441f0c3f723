using LorreNor.GenericHost;

namespace LorreNor.GenericPlatform.Entities
{
    /// <summary>The type infrastructure's plugin in a sandbox; the sandbox's data units are set up by the package's factory (InitializeSandbox).</summary>
    internal sealed class GenericPlatformTypeInfrastructureSandboxPlugin : SandboxPlugin
    {
        public GenericPlatformTypeInfrastructureSandboxPlugin(string key, CreateSandboxPluginParameters parameters) : base(key, parameters) { }
    }
}
