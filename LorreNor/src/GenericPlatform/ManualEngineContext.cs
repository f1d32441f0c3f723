/*
 * Holds the data types of a manually driven engine and its workers. ManualEngineContext is an
 * immutable snapshot of one iteration: its counters, millisecond timestamps and status flags. Its
 * MakeDiagnostic writes that snapshot as one row of a diagnostic text table.
 * ManualEngineIterationDiagnosticInfo carries per-iteration state, built fresh or copied from an
 * earlier instance while refreshing some values from its owning engine. EngineWorkerBase routes
 * each IEngineWorker lifecycle call to a protected virtual hook that returns Complete unless
 * overridden. EngineWorkerCallResult gives those hooks their results as shared singletons or as
 * new instances with extra data.
 */
using System;
using System.Diagnostics;
using LorreNor.Instrumentation;

namespace LorreNor.GenericPlatform
{
	/// <summary>
	/// Immutable snapshot of one iteration. Every value is fixed by the constructor, and IsTimeout
	/// and IsOutOfService are read from StatusSignals.
	/// </summary>
	[DebuggerDisplay("{IterationIndex}-{Label}:: {Info}")]
	internal sealed class ManualEngineContext
	{
		/// <summary>
		/// Stores each argument unchanged, with no validation and no null checks. The long time
		/// values are milliseconds on one clock, and MakeDiagnostic converts them to UTC through
		/// CreateIterationTime and CreateIterationUtcTime.
		/// </summary>
		public ManualEngineContext(string workerName, string label, string info, int iterationIndex,
			DateTime createIterationUtcTime
			, long createIterationTime, string methodName, long startExecuteCount, long finishExecuteCount,
			long startDelayCount, long finishDelayCount, long totalTimeoutCount, long lastTimeoutCount,
			long missionRegisterTime, long missionStartTime, long missionCompleteTime, long missionBrokenTime
			, long missionAbortTime, long missionFinishTime, long startMethodExecuteTime, long finishMethodExecuteTime,
			long methodExecuteElapsedTime, long requestedDelayTime,
			long startDelayTime, long finishDelayTime, long delayElapsedTime, long beginExecuteIterationTime,
			long endExecuteIterationTime, long startWaitTime, long finishWaitTime, string waitMessage,
			StatusSignals statusSignals
			, bool isComplete, bool isBroken, bool isAborted, bool isFinished, bool isExecuting,
			EngineBrokenInfo brokenInfo)
		{
			WorkerName = workerName;
			Label = label;
			Info = info;
			IterationIndex = iterationIndex;
			CreateIterationUtcTime = createIterationUtcTime;
			CreateIterationTime = createIterationTime;
			MethodName = methodName;
			StartExecuteCount = startExecuteCount;
			FinishExecuteCount = finishExecuteCount;
			StartDelayCount = startDelayCount;
			FinishDelayCount = finishDelayCount;
			TotalTimeoutCount = totalTimeoutCount;
			LastTimeoutCount = lastTimeoutCount;
			MissionRegisterTime = missionRegisterTime;
			MissionStartTime = missionStartTime;
			MissionCompleteTime = missionCompleteTime;
			MissionBrokenTime = missionBrokenTime;
			MissionAbortTime = missionAbortTime;
			MissionFinishTime = missionFinishTime;
			StartMethodExecuteTime = startMethodExecuteTime;
			FinishMethodExecuteTime = finishMethodExecuteTime;
			MethodExecuteElapsedTime = methodExecuteElapsedTime;
			RequestedDelayTime = requestedDelayTime;
			StartDelayTime = startDelayTime;
			FinishDelayTime = finishDelayTime;
			DelayElapsedTime = delayElapsedTime;
			BeginExecuteIterationTime = beginExecuteIterationTime;
			EndExecuteIterationTime = endExecuteIterationTime;
			StartWaitTime = startWaitTime;
			FinishWaitTime = finishWaitTime;
			WaitMessage = waitMessage;
			StatusSignals = statusSignals;
			IsComplete = isComplete;
			IsBroken = isBroken;
			IsAborted = isAborted;
			IsFinished = isFinished;
			IsExecuting = isExecuting;
			BrokenInfo = brokenInfo;
		}

		public string WorkerName { get; }

		public string Label { get; }

		public string Info { get; }

		public int IterationIndex { get; }

