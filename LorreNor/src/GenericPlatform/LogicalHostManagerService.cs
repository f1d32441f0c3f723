/*
 * Runs the logical host's status machine on one background thread and hands each engine iterations
 * of the current status's method. Each pass reports status timeouts, lets the current definition
 * process queued commands, asks it for the next status and switches if that differs. A switch
 * waits until every engine has finished its iteration, closes the shared barrier, installs the new
 * definition, requests the new method from each engine, waits until each has taken the request,
 * then opens the barrier. Host flags change under StateFlagsLocker, and every change, like a new
 * command, pulses the loop. CreateEngines is expected before Activate, and Deactivate stops the
 * thread before disposing engines.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using LorreNor.LogicalHost;
using LorreNor.TimeService;

namespace LorreNor.GenericPlatform
{
	/// <summary>
	/// Менеджер логического хоста: ведет детерминированный автомат статусов (LogicalHostStatusDefinition*),
	/// раздает движкам (ManualEngine) итерации метода текущего статуса и принимает команды хоста.
	/// </summary>
	internal sealed class LogicalHostManagerService : ILogicalHostManagerService
	{
		/// <summary>Базовая часть движка: номер, владелец и признак готовности принять новую заявку на итерацию.</summary>
		internal abstract class Engine
		{
			/// <summary>
			/// Throws on a null owner; the index is the engine's position in the owner's list.
			/// </summary>
			protected Engine(LogicalHostManagerService owner, int engineIndex)
			{
				Owner = owner ?? throw new ArgumentNullException(nameof(owner));
				EngineIndex = engineIndex;
			}

			public LogicalHostManagerService Owner { get; }

			public int EngineIndex { get; }

			/// <summary>Открыт, пока движок ждет новую заявку (предыдущая итерация закончена).</summary>
			internal ManualResetEvent ExecutingRequestEvent { get; } = new ManualResetEvent(false);

			/// <summary>
			/// Uses the owner's time service when one was given (the constructor accepts null),
			/// otherwise the system clock.
			/// </summary>
			public DateTime GetUtcTime()
			{
				return Owner.timeService != null ? Owner.timeService.GetUtcTime() : DateTime.UtcNow;
			}
		}

		/// <summary>
		/// Reads the owner's volatile fields on every call, so two calls can see different values
		/// if the manager changes them in between.
		/// </summary>
		private sealed class LogicalHostView : ILogicalHostService
		{
			private readonly LogicalHostManagerService owner;
			public LogicalHostView(LogicalHostManagerService owner) { this.owner = owner; }
			public LogicalHostStateFlags HostStateFlags => owner.hostStateFlags;
			public LogicalHostSessionStatus LocalSessionStatus => owner.localSessionStatus;
			/// <summary>
			/// True when any given flag shares a bit with the current flags; with no flags passed
			/// it is false.
			/// </summary>
			public bool HostHasAnyOf(params LogicalHostStateFlags[] flags) => flags.Any(f => (HostStateFlags & f) != 0);
			public bool IsHostOutOfService() => HostStateFlags.HasFlag(LogicalHostStateFlags.OutOfService);
			public bool IsHostShuttingDown() => HostStateFlags.HasFlag(LogicalHostStateFlags.ShuttingDown);
			public bool IsHostForceShuttingDown() => HostStateFlags.HasFlag(LogicalHostStateFlags.ForceShuttingDown);
			public bool IsHostInvalid() => HostStateFlags.HasFlag(LogicalHostStateFlags.StatusInvalid);
			public bool IsHostUnloadedRequested() => IsHostShuttingDown() || IsHostOutOfService();
			public bool IsHostUnworkable() => HostHasAnyOf(LogicalHostStateFlags.OutOfService, LogicalHostStateFlags.StatusInvalid, LogicalHostStateFlags.Disconnected);
			public bool IsHostInProcessingState() => IsHostInStatuses(LogicalHostSessionStatus.NormalProcessing, LogicalHostSessionStatus.MaintenanceProcessing);
			public bool IsHostInProcessingOrTerminatingState() => IsHostInProcessingState() || IsHostInStatuses(LogicalHostSessionStatus.FinishingProcessing,
				LogicalHostSessionStatus.LazyTerminating, LogicalHostSessionStatus.ImmediatelyTerminating, LogicalHostSessionStatus.ForceTerminating);
			public bool IsHostInUnstableState() => IsHostInStatuses(LogicalHostSessionStatus.Transition, LogicalHostSessionStatus.Loading,
				LogicalHostSessionStatus.Starting, LogicalHostSessionStatus.Stopping, LogicalHostSessionStatus.Unloading);
			public bool IsHostInStatuses(params LogicalHostSessionStatus[] statuses) => statuses.Contains(LocalSessionStatus);
		}

		/// <summary>
		/// Started with the type, so host times are milliseconds since then, not wall-clock values.
		/// </summary>
		private static readonly Stopwatch HostClock = Stopwatch.StartNew();

		/// <summary>Настройки исполнения итерации, когда статус не задал своих.</summary>
		public static readonly EngineExecutionSettings DefaultSettings = new EngineExecutionSettings();

		/// <summary>Относительное время логического хоста (мс), общее для всех движков.</summary>
		public static long GetLogicalHostTimeMs()
		{
			return HostClock.ElapsedMilliseconds;
		}

		/// <summary>
		/// Longest wait of the loop between passes, and the poll step while a switch waits for
		/// engines.
		/// </summary>
		private const int PollIntervalMs = 50;

		private readonly GenericServicesHub servicesHub;
		private readonly ITimeService timeService;
		private readonly LogicalHostManagerSettings settings;
		private readonly Dictionary<LogicalHostAdvancedStatus, LogicalHostStatusDefinition> definitions;
		private readonly List<ManualEngine> engines = new List<ManualEngine>();
		/// <summary>
		/// Closed while a switch is in progress and opened once every engine has its new request;
		/// every engine gets this same event when created.
		/// </summary>
		private readonly ManualResetEvent preExecuteBarrier = new ManualResetEvent(false);
		/// <summary>
		/// Auto-reset: several pulses before the loop waits wake it only once.
		/// </summary>
		private readonly AutoResetEvent wakeupEvent = new AutoResetEvent(false);
		private readonly LogicalHostView hostView;
		private volatile LogicalHostStatusDefinition current;
		private volatile LogicalHostStateFlags hostStateFlags = LogicalHostStateFlags.Connected;
		private volatile LogicalHostSessionStatus localSessionStatus = LogicalHostSessionStatus.Unloaded;
		private volatile bool stopRequested;
		/// <summary>
		/// Written only by SwitchTo; it stays 0 until the first switch, so the Undefined status is
		/// timed from the clock's start.
		/// </summary>
		private long statusStartTimeMs;
		private Thread managerThread;

		public LogicalHostManagerService(GenericServicesHub servicesHub, ITimeService timeService, LogicalHostManagerSettings settings)
		{
			this.servicesHub = servicesHub ?? throw new ArgumentNullException(nameof(servicesHub));
			this.settings = settings ?? throw new ArgumentNullException(nameof(settings));
			this.timeService = timeService;
			hostView = new LogicalHostView(this);
			// ToDictionary throws if two definitions report the same advanced status; each
			// definition then gets the settings stored under its status name.
			definitions = new LogicalHostStatusDefinition[]
			{
				new LogicalHostStatusDefinition4Undefined(), new LogicalHostStatusDefinition4PreLoading(), new LogicalHostStatusDefinition4PostLoading(),
				new LogicalHostStatusDefinition4Starting(), new LogicalHostStatusDefinition4Started(), new LogicalHostStatusDefinition4NormalProcessing(),
				new LogicalHostStatusDefinition4FinishingProcessing(), new LogicalHostStatusDefinition4LazyTerminating(),
				new LogicalHostStatusDefinition4ImmediatelyTerminating(), new LogicalHostStatusDefinition4ForceTerminating(),
				new LogicalHostStatusDefinition4Stopping(), new LogicalHostStatusDefinition4Stopped(), new LogicalHostStatusDefinition4PreUnloading(),
				new LogicalHostStatusDefinition4PostUnloading(), new LogicalHostStatusDefinition4Unloaded()
			}.ToDictionary(d => d.AdvancedStatus);
			foreach (var definition in definitions.Values)
				definition.SetSettings(settings.GetExecutionSettingsOrDefault(definition.AdvancedStatus.ToString()));
			// The machine starts in Undefined without issuing any engine request; requests begin
			// with the first switch.
			current = definitions[LogicalHostAdvancedStatus.Undefined];
		}

		public LogicalHostStatusDefinition CurrentHostStatusDefinition => current;

		/// <summary>
		/// Keyed by command code, so at most one command per code is pending; a second one with the
		/// same code fails TryAdd.
		/// </summary>
		public ConcurrentDictionary<LogicalHostCommand, EngineCommand> Commands { get; } = new ConcurrentDictionary<LogicalHostCommand, EngineCommand>();

		public object StateFlagsLocker { get; } = new object();

		public ILogicalHostService GetLogicalHostService()
		{
			return hostView;
		}

		public void CreateEngines(ICollection<IEngineWorker> workerCollection)
		{
			if (workerCollection == null) throw new ArgumentNullException(nameof(workerCollection));
			// Every engine is initialized with the distinct non-empty method names of all
			// statuses, so any status can later request its method.
			string[] methods = definitions.Values.Select(d => d.ExecutingMethodName).Where(n => !string.IsNullOrEmpty(n)).Distinct().ToArray();
			try
			{
				// The index is the list count before adding, giving 0, 1, 2 and so on; if any
				// engine fails, the ones already created are disposed and the exception is
				// rethrown.
				foreach (IEngineWorker worker in workerCollection)
					engines.Add(ManualEngine.CreateAndInitialize(this, engines.Count, preExecuteBarrier, servicesHub, worker, methods));
			}
			catch
			{
				DisposeEngines();
				throw;
			}
		}

		public void Activate()
		{
			if (managerThread != null)
				throw new InvalidOperationException("Менеджер логического хоста уже запущен.");
			stopRequested = false;
			managerThread = new Thread(ManagerThreadExecute) { Name = "LogicalHostManager", IsBackground = true };
			managerThread.Start();
		}

		/// <summary>
		/// The wake-up spares the loop its poll wait; engines are disposed only after the join, so
		/// the loop never touches a disposed engine.
		/// </summary>
		public void Deactivate()
		{
			stopRequested = true;
			wakeupEvent.Set();
			managerThread?.Join();
			DisposeEngines();
		}

		public void Join()
		{
			managerThread?.Join();
		}

		public void Pulse()
		{
			wakeupEvent.Set();
		}

		public void RequestShutdown(bool force)
		{
			SetFlags(force ? LogicalHostStateFlags.ForceShuttingDown : LogicalHostStateFlags.ShuttingDown, LogicalHostStateFlags.None);
		}

		public void MarkOutOfService() { SetFlags(LogicalHostStateFlags.OutOfService, LogicalHostStateFlags.None); }
		public void MarkInvalid() { SetFlags(LogicalHostStateFlags.StatusInvalid, LogicalHostStateFlags.None); }
		public void MarkDisconnected() { SetFlags(LogicalHostStateFlags.Disconnected, LogicalHostStateFlags.Connected); }
		/// <summary>
		/// Reconnecting also clears StatusInvalid, not just Disconnected.
		/// </summary>
		public void MarkConnected() { SetFlags(LogicalHostStateFlags.Connected, LogicalHostStateFlags.Disconnected | LogicalHostStateFlags.StatusInvalid); }
		public void MarkForceShuttingDown() { SetFlags(LogicalHostStateFlags.ForceShuttingDown, LogicalHostStateFlags.None); }
		public void MarkOutOfServiceInvalid() { SetFlags(LogicalHostStateFlags.OutOfService | LogicalHostStateFlags.StatusInvalid, LogicalHostStateFlags.None); }
		public void MarkOutOfServiceDisconnected() { SetFlags(LogicalHostStateFlags.OutOfService | LogicalHostStateFlags.Disconnected, LogicalHostStateFlags.Connected); }

		public void UpdateDistributedSessionStatus(LogicalHostSessionStatus status)
		{
			localSessionStatus = status;
		}

		/// <summary>
		/// A command is accepted only if the current status lists its code and no command with that
		/// code is pending; otherwise it is marked Skipped and false is returned.
		/// </summary>
		public bool EnqueueCommand(LogicalHostCommand code, EngineCommand command)
		{
			if (command == null) throw new ArgumentNullException(nameof(command));
			var available = current.GetAvailableCommandCodes(new LogicalHostStatusDefinition.CommandContext(hostView, this));
			if (!available.Contains((int)code) || !Commands.TryAdd(code, command))
			{
				command.Status = EngineCommandStatus.Skipped;
				return false;
			}
			if (code == LogicalHostCommand.Shutdown)
			{
				// Выключение не ждет своей очереди: оно ставит признак, который проверяют все статусы.
				Commands.TryRemove(code, out _);
				command.CompleteCommand();
				RequestShutdown(false);
				return true;
			}
			Pulse();
			return true;
		}

		/// <summary>
		/// Commands the current status no longer accepts are completed, not skipped, and removed.
		/// </summary>
		public void ClearUnavailableCommands()
		{
			var available = current.GetAvailableCommandCodes(new LogicalHostStatusDefinition.CommandContext(hostView, this));
			foreach (var code in Commands.Keys)
				if (!available.Contains((int)code) && Commands.TryRemove(code, out EngineCommand command))
					command.CompleteCommand();
		}

		/// <summary>
		/// Clears before setting, so a bit in both masks ends up set. Example: flags
		/// OutOfService|Disconnected|StatusInvalid with MarkConnected become
		/// OutOfService|Connected.
		/// </summary>
		private void SetFlags(LogicalHostStateFlags set, LogicalHostStateFlags clear)
		{
			lock (StateFlagsLocker)
				hostStateFlags = (hostStateFlags & ~clear) | set;
			Pulse();
		}

		/// <summary>
		/// Цикл автомата: команды текущего статуса, затем решение о переходе по сводке движков. При смене статуса
		/// движки дорабатывают прежнюю итерацию, получают заявку на метод нового статуса и стартуют вместе (барьер).
		/// </summary>
		private void ManagerThreadExecute()
		{
			while (!stopRequested)
			{
				// Превышение времени нахождения в статусе (StatusTimeout; 0 и MaxValue - без контроля) сообщается незавершенным движкам.
				TimeSpan statusTimeout = current.Settings.StatusTimeout;
				// Example: StatusTimeout of 5 s with the status entered at 1000 ms; from 6001 ms
				// on, engines that are neither complete nor timed out get ReportTimeout.
				if (statusTimeout > TimeSpan.Zero && statusTimeout != TimeSpan.MaxValue
					&& GetLogicalHostTimeMs() - statusStartTimeMs > statusTimeout.TotalMilliseconds)
					foreach (var engine in engines.Where(e => !e.GetEngineContext().IsComplete && !e.GetEngineContext().IsTimeout))
						engine.ReportTimeout();
				// The summary is rebuilt on each pass, so commands and the transition decision see
				// current engine state.
				var context = LogicalHostStatusDefinition.CreateEnginesContext(hostView, this, engines);
				current.ProcessCommands(context);
				LogicalHostStatusEntrySettings next = current.DetermineTransition(context);
				// Shutdown records the final status and ends the loop without switching; engines
				// remain until Deactivate disposes them.
				if (next.NeedShutdown)
				{
					localSessionStatus = next.Status;
					return;
				}
				if (next.AdvancedStatus != current.AdvancedStatus)
					SwitchTo(definitions[next.AdvancedStatus]);
				// Runs after a possible switch, so commands the new status does not accept are
				// completed here.
				ClearUnavailableCommands();
				wakeupEvent.WaitOne(PollIntervalMs);
			}
		}

		private void SwitchTo(LogicalHostStatusDefinition definition)
		{
			// A switch starts only when every engine is idle, i.e. its ExecutingRequestEvent is
			// set.
			foreach (var engine in engines)
				while (!engine.ExecutingRequestEvent.WaitOne(0))
				{
					// Сигнал, поданный до сброса итерации движком, сбрасывается вместе с ней: повторяем до конца итерации.
					engine.RequestTerminateStatus();
					// On stop the switch is abandoned before anything changes, so the previous
					// definition stays current.
					if (stopRequested) return;
					engine.ExecutingRequestEvent.WaitOne(PollIntervalMs);
				}

			// The barrier closes before the status changes, so no engine starts the new method
			// before all have their requests.
			preExecuteBarrier.Reset();
			current = definition;
			localSessionStatus = definition.Status;
			statusStartTimeMs = GetLogicalHostTimeMs();
			// A status without a method issues no request, and the barrier is left closed.
			if (string.IsNullOrEmpty(definition.ExecutingMethodName))
				return;
			var request = new ManualEngineRequestIterationSettings(definition.ExecutingMethodName, definition.Settings);
			foreach (var engine in engines)
			{
				// Captured before the request so that a change in the iteration index shows the
				// engine took it.
				int index = engine.GetEngineContext().IterationIndex;
				if (engine.TryRequestIterationExecutor(request, out string message))
				{
					// Движок сменит контекст итерации до барьера: ждем, чтобы сводка не взяла итог прежней итерации.
					while (engine.GetEngineContext().IterationIndex == index && !engine.EngineState.HasFlag(EngineState.Deinitialized) && !stopRequested)
						Thread.Sleep(1);
				}
				else
					engine.ReportException(new EngineBrokenInfo(message));
			}
			preExecuteBarrier.Set();
		}

		private void DisposeEngines()
		{
			foreach (var engine in engines)
				engine.Dispose();
			// Clearing the list means engines created later are indexed from 0 again.
			engines.Clear();
		}
	}
}
