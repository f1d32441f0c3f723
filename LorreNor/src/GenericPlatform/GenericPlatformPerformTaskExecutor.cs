/*
 * Wraps a caller's handler in a platform task factory that runs it inside a sandbox temporary
 * environment and records a profiling entry. CreateTaskFactory builds a PerformTaskFactory, and
 * the platform then calls CreateTask and RunTask, which runs PerformingTask.Execute. Execute calls
 * Initialize, then the handler, then Deinitialize, each guarded separately so that a failure is
 * recorded in a PerformTaskResult instead of being thrown. RunTask disposes the scenario when it
 * ends, and TryDecodeResult lets callers get the detailed result back from the base result type.
 */
using System;
using System.Diagnostics;
using LorreNor.GenericHost;
using LorreNor.Instrumentation;
using LorreNor.Shared;

namespace LorreNor.GenericPlatform
{
	[Serializable]
	internal class GenericPlatformPerformTaskExecutor
	{
		#region Локальные определения

		/// <summary>
		/// The handler reports success through its bool return and can pass back an error through
		/// exception without throwing; both go into the result, while an exception it throws is
		/// recorded as CatchException.
		/// </summary>
		public delegate bool ExecuteHandler<in TContext>(
			IProfilingEntry profilingEntry,
			SandboxTemporaryEnvironment temporaryEnvironment, 
			SandboxPublicServiceCollectionAdapter serviceCollection, 
			TContext context, out Exception exception);

		[Serializable]
		public class PerformTaskResult : GenericPlatformPerformResult
		{
			/// <summary>
			/// IsUnspecified is true only for this exact reference, not for other results built
			/// with the parameterless constructor.
			/// </summary>
			public static readonly PerformTaskResult Unspecified = new PerformTaskResult();
			/// <summary>
			/// Leaves PerformHandlerCode at NotCalled, which is what a result built by Execute
			/// after a failed Initialize reports, since the handler never ran.
			/// </summary>
			internal PerformTaskResult()
			{
				PerformHandlerCode = ExecuteHandlerCode.NotCalled;
			}

			public PerformTaskResult(ExecuteHandlerCode performHandlerCode, Exception handlerException)
				: base(handlerException)
			{
				PerformHandlerCode = performHandlerCode;
			}

			public override bool IsUnspecified => this == Unspecified;

			public Exception InitializeException { get; set; }
			public Exception DeInitializeException { get; set; }

			/// <summary>
			/// True if any of the three phases failed; Execute uses it to raise the profiling entry
			/// to Error and to force the entry to be written.
			/// </summary>
			public virtual bool HasExceptions => InitializeException != null || Exception != null || DeInitializeException != null;

			public ExecuteHandlerCode PerformHandlerCode { get; }
		}

		internal enum ExecuteHandlerCode
		{
			NotCalled = 0,
			HandlerTrueResult,
			HandlerFalseResult,
			CatchException
		}

		[Serializable]
		private class PerformTaskFactory<TContext> : GenericPlatformPerformTaskFactory
		{
			private readonly ScenarioContext scenario;
			private readonly GenericPlatformPerformTaskExecutor executor;
			private readonly ExecuteHandler<TContext> handler;
			private readonly TContext context;

			public PerformTaskFactory(ScenarioContext scenario, long taskKey, GenericPlatformPerformTaskExecutor executor, ExecuteHandler<TContext> handler, TContext context)
					:base(scenario, taskKey, executor.Address)
			{
				this.scenario = scenario;
				this.executor = executor;
				this.handler = handler;
				this.context = context;
			}

			public override GenericPlatformPerformingTask CreateTask(SandboxTemporaryEnvironment temporaryEnvironment)
			{
				return new PerformingTask(this, temporaryEnvironment);
			}

			public override GenericPlatformPerformResult RunTask(GenericPlatformPerformingTask task)
			{
				try
				{
					// The cast assumes the task came from this factory's CreateTask; any other
					// task type throws InvalidCastException, which the catch below returns as a
					// failed base result.
					var res = ((PerformingTask)task).Execute();
					return res ?? GenericPlatformPerformResult.Unspecified;
				}
				catch (Exception ex)
				{
					return new GenericPlatformPerformResult(ex);
				}
				finally
				{
					// Runs after every run, including failed ones and ones whose Execute threw.
					scenario.SafeDispose();
				}
			}

			public override bool TryPerformCommand(GenericPlatformPerformingTask task, GenericPlatformPerformCommand command, out GenericPlatformPerformResult result)
			{
				// Every command is reported as handled, with the shared Unspecified result, and
				// nothing is done to the task.
				result = PerformTaskResult.Unspecified;
				return true;
			}

			private class PerformingTask : GenericPlatformPerformingTask
			{
				private readonly PerformTaskFactory<TContext> taskFactory;
				private readonly SandboxTemporaryEnvironment temporaryEnvironment;
				private readonly IInstrumentationService instrumentationService;
				private readonly GenericPlatformPerformTaskExecutor executor;
				private readonly SandboxPublicServiceCollectionAdapter taskEnvironment;

				public PerformingTask(PerformTaskFactory<TContext> taskFactory, SandboxTemporaryEnvironment temporaryEnvironment)
				{
					this.taskFactory = taskFactory;
					executor = taskFactory.executor;
					this.temporaryEnvironment = temporaryEnvironment;
					// Every later use of this field checks it for null, so a sandbox without an
					// instrumentation service still runs tasks, just without profiling output.
					instrumentationService = temporaryEnvironment.PrivateServices.Get<IInstrumentationService>();
					// The adapter's name joins the executor address and the task key; for example,
					// address "Main" and key 42 give "Main: 42".
					taskEnvironment = new SandboxPublicServiceCollectionAdapter(executor.Address + ": " + this.taskFactory.TaskKey, this.temporaryEnvironment);
				}