		public DateTime CreateIterationUtcTime { get; }

		/// <summary>
		/// Clock reading, in milliseconds, taken when the iteration was created. It is the base
		/// that MakeDiagnostic subtracts from the other times. A value of 0 or less makes
		/// MakeDiagnostic leave out the start-iteration time.
		/// </summary>
		public long CreateIterationTime { get; }

		public string MethodName { get; }

		/// <summary>
		/// Execute count is taken at the start of a run. When it differs from FinishExecuteCount,
		/// MakeDiagnostic reports that a run is still open.
		/// </summary>
		public long StartExecuteCount { get; }

		public long FinishExecuteCount { get; }

		public long StartDelayCount { get; }

		public long FinishDelayCount { get; }

		public long TotalTimeoutCount { get; }

		public long LastTimeoutCount { get; }

		public long MissionRegisterTime { get; }

		public long MissionStartTime { get; }

		public long MissionCompleteTime { get; }

		public long MissionBrokenTime { get; }

		public long MissionAbortTime { get; }

		public long MissionFinishTime { get; }

		public long StartMethodExecuteTime { get; }

		public long FinishMethodExecuteTime { get; }

		/// <summary>
		/// Total execute time from earlier runs. In the in-progress case, MakeDiagnostic adds the
		/// current run's elapsed time to it.
		/// </summary>
		public long MethodExecuteElapsedTime { get; }

		public long RequestedDelayTime { get; }

		public long StartDelayTime { get; }

		public long FinishDelayTime { get; }

		public long DelayElapsedTime { get; }

		public long BeginExecuteIterationTime { get; }

		public long EndExecuteIterationTime { get; }

		public long StartWaitTime { get; }

		public long FinishWaitTime { get; }

		public string WaitMessage { get; }

		public StatusSignals StatusSignals { get; }

		public bool IsComplete { get; }

		public bool IsBroken { get; }

		public bool IsAborted { get; }

		public bool IsFinished { get; }

		public bool IsExecuting { get; }

		/// <summary>
		/// Derived from the flag set, so it always agrees with StatusSignals.
		/// </summary>
		public bool IsTimeout => StatusSignals.HasFlag(StatusSignals.Timeout);

		public bool IsOutOfService => StatusSignals.HasFlag(StatusSignals.OutOfService);

		public EngineBrokenInfo BrokenInfo { get; }

