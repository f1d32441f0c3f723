/*
 * Exposes the package's shared script engine to sandboxes as a plugin. For each sandbox temporary
 * environment it publishes a per-environment engine service and ties its disposal to the
 * environment's call stack item. The three execution entry points each open a uniquely named
 * scenario and a temporary environment for the caller's address, obtain a sandboxed engine there,
 * and run a script, a module command, or a command described by metadata. The metadata overload
 * takes its arguments from the call context's execution stack and pushes the result back onto it.
 */
using LorreNor.Catalog;
using LorreNor.GenericHost;
using LorreNor.GenericPlatform;
using LorreNor.Instrumentation;
using LorreNor.Shared;

using System.Collections.Generic;

namespace LorreNor.GenericPlatform.Automation
{
	[SandboxPluginServiceContract(typeof(IScriptEnginePluginService))]
	internal class ScriptEnginePackagePlugin : SandboxPlugin, IScriptEnginePluginService
	{
		private readonly IInstrumentationService instrumentationService;
		private readonly ScriptEngineService scriptEngineService;

		public ScriptEnginePackagePlugin(string key, CreateSandboxPluginParameters parameters, ScriptEngineService scriptEngineService)
			: base(key, parameters)
		{
			IServiceCollection privateServices = parameters.PluginEnvironmentShell.ServiceCollection;
			this.scriptEngineService = scriptEngineService;
			IInternalCatalogService catalogService = privateServices.Get<IInternalCatalogService>();
			instrumentationService = privateServices.Get<IInstrumentationService>();
		}
		

		/// <summary>
		/// Empty: the plugin does no binding to the domain environment.
		/// </summary>
		protected override void BindToDomainEnvironment(EnvironmentShell bindDomainEnvironmentShell)
		{
		}

		/// <summary>
		/// The service created here is disposed with the environment's call stack item and is
		/// visible to the environment as a public service.
		/// </summary>
		protected internal override void OnPrepareTemporaryEnvironment(ScenarioContext scenario, SandboxTemporaryEnvironment temporaryEnvironment)
		{
			IScriptEngineService sandboxService = scriptEngineService.CreateSanboxService(temporaryEnvironment);
			temporaryEnvironment.CallStackItem.AddToDispose(sandboxService);
			temporaryEnvironment.AddPublicService(sandboxService);
		}

		public ScriptExecutionResult ExecuteScript(string callerAddress, string scriptLanguage, string scriptText, ScriptNamedParameters namedParameters, ScriptExecutionStack executionStack)
		{
			SandboxCallStackItem call = new SandboxCallStackItem(callerAddress);
			// The scenario name joins the type name, the caller address and a new GUID, so
			// concurrent calls from one caller get distinct scenarios. The using block disposes it
			// even when execution throws.
			using(ScenarioContext scenarioContext = new ScenarioContext(this.GetType().Name + "-ExecuteScript[" + callerAddress + "]-" + System.Guid.NewGuid().ToString(), this))
			{
				SandboxTemporaryEnvironment temporaryEnvironment = this.CreateTemporaryEnvironment(scenarioContext, call);
				IReadOnlyServiceCollection sandboxServices = temporaryEnvironment.GetReadOnlyPublicServices();
				IServiceCollection privateServices = temporaryEnvironment.PrivateServices;
				IScriptEngineService sandboxedEngine = scriptEngineService.CreateSanboxService(temporaryEnvironment);
				ScriptLanguage language;
				// An unknown language name raises ArgumentException before any expression tree is
				// built.
				if(false == sandboxedEngine.TryGetLanguage(scriptLanguage, out language))
				{
					throw new System.ArgumentException("Язык скрипта не поддерживается: " + scriptLanguage);
				}
				ExpressionTree expressionTree = sandboxedEngine.CreateExpressionTree(language, scriptText);
				ScriptExecutionParameters executionParameters = sandboxedEngine.CreaExecutionParameters();
				// Each parameter is copied under its dictionary key rather than its own
				// ParameterName.
				foreach(KeyValuePair<string, ScriptNamedParameter> namedPrameter in namedParameters)
				{
					executionParameters.SetNamedParameter(namedPrameter.Key, namedPrameter.Value);
				}

				ScriptExecutionResult result = sandboxedEngine.Execute(expressionTree, executionParameters);

				return result;
			}
		}

