/*
 * Drives the logical host through its status cycle with recording workers and checks the order of
 * worker phases. A Host registers workers with a GenericServicesHub, then creates and activates
 * engines. It then polls the manager's current status and the workers' records, and sends commands
 * as control codes translated by LogicalHostCommandProcessor. Other tests run a ManualEngine
 * directly and load a configuration section with a status timeout. They also check which control
 * codes map to which engine commands.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Xml;
using LorreNor.Configuration;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using LorreNor.GenericPlatform;
using LorreNor.Instrumentation;
using LorreNor.LogicalHost;
using LorreNor.Shared;
using LorreNor.Tests.Impl;
using Xunit;

namespace LorreNor.Tests
{
	// The logical host of the platform (LorreNor GenericPlatform): GenericServicesHub -> LogicalHostManagerService -> ManualEngine,
	// driven by the status definitions and the host control codes (LogicalHostCommandProcessor).
	public class LogicalHostTests
	{

		// Records each phase it completes; the normal-processing phase waits until the engine is asked to stop.
		sealed class RecordingWorker : EngineWorkerBase
		{
			/// <summary>
			/// The test reads this queue while phases may still be recorded, hence the concurrent
			/// queue.
			/// </summary>
			public readonly ConcurrentQueue<string> Calls = new ConcurrentQueue<string>();
			public string AbortIn;
			/// <summary>
			/// Records the phase, then returns Abort for the phase named by AbortIn and Complete
			/// otherwise; with AbortIn null, no phase aborts.
			/// </summary>
			EngineWorkerCallResult R(string phase)
			{
				Calls.Enqueue(phase);
				return phase == AbortIn ? (EngineWorkerCallResult)EngineWorkerCallResult.Abort : EngineWorkerCallResult.Complete;
			}
			protected override EngineWorkerCallResult OnPreLoadingInternal(StatusSignals s) { return R("PreLoading"); }
			protected override EngineWorkerCallResult OnPostLoadingInternal(StatusSignals s) { return R("PostLoading"); }
			protected override EngineWorkerCallResult OnStartingInternal(StatusSignals s) { return R("Starting"); }
			protected override EngineWorkerCallResult OnStartedInternal(StatusSignals s) { return R("Started"); }
			protected override EngineWorkerCallResult OnNormalProcessingInternal(StatusSignals s)
			{
				// Records NormalProcessing only on the call that sees the stop request, so it
				// appears once however many times the phase ran.
				return this.NeedToStop() ? R("NormalProcessing") : EngineWorkerCallResult.WaitAny;
			}
			/// <summary>
			/// The termination modes share one override, so the mode name is recorded; the expected
			/// lists show Lazy, Immediately, then Force.
			/// </summary>
			protected override EngineWorkerCallResult OnTerminatingInternal(CancellationMode mode, StatusSignals s) { return R(mode.ToString()); }
			protected override EngineWorkerCallResult OnStoppingInternal(StatusSignals s) { return R("Stopping"); }
			protected override EngineWorkerCallResult OnStoppedInternal(StatusSignals s) { return R("Stopped"); }
			protected override EngineWorkerCallResult OnPreUnloadingInternal(StatusSignals s) { return R("PreUnloading"); }
			protected override EngineWorkerCallResult OnPostUnloadingInternal(StatusSignals s) { return R("PostUnloading"); }
			protected override EngineWorkerCallResult OnUnloadedInternal(StatusSignals s) { return R("Unloaded"); }
		}

		// Reports the engine out of service on each call and records the signals each call is given.
		sealed class OutOfServiceWorker : EngineWorkerBase
		{
			public readonly ConcurrentQueue<StatusSignals> Signals = new ConcurrentQueue<StatusSignals>();
			protected override EngineWorkerCallResult OnStartingInternal(StatusSignals s)
			{
				Signals.Enqueue(s);
				// Reports out of service during Starting; the test checks that the next requested
				// iteration receives the OutOfService signal.
				Manager.ReportOutOfService();
				return EngineWorkerCallResult.Complete;
			}
		}

		sealed class Host : IDisposable
		{
			public readonly GenericServicesHub Hub;
			public readonly LogicalHostManagerService Manager;
			public readonly RecordingWorker[] Workers;

			public Host(int workers, string abortIn = null, LogicalHostManagerSettings settings = null)
			{
				var services = new Services();
				services.Add<IInstrumentationService>(new NullInstrumentation());
				services.Add<LorreNor.TimeService.ITimeService>(new LorreNor.TimeService.TimeService());
				Hub = GenericServicesHub.Create(services, settings ?? new LogicalHostManagerSettings(), false);
				// The manager is read from the services as its concrete type so tests reach Join,
				// Commands and the current status definition.
				Manager = (LogicalHostManagerService)services.Get<ILogicalHostManagerService>();
				// Every worker gets the same AbortIn, and both engine steps must succeed before
				// the host is handed to a test.
				Workers = Enumerable.Range(0, workers).Select(i => Hub.RegisterExternalWorkerService(new RecordingWorker { AbortIn = abortIn })).ToArray();
				Assert.True(Hub.TryCreateEngines());
				Assert.True(Hub.TryActivateEngines());
			}

			public void WaitFor(LogicalHostAdvancedStatus status)
			{
				var watch = Stopwatch.StartNew();
				// Normal processing runs until it is told to stop, so only the statuses after it are checked in the workers' records.
				while (Manager.CurrentHostStatusDefinition.AdvancedStatus != status
					|| status != LogicalHostAdvancedStatus.NormalProcessing && !Workers.All(w => w.Calls.Contains(status.ToString())))
				{
					// Fails after 20 seconds, naming the status actually reached so a stuck
					// transition is visible.
					Assert.True(watch.Elapsed < TimeSpan.FromSeconds(20), "status " + status + " not reached, now " + Manager.CurrentHostStatusDefinition.AdvancedStatus);
					Thread.Sleep(10);
				}
			}

			/// <summary>
			/// Turns a control code into a host command and its engine command, then queues both;
			/// the result says whether the manager accepted it.
			/// </summary>
			public bool Send(int code)
			{
				CommonCommand hostCommand;
				Assert.True(LogicalHostCommandProcessor.TryGetCommonCommand(code, out hostCommand));
				return Manager.EnqueueCommand((LogicalHostCommand)hostCommand.ActionCode, LogicalHostCommandProcessor.PrepareEngineCommand(hostCommand));
			}

			/// <summary>
			/// Dispose only tries to deactivate the engines; tests that skip using call it
			/// themselves after their checks.
			/// </summary>
			public void Dispose() { Hub.TryDeactivateEngines(); }
		}

		/// <summary>
		/// Loading lists the phases up to normal processing, and Terminating the phases of a stop,
		/// including all three termination modes.
		/// </summary>
		static readonly string[] Loading = { "PreLoading", "PostLoading", "Starting", "Started" };
		static readonly string[] Terminating = { "NormalProcessing", "LazyTerminating", "ImmediatelyTerminating", "ForceTerminating", "Stopping", "Stopped" };

		[Fact]
		public void Host_loads_processes_stops_on_command_and_starts_again()
		{
			using (var host = new Host(2))
			{
				host.WaitFor(LogicalHostAdvancedStatus.NormalProcessing);
				Assert.Equal(LogicalHostSessionStatus.NormalProcessing, host.Hub.Get<ILogicalHostService>().LocalSessionStatus);
				Assert.True(host.Send((int)LogicalHostCommand.Stop));
				host.WaitFor(LogicalHostAdvancedStatus.Stopped);
				// After the stop, worker 0 has recorded the loading phases followed by the whole
				// termination sequence.
				Assert.Equal(Loading.Concat(Terminating), host.Workers[0].Calls);
				Assert.True(host.Send((int)LogicalHostCommand.Start));
				host.WaitFor(LogicalHostAdvancedStatus.NormalProcessing);
				// A restart runs only Starting and Started again, not the loading phases before
				// them.
				Assert.Equal(Loading.Concat(Terminating).Concat(new[] { "Starting", "Started" }), host.Workers[1].Calls);
			}
		}

		[Fact]
		public void An_iteration_requested_without_working_settings_runs_on_the_default_ones()
		{
			var services = new Services();
			services.Add<IInstrumentationService>(new NullInstrumentation());
			services.Add<LorreNor.TimeService.ITimeService>(new LorreNor.TimeService.TimeService());
			var hub = GenericServicesHub.Create(services, new LogicalHostManagerSettings(), false);
			var worker = new RecordingWorker();
			// Builds one engine around the worker directly, with OnStarting as its only named
			// step. The iteration is then requested with null working settings, which must fall
			// back to defaults.
			using (var engine = ManualEngine.CreateAndInitialize((LogicalHostManagerService)services.Get<ILogicalHostManagerService>(), 0, new ManualResetEvent(true), hub, worker, new[] { "OnStarting" }))
			{
				var watch = Stopwatch.StartNew();
				// The request is refused until the engine's thread waits for one.
				while (!engine.TryRequestIterationExecutor(new ManualEngineRequestIterationSettings("OnStarting", null), out string message))
					Assert.True(watch.Elapsed < TimeSpan.FromSeconds(20), message);
				// ExecutingRequestEvent must signal once the iteration ran; only Starting is
				// recorded and the engine is not in the Abort state.
				Assert.True(engine.ExecutingRequestEvent.WaitOne(TimeSpan.FromSeconds(20)));
				Assert.Equal(new[] { "Starting" }, worker.Calls);
				Assert.False(engine.EngineState.HasFlag(EngineState.Abort));
			}
		}

		[Fact]
		public void A_critical_signal_is_carried_into_the_next_requested_iteration()
		{
			var services = new Services();
			services.Add<IInstrumentationService>(new NullInstrumentation());
			services.Add<LorreNor.TimeService.ITimeService>(new LorreNor.TimeService.TimeService());
			var hub = GenericServicesHub.Create(services, new LogicalHostManagerSettings(), false);
			var worker = new OutOfServiceWorker();
			using (var engine = ManualEngine.CreateAndInitialize((LogicalHostManagerService)services.Get<ILogicalHostManagerService>(), 0, new ManualResetEvent(true), hub, worker, new[] { "OnStarting" }))
			{
				// Two iterations are requested in turn; the out-of-service report from the first
				// must arrive as a signal in the second, while the first sees none.
				for (int i = 0; i < 2; i++)
				{
					var watch = Stopwatch.StartNew();
					while (!engine.TryRequestIterationExecutor(new ManualEngineRequestIterationSettings("OnStarting", null), out string message))
						Assert.True(watch.Elapsed < TimeSpan.FromSeconds(20), message);
					Assert.True(engine.ExecutingRequestEvent.WaitOne(TimeSpan.FromSeconds(20)));
				}
				Assert.Equal(new[] { false, true }, worker.Signals.Select(s => s.HasFlag(StatusSignals.OutOfService)));
			}
		}

		[Fact]
		public void Shutdown_code_unloads_the_host_and_ends_the_manager()
		{
			var host = new Host(1);
			host.WaitFor(LogicalHostAdvancedStatus.NormalProcessing);
			Assert.True(host.Send((int)LogicalHostCommand.Shutdown));
			// Join must return once the shutdown has unloaded the host.
			host.Manager.Join();
			Assert.Equal(LogicalHostSessionStatus.Unloaded, host.Hub.Get<ILogicalHostService>().LocalSessionStatus);
			// The first four records are the loading phases, so Skip(4) compares only what
			// follows; unloading comes after the stop sequence.
			Assert.Equal(new[] { "NormalProcessing", "LazyTerminating", "ImmediatelyTerminating", "ForceTerminating", "Stopping", "Stopped", "PreUnloading", "PostUnloading", "Unloaded" },
				host.Workers[0].Calls.Skip(4));
			host.Dispose();
		}

		[Fact]
		public void Aborted_loading_goes_straight_to_unloading()
		{
			// Aborting in PreLoading skips the later loading phases and the stop sequence, and the
			// manager ends without any command.
			var host = new Host(1, "PreLoading");
			host.Manager.Join();
			Assert.Equal(new[] { "PreLoading", "PreUnloading", "PostUnloading", "Unloaded" }, host.Workers[0].Calls);
			host.Dispose();
		}

		sealed class Section : LogicalHostManagerConfigurationSection
		{
			public Section(string statusTimeout, string onTimeout)
			{
				// Builds the section from inline XML for the NormalProcessing status only; the
				// status timeout and its target come from the arguments, other values are fixed.
				DeserializeSection(XmlReader.Create(new StringReader("<logicalHostManager><status name='NormalProcessing' statusUpdateAttempts='1'"
					+ " statusUpdateWaitTime='00:00:01' statusUpdateTimeout='00:00:01' intervalBetweenEvents='00:00:01' statusTimeout='" + statusTimeout
					+ "' executingTimeout='00:00:00' executingTimeoutCount='0' onTimeout='" + onTimeout + "' onBroken='default' onShutdown='default'"
					+ " onForceShutdown='default' /></logicalHostManager>")));
			}
		}

		sealed class Configuration : IConfigurationDataService
		{
			readonly ConfigurationSection section;
			public Configuration(ConfigurationSection section) { this.section = section; }
			/// <summary>
			/// Only this typed lookup works. It returns the single section when that section is of
			/// the requested type and reports false otherwise; every other member throws.
			/// </summary>
			public bool TryGetSection<T>(ProfileInfo profileInfo, out T result) where T : ConfigurationSection { result = section as T; return result != null; }
			public bool HasProfile(ProfileInfo profileInfo) { throw new NotSupportedException(); }
			public IList<string> GetStaticProfilesList() { throw new NotSupportedException(); }
			public T GetSection<T>(ProfileInfo profileInfo) where T : ConfigurationSection { throw new NotSupportedException(); }
			public T GetSection<T>(ProfileInfo profileInfo, Predicate<T> predicate) where T : ConfigurationSection { throw new NotSupportedException(); }
			public IList<T> GetSectionList<T>(ProfileInfo profileInfo) where T : ConfigurationSection { throw new NotSupportedException(); }
			public IList<T> GetSectionList<T>(ProfileInfo profileInfo, Predicate<T> predicate) where T : ConfigurationSection { throw new NotSupportedException(); }
			public bool TryGetSection<T>(ProfileInfo profileInfo, Predicate<T> predicate, out T result) where T : ConfigurationSection { throw new NotSupportedException(); }
		}

		static LogicalHostManagerSettings Load(string statusTimeout, string onTimeout)
		{
			// Reads the settings through LogicalHostInfrastructureStrategy from this one-section
			// configuration.
			return LogicalHostInfrastructureStrategy.LoadConfiguration("host", new Configuration(new Section(statusTimeout, onTimeout)), new NullInstrumentation());
		}

		[Fact]
		public void Configured_status_timeout_moves_the_host_as_configured()
		{
			// A 0.2 second status timeout sends the host from normal processing to Stopping, so no
			// termination mode phases are recorded.
			using (var host = new Host(1, settings: Load("00:00:00.2", "Stopping")))
			{
				host.WaitFor(LogicalHostAdvancedStatus.Stopped);
				Assert.Equal(Loading.Concat(new[] { "NormalProcessing", "Stopping", "Stopped" }), host.Workers[0].Calls);
			}
		}

		[Fact]
		public void Configuration_with_an_unknown_target_status_is_refused()
		{
			// Exploded names no known status, so loading is expected to throw
			// ConfigurationErrorsException.
			Assert.Throws<ConfigurationErrorsException>(() => Load("00:00:01", "Exploded"));
		}

		[Fact]
		public void A_code_the_current_status_does_not_offer_is_refused()
		{
			using (var host = new Host(1))
			{
				host.WaitFor(LogicalHostAdvancedStatus.NormalProcessing);
				CommonCommand start;
				// Code 107 maps to a start command. While the host is already processing, the
				// manager refuses it, marks it Skipped and queues nothing.
				Assert.True(LogicalHostCommandProcessor.TryGetCommonCommand(107, out start));
				var command = LogicalHostCommandProcessor.PrepareEngineCommand(start);
				Assert.IsType<StartEngineCommand>(command);
				Assert.False(host.Manager.EnqueueCommand(LogicalHostCommand.Start, command));
				Assert.Equal(EngineCommandStatus.Skipped, command.Status);
				Assert.Empty(host.Manager.Commands);
			}
		}

		[Fact]
		public void Control_codes_map_to_engine_commands()
		{
			CommonCommand command;
			// Code 101 maps to no command and leaves the output null, and 104 gives a
			// lazy-terminating status request with priority 9. Code 100 maps to a command that
			// cannot become an engine command.
			Assert.False(LogicalHostCommandProcessor.TryGetCommonCommand(101, out command));
			Assert.Null(command);
			Assert.True(LogicalHostCommandProcessor.TryGetCommonCommand(104, out command));
			var lazy = Assert.IsType<ProcessingStatusRequestEngineCommand>(LogicalHostCommandProcessor.PrepareEngineCommand(command));
			Assert.Equal(LogicalHostProcessingStatus.LazyTerminating, lazy.DesiredStatus);
			Assert.Equal(9, lazy.Priority);
			Assert.True(LogicalHostCommandProcessor.TryGetCommonCommand(100, out command));
			Assert.Throws<NotSupportedException>(() => LogicalHostCommandProcessor.PrepareEngineCommand(command));
		}
	}
}