		/// <summary>
		/// Writes named cells and ten columns into builder for this iteration. A start time of 0 or
		/// less means the phase never ran. A finish time earlier than its start means the phase is
		/// still running, so the elapsed time is measured to now. The now argument must use the
		/// same millisecond clock as the stored times.
		/// </summary>
		public void MakeDiagnostic(DiagnosticTextTableBuilder builder, long now)
		{
			// A null builder makes this a no-op instead of throwing.
			if (builder == null) return;
			builder["Worker"] = WorkerName;
			builder["Label"] = Label;
			builder["I-Index"] = IterationIndex;
			// A creation time of 0 or less leaves the Start Iteration Time cell unwritten.
			if (CreateIterationTime > 0L)
				builder["Start Iteration Time"] = CreateIterationUtcTime.ToString("G");
			// A trailing " > " marks a method that is executing at snapshot time.
			if (IsExecuting)
				builder["MethodName"] = MethodName + " > ";
			else
				builder["MethodName"] = MethodName;
			// Equal counts mean every started run has finished. Otherwise the " + " prefix flags
			// an open run. The three-space prefix keeps both forms the same width.
			if (FinishExecuteCount == StartExecuteCount)
			{
				builder["Execute Count"] = "   " + StartExecuteCount.ToString();
			}
			else
			{
				builder["Execute Count"] = " + " + StartExecuteCount.ToString();
			}

			// All ten execute and delay columns are fetched before any value is written. The
			// branches below then fill them by reference, and the never branches write only the
			// start column.
			var startExecuteColumn = builder.Column("Start Execute UTC", null,
				DiagnosticTextTableBuilder.Alignment.Left);
			var finishExecuteColumn = builder.Column("Finish Execute UTC", null,
				DiagnosticTextTableBuilder.Alignment.Left);
			var executeLocalElapsedColumn = builder.Column("Ex-L-Elapsed", null,
				DiagnosticTextTableBuilder.Alignment.Left);
			var executeTotalElapsedColumn = builder.Column("Ex-T-Elapsed", null,
				DiagnosticTextTableBuilder.Alignment.Left);
			var delayCountColumn = builder.Column("Delay Count", null, DiagnosticTextTableBuilder.Alignment.Left);
			var requestDelayColumn = builder.Column("Request Delay", null,
				DiagnosticTextTableBuilder.Alignment.Left);
			var startDelayColumn = builder.Column("Start Delay UTC", null, DiagnosticTextTableBuilder.Alignment.Left);
			var finishDelayColumn = builder.Column("Finish Delay UTC", null, DiagnosticTextTableBuilder.Alignment.Left);
			var delayLocalElapsedColumn = builder.Column("D-L-Elapsed", null, DiagnosticTextTableBuilder.Alignment.Left);
			var delayTotalElapsedColumn = builder.Column("D-T-Elapsed", null, DiagnosticTextTableBuilder.Alignment.Left);
			if (StartMethodExecuteTime > 0L)
			{
				// Maps the clock reading to UTC as an offset from creation. For example, with
				// CreateIterationTime 1000, StartMethodExecuteTime 1500 and a creation time of
				// 12:00:00, the result is 12:00:00.5.
				builder[startExecuteColumn] = CreateIterationUtcTime
					.AddMilliseconds(StartMethodExecuteTime - CreateIterationTime).ToString("G");
				var finishTime = FinishMethodExecuteTime;
				// A finish time at or after the start means the last run completed, so its own
				// duration and the stored total are shown as they are.
				if (finishTime >= StartMethodExecuteTime)
				{
					var elapsed = finishTime - StartMethodExecuteTime;
					builder[finishExecuteColumn] = CreateIterationUtcTime
						.AddMilliseconds(finishTime - CreateIterationTime).ToString("G");
					builder[executeLocalElapsedColumn] = TimeSpan.FromMilliseconds(elapsed).ToString("g");
					builder[executeTotalElapsedColumn] = TimeSpan.FromMilliseconds(MethodExecuteElapsedTime).ToString("g");
				}
				else
				{
					// The run is still going, so its duration is measured to now. For example,
					// with start 2000, now 2600 and MethodExecuteElapsedTime 1000, the local
					// elapsed is 600 ms and the total is 1.6 s.
					finishTime = now;
					var elapsed = finishTime - StartMethodExecuteTime;
					builder[finishExecuteColumn] = "<in progress>";
					builder[executeLocalElapsedColumn] = TimeSpan.FromMilliseconds(elapsed).ToString("g");
					builder[executeTotalElapsedColumn] = TimeSpan.FromMilliseconds(MethodExecuteElapsedTime + elapsed)
						.ToString("g");
				}
			}
			else
			{
				// The method never started, so the finish and elapsed columns stay unwritten.
				builder[startExecuteColumn] = "<never>";
			}

			// Same open-run marker as Execute Count, here for delays.
			if (StartDelayCount == FinishDelayCount)
			{
				builder[delayCountColumn] = "   " + StartDelayCount.ToString();
			}
			else
			{
				builder[delayCountColumn] = " + " + StartDelayCount.ToString();
			}

			// Delay columns are filled only once a delay has started. The requested delay is shown
			// only in that case.
			if (StartDelayTime > 0L)
			{
				builder[requestDelayColumn] = TimeSpan.FromMilliseconds(RequestedDelayTime).ToString("g");
				builder[startDelayColumn] = CreateIterationUtcTime.AddMilliseconds(StartDelayTime - CreateIterationTime)
					.ToString("G");
				var finishTime = FinishDelayTime;
				// Same completed-versus-running test as for execution. A finish time below the
				// start means the delay is still running.
				if (finishTime >= StartDelayTime)
				{
					var elapsed = finishTime - StartDelayTime;
					builder[finishDelayColumn] = CreateIterationUtcTime.AddMilliseconds(finishTime - CreateIterationTime)
						.ToString("G");
					builder[delayLocalElapsedColumn] = TimeSpan.FromMilliseconds(elapsed).ToString("g");
					builder[delayTotalElapsedColumn] = TimeSpan.FromMilliseconds(DelayElapsedTime).ToString("g");
				}
				else
				{
					// Measures an unfinished delay to now and adds it to DelayElapsedTime for the
					// total.
					finishTime = now;
					var elapsed = finishTime - StartDelayTime;
					builder[finishDelayColumn] = "<in progress>";
					builder[delayLocalElapsedColumn] = TimeSpan.FromMilliseconds(elapsed).ToString("g");
					builder[delayTotalElapsedColumn] = TimeSpan.FromMilliseconds(DelayElapsedTime + elapsed).ToString("g");
				}
			}
			else
			{
				builder[startDelayColumn] = "<never>";
			}

			// One-letter flag columns show "+" when set and a space when not, so each column stays
			// one character wide.
			builder["A"] = IsAborted ? "+" : " ";
			builder["B"] = IsBroken ? "+" : " ";
			builder["C"] = IsComplete ? "+" : " ";
			builder["F"] = IsFinished ? "+" : " ";
			builder["O"] = IsOutOfService ? "+" : " ";
			builder["T"] = IsTimeout ? "+" : " ";
			builder["WaitMessage"] = WaitMessage;
		}
	}