		public object ExecuteCommand(string callerAddress, string moduleKey, string functionName, ScriptNamedParameters namedParameters)
		{
			SandboxCallStackItem call = new SandboxCallStackItem(callerAddress);
			using(ScenarioContext scenarioContext = new ScenarioContext(this.GetType().Name + "-ExecuteCommand[" + callerAddress + "]-" + System.Guid.NewGuid().ToString(), this))
			{
				SandboxTemporaryEnvironment temporaryEnvironment = this.CreateTemporaryEnvironment(scenarioContext, call);
				IScriptEngineService sandboxedEngine = scriptEngineService.CreateSanboxService(temporaryEnvironment);
				ScriptExecutionParameters executionParameters = sandboxedEngine.CreaExecutionParameters();
				// Unlike ExecuteScript, this uses the parameter's own name and stores its value
				// typed as object.
				foreach(KeyValuePair<string, ScriptNamedParameter> namedParameter in namedParameters)
				{
					executionParameters.SetNamedParameter<object>(namedParameter.Value.ParameterName, namedParameter.Value.ParameterValue);
				}
				object result = sandboxedEngine.ExecuteCommand(moduleKey, functionName, executionParameters);
				return result;
			}
		}

		/// <summary>
		/// Runs the command of the call context in this plugin's sandbox: its container is created in a temporary environment
		/// of the sandbox, the arguments are taken from the script's execution stack (the last one on top) and a command's
		/// result is pushed back onto it; the command's changes of the named parameters stay in the call context.
		/// </summary>
		public void ExecuteCommand(ScriptCommandCallContext callContext)
		{
			ScriptCommandMetadata commandMetadata = callContext.CommandMetadata;
			string callerAddress = (string)commandMetadata.CommandsContainerAddress;
			SandboxCallStackItem call = new SandboxCallStackItem(callerAddress);
			using(ScenarioContext scenarioContext = new ScenarioContext(this.GetType().Name + "-ExecuteCommand[" + callerAddress + "]-" + System.Guid.NewGuid().ToString(), this))
			{
				SandboxTemporaryEnvironment temporaryEnvironment = this.CreateTemporaryEnvironment(scenarioContext, call);
				// The cast is needed for CreateScriptCommandContainerProxy and throws
				// InvalidCastException if the engine does not implement
				// IScriptEngineSanboxService.
				IScriptEngineSanboxService sandboxedEngine = (IScriptEngineSanboxService)scriptEngineService.CreateSanboxService(temporaryEnvironment);
				using(ScriptCommandContainerInstance container = sandboxedEngine.CreateScriptCommandContainerProxy(commandMetadata.ContainerMetadata))
				{
					object[] arguments = new object[commandMetadata.GetParameters().Length];
					// Arguments are popped from the last to the first because the last one is on
					// top. For a command (a, b) whose caller pushed a and then b, the first pop
					// gives b for arguments[1]. The stack must hold at least as many entries as
					// there are parameters.
					for(int i = arguments.Length - 1; i >= 0; i--)
					{
						arguments[i] = callContext.ExecutionStack.Pop().ParameterValue;
					}
					object result = commandMetadata.BindInvoke(container.ContainerInstance, arguments);
					// Void commands push nothing. Other results are wrapped with the declared
					// return type, not the runtime type of the value.
					if(commandMetadata.MethodInfo.ReturnType != typeof(void))
					{
						callContext.ExecutionStack.Push(ScriptValueContainer.Create(result, commandMetadata.MethodInfo.ReturnType));
					}
				}
			}
		}
	}
}
