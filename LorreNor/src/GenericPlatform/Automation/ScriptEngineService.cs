/*
 * Hosts one built-in script language and hands out per-scenario sandbox wrappers, which call back
 * into the private methods here and pass themselves as the sandbox. Parsing is delegated to the
 * language. Execution builds a context from the tree and then runs the tree. Local commands are
 * found by the command locator and invoked on a container created in the caller's scenario. Remote
 * scripts and commands go to an endpoint URI looked up by context name in the configuration,
 * through a new transport client. Initialize probes every configured endpoint once.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Diagnostics;
using System.Threading;
using LorreNor.Shared;
using LorreNor.Catalog;
using LorreNor.GenericHost;
using GalveBex.BlobInfrastructure;
using LorreNor.Instrumentation;

namespace LorreNor.GenericPlatform.Automation
{
	internal sealed partial class ScriptEngineService
	{
		private const string StrInstrumentation = "ScriptEngine";
		private readonly String localContextName;
		private readonly ScriptConfiguration scriptConfiguration;
		private readonly ScriptCommandLocatorService scriptCommandLocatorService;
		private readonly CancellationToken cancellationToken;
		private readonly GenericServicesHub genericServicesHub;
		private readonly ISandboxService sandboxService;
		private readonly PerformTaskKeyGenerator taskKeyGenerator;
		/// <summary>
		/// The only language TryGetLanguage can return; the constructor creates it with this engine
		/// instance.
		/// </summary>
		private readonly InternalScriptLanguage sequentialScriptLanguage;
		private readonly ICachedBlobService cachedBlobService;
		private readonly IInstrumentationService instrumentationService;

		public ScriptEngineService(GenericServicesHub genericServicesHub, ISandboxService sandboxService, PerformTaskKeyGenerator taskKeyGenerator, ScriptConfiguration scriptConfiguration, ScriptCommandLocatorService scriptCommandLocatorService, CancellationToken cancellationToken)
		{
			this.genericServicesHub = genericServicesHub;
			this.sandboxService = sandboxService;
			this.taskKeyGenerator = taskKeyGenerator;
			this.scriptConfiguration = scriptConfiguration;
			this.scriptCommandLocatorService = scriptCommandLocatorService;
			this.cancellationToken = cancellationToken;
			localContextName = scriptConfiguration.ContextName;
			// Used by Initialize and ExecuteSystemCommand; remote calls take the blob service from
			// the calling sandbox's private services instead.
			cachedBlobService = this.genericServicesHub.Get<ICachedBlobService>();
			instrumentationService = this.genericServicesHub.InstrumentationService;
			
			sequentialScriptLanguage = new MScriptLanguage(this);
		}

		public ScriptCommandLocatorService CommandLocatorService
		{
			get { return scriptCommandLocatorService; }
		}

		public CancellationToken CancellationToken
		{
			get { return cancellationToken; }
		}

		public GenericServicesHub ServicesHub
		{
			get { return genericServicesHub; }
		}

		public PerformTaskKeyGenerator TaskKeyGenerator
		{
			get { return taskKeyGenerator; }
		}

		/// <summary>
		/// Each call returns a new wrapper bound to the environment's scenario; once that wrapper
		/// is disposed, its guarded members throw ObjectDisposedException instead of forwarding
		/// here.
		/// </summary>
		public IScriptEngineService CreateSanboxService(SandboxTemporaryEnvironment temporaryEnvironment)
		{
			return new ScriptEngineSanboxService(temporaryEnvironment, this, sandboxService, taskKeyGenerator);
		}

		/// <summary>
		/// Any casing of the built-in language's name matches; any other name leaves language null
		/// and returns false.
		/// </summary>
		private Boolean TryGetLanguage(IScriptEngineSanboxService sanboxService, String languageName, out ScriptLanguage language)
		{
			if (String.Equals(sequentialScriptLanguage.Name, languageName, StringComparison.OrdinalIgnoreCase))
			{
				language = sequentialScriptLanguage;
				return true;
			}

			language = null;
			return false;
		}

		/// <summary>
		/// Returns a new, empty parameter object on every call.
		/// </summary>
		private ScriptExecutionParameters CreaExecutionParameters(IScriptEngineSanboxService sanboxedService)
		{
			return new InternalScriptExecutionParameters();
		}

		/// <summary>
		/// The sandbox is passed through to Parse, so parsing runs for that sandbox's scenario; the
		/// TextReader overload below follows the same path.
		/// </summary>
		private InternalExpressionTree CreateExpressionTree(IScriptEngineSanboxService sanboxedService, InternalScriptLanguage language, String script)
		{
			return language.Parse(sanboxedService, script);
		}

		private InternalExpressionTree CreateExpressionTree(IScriptEngineSanboxService sanboxedService, InternalScriptLanguage language, TextReader scriptReader)
		{
			return language.Parse(sanboxedService, scriptReader);
		}

		/// <summary>
		/// The context must be built first, from the tree and the parameters, because Execute runs
		/// against that context.
		/// </summary>
		private InternalScriptExecutionResult Execute(IScriptEngineSanboxService sanboxedService, InternalExpressionTree expressionTree, InternalScriptExecutionParameters executionParameters)
		{
			ScriptExecutionContext scriptExecutionContext = expressionTree.CreateExecutionContext(sanboxedService, sandboxService, executionParameters);
			InternalScriptExecutionResult executionResult = expressionTree.Execute(sanboxedService, sandboxService, scriptExecutionContext);
			return executionResult;
		}

		/// <summary>
		/// Matches a command by namespace, name and the values of the context parameters, then runs
		/// it on a new container instance.
		/// </summary>
		private Object ExecuteCommand(IScriptEngineSanboxService sanboxedService, String commandNamespace, String commandName, InternalScriptExecutionParameters namedParameters)
		{
			List<Object> parameters = new List<Object>();

			// Only the values are kept, in the dictionary's enumeration order; the parameter names
			// take no part in matching or invocation.
			foreach (KeyValuePair<String, ScriptNamedParameter> namedParameter in namedParameters.ContextParameters)
			{
				parameters.Add(namedParameter.Value.ParameterValue);
			}

			BindContext bindContext;
			ScriptCommandMetadata commandMetadata;
			// If no command matches, the call throws an InvalidOperationException with no message;
			// the same values are then passed again to Invoke as a new array.
			if (!CommandLocatorService.TryGetCommand(commandNamespace, commandName, parameters.ToArray(), 3000, out commandMetadata, out bindContext)) throw new InvalidOperationException();
			// The container is created in the scenario of the sandbox the call came through, and
			// is released with it.
			ScenarioContext localCallScenario = sanboxedService.Scenario;
			ScriptCommandsContainerMetadata containerMetadata = commandMetadata.ContainerMetadata;
			ScriptSandboxedCommandContainerInstance kernelScope = ScriptSandboxedCommandContainerInstance.Create(containerMetadata, sandboxService, taskKeyGenerator, localCallScenario);
			Object result = commandMetadata.Invoke(kernelScope.ContainerInstance, parameters.ToArray(), bindContext);
			return result;
		}

		/// <summary>
		/// Only the language name travels to the remote side, together with the caller address from
		/// the sandbox's call stack item. A context name with no URI in the configuration raises
		/// ScriptRemoteExecutionException before any client is created.
		/// </summary>
		private InternalScriptExecutionResult RemoteExecute(IScriptEngineSanboxService sanboxedService, String remoteContextName, InternalScriptLanguage language, String subscript, ScriptNamedParameters namedParameters, ScriptExecutionStack executionStack)
		{
			String languageName = language.Name;
			SandboxTemporaryEnvironment sandboxTemporaryEnvironment = sanboxedService.TemporaryEnvironment;
			String callerAddress = sandboxTemporaryEnvironment.CallStackItem.CallerAddress;

			String endpointUri;
			if (!scriptConfiguration.TryGetContextUri(remoteContextName, out endpointUri)) throw new ScriptRemoteExecutionException("Исполнение скриптов на удаленном контексте " + remoteContextName + " не поддерживается");
			ICachedBlobService contextCachedBlobService = sandboxTemporaryEnvironment.PrivateServices.Get<ICachedBlobService>();
			ClientScriptTransportService client = new ClientScriptTransportService(contextCachedBlobService, endpointUri);
			InternalScriptExecutionResult result = client.Execute(callerAddress, languageName, subscript, namedParameters, executionStack);
			return result;
		}

		/// <summary>
		/// Follows the same path as RemoteExecute, but asks the remote side to run one named
		/// command from a named container.
		/// </summary>
		private InternalScriptExecutionResult CallRemoteCommand(IScriptEngineSanboxService sanboxedService, String remoteContextName, String commandContainerName, String commandName, ScriptNamedParameters namedParameters)
		{
			SandboxTemporaryEnvironment sandboxTemporaryEnvironment = sanboxedService.TemporaryEnvironment;
			String callerAddress = sandboxTemporaryEnvironment.CallStackItem.CallerAddress;

			String endpointUri;
			if (!scriptConfiguration.TryGetContextUri(remoteContextName, out endpointUri)) throw new ScriptRemoteExecutionException("Исполнение скриптов на удаленном контексте " + remoteContextName + " не поддерживается");
			ICachedBlobService contextCachedBlobService = sandboxTemporaryEnvironment.PrivateServices.Get<ICachedBlobService>();
			ClientScriptTransportService client = new ClientScriptTransportService(contextCachedBlobService, endpointUri);
			InternalScriptExecutionResult result = client.ExecuteCommand(callerAddress, commandContainerName, commandName, namedParameters);
			return result;
		}

		/// <summary>
		/// Calls the system command GET_COMMANDS on each configured endpoint, using a newly
		/// generated Guid-scheme address as the caller.
		/// </summary>
		public void Initialize()
		{
			KeyValuePair<String, String>[] allEndpoints = scriptConfiguration.GetAllEndpoints();
			foreach (KeyValuePair<String, String> endpoint in allEndpoints)
			{
				String endpointUri = endpoint.Value;
				ClientScriptTransportService client = new ClientScriptTransportService(cachedBlobService, endpointUri);
				try
				{
					ScriptNamedParameters namedParameters = new ScriptNamedParameters();
					InternalScriptExecutionResult result = client.ExecuteSystemCommand((String)new CatalogAddress(CatalogAddressSchemas.Guid), "SYSTEM", "GET_COMMANDS", namedParameters);
					Object resultObject;
					CachedBlob resultObjectBlob;
					if (result.TryGetReturnValue(out resultObject) && (resultObjectBlob = resultObject as CachedBlob) != null)
					{
						using (resultObjectBlob.OpenRead())
						{
						}
					}
				}
				catch (Exception exception)
				{
					// The exception is caught per endpoint, so a failing endpoint is logged with
					// its name-URI pair and the exception, and the loop goes on to the next one.
					GenericServicesHubHelpers.WriteEntry(genericServicesHub, "ScriptEngine-Initialize-Fault", 2, 1005, TraceEventType.Error, "Возникла ошибка при мнмциализации точки соединения в конфигурации скрипта.", null, delegate(IProfilingEntry entry)
					{
						entry.AddMonitoringItem("endpoint", endpoint).AddMonitoringItem("уxception", exception);
					});
				}
			}
		}

		/// <summary>
		/// Builds a text blob named from the module key and command name joined by a dot, for
		/// example SYSTEM.GET_COMMANDS.
		/// </summary>
		public CachedBlob ExecuteSystemCommand(String moduleKey, String commandName, ScriptNamedParameters scriptNamedParameters)
		{
			return cachedBlobService.CreateTextBlob(moduleKey + "." + commandName, null);
		}
	}
}
