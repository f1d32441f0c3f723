using System;
using System.Diagnostics;
using System.Reflection;
using LorreNor.GenericPlatform;
using LorreNor.Instrumentation;

namespace LorreNor.GenericPlatform.GenericServiceModel
{
	/// <summary>
	/// Serves for asynchronous processing of the web-services via ASP.NET infrastructure.
	/// </summary>
	class GenericWebServiceWorkerService
		: EngineWorkerBase
	{
		/// <summary>
		/// Instrumentation name shared by the start, stop and processing entries of this worker.
		/// </summary>
		private const string StrInstrumentation = "GenericWebServiceWorker";
		private readonly GenericWebServiceHostContainer hostContainer;
		private readonly ILogicalHostService logicalHostService;
		private readonly IInstrumentationService instrumentationService;

		/// <summary>
		/// Initializes a new instance of the <see cref="GenericWebServiceWorkerService"/> class.
		/// </summary>
		/// <param name="genericServicesHub"> The generic services hub. </param>
		/// <param name="servicesHostContainer"> Service hosts container </param>
		/// <param name="logicalHostService">Logical host service.</param>
		/// <exception cref="System.ArgumentNullException">Thrown if <paramref name="logicalHostService"/> is null.</exception>
		public GenericWebServiceWorkerService(GenericServicesHub genericServicesHub, GenericWebServiceHostContainer servicesHostContainer, ILogicalHostService logicalHostService)
		{
			hostContainer = servicesHostContainer;
			// Only this dependency is null-checked; a null hub or container fails later, on first
			// use.
			this.logicalHostService = logicalHostService ?? throw new ArgumentNullException(nameof(logicalHostService));
			instrumentationService = genericServicesHub.InstrumentationService;
		}

		/// <summary>
		/// FOR INTERNAL USE. Called when engine is starting.
		/// </summary>
		/// <param name="signals">Status of stop/tick signals.</param>
		/// <remarks>
		/// See <see cref="OnNormalProcessingInternal"/> to make it clear about threading implications, etc.
		/// </remarks>
		protected override EngineWorkerCallResult OnStartingInternal(StatusSignals signals)
		{
			var methodName = MethodBase.GetCurrentMethod().Name;
			var profilingEntry = instrumentationService.CreateProfilingEntry(
				TraceEventType.Information,
				(int)Profiling.Levels.RegularEvents,
				Profiling.MadeMessageType(Profiling.CoreBlocks.GenericTransport
										, StrInstrumentation
										, methodName));
			try
			{
				// The exception is rethrown after logging, so a failed start still reaches the
				// engine. The finally block writes the entry before the exception propagates.
				hostContainer.StartHosts(profilingEntry);
			}
			catch (Exception exc)
			{
				ProfilingEntryHelper.AddMonitoringItem(profilingEntry, methodName + "-Exception", exc);
				ProfilingEntryHelper.SetMessage(profilingEntry, "Выявлено необработанное исключение", TraceEventType.Error);
				throw;
			}
			finally
			{
				instrumentationService.Write(profilingEntry);
			}
			return EngineWorkerCallResult.Complete;
		}

		/// <summary>
		/// FOR INTERNAL USE. Called when engine is stopping.
		/// </summary>
		/// <param name="signals">Status of stop/tick signals.</param>
		/// <remarks>
		/// See <see cref="OnNormalProcessingInternal"/> to make it clear about threading implications, etc.
		/// </remarks>
		protected override EngineWorkerCallResult OnStoppingInternal(StatusSignals signals)
		{
			var methodName = MethodBase.GetCurrentMethod().Name;
			var profilingEntry = instrumentationService.CreateProfilingEntry(
				TraceEventType.Information,
				(int)Profiling.Levels.RegularEvents,
				Profiling.MadeMessageType(Profiling.CoreBlocks.GenericTransport
										, StrInstrumentation
										, methodName));
			try
			{
				// As on start, the failure is logged, the entry is written in finally, and the
				// exception is rethrown to the engine.
				hostContainer.StopHosts(profilingEntry);
			}
			catch (Exception exc)
			{
				ProfilingEntryHelper.AddMonitoringItem(profilingEntry, methodName + "-Exception", exc);
				ProfilingEntryHelper.SetMessage(profilingEntry, "Выявлено необработанное исключение", TraceEventType.Error);
				throw;
			}
			finally
			{
				instrumentationService.Write(profilingEntry);
			}
			return EngineWorkerCallResult.Complete;
		}

		/// <summary>
		/// FOR INTERNAL USE. Called when engine is processing its business logic normally.
		/// </summary>
		/// <param name="signals">Status of stop/tick signals.</param>
		protected override EngineWorkerCallResult OnNormalProcessingInternal(StatusSignals signals)
		{
			if (EngineWorkerHelper.NeedToStop(this))
				// We've been requested to stop
				return EngineWorkerCallResult.Complete;

			// Processing is skipped once the logical host is unusable or shutting down, or the
			// engine must terminate. No profiling entry is created in that case.
			if (logicalHostService.IsHostUnworkable() || logicalHostService.IsHostShuttingDown()
				|| EngineServiceManagerHelper.EngineNeedsToTerminate(this.Manager))
			{
				return EngineWorkerCallResult.Complete;
			}

			// Starting work
			var methodName = MethodBase.GetCurrentMethod().Name;
			var profilingEntry = instrumentationService.CreateProfilingEntry(
				TraceEventType.Information,
				(int)Profiling.Levels.RegularEvents,
				Profiling.MadeMessageType(Profiling.CoreBlocks.GenericTransport
										, StrInstrumentation
										, methodName));
			try
			{
				// One processing pass per call. Any exception is logged, then rethrown, which ends
				// this pass with the error.
				hostContainer.HostProcessing(profilingEntry);
			}
			catch (Exception exc)
			{
				ProfilingEntryHelper.AddMonitoringItem(profilingEntry, methodName + "-Exception", exc);
				ProfilingEntryHelper.SetMessage(profilingEntry, "Выявлено необработанное исключение", TraceEventType.Error);
				throw;
			}
			finally
			{
				instrumentationService.Write(profilingEntry);
			}

			// Wait for stop request or timeout
			return EngineWorkerCallResult.WaitAny;
		}
	}
}
