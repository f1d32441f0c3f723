using System;
using System.IO;
using LorreNor.GenericHost;
using LorreNor.Shared;

namespace LorreNor.GenericPlatform.Automation
{
	partial class ScriptEngineService
	{
		/// <summary>
		/// Представляет контракт на песочницу <see cref="IScriptEngineService"/> в рамках одного сценария <see cref="ScenarioContext"/>
		/// </summary>
		private sealed class ScriptEngineSanboxService : IScriptEngineService, IDisposable, IScriptEngineSanboxService
		{
			private readonly ScenarioContext scenario;
			private readonly SandboxTemporaryEnvironment temporaryEnvironment;
			private readonly ScriptEngineService scriptEngineService;
			private readonly ISandboxService sandboxService;
			private readonly PerformTaskKeyGenerator taskKeyGenerator;
			/// <summary>
			/// The field is volatile so a Dispose on one thread is seen by checks on other threads.
			/// A call that has already passed its check still runs to the end.
			/// </summary>
			private volatile Boolean isDisposed;

			public ScriptEngineSanboxService(SandboxTemporaryEnvironment temporaryEnvironment, ScriptEngineService scriptEngineService, ISandboxService sandboxService, PerformTaskKeyGenerator taskKeyGenerator)
			{
				// The scenario is captured once from the environment and never changes for this
				// wrapper.
				scenario = temporaryEnvironment.Scenario;
				this.temporaryEnvironment = temporaryEnvironment;
				this.scriptEngineService = scriptEngineService;
				this.sandboxService = sandboxService;
				this.taskKeyGenerator = taskKeyGenerator;
			}

			Boolean IScriptEngineSanboxService.IsDisposed
			{
				get { return isDisposed; }
			}

			ScenarioContext IScriptEngineSanboxService.Scenario
			{
				get { return scenario; }
			}

			SandboxTemporaryEnvironment IScriptEngineSanboxService.TemporaryEnvironment
			{
				get { return temporaryEnvironment; }
			}

			ScriptEngineService IScriptEngineSanboxService.EngineService
			{
				get { return scriptEngineService; }
			}

			InternalScriptExecutionResult IScriptEngineSanboxService.RemoteExecute(String remoteContextName, InternalScriptLanguage language, String subscript, ScriptNamedParameters namedParameters, ScriptExecutionStack executionStack)
			{
				if (isDisposed) throw new ObjectDisposedException("ScriptEngineSanboxService", "ScriptEngineSanboxService for scenario: [" + scenario.Key + "] is disposed");
				return scriptEngineService.RemoteExecute(this, remoteContextName, language, subscript, namedParameters, executionStack);
			}

			public InternalScriptExecutionResult CallRemoteCommand(String remoteContextName, String commandContainerName, String commandName, ScriptNamedParameters namedParameters)
			{
				if (isDisposed) throw new ObjectDisposedException("ScriptEngineSanboxService", "ScriptEngineSanboxService for scenario: [" + scenario.Key + "] is disposed");
				return scriptEngineService.CallRemoteCommand(this, remoteContextName, commandContainerName, commandName, namedParameters);
			}

			/// <summary>
			/// The container kind is chosen by an exact, case-sensitive match on the unit type
			/// name. Any other name throws NotSupportedException.
			/// </summary>
			public ScriptCommandContainerInstance CreateScriptCommandContainerProxy(ScriptCommandsContainerMetadata commandsContainerMetadata)
			{
				if (String.Equals("ScriptCommandsContainer", commandsContainerMetadata.ContainerUnitDescriptor.UnitItemTypeName))
				{
					// A new sandboxed container is created on every call, scoped to this sandbox's
					// scenario.
					ScriptSandboxedCommandContainerInstance containerInstance = ScriptSandboxedCommandContainerInstance.Create(commandsContainerMetadata, sandboxService, taskKeyGenerator, scenario);
					return containerInstance;
				}
				else if (String.Equals("ScriptInfrastructureCommandsContainer", commandsContainerMetadata.ContainerUnitDescriptor.UnitItemTypeName))
				{
					// Infrastructure containers are resolved from the environment's private
					// services, so the instance is whatever that collection supplies for the type.
					Object localContainer = temporaryEnvironment.PrivateServices.Resolve(commandsContainerMetadata.ContainerType);
					ScriptInfrastructureCommandContainerInstance containerInstance = new ScriptInfrastructureCommandContainerInstance(commandsContainerMetadata, localContainer);
					return containerInstance;
				}
				else throw new NotSupportedException();
			}