				public PerformTaskResult Execute()
				{
					IProfilingEntry pe = CreateProfilingEntry(2, "CreatePerformingTask");
					pe.AddMonitoringItem("TaskKey", this.taskFactory.TaskKey);
					pe.AddMonitoringItem("Address", executor.Address);
					PerformTaskResult result;
					try
					{
						// If this throws, both the handler and Deinitialize are skipped, and the
						// result carries only InitializeException with PerformHandlerCode
						// NotCalled; that entry is written whatever the profiling level.
						executor.Initialize(temporaryEnvironment, taskEnvironment);
					}
					catch (Exception ex)
					{
						pe.AddMonitoringItem("Initialize-Exception", ex);
						pe.SetMessage("Ошибка инициализации среды исполнения", TraceEventType.Error);
						instrumentationService?.Write(pe);
						return new PerformTaskResult { InitializeException = ex };
					}

					try
					{
						// A false return counts as an error even when ex is null; ex becomes the
						// result's Exception in both cases.
						bool handlerResult = taskFactory.handler.Invoke(pe, temporaryEnvironment, taskEnvironment, taskFactory.context, out var ex);
						pe.AddMonitoringItem("Task-ExecutionResult", handlerResult);
						pe.AddMonitoringItem("Task-ExecutionException", ex);

						if (!handlerResult)
							pe.SetMessage("Ошибка запуска задачи", TraceEventType.Error);

						result = new PerformTaskResult(
									handlerResult ? ExecuteHandlerCode.HandlerTrueResult : ExecuteHandlerCode.HandlerFalseResult,
									ex);
					}
					catch (Exception ex)
					{
						// A throwing handler still falls through to Deinitialize below.
						pe.AddMonitoringItem("Task-ExecutionCatchException", ex);
						pe.SetMessage("Ошибка запуска элемента", TraceEventType.Error);
						result = new PerformTaskResult(ExecuteHandlerCode.CatchException, ex);
					}

					try
					{
						// Runs after every handler outcome, so the environment is released
						// whenever Initialize succeeded; a failure here is added to the existing
						// result rather than replacing it.
						executor.Deinitialize(temporaryEnvironment, taskEnvironment);
					}
					catch (Exception ex)
					{
						result.DeInitializeException = ex;
						pe.AddMonitoringItem("DeInitialize-Exception", ex);
						// The message names both failures when the handler phase has already left
						// an exception in the result.
						pe.SetMessage(result.Exception != null 
								? "Ошибка запуска элемента. Ошибка освобождения среды исполнения."
								: "Ошибка освобождения среды исполнения", TraceEventType.Error);
					}

					if(result.HasExceptions)
						pe.ChangeEventType(TraceEventType.Error);

					// A successful entry is written only when level 3 conditions are met; a failed
					// one is always written when there is an instrumentation service.
					if(result.HasExceptions || pe.SuitLevelConditions(ProfilingLevel.Normal))
						instrumentationService?.Write(pe);
					return result;
				}

				/// <summary>
				/// With no instrumentation service this returns the null entry, so later
				/// AddMonitoringItem calls need no null checks; the Write calls check the service.
				/// </summary>
				private IProfilingEntry CreateProfilingEntry(int level, string messageTypePart)
				{
					var iSrv = instrumentationService;
					if (iSrv == null)
						return NullProfilingEntry.NullEntry;

					string messageType = Profiling.MadeMessageType("Core", "GenericPlatformPerformTaskExecutor", messageTypePart);
					var pe = iSrv.CreateProfilingEntry(TraceEventType.Information, level, messageType);
					return pe;
				}
			}
		}

		#endregion

		public GenericPlatformPerformTaskExecutor(string address)
		{
			Address = address;
		}

		public string Address { get; }

		/// <summary>
		/// Only scenario and handler are required; context is handed to the handler as given, null
		/// included.
		/// </summary>
		public GenericPlatformPerformTaskFactory CreateTaskFactory<TContext>(ScenarioContext scenario, long taskKey, ExecuteHandler<TContext> executeHandler, TContext context)
		{
			if (scenario == null)
				throw new ArgumentNullException(nameof(scenario));
			if (executeHandler == null)
				throw new ArgumentNullException(nameof(executeHandler));
			return new PerformTaskFactory<TContext>(scenario, taskKey, this, executeHandler, context);
		}

		/// <summary>
		/// The plain GenericPlatformPerformResult built in RunTask's catch is not a
		/// PerformTaskResult, so for it this returns false and the caller has only the base result.
		/// </summary>
		public bool TryDecodeResult(GenericPlatformPerformResult performResult, out PerformTaskResult result)
		{
			result = performResult as PerformTaskResult;
			return result != null;
		}

		/// <summary>
		/// Empty hook run before the handler on every run; a throw here stops the run as described
		/// in Execute.
		/// </summary>
		protected virtual void Initialize(SandboxTemporaryEnvironment temporaryEnvironment, SandboxPublicServiceCollectionAdapter serviceCollection)
		{
		}

		/// <summary>
		/// Empty hook run after the handler on every run whose Initialize succeeded.
		/// </summary>
		protected virtual void Deinitialize(SandboxTemporaryEnvironment temporaryEnvironment, SandboxPublicServiceCollectionAdapter serviceCollection)
		{
		}
	}
}