	/// <summary>
	/// Per-iteration diagnostic state tied to one ManualEngine owner. Each constructor sets
	/// SnapshotDateTime. Every constructor but the all-fields one takes SnapshotDateTime from local
	/// time, and all but that one query the owner again for the abort state.
	/// </summary>
	internal sealed class ManualEngineIterationDiagnosticInfo : ICloneable
	{
		private readonly ManualEngine owner;

		/// <summary>
		/// Initial state before any iteration: a null owner throws ArgumentNullException, counts
		/// and times are zero, and the iteration start and executed times stay null.
		/// </summary>
		public ManualEngineIterationDiagnosticInfo(ManualEngine owner, string methodName)
		{
			this.owner = owner ?? throw new ArgumentNullException(nameof(owner));
			SnapshotDateTime = DateTime.Now;
			EngineState = EngineState.Created;
			StatusSignals = StatusSignals.None;
			MethodName = methodName;
			BrokenInfo = null;
			EngineTime = TimeSpan.Zero;
			IterationTime = TimeSpan.Zero;
			// Abort state is read from the owner even at creation, so an already-aborted engine
			// shows as aborted.
			IsAborted = EngineServiceManagerHelper.IsAborted(owner);
			IsBroken = false;
			IsCompleted = false;
			// DateTime.MaxValue marks that no iteration has been requested yet.
			IterationRequestTime = DateTime.MaxValue;
			IterationCount = 0L;
			TimeoutCount = 0L;
		}

		/// <summary>
		/// Copies source with a new engine state. The snapshot time and the abort flag are
		/// refreshed, and every other value is carried over.
		/// </summary>
		public ManualEngineIterationDiagnosticInfo(ManualEngineIterationDiagnosticInfo source,
			EngineState engineState)
		{
			SnapshotDateTime = DateTime.Now;
			owner = source.owner;
			EngineState = engineState;
			StatusSignals = source.StatusSignals;
			MethodName = source.MethodName;
			BrokenInfo = source.BrokenInfo;
			EngineTime = source.EngineTime;
			IterationTime = source.IterationTime;
			IsAborted = EngineServiceManagerHelper.IsAborted(owner);
			IsBroken = source.IsBroken;
			IsCompleted = source.IsCompleted;
			IterationRequestTime = source.IterationRequestTime;
			IterationCount = source.IterationCount;
			TimeoutCount = source.TimeoutCount;
			IterationStartTime = source.IterationStartTime;
			IterationExecutedTime = source.IterationExecutedTime;
		}

		/// <summary>
		/// Refreshes the engine-wide values from the owner's live state: state, signals, abort,
		/// broken and broken info. Durations are read from the two stopwatches at this moment. The
		/// method name, request, start and executed times and IsCompleted still come from source.
		/// </summary>
		public ManualEngineIterationDiagnosticInfo(ManualEngineIterationDiagnosticInfo source, long iterationCount,
			long timeoutCount, Stopwatch engineTime, Stopwatch iterationTime)
		{
			SnapshotDateTime = DateTime.Now;
			owner = source.owner;
			MethodName = source.MethodName;
			IterationRequestTime = source.IterationRequestTime;
			// Reads owner, which was just copied from source, so the copy and the source share one
			// engine.
			EngineState = owner.EngineState;
			StatusSignals = owner.StatusSignals;
			IsAborted = EngineServiceManagerHelper.IsAborted(owner);
			IsBroken = EngineServiceManagerHelper.IsBroken(owner);
			BrokenInfo = owner.BrokenInfo;
			EngineTime = engineTime.Elapsed;
			IterationTime = iterationTime.Elapsed;
			IterationCount = iterationCount;
			TimeoutCount = timeoutCount;
			IsCompleted = source.IsCompleted;
			IterationStartTime = source.IterationStartTime;
			IterationExecutedTime = source.IterationExecutedTime;
		}