			/// <summary>
			/// Пытается получить устройство синтаксического анализа языка для работы с песочницей
			/// </summary>
			/// <param name="languageName">Имя синтаксического анализатора скриптового языка</param>
			/// <param name="language">Открытый механизм синтаксического анализа скриптового языка</param>
			/// <remarks>В случае успеха, все операции анализа выполняются в рамках заданной песочницы и попадают в Callstack <see cref="SandboxTemporaryEnvironment.CallStackItem"/></remarks>
			public Boolean TryGetLanguage(String languageName, out ScriptLanguage language)
			{
				if (isDisposed) throw new ObjectDisposedException("ScriptEngineSanboxService", "ScriptEngineSanboxService for scenario: [" + scenario.Key + "] is disposed");
				return scriptEngineService.TryGetLanguage(this, languageName, out language);
			}

			/// <summary>
			/// Создает параметры исполнения в песочнице
			/// </summary>
			/// <returns>Новый экземпляр параметров исполнения <see cref="ScriptExecutionParameters"/></returns>
			ScriptExecutionParameters IScriptEngineService.CreaExecutionParameters()
			{
				if (isDisposed) throw new ObjectDisposedException("ScriptEngineSanboxService", "ScriptEngineSanboxService for scenario: [" + scenario.Key + "] is disposed");
				return scriptEngineService.CreaExecutionParameters(this);
			}

			/// <summary>
			/// Создает дерево выражений для визуального графа вычислений
			/// </summary>
			/// <param name="language">Устройство синтаксического анализа текста</param>
			/// <param name="script">Текст скрипта, который необходимо проанализировать</param>
			/// <returns>Граф вычислений <see cref="ExpressionTree"/></returns>
			ExpressionTree IScriptEngineService.CreateExpressionTree(ScriptLanguage language, String script)
			{
				if (isDisposed) throw new ObjectDisposedException("ScriptEngineSanboxService", "ScriptEngineSanboxService for scenario: [" + scenario.Key + "] is disposed");
				// The cast requires a language produced by this engine. Any other ScriptLanguage
				// throws InvalidCastException.
				return scriptEngineService.CreateExpressionTree(this, (InternalScriptLanguage)language, script);
			}

			/// <summary>
			/// Создает дерево выражений для визуального графа вычислений
			/// </summary>
			/// <param name="language">Устройство синтаксического анализа текста</param>
			/// <param name="scriptReader">Поток текста скрипта, который необходимо проанализировать</param>
			/// <returns>Граф вычислений <see cref="ExpressionTree"/></returns>
			ExpressionTree IScriptEngineService.CreateExpressionTree(ScriptLanguage language, TextReader scriptReader)
			{
				if (isDisposed) throw new ObjectDisposedException("ScriptEngineSanboxService", "ScriptEngineSanboxService for scenario: [" + scenario.Key + "] is disposed");
				// The same cast rule applies to the reader overload.
				return scriptEngineService.CreateExpressionTree(this, (InternalScriptLanguage)language, scriptReader);
			}

			/// <summary>
			/// Выполняет скрипт, представленный в виде графа выражений
			/// </summary>
			/// <param name="expressionTree">Граф выражений</param>
			/// <param name="executionParameters">Параметры исполнения</param>
			/// <returns>Результат выполнения скрипта</returns>
			ScriptExecutionResult IScriptEngineService.Execute(ExpressionTree expressionTree, ScriptExecutionParameters executionParameters)
			{
				if (isDisposed) throw new ObjectDisposedException("ScriptEngineSanboxService", "ScriptEngineSanboxService for scenario: [" + scenario.Key + "] is disposed");
				// The tree and parameters must be the engine's internal types, as created through
				// this same interface, or the casts throw.
				return scriptEngineService.Execute(this, (InternalExpressionTree)expressionTree, (InternalScriptExecutionParameters)executionParameters);
			}

			public Object ExecuteCommand(String commandNamespace, String commandName, ScriptExecutionParameters executionParameters)
			{
				if (isDisposed) throw new ObjectDisposedException("ScriptEngineSanboxService", "ScriptEngineSanboxService for scenario: [" + scenario.Key + "] is disposed");
				// The command's container is created in this sandbox's scenario.
				return scriptEngineService.ExecuteCommand(this, commandNamespace, commandName, (InternalScriptExecutionParameters)executionParameters);
			}

			/// <summary>
			/// Dispose only sets the flag. It holds nothing to release, and repeated calls have no
			/// further effect.
			/// </summary>
			public void Dispose()
			{
				isDisposed = true;
			}
		}
	}
}
