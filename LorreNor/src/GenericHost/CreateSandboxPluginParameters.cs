/*
 * Pairs a Sandbox with a separate plugin EnvironmentShell and exposes the sandbox's config and
 * shells alongside it; neither constructor argument is checked for null.
 */
using UniversalPlatform.LogFormatter;

namespace LorreNor.GenericHost
{
    internal class CreateSandboxPluginParameters
    {
        public CreateSandboxPluginParameters(Sandbox sandbox, EnvironmentShell pluginEnvironmentShell)
        {
            Sandbox = sandbox;
            PluginEnvironmentShell = pluginEnvironmentShell;
        }

        public Sandbox Sandbox { get; }
        /// <summary>
        /// These four properties are not stored; each read takes the current value from Sandbox, so
        /// with a null Sandbox they throw here.
        /// </summary>
        public SandboxDomainConfig SandboxDomainConfig => Sandbox.SandboxDomainConfig;
        public EnvironmentShell PrivateEnvironmentShell => Sandbox.PrivateEnvironmentShell;
        public EnvironmentShell SandboxEnvironmentShell => Sandbox.SandboxEnvironmentShell;
        public EnvironmentShell DomainEnvironmentShell => Sandbox.DomainEnvironmentShell;

        public EnvironmentShell PluginEnvironmentShell { get; }
    }
}