		/// <summary>
		/// Sets every value as given, with no null check and no query of the owner.
		/// </summary>
		public ManualEngineIterationDiagnosticInfo(ManualEngine owner, EngineBrokenInfo brokenInfo, TimeSpan engineTime,
			string methodName, bool isAborted, bool isBroken, bool isCompleted, long iterationCount,
			DateTime? iterationExecutedTime, DateTime iterationRequestTime, DateTime? iterationStartTime,
			TimeSpan iterationTime, StatusSignals statusSignals,
			DateTime snapshotDateTime, EngineState engineState, long timeoutCount)
		{
			this.owner = owner;
			BrokenInfo = brokenInfo;
			EngineTime = engineTime;
			MethodName = methodName;
			IsAborted = isAborted;
			IsBroken = isBroken;
			IsCompleted = isCompleted;
			IterationCount = iterationCount;
			IterationExecutedTime = iterationExecutedTime;
			IterationRequestTime = iterationRequestTime;
			IterationStartTime = iterationStartTime;
			IterationTime = iterationTime;
			StatusSignals = statusSignals;
			SnapshotDateTime = snapshotDateTime;
			EngineState = engineState;
			TimeoutCount = timeoutCount;
		}

		private EngineBrokenInfo BrokenInfo { get; }

		private TimeSpan EngineTime { get; }

		private string MethodName { get; }

		private bool IsAborted { get; }

		private bool IsBroken { get; }

		private bool IsCompleted { get; }

		private long IterationCount { get; }

		private DateTime? IterationExecutedTime { get; }

		private DateTime IterationRequestTime { get; }

		private DateTime? IterationStartTime { get; }

		private TimeSpan IterationTime { get; }

		private StatusSignals StatusSignals { get; }

		private DateTime SnapshotDateTime { get; }

		private EngineState EngineState { get; }

		private long TimeoutCount { get; }

		#region ICloneable Members

		object ICloneable.Clone()
		{
			return Clone();
		}

		/// <summary>
		/// MemberwiseClone makes a shallow copy, so the clone shares the owner and BrokenInfo
		/// references with this instance.
		/// </summary>
		public ManualEngineIterationDiagnosticInfo Clone()
		{
			return (ManualEngineIterationDiagnosticInfo)MemberwiseClone();
		}

		#endregion ICloneable Members
	}

	/// <summary>
	/// Request parameters for an iteration: the method to run and the settings to apply.
	/// </summary>
	internal class ManualEngineRequestIterationSettings
	{
		public ManualEngineRequestIterationSettings(string methodName, EngineExecutionSettings workingSettings)
		{
			MethodName = methodName;
			// Always starts with no signals, and the property has no setter.
			InitialSignals = StatusSignals.None;
			WorkingSettings = workingSettings;
		}

		public string MethodName { get; }

		public StatusSignals InitialSignals { get; }

		public EngineExecutionSettings WorkingSettings { get; }
	}

	/// <summary>
	/// Defaults: 5 status-update attempts, 10 s between events, 10 min for the status-update
	/// timeout and wait, and no status or executing limit (TimeSpan.MaxValue) with a timeout count
	/// of 0. Each handler name is "default". The setters are internal, so only this assembly can
	/// change them.
	/// </summary>
	[Serializable]
	public sealed class EngineExecutionSettings
	{
		public EngineExecutionSettings()
		{
			StatusUpdateAttempts = 5;
			TimeIntervalBetweenEvents = TimeSpan.FromSeconds(10.0);
			StatusUpdateTimeout = TimeSpan.FromMinutes(10.0);
			StatusUpdateWaitTime = TimeSpan.FromMinutes(10.0);
			StatusTimeout = TimeSpan.MaxValue;
			ExecutingTimeout = TimeSpan.MaxValue;
			ExecutingTimeoutCount = 0;
			OnTimeout = "default";
			OnBroken = "default";
			OnShutdown = "default";
			OnForceShutdown = "default";
		}

