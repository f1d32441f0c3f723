/*
 * Gives access to a sandbox's scenario, its temporary environment and its engine service. It can
 * run a subscript or a named command in a named remote context, and it can build a command
 * container proxy from container metadata.
 */
using LorreNor.GenericHost;

namespace LorreNor.GenericPlatform.Automation
{
	internal interface IScriptEngineSanboxService
	{
		ScenarioContext Scenario { get; }
		SandboxTemporaryEnvironment TemporaryEnvironment { get; }
		ScriptEngineService EngineService { get;}
		bool IsDisposed { get; }

		/// <summary>
		/// The remote context is chosen by name, and named parameters and the execution stack
		/// travel with the subscript.
		/// </summary>
		InternalScriptExecutionResult RemoteExecute(string remoteContextName, InternalScriptLanguage language, string subscript, ScriptNamedParameters namedParameters, ScriptExecutionStack executionStack);
		InternalScriptExecutionResult CallRemoteCommand(string remoteContextName, string commandContainerName, string commandName, ScriptNamedParameters namedParameters);
		ScriptCommandContainerInstance CreateScriptCommandContainerProxy(ScriptCommandsContainerMetadata commandsContainerMetadata);
	}
}