		public int StatusUpdateAttempts { get; internal set; }

		public TimeSpan StatusUpdateWaitTime { get; internal set; }

		public TimeSpan StatusUpdateTimeout { get; internal set; }

		public TimeSpan TimeIntervalBetweenEvents { get; internal set; }

		public TimeSpan StatusTimeout { get; internal set; }

		public TimeSpan ExecutingTimeout { get; internal set; }

		public int ExecutingTimeoutCount { get; internal set; }

		public string OnTimeout { get; internal set; }

		public string OnBroken { get; internal set; }

		public string OnShutdown { get; internal set; }

		public string OnForceShutdown { get; internal set; }
	}

	/// <summary>
	/// Base worker whose explicit IEngineWorker methods each forward to one protected virtual hook.
	/// Subclasses override only the phases they handle, and every hook left alone reports Complete.
	/// </summary>
	internal class EngineWorkerBase : IEngineWorker
	{
		private readonly string name;
		private IEngineManager manager;

		public EngineWorkerBase()
		{
			// Uses the runtime type, so a subclass instance is named after the subclass, not after
			// EngineWorkerBase.
			name = GetType().Name;
		}

		public string Name => name;

		public IEngineManager Manager => manager;

		/// <summary>
		/// Binds the worker to its manager once. A second call throws InvalidOperationException.
		/// The repeat check runs before the null check, so a failed call with null leaves the
		/// worker unbound and it can be initialized later.
		/// </summary>
		void IEngineWorker.Initialize(IEngineManager pManager)
		{
			if (manager != null)
				throw new InvalidOperationException(
					"Повторная инициализация обработчика движка не разрешена.");
			manager = pManager ?? throw new ArgumentNullException(nameof(pManager));
		}

		EngineWorkerCallResult IEngineWorker.OnPreLoading(StatusSignals signals)
		{
			return OnPreLoadingInternal(signals);
		}

		EngineWorkerCallResult IEngineWorker.OnPostLoading(StatusSignals signals)
		{
			return OnPostLoadingInternal(signals);
		}

		EngineWorkerCallResult IEngineWorker.OnStarting(StatusSignals signals)
		{
			return OnStartingInternal(signals);
		}

		EngineWorkerCallResult IEngineWorker.OnStarted(StatusSignals signals)
		{
			return OnStartedInternal(signals);
		}

		EngineWorkerCallResult IEngineWorker.OnNormalProcessing(StatusSignals signals)
		{
			return OnNormalProcessingInternal(signals);
		}

		EngineWorkerCallResult IEngineWorker.OnFinishingProcessing(StatusSignals signals)
		{
			return OnFinishingProcessingInternal(signals);
		}

		EngineWorkerCallResult IEngineWorker.OnLazyTerminating(StatusSignals signals)
		{
			return OnLazyTerminatingInternal(signals);
		}

		EngineWorkerCallResult IEngineWorker.OnImmediatelyTerminating(StatusSignals signals)
		{
			return OnImmediatelyTerminatingInternal(signals);
		}

		EngineWorkerCallResult IEngineWorker.OnForceTerminating(StatusSignals signals)
		{
			return OnForceTerminatingInternal(signals);
		}

		EngineWorkerCallResult IEngineWorker.OnMaintenanceProcessing(StatusSignals signals)
		{
			return OnMaintenanceProcessingInternal(signals);
		}

		EngineWorkerCallResult IEngineWorker.OnStopping(StatusSignals signals)
		{
			return OnStoppingInternal(signals);
		}

		EngineWorkerCallResult IEngineWorker.OnStopped(StatusSignals signals)
		{
			return OnStoppedInternal(signals);
		}

		EngineWorkerCallResult IEngineWorker.OnPreUnloading(StatusSignals signals)
		{
			return OnPreUnloadingInternal(signals);
		}

		EngineWorkerCallResult IEngineWorker.OnPostUnloading(StatusSignals signals)
		{
			return OnPostUnloadingInternal(signals);
		}

		EngineWorkerCallResult IEngineWorker.OnUnloaded(StatusSignals signals)
		{
			return OnUnloadedInternal(signals);
		}

		/// <summary>
		/// Every default hook returns the shared Complete singleton and ignores signals.
		/// </summary>
		protected virtual EngineWorkerCallResult OnPreLoadingInternal(StatusSignals signals)
		{
			return EngineWorkerCallResult.Complete;
		}

		protected virtual EngineWorkerCallResult OnPostLoadingInternal(StatusSignals signals)
		{
			return EngineWorkerCallResult.Complete;
		}

		protected virtual EngineWorkerCallResult OnStartingInternal(StatusSignals signals)
		{
			return EngineWorkerCallResult.Complete;
		}

		protected virtual EngineWorkerCallResult OnStartedInternal(StatusSignals signals)
		{
			return EngineWorkerCallResult.Complete;
		}

		protected virtual EngineWorkerCallResult OnMaintenanceProcessingInternal(StatusSignals signals)
		{
			return EngineWorkerCallResult.Complete;
		}

		protected virtual EngineWorkerCallResult OnNormalProcessingInternal(StatusSignals signals)
		{
			return EngineWorkerCallResult.Complete;
		}

		protected virtual EngineWorkerCallResult OnFinishingProcessingInternal(StatusSignals signals)
		{
			return EngineWorkerCallResult.Complete;
		}

		/// <summary>
		/// This is the shared hook behind the three terminating entry points, which differ only in
		/// the CancellationMode they pass: LazyTerminating, ImmediatelyTerminating or ForceTerminating.
		/// </summary>
		protected virtual EngineWorkerCallResult OnTerminatingInternal(CancellationMode cancellationMode,
			StatusSignals signals)
		{
			return EngineWorkerCallResult.Complete;
		}

		protected virtual EngineWorkerCallResult OnLazyTerminatingInternal(StatusSignals signals)
		{
			return OnTerminatingInternal(CancellationMode.LazyTerminating, signals);
		}

		protected virtual EngineWorkerCallResult OnImmediatelyTerminatingInternal(StatusSignals signals)
		{
			return OnTerminatingInternal(CancellationMode.ImmediatelyTerminating, signals);
		}

		protected virtual EngineWorkerCallResult OnForceTerminatingInternal(StatusSignals signals)
		{
			return OnTerminatingInternal(CancellationMode.ForceTerminating, signals);
		}

		protected virtual EngineWorkerCallResult OnStoppingInternal(StatusSignals signals)
		{
			return EngineWorkerCallResult.Complete;
		}

		protected virtual EngineWorkerCallResult OnStoppedInternal(StatusSignals signals)
		{
			return EngineWorkerCallResult.Complete;
		}

		protected virtual EngineWorkerCallResult OnPreUnloadingInternal(StatusSignals signals)
		{
			return EngineWorkerCallResult.Complete;
		}

		protected virtual EngineWorkerCallResult OnPostUnloadingInternal(StatusSignals signals)
		{
			return EngineWorkerCallResult.Complete;
		}

		protected virtual EngineWorkerCallResult OnUnloadedInternal(StatusSignals signals)
		{
			return EngineWorkerCallResult.Complete;
		}
	}

	/// <summary>
	/// Placeholder worker that keeps waiting during normal processing until a stop or termination
	/// is requested.
	/// </summary>
	internal sealed class FakeWorkerService : EngineWorkerBase
	{
		protected override EngineWorkerCallResult OnNormalProcessingInternal(StatusSignals signals)
		{
			// A stop request for the worker ends the phase first. Engine termination is checked
			// only when no stop is pending.
			if (EngineWorkerHelper.NeedToStop(this))
				return EngineWorkerCallResult.Complete;
			if (EngineServiceManagerHelper.EngineNeedsToTerminate(Manager))
			{
				return EngineWorkerCallResult.Complete;
			}

			// WaitAny is the shared instance whose Interval is TimeSpan.MinValue.
			return EngineWorkerCallResult.WaitAny;
		}
	}

	/// <summary>
	/// Result of a worker hook, told apart by its runtime subtype through IsComplete, IsBroken and
	/// IsAbort. The private constructor lets only the nested classes derive from it.
	/// </summary>
	internal class EngineWorkerCallResult
	{
		public abstract class CallResultFault : EngineWorkerCallResult
		{
			/// <summary>
			/// An empty or null message is replaced by a fixed default text. A missing exception
			/// becomes an InvalidOperationException carrying that message, so Exception and
			/// UserFriendlyMessage are never null after construction.
			/// </summary>
			protected CallResultFault(string userFriendlyMessage = null, Exception pException = null)
			{
				UserFriendlyMessage = string.IsNullOrEmpty(userFriendlyMessage)
					? "Нет информации о причинах отказа"
					: userFriendlyMessage;
				Exception = pException ?? new InvalidOperationException(UserFriendlyMessage);
			}

			public Exception Exception { get; protected set; }

			public string UserFriendlyMessage { get; private set; }
		}

		public class CallResultBroken : CallResultFault
		{
			public CallResultBroken(string userFriendlyMessage = null, Exception pException = null) : base(
				userFriendlyMessage, pException)
			{
			}

			/// <summary>
			/// Returns a new instance and does not change this one, so the shared Broken singleton
			/// keeps its default message.
			/// </summary>
			public CallResultBroken SetBrokenInfo(string userFriendlyMessage, Exception pException)
			{
				return new CallResultBroken(userFriendlyMessage, pException);
			}

			public CallResultBroken SetBrokenInfo(string userFriendlyMessage)
			{
				return new CallResultBroken(userFriendlyMessage);
			}
		}

		public class CallResultAbort : CallResultFault
		{
			public CallResultAbort(string userFriendlyMessage = null, Exception pException = null) : base(
				userFriendlyMessage, pException)
			{
			}

			public CallResultAbort SetAbortInfo(string userFriendlyMessage, Exception pException)
			{
				return new CallResultAbort(userFriendlyMessage, pException);
			}

			public CallResultAbort SetAbortInfo(string userFriendlyMessage)
			{
				return new CallResultAbort(userFriendlyMessage);
			}
		}

		public class CallResultComplete : EngineWorkerCallResult
		{
		}

		public class CallResultReRun : EngineWorkerCallResult
		{
		}

		/// <summary>
		/// Base of the wait results. Interval defaults to TimeSpan.MinValue until a factory sets
		/// it.
		/// </summary>
		public abstract class CallResultWaitTime : EngineWorkerCallResult
		{
			protected CallResultWaitTime()
			{
				Interval = TimeSpan.MinValue;
			}

			public TimeSpan Interval { get; protected set; }
		}

		public sealed class CallResultWaitAny : CallResultWaitTime
		{
			/// <summary>
			/// Builds a new instance with the given interval and leaves the shared WaitAny
			/// singleton unchanged.
			/// </summary>
			public CallResultWaitAny SetTime(TimeSpan timeSpan)
			{
				return new CallResultWaitAny {Interval = timeSpan};
			}
		}

		public bool IsComplete => this is CallResultComplete;

		public bool IsBroken => this is CallResultBroken;

		public bool IsAbort => this is CallResultAbort;

#region Singleton

		private EngineWorkerCallResult()
		{
		}

		/// <summary>
		/// Shared default results. Broken and Abort carry the default message and exception from
		/// CallResultFault.
		/// </summary>
		public static readonly CallResultBroken Broken = new CallResultBroken();

		public static readonly CallResultComplete Complete = new CallResultComplete();

		public static readonly CallResultAbort Abort = new CallResultAbort();

		public static readonly CallResultReRun ReRun = new CallResultReRun();

		public static readonly CallResultWaitAny WaitAny = new CallResultWaitAny();

#endregion Singleton
	}

	/// <summary>
	/// Worker status defaults: 10 s between events, no executing limit and a count of 0. The
	/// reference to AdvancedSettings is fixed, but its entries can still be changed.
	/// </summary>
	[Serializable]
	public class EngineWorkerStatusSettings
	{
		public EngineWorkerStatusSettings()
		{
			IntervalBetweenEvents = TimeSpan.FromSeconds(10.0);
			ExecutingTimeout = TimeSpan.MaxValue;
			ExecutingTimeoutCount = 0;
			AdvancedSettings = new System.Collections.Generic.Dictionary<string, string>();
		}

		public TimeSpan IntervalBetweenEvents { get; internal set; }

		public TimeSpan ExecutingTimeout { get; internal set; }

		public int ExecutingTimeoutCount { get; internal set; }

		public System.Collections.Generic.IDictionary<string, string> AdvancedSettings { get; private set; }
	}
}
