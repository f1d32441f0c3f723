/*
 * Runs one worker on its own background thread, which accepts one iteration request at a time and
 * calls the requested worker method again and again until it reports completion, a break or an
 * abort, pausing between calls. CreateAndInitialize binds the named IEngineWorker methods to
 * delegates. The constructor then gives the worker a Manager adapter and starts the thread.
 * TryRequestIterationExecutor places a request in the IterationContext the thread has published
 * and releases the thread through waitRequestEvent. Each iteration gets a fresh IterationContext
 * that holds counters, host-relative timestamps, status signals and diagnostic snapshots, and only
 * critical signals carry over to the next one. Pulse and the Report and Request methods OR a
 * signal into the current context and set wakeupResetEvent, which ends a pending delay early; Stop
 * and Dispose release the stop token that every wait also watches.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using LorreNor.ExceptionHandling;
using LorreNor.Instrumentation;
using LorreNor.Shared;

namespace LorreNor.GenericPlatform
{
   /// <summary>
   /// The debugger shows the engine index, the latest context snapshot, the worker name and the
   /// state through MakeDiagnostic. State is kept as flags in engineState under syncObject:
   /// SetState replaces everything but the critical bits, while MergeToState only adds bits.
   /// </summary>
   [DebuggerDisplay("{MakeDiagnostic()}(ManualEngine)")]
   internal sealed class ManualEngine : LogicalHostManagerService.Engine, IEngineService, IDisposable
   {
      #region Внутренние классы и структуры

      #region Класс StopEngineToken

      /// <summary>
      /// A one-shot stop signal shared by the engine thread and its callers. The volatile flag
      /// answers polls, and the manual-reset event stays set once raised, so every later WaitAny
      /// that includes it returns at once.
      /// </summary>
      private sealed class StopEngineToken
      {
         /// <summary>
         /// Created unsignaled; only RequestStop sets it, and nothing here ever resets it.
         /// </summary>
         private readonly ManualResetEvent waitHandler;
         private volatile bool isStopRequested;

         //************************************************************

         public StopEngineToken()
         {
            waitHandler = new ManualResetEvent(false);
         }

         //************************************************************

         public ManualResetEvent WaitHandler => waitHandler;

         //************************************************************

         public bool IsStopRequested => isStopRequested;

         //************************************************************

         public void RequestStop()
         {
            // The flag is written before the event is set, so a thread released by the event that
            // then reads IsStopRequested finds it true.
            isStopRequested = true;
            waitHandler.Set();
         }
      }

      #endregion

      #region Класс Manager

      /// <summary>
      /// Adapter passed to the worker in worker.Initialize. Every member forwards to the owning
      /// engine, so the worker can read the state and settings of the current iteration and raise
      /// signals without holding the ManualEngine itself.
      /// </summary>
      private class Manager : IEngineManager
      {
         private readonly ManualEngine engine;

         //************************************************************

         public Manager(ManualEngine engine)
         {
            this.engine = engine;
         }

         //************************************************************

         public EngineState State => engine.EngineState;

         //************************************************************

         public EngineExecutionSettings WorkingSettings => engine.WorkingSettings;

         //************************************************************

         public void Pulse()
         {
            // Raises the External signal and wakes the engine if it is sitting in a delay.
            engine.Pulse();
         }

         //************************************************************

         public void ReportOutOfService()
         {
            engine.ReportOutOfService();
         }

         //************************************************************

         public void ReportException(string message, Exception exception)
         {
            // Wraps the message and exception in an EngineBrokenInfo, which the engine stores on
            // the current context before raising the Broken signal.
            engine.ReportException(new EngineBrokenInfo(message, exception));
         }

         //************************************************************

         public string WorkerName => engine.WorkerName;

         //************************************************************

         public Type WorkerType => engine.WorkerType;

         //************************************************************

         public StatusSignals StatusSignals => engine.StatusSignals;

         //************************************************************

         public DateTime StatusStartTime => engine.StatusStartTime;
      }

      #endregion

      #region Класс IterationContext

      /// <summary>
      /// Per-iteration record holding the assigned Mission, the status signals, the outcome flags,
      /// host-relative timestamps and counters. Each CreateDiagnosticSnapshot call publishes a
      /// ManualEngineContext from it. The engine thread creates a new one on every loop pass,
      /// chained from the previous one.
      /// </summary>
      [DebuggerDisplay("{CreateDiagnosticSnapshot()} (StatusIteration)")]
      private sealed class IterationContext
      {
         #region Внутренниий класс Mission

         /// <summary>
         /// Pairs the requested settings with the resolved worker method. TryStartMission installs
         /// it once per iteration, and it is never changed afterwards.
         /// </summary>
         private sealed class Mission
         {
            public readonly ManualEngineRequestIterationSettings Settings;

            public readonly WorkerMethod WorkerMethod;

            public readonly EngineExecutionSettings WorkingSettings;

            //************************************************************

            public Mission(
               WorkerMethod workerMethod,
               ManualEngineRequestIterationSettings settings
            )
            {
               WorkerMethod = workerMethod;
               Settings = settings;
               // Read once from the settings at creation; the WorkingSettings getter of the
               // context falls back to the host defaults if this is null.
               WorkingSettings = settings.WorkingSettings;
            }
         }

         #endregion

         #region Поля

         /// <summary>
         /// Zero for the context built by the engine constructor; each chained context adds one, so
         /// the first requested iteration has index 1.
         /// </summary>
         private readonly int iterationIndex;
         private readonly object syncObject;
         private readonly ManualEngine owner;
         /// <summary>
         /// A new history is made for every context, so the exception handling chain only sees the
         /// exceptions raised by the current iteration's calls.
         /// </summary>
         private readonly ExceptionHandlingHistory exceptionHandlingHistory;
         /// <summary>
         /// Together with createIterationTime, this anchors the conversion of host-relative
         /// milliseconds to UTC in MissionStartTime.
         /// </summary>
         private readonly DateTime createIterationUtcTime;

         /// <summary>
         /// This and the following timestamps are milliseconds from
         /// LogicalHostManagerService.GetLogicalHostTimeMs; each stays zero until its event is
         /// stamped in this iteration.
         /// </summary>
         private readonly long createIterationTime;
         /// <summary>
         /// The start and finish counters for calls and delays are raised with
         /// Interlocked.Increment and copied into every snapshot.
         /// </summary>
         private long startExecuteCount;
         private long finishExecuteCount;
         private long startDelayCount;
         private long finishDelayCount;
         private long totalTimeoutCount;      // Общее число обнаруженных превышений лимита исполнения
         /// <summary>
         /// Cleared by ResetTimeoutCount whenever a call ends within the limit; SafeExecutePrivate
         /// compares it with ExecutingTimeoutCount to decide when to break the iteration.
         /// </summary>
         private long lastTimeoutCount;       // Число последовательных обнаружений превышений лимита исполнения
         private long missionRegisterTime;
         private long missionStartTime;
         private long missionCompleteTime;
         private long missionBrokenTime;
         private long missionAbortTime;
         private long missionFinishTime;
         private long startMethodExecuteTime;
         private long finishMethodExecuteTime;
         /// <summary>
         /// Sum of all method call durations in this iteration, added to in FinishMethodExecute.
         /// </summary>
         private long methodExecuteElapsedTime;
         private long startDelayTime;
         private long finishDelayTime;
         /// <summary>
         /// Sum of all delay durations in this iteration, added to in FinishDelay.
         /// </summary>
         private long delayElapsedTime;
         private long requestedDelayTime;
         private long beginExecuteIterationTime;
         private long endExecuteIterationTime;
         private long startWaitTime;
         private long finishWaitTime;
         private string waitMessage;

         /// <summary>
         /// Volatile so that the debugger display and GetEngineContext, read from other threads,
         /// see the most recently built snapshot.
         /// </summary>
         private volatile ManualEngineContext contextSnapshot;
         /// <summary>
         /// Null until TryStartMission installs it with a compare-exchange. The getters below copy
         /// it to a local first, so one read decides both the null check and the returned value.
         /// </summary>
         private volatile Mission mission;
         /// <summary>
         /// Combined under syncObject in SetSignal, ResetSignal and TryStartMission, so concurrent
         /// ORs from pulse callers are not lost.
         /// </summary>
         private volatile StatusSignals statusSignals;
         private volatile bool isComplete;
         private volatile bool isBroken;
         private volatile bool isAbort;
         private volatile bool isFinished;
         private volatile EngineBrokenInfo brokenInfo;

         #endregion

         #region Конструкторы

         /// <summary>
         /// Builds the initial context with no mission, index zero and no signals. The engine keeps
         /// it as context until the first request arrives.
         /// </summary>
         public IterationContext(ManualEngine owner)
         {
            this.owner = owner;
            syncObject = new object();
            iterationIndex = 0;
            exceptionHandlingHistory = new ExceptionHandlingHistory();
            // Starts empty so the first snapshot has a wait text even before any wait has
            // happened.
            waitMessage = string.Empty;

            createIterationTime = LogicalHostManagerService.GetLogicalHostTimeMs();
            createIterationUtcTime = owner.GetUtcTime();
         }

         /// <summary>
         /// Chains from the previous iteration: the index grows by one, the owner is shared, and
         /// only the critical bits of the previous signals carry over. All counters, timestamps and
         /// outcome flags start at zero, and createIterationTime is stamped again after the chained
         /// constructor.
         /// </summary>
         public IterationContext(IterationContext previous)
            : this(previous.owner)
         {
            if (previous == null) throw new ArgumentNullException(nameof(previous));
            iterationIndex = previous.iterationIndex + 1;

            // For example, an External signal raised during the previous iteration is dropped here
            // unless it belongs to CriticalSignals.
            statusSignals = previous.statusSignals & StatusSignals.CriticalSignals;
            createIterationTime = LogicalHostManagerService.GetLogicalHostTimeMs();
         }

         #endregion

         #region Открытые методы

         //************************************************************

         public string CreateDiagnosticSnapshot(string label)
         {
            // Builds a one-line summary (method name, executing or wait state, label, outcome
            // flags) and a full ManualEngineContext with every counter and timestamp, stores that
            // context for readers and returns the summary. The engine calls this at each state
            // change, with a label naming the change. While no method runs, the state shows the
            // last wait text, such as "Wait:[Delay(500)]=>[Timeout(501)]".
            string state = IsExecuting ? "Executing" : "Wait:" + waitMessage;

            string historyMessage = String.Format(
               "{0}::({1})({2}): C={3}, B={4}, A={5}, F={6}",
               MethodName,
               state,
               label,
               IsComplete,
               IsBroken,
               IsAbort,
               IsFinished
            );

            var context = new ManualEngineContext(
               owner.WorkerName,        // Имя сервиса-обработчика
               label,                   // Текст метки данного события
               historyMessage,          // Текст диагностического сообщения по данному событию
               iterationIndex,          // Индекс итерации
               createIterationUtcTime,  // UTC время создания информационной области (разбиения)
               createIterationTime,     // Относительное время создания разбиения

               MethodName,              // Имя обработчика, вызван в процессе работы разбиения (или null, если разбиение не запущено)
               startExecuteCount,       // Число запусков обработчика
               finishExecuteCount,      // Число успешно завершенных запусков обработчика
               startDelayCount,         // Число запусков задержки
               finishDelayCount,        // Число завершений задержек
               totalTimeoutCount,       // Общее число обнаруженных превышений лимита исполнения метода
               lastTimeoutCount,        // Число последовательных обнаружений превышений лимита исполнения метода
               missionRegisterTime,     // Относительное время регистрации разбиения
               missionStartTime,        // Относительное время запуска разбиения
               missionCompleteTime,     // Относительное время перехода в состояние исполнено
               missionBrokenTime,       // Относительное время перехода в состояние сломан
               missionAbortTime,        // Относительное время перехода в состояние прерван
               missionFinishTime,       // Относительное время перехода в состояние завершено
               startMethodExecuteTime,  // Относительное время запуска метода обработчика
               finishMethodExecuteTime, // Относительное время завершения работы метода обработчика
               methodExecuteElapsedTime, // Общее время, затраченное на исполнение метода в течение разбиения
               requestedDelayTime,      // Запрошенный интервал задержки
               startDelayTime,          // Относительное время запуска задержки
               finishDelayTime,         // Относительное время завершения задержки
               delayElapsedTime,        // Общее время, затраченное на исполнение задержек в течение разбиения
               beginExecuteIterationTime, // Время, отсчитанное до вызова первого метода после запуска разбиения
               endExecuteIterationTime, // Время последнего запуска метода исполнения разбиения
               startWaitTime,           // Относительное время перехода в состояние ожидающий событий
               finishWaitTime,          // Относительное время выхода из состояния ожидающий событий
               waitMessage,             // Текст диагностического сообщения ожидания событий

               StatusSignals,         // Признаки состояния разбиения
               isComplete,              // Признак успешного завершения работы разбиения
               isBroken,                // Признак ошибочного завершения разбиения
               isAbort,                 // Признак необратимого завершения работы разбиения
               isFinished,              // Признак завершения работы разбиения
               IsExecuting,             // Признак работы метода обработчика
               BrokenInfo               // Информация об исключительной ситуации, прервавшей работу разбиения
            );

            // A single volatile reference write publishes the whole snapshot, so a reader gets
            // either the previous snapshot or this one, never a mix.
            contextSnapshot = context;
            return historyMessage;
         }

         //************************************************************

         public string MethodName
         {
            [DebuggerStepThrough]
            get
            {
               // Returns a fixed placeholder rather than null when no request has been accepted,
               // so the summary string always has a method name.
               Mission m = mission;
               if (m == null)
                  return "<No Mission>";
               return m.WorkerMethod.Name;
            }
         }

         //************************************************************

         public bool IsExecuting
         {
            [DebuggerStepThrough]
            get
            {
               // Without a mission nothing can be executing, so this is false; otherwise it
               // reflects the flag the WorkerMethod sets during SafeInvoke.
               Mission m = mission;
               if (m == null)
                  return false;
               return m.WorkerMethod.IsExecuting;
            }
         }

         //************************************************************

         public ManualEngineRequestIterationSettings Settings
         {
            [DebuggerStepThrough]
            get
            {
               Mission m = mission;
               if (m == null)
                  return null;
               return m.Settings;
            }
         }

         //************************************************************

         public WorkerMethod WorkerMethod
         {
            [DebuggerStepThrough]
            get
            {
               Mission m = mission;
               if (m == null)
                  return null;
               return m.WorkerMethod;
            }
         }

         //************************************************************

         public EngineExecutionSettings WorkingSettings
         {
            [DebuggerStepThrough]
            get
            {
               Mission m = mission;
               // Falls back to the host defaults both when there is no mission and when the
               // request carried no settings, so the execution loop and the timeout check always
               // have settings to read.
               if (m == null)
                  return LogicalHostManagerService.DefaultSettings;
               return m.WorkingSettings ?? LogicalHostManagerService.DefaultSettings;
            }
         }

         //************************************************************

         public int IterationIndex
         {
            [DebuggerStepThrough]
            get { return iterationIndex; }
         }

         //************************************************************

         public bool IsComplete
         {
            [DebuggerStepThrough]
            get { return isComplete; }
         }

         //************************************************************

         public bool IsBroken
         {
            [DebuggerStepThrough]
            get { return isBroken; }
         }

         //************************************************************

         public bool IsAbort
         {
            [DebuggerStepThrough]
            get { return isAbort; }
         }

         //************************************************************

         public bool IsFinished
         {
            [DebuggerStepThrough]
            get { return isFinished; }
         }

         //************************************************************

         public long ExecuteCount
         {
            // Counts only finished calls, not started ones. Interlocked.Read keeps the 64-bit read
            // atomic even in 32-bit processes.
            [DebuggerStepThrough]
            get { return Interlocked.Read(ref finishExecuteCount); }
         }

         //************************************************************

         public long LastTimeoutCount
         {
            [DebuggerStepThrough]
            get { return Interlocked.Read(ref lastTimeoutCount); }
         }

         //************************************************************

         public long TotalTimeoutCount
         {
            [DebuggerStepThrough]
            get { return Interlocked.Read(ref totalTimeoutCount); }
         }

         //************************************************************

         public StatusSignals StatusSignals
         {
            [DebuggerStepThrough]
            get
            {
               // The lock pairs with the writers, so a reader never sees a half-applied
               // combination of signals.
               lock (syncObject)
                  return statusSignals;
            }
         }

         //************************************************************

         public EngineBrokenInfo BrokenInfo
         {
            get { return brokenInfo; }
            // Written by ReportException from any thread and by SetBroken and SetAbort on the
            // engine thread; cleared by ResetBrokenInfo and Reset.
            set { brokenInfo = value; }
         }

         //************************************************************

         public IExceptionHandlingHistory ExceptionHandlingHistory => exceptionHandlingHistory;

         //************************************************************

         public DateTime MissionStartTime => createIterationUtcTime.AddMilliseconds(missionStartTime - createIterationTime);

         //************************************************************

         public ManualEngineContext ContextSnapshot => contextSnapshot;
         #endregion

         //************************************************************

         private void ResetSignal(StatusSignals signals = StatusSignals.None)
         {
            // Example: with the current signals External plus a critical bit, ResetSignal(X)
            // leaves X plus that critical bit.
            lock (syncObject)
            {
               // Сбрасываем все признаки, за исключнием критических.
               statusSignals = signals | (statusSignals & StatusSignals.CriticalSignals);
            }
         }

         #region Закрытые методы

         //************************************************************

         public bool TryStartMission(
            ManualEngineRequestIterationSettings iterationSettings,
            WorkerMethod iterationMethod,
            out string errorMessage
         )
         {
            // The mission is built before the exchange; if the exchange loses, it is simply
            // discarded.
            var newMission = new Mission(iterationMethod, iterationSettings);

            // Only the first caller in each iteration installs its mission. A second request for
            // the same iteration gets the "already assigned" message and false.
            var result = Interlocked.CompareExchange(ref mission, newMission, null);
            if (result != null)
            {
               errorMessage = "метод итерации уже был ранее назначен";
               return false;
            }

            // Registration time is stamped only after this caller has won the exchange.
            missionRegisterTime = LogicalHostManagerService.GetLogicalHostTimeMs();

            // Takes the union of the current and initial signals and keeps only its critical bits.
            // Reset later applies the full initial signals when the iteration actually starts.
            lock (syncObject)
               statusSignals = (statusSignals | iterationSettings.InitialSignals) & StatusSignals.CriticalSignals;

            errorMessage = null;
            return true;
         }

         //************************************************************

         public long IncrementTimeoutCount()
         {
            // Raises both counters and returns the consecutive one. Example: three slow calls in a
            // row give consecutive 3 and total 3; a fast call then sets consecutive to 0 while
            // total stays 3.
            Interlocked.Increment(ref totalTimeoutCount);
            return Interlocked.Increment(ref lastTimeoutCount);
         }

         //************************************************************

         public void ResetTimeoutCount()
         {
            // Sets only the consecutive count back to zero, atomically; the total is left alone.
            Interlocked.Exchange(ref lastTimeoutCount, 0);
         }

         //************************************************************

         public void ResetBrokenInfo()
         {
            brokenInfo = null;
         }

         //************************************************************

         public void Reset()
         {
            // Broken info is always cleared. For a context with no mission, such as the initial
            // one, nothing else happens.
            ResetBrokenInfo();

            Mission m = mission;
            if (m == null)
               return;

            // This stamp feeds MissionStartTime. Example: a context created at host time 1000 ms
            // with UTC time T and reset at 1250 ms reports T + 250 ms. Until this runs,
            // missionStartTime is zero, so the result lies createIterationTime milliseconds before
            // T.
            missionStartTime = LogicalHostManagerService.GetLogicalHostTimeMs();
            // If the request had no settings, the signals are reset to None plus the critical
            // bits.
            StatusSignals defaultSignals = m.Settings?.InitialSignals ?? StatusSignals.None;
            ResetSignal(defaultSignals);
         }

         //************************************************************

         public void SetComplete()
         {
            // The engine loop calls this when the worker returns a complete result, and then
            // leaves the inner loop.
            isComplete = true;
            missionCompleteTime = LogicalHostManagerService.GetLogicalHostTimeMs();
         }

         //************************************************************

         public void SetBroken(EngineBrokenInfo newBrokenInfo)
         {
            // Broken info is stored before the volatile flag is written, so a reader that sees
            // isBroken set also finds the info.
            brokenInfo = newBrokenInfo;
            isBroken = true;
            missionBrokenTime = LogicalHostManagerService.GetLogicalHostTimeMs();
         }

         //************************************************************

         public void SetAbort(EngineBrokenInfo newBrokenInfo)
         {
            // Same ordering as SetBroken: the info is stored before the abort flag becomes
            // visible.
            brokenInfo = newBrokenInfo;
            isAbort = true;
            missionAbortTime = LogicalHostManagerService.GetLogicalHostTimeMs();
         }

         //************************************************************

         public void MarkFinished()
         {
            // Called from the engine loop's outer finally for every iteration, whatever the
            // outcome, and including a stop.
            isFinished = true;
            missionFinishTime = LogicalHostManagerService.GetLogicalHostTimeMs();
         }

         //************************************************************

         public void StartMethodExecute()
         {
            // Paired with FinishMethodExecute, which the loop calls in a finally, so both counts
            // match even if execution throws.
            Interlocked.Increment(ref startExecuteCount);
            startMethodExecuteTime = LogicalHostManagerService.GetLogicalHostTimeMs();
         }

         //************************************************************

         public void FinishMethodExecute()
         {
            Interlocked.Increment(ref finishExecuteCount);
            finishMethodExecuteTime = LogicalHostManagerService.GetLogicalHostTimeMs();
            // Example: a start at 1000 ms and a finish at 1040 ms add 40 to the elapsed total.
            methodExecuteElapsedTime += finishMethodExecuteTime - startMethodExecuteTime;
         }

         //************************************************************

         public void StartDelay(long rDelayTime)
         {
            Interlocked.Increment(ref startDelayCount);
            startDelayTime = LogicalHostManagerService.GetLogicalHostTimeMs();
            // Stores the delay in milliseconds after clamping; -1 means an infinite wait.
            requestedDelayTime = rDelayTime;
         }

         //************************************************************

         public void FinishDelay(long rDelayTime)
         {
            Interlocked.Increment(ref finishDelayCount);
            finishDelayTime = LogicalHostManagerService.GetLogicalHostTimeMs();
            requestedDelayTime = rDelayTime;
            // Example: a delay started at 2000 ms and finished at 2500 ms adds 500, even if the
            // requested delay was -1.
            delayElapsedTime += finishDelayTime - startDelayTime;
         }

         //************************************************************

         public void BeginExecuteIteration()
         {
            beginExecuteIterationTime = LogicalHostManagerService.GetLogicalHostTimeMs();
         }

         //************************************************************

         public void EndExecuteIteration()
         {
            // Stamped after each completed delay pass of the inner loop.
            endExecuteIterationTime = LogicalHostManagerService.GetLogicalHostTimeMs();
         }

         //************************************************************

         public void FinalExecuteIteration()
         {
            // Runs in the inner loop's finally and overwrites the same field, so after the
            // iteration it holds the time the loop was left.
            endExecuteIterationTime = LogicalHostManagerService.GetLogicalHostTimeMs();
         }

         //************************************************************

         public void SetSignal(StatusSignals signals)
         {
            // Only ORs bits in. They stay until ResetSignal runs or the next chained context drops
            // the non-critical ones.
            lock (syncObject)
               statusSignals |= signals;
         }

         //************************************************************

         public void StartWait(string message)
         {
            // Records the wait description and start time; EndWait later replaces the text with an
            // annotated version that includes the outcome.
            waitMessage = message;
            startWaitTime = LogicalHostManagerService.GetLogicalHostTimeMs();
         }

         //************************************************************

         public void EndWait(string message)
         {
            waitMessage = message;
            // The message passed here already carries the outcome and the elapsed milliseconds
            // appended by StopOrWaitHandler.
            finishWaitTime = LogicalHostManagerService.GetLogicalHostTimeMs();
         }

         #endregion
      }

      #endregion

      #region Класс WorkerMethod (методов сервиса-обработчика)

      /// <summary>
      /// One delegate bound to the worker, plus call statistics. Each engine builds its own
      /// instances, and in this file SafeInvoke is only called from the engine thread, through
      /// SafeExecutePrivate.
      /// </summary>
      [DebuggerDisplay("{methodName} (WorkerMethod)")]
      private sealed class WorkerMethod
      {
         private readonly string methodName;
         private readonly EngineWorkerMethodHandler methodHandler;
         private readonly Stopwatch timer;

         private volatile bool isExecuting;
         private long methodTotalCallCount;
         private long methodSuccessCallCount;
         private long methodErrorCallCount;
         private long lastExecutionTime;
         private long totalExecutionTime;

         //************************************************************

         public WorkerMethod(string methodName, EngineWorkerMethodHandler methodHandler)
         {
            // Both arguments are required; CreateAndInitialize only passes a handler after
            // checking that binding succeeded.
            this.methodName = methodName ?? throw new ArgumentNullException(nameof(methodName));
            this.methodHandler = methodHandler ?? throw new ArgumentNullException(nameof(methodHandler));

            // One Stopwatch is reused for every call of this method.
            timer = new Stopwatch();
         }

         //************************************************************

         public string Name => methodName;

         //************************************************************

         public bool IsExecuting
         {
            [DebuggerStepThrough]
            get { return isExecuting; }
         }

         //************************************************************

         public long LastExecutionTime
         {
            [DebuggerStepThrough]
            get { return lastExecutionTime; }
         }

         //************************************************************

         public long MethodTotalCallCount
         {
            [DebuggerStepThrough]
            get { return methodTotalCallCount; }
         }

         //************************************************************

         public long MethodSuccessCallCount
         {
            [DebuggerStepThrough]
            get { return methodSuccessCallCount; }
         }

         //************************************************************

         public long MethodErrorCallCount
         {
            [DebuggerStepThrough]
            get { return methodErrorCallCount; }
         }

         //************************************************************

         public long TotalExecutionTime
         {
            [DebuggerStepThrough]
            get { return totalExecutionTime; }
         }

         //************************************************************

         public bool SafeInvoke(StatusSignals statusSignals, out EngineWorkerCallResult callResult, out Exception exception)
         {
            try
            {
               // Set before timing starts; IterationContext.IsExecuting reads it for snapshots and
               // the summary text.
               isExecuting = true;
               // Restart clears the previous call's time, so lastExecutionTime is the time of this
               // call and totalExecutionTime the sum over calls.
               timer.Restart();
               // The handler receives the current signals of the iteration. A null result still
               // counts as a success here; SafeExecutePrivate turns it into an Abort.
               callResult = methodHandler(statusSignals);
               exception = null;
               timer.Stop();
               lastExecutionTime = timer.ElapsedMilliseconds;
               totalExecutionTime += lastExecutionTime;
               ++methodSuccessCallCount;
               return true;
            }
            catch (Exception ex)
            {
               // The time of a failed call also counts toward the totals. The exception is handed
               // back through the out parameter instead of being rethrown.
               timer.Stop();
               callResult = null;
               exception = ex;
               lastExecutionTime = timer.ElapsedMilliseconds;
               totalExecutionTime += lastExecutionTime;
               ++methodErrorCallCount;
               return false;
            }
            finally
            {
               // The total counts both outcomes, so after each call the total equals successes
               // plus errors, and the executing flag is cleared on either path.
               ++methodTotalCallCount;
               isExecuting = false;
            }
         }
      }

      #endregion

      #endregion

      /// <summary>
      /// Passed to HandleException to choose the strategy chain applied to worker exceptions.
      /// </summary>
      private const string ExceptionHandlingChainName = "logicalCatalog://DmCatalog/StaticMetadata/StrategyChains/ExceptionHandling.Engine.Config/Default";

      /// <summary>
      /// Component part of the profiling message type built in CreateProfilingEntry.
      /// </summary>
      private const string StrInstrumentation = "ManualEngine";

      #region Поля

      private readonly IInstrumentationService instrumentationService;
      private readonly IExceptionHandlingService exceptionHandlingService;
      private readonly IServiceProvider handlingServiceProvider;

      /// <summary>
      /// Keyed by the method names as given to CreateAndInitialize, and never modified after
      /// construction.
      /// </summary>
      private readonly ReadOnlyDictionary<string, WorkerMethod> workerMethods;

      /// <summary>
      /// Marked as a background thread so that it does not keep the process alive; DisposePrivate
      /// joins it.
      /// </summary>
      private readonly Thread engineThread;
      private readonly IEngineManager manager;
      private readonly IEngineWorker worker;

      #endregion

      #region Конструкторы

      //************************************************************

      [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Исключение")]
      [SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", MessageId = "waitRequestEvent", Justification = "Исключение")]
      [SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", MessageId = "wakeupResetEvent", Justification = "Исключение")]
      internal static ManualEngine CreateAndInitialize(
         LogicalHostManagerService owner,
         int id,
         ManualResetEvent preExecuteBarrierResetEvent,
         GenericServicesHub servicesHub,
         IEngineWorker engineWorker,
         string[] methodsNames
      )
      {
         // Checked here, before any reflection, even though the constructor checks again.
         if (engineWorker == null)
            throw new ArgumentNullException(nameof(engineWorker));

         // The capacity of 21 is only a size hint; more names still fit.
         var workerMethodsDict = new Dictionary<string, WorkerMethod>(21);
         foreach (string methodName in methodsNames)
         {
            // Duplicate names are skipped, so each name is bound once.
            if (workerMethodsDict.TryGetValue(methodName, out WorkerMethod _))
               continue;

            Type type = typeof(IEngineWorker);

            // The lookup uses the IEngineWorker interface, not the worker's concrete type, so only
            // contract methods can be named. Type.GetMethod(string) throws AmbiguousMatchException
            // if the name is overloaded.
            MethodInfo iteratorMethodInfo = type.GetMethod(methodName);
            if (iteratorMethodInfo == null)
               throw new InvalidOperationException(
                  "Не найден метод [" + methodName + "] в типе [" + type + "]."
               ); // В случае исключения объекты движка будут корректно освобождены в вызывающем методе

            // With throwOnBindFailure set to false, CreateDelegate returns null on a signature
            // mismatch instead of throwing, and the check below reports it. The delegate is bound
            // to engineWorker, so calls go to its implementation.
            var methodHandler = (EngineWorkerMethodHandler)Delegate.CreateDelegate(
               typeof(EngineWorkerMethodHandler),
               engineWorker,
               iteratorMethodInfo,
               false
            );
            if (methodHandler == null)
            {
               string strException = "Некорректная сигнатура метода [" + iteratorMethodInfo + "]" +
                                     " контракта [IEngineWorker]. Ожидаемая сигнатура: [" +
                                     "EngineWorkerCallResult MethodName(StatusSignals signals)" +
                                     "].";
               throw new InvalidOperationException(strException);
            }

            var workerMethod = new WorkerMethod(methodName, methodHandler);
            workerMethodsDict.Add(methodName, workerMethod);
         }

         // The engine is built only after every name has resolved; its constructor starts the
         // thread.
         var manualEngine = new ManualEngine(
            owner,
            id,
            servicesHub,
            engineWorker,
            preExecuteBarrierResetEvent,
            new ReadOnlyDictionary<string, WorkerMethod>(workerMethodsDict)
         );
         return manualEngine;
      }

      //************************************************************

      [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Обязательное присваивание")]
      [SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", MessageId = "context", Justification = "Поле")]
      [SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", MessageId = "engineThread", Justification = "Поле")]
      [SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", MessageId = "waitRequestEvent", Justification = "Поле")]
      private ManualEngine(
         LogicalHostManagerService owner,
         int engineIndex,
         GenericServicesHub servicesHub,
         IEngineWorker engineWorker,
         ManualResetEvent preExecuteBarrierResetEvent,
         ReadOnlyDictionary<string, WorkerMethod> methods
      )
         : base(owner, engineIndex)
      {
         // The barrier event comes from the caller and is shared as given; DisposePrivate does not
         // close it.
         this.preExecuteBarrierResetEvent = preExecuteBarrierResetEvent ?? throw new ArgumentNullException(nameof(preExecuteBarrierResetEvent));
         worker = engineWorker ?? throw new ArgumentNullException(nameof(engineWorker));
         workerMethods = methods ?? throw new ArgumentNullException(nameof(methods));
         this.instrumentationService = servicesHub.InstrumentationService;
         this.exceptionHandlingService = servicesHub.ExceptionHandlingService;
         // The services hub also serves as the IServiceProvider handed to every exception handling
         // context.
         handlingServiceProvider = servicesHub;

         // Created before the Manager is handed to the worker, because the manager's members read
         // state through context.
         context = new IterationContext(this);

         manager = new Manager(this);
         worker.Initialize(manager);

         // The state and the first snapshot are set before the thread starts, so observers never
         // see a running engine without an initial snapshot.
         SetState(EngineState.Initialized);
         context.CreateDiagnosticSnapshot("Initialize");

         // The thread is named after the worker, so it can be recognized in a debugger.
         engineThread = new Thread(EngineThreadExecute) { Name = worker.Name, IsBackground = true };
         engineThread.Start();
      }

      #endregion

      #region Закрытые методы класса (рабочая среда)

      /// <summary>
      /// If no name is given, the calling member's name, supplied by CallerMemberName, is used. The
      /// message type combines the fixed "Core-Engine" prefix, the component name, the worker name
      /// and that name.
      /// </summary>
      private IProfilingEntry CreateProfilingEntry(
         TraceEventType eventType = TraceEventType.Information,
         int level = 3,
         string name = null,
         [CallerMemberName] string methodName = null)
      {
         name = String.IsNullOrEmpty(name) ? methodName : name;
         string profilingMessageType = Profiling.MadeMessageType(
            "Core-Engine",
            StrInstrumentation,
            WorkerName,
            name
         );
         IProfilingEntry profilingEntry = instrumentationService.CreateProfilingEntry(
            eventType,
            level,
            profilingMessageType,
            1
         );
         return profilingEntry;
      }

      //************************************************************

      string MakeDiagnostic()
      {
         // Debugger display text; the snapshot is formatted with its own ToString.
         return String.Format(
            "{0}: ({1})  {2})[{3}]",
            EngineIndex,
            context.ContextSnapshot,
            WorkerName,
            EngineState);
      }

      #endregion

      #region Тело потока

      /// <summary>
      /// Falls back to a placeholder when the worker has no name, so messages and the thread name
      /// are never built from null.
      /// </summary>
      public string WorkerName => worker.Name ?? "<none>";

      //************************************************************

      public Type WorkerType => worker.GetType();

      //************************************************************

      public DateTime StatusStartTime => context.MissionStartTime;

      //************************************************************

      public EngineBrokenInfo BrokenInfo => context.BrokenInfo;

      //************************************************************

      public EngineExecutionSettings WorkingSettings => context.WorkingSettings;

      //************************************************************

      IEngineManager IEngineService.Manager => manager;

      //************************************************************

      public StatusSignals StatusSignals => context.StatusSignals;

      //************************************************************

      public EngineState EngineState
      {
         get
         {
            // The lock pairs with SetState and MergeToState, so readers see a fully applied state.
            lock (syncObject)
               return engineState;
         }
      }

      //************************************************************

      public void Pulse()
      {
         // Pulse and the Request and Report methods all go through SetSignalAndPulsePrivate and
         // differ only in the signal they raise.
         SetSignalAndPulsePrivate(StatusSignals.External);
      }

      //************************************************************

      public void RequestTerminateStatus()
      {
         SetSignalAndPulsePrivate(StatusSignals.Terminating);
      }

      //************************************************************

      public void RequestAbort()
      {
         SetSignalAndPulsePrivate(StatusSignals.Abort);
      }

      //************************************************************

      public void ReportTimeout()
      {
         SetSignalAndPulsePrivate(StatusSignals.Timeout);
      }

      //************************************************************

      public void ReportOutOfService()
      {
         SetSignalAndPulsePrivate(StatusSignals.OutOfService);
      }

      //************************************************************

      public void ReportException(EngineBrokenInfo brokenInfo)
      {
         // The info is stored before the Broken signal is raised, so a thread woken by that signal
         // already finds it; null is rejected.
         context.BrokenInfo = brokenInfo ?? throw new ArgumentNullException(nameof(brokenInfo));
         SetSignalAndPulsePrivate(StatusSignals.Broken);
      }

      //************************************************************

      public bool TryRequestIterationExecutor(
         ManualEngineRequestIterationSettings settings,
         out string message
      )
      {
         return TryRequestIterationExecutorPrivate(settings, out message);
      }

      //************************************************************

      public void ResetBrokenInfo()
      {
         context.ResetBrokenInfo();
      }

      //************************************************************

      public void Stop()
      {
         // The state is marked first and the token released second. The release makes any current
         // or later wait return at once, but a worker method that is running is not interrupted;
         // the loop only checks the token after the call returns.
         SetState(EngineState.StopRequested);

         stopToken.RequestStop();
      }

      //************************************************************

      public ManualEngineContext GetEngineContext()
      {
         // Returns the last published snapshot, which may belong to an earlier or the initial
         // iteration.
         return context.ContextSnapshot;
      }

      //************************************************************

      public void Dispose()
      {
         DisposePrivate();
      }

      #region Методы закрытой части класса ManualEngine

      private void SetSignalAndPulsePrivate(StatusSignals reason)
      {
         // The signal is set before the event, so the woken thread sees it. The manual-reset event
         // stays set until the engine resets it before the next method call, so a pulse during a
         // call makes the following delay end at once.
         context.SetSignal(reason);
         wakeupResetEvent.Set();
      }

      //************************************************************

      private bool TryRequestIterationExecutorPrivate(
         ManualEngineRequestIterationSettings settings,
         out string message
      )
      {
         // Checks run in a fixed order: empty method name, thread alive, stop requested, iteration
         // published, method known, mission claimed. Each failure returns false with a message;
         // only null settings throws.
         if (settings == null) throw new ArgumentNullException(nameof(settings));

         if (String.IsNullOrEmpty(settings.MethodName))
         {
            message = "Ошибка инфраструктуры. Невозможно разместить новую заявку на итерацию " +
                      "c пустым методом обработчика.";
            return false;
         }

         // The thread ends after a stop or after an unhandled exception in its loop.
         if (!engineThread.IsAlive)
         {
            message = "Невозможно разместить заявку на итерацию, т.к. исполняющий поток остановлен.";
            return false;
         }

         if (stopToken.IsStopRequested)
         {
            message = "Ошибка инфраструктуры. В текущем состоянии " +
                      "[" + EngineState + "] невозможно разместить " +
                      "заявку на итерацию.";
            return false;
         }

         // Выполняем захват флага текущей работы исполняющего метода
         IterationContext mission = Interlocked.CompareExchange(ref iterationMission, null, null);
         // A compare-exchange of null with null is an atomic read. The result is null before the
         // thread publishes its first iteration and between the end of one iteration and the
         // publishing of the next; while an iteration runs it is non-null, and TryStartMission
         // refuses the claim instead.
         if (mission == null)
         {
            message = "Ошибка инфраструктуры. Невозможно разместить новую заявку на итерацию " +
                      "до завершения исполнения предыдущей. Запуск предыдущей итерации " +
                      "еще не был произведен.";
            return false;
         }

         if (!workerMethods.TryGetValue(settings.MethodName, out WorkerMethod iterationMethod))
         {
            message = "Ошибка инфраструктуры. Невозможно разместить новую заявку на итерацию " +
                      "c методом [" + settings.MethodName + "] т.к. искомый метод не найден.";
            return false;
         }

         // Fails if a mission has already been claimed in this iteration, including one that is
         // still executing.
         if (!mission.TryStartMission(settings, iterationMethod, out string errorMessage))
         {
            message = "Ошибка инфраструктуры. Невозможно разместить новую заявку на итерацию " +
                      "c методом [" + settings.MethodName + "] т.к. " + errorMessage;
            return false;
         }

         // The snapshot records the accepted request before the engine thread is released.
         mission.CreateDiagnosticSnapshot("CreateMission");
         // Reset before waking the thread, so anyone waiting on this event blocks until the thread
         // starts its next loop pass or exits.
         ExecutingRequestEvent.Reset();
         // An auto-reset event releases exactly one wait and resets itself; if the thread is not
         // waiting yet, the set is kept until its next wait consumes it.
         waitRequestEvent.Set();
         message = null;
         return true;
      }

      //************************************************************

      private static bool StopOrWaitHandler(
         ManualEngine engine,
         IterationContext context,
         string waitMode,
         WaitHandle handler,
         int waitTime = -1
      )
      {
         // Returns true if a stop was requested, either before or during the wait, and false after
         // the handler fired or the timeout ran out. The wait text, with its outcome and elapsed
         // milliseconds, is recorded on the given context.
         Debug.Assert(engine != null, "engine != null");
         Debug.Assert(handler != null, "handler != null");

         if (engine.stopToken.IsStopRequested)
            return true;

         // Example: waitMode "Delay" with waitTime 500 gives "[Delay(500)]"; with the default of
         // -1 it gives "[Delay]".
         string strWaitMessage = waitTime == -1
                                    ? "[" + waitMode + "]"
                                    : "[" + waitMode + "(" + waitTime.ToString() + ")]";
         context.StartWait(strWaitMessage);

         var stopwatch = Stopwatch.StartNew();
         // The stop handle comes first in the array. When several handles are signaled, WaitAny
         // returns the lowest index, so a stop wins over the handler.
         int indexRelease = WaitHandle.WaitAny(
            new WaitHandle[] { engine.stopToken.WaitHandler, handler },
            waitTime
         );
         stopwatch.Stop();

         switch (indexRelease)
         {
            case StopRequestWaitIndex:
               context.EndWait(
                  strWaitMessage + "=>[StopRequest(" +
                  stopwatch.ElapsedMilliseconds.ToString() + ")]"
               );
               break;

            case MissionRequestWaitIndex:
               context.EndWait(
                  strWaitMessage + "=>[Handle(" +
                  stopwatch.ElapsedMilliseconds.ToString() + ")]"
               );
               break;

            case WaitHandle.WaitTimeout:
               context.EndWait(
                  strWaitMessage + "=>[Timeout(" +
                  stopwatch.ElapsedMilliseconds.ToString() + ")]"
               );
               break;
         }

         // The flag is read again rather than the index, so a stop requested while the handler was
         // being released is still honored.
         return engine.stopToken.IsStopRequested;
      }

      //************************************************************

      private void EngineThreadExecute()
      {
         // Thread body. It repeatedly publishes a new iteration, waits for a request and then for
         // the barrier, and runs the inner call loop: call the method, stop on a complete, broken
         // or abort result, otherwise delay and call again. Every return inside the loop passes
         // through the finally blocks, so each iteration is stamped finished and unpublished. An
         // unhandled exception sets Abort and reports it, and the outer finally always leaves the
         // engine Deinitialized.
         IProfilingEntry profilingEntry = CreateProfilingEntry(
            TraceEventType.Information, 2, "Start"
         ).SetMessage("Движок [" + WorkerName + "] начал работу.");
         instrumentationService.Write(profilingEntry);

         try
         {
            // The initial context has no mission, so this only clears broken info.
            context.Reset();
            context.CreateDiagnosticSnapshot("StartEngine");

            // ---------------------------------------------------
            //   Цикл обработки заявок на итерацию
            // ---------------------------------------------------
            while (!stopToken.IsStopRequested)
            {
               // Создаем новую область данных по разбиению
               var nextMission = new IterationContext(context);
               // Сбрасываем контекст текущего исполняемого разбиения
               Interlocked.Exchange(ref iterationMission, nextMission);

               // Signals that the next iteration is published and can take a request.
               ExecutingRequestEvent.Set();

               try
               {
                  // ----> PartitionStart

                  MergeToState(EngineState.WaitIterationRequest);
                  // WaitIterationRequest is ORed into the state, so bits from the previous
                  // iteration, such as IterationCompleted, stay until the next SetState replaces
                  // them.
                  nextMission.CreateDiagnosticSnapshot("WaitIterationRequest");

                  // This wait is recorded on context, which still refers to the previous iteration
                  // until a request is accepted.
                  if (StopOrWaitHandler(this, context, "WaitMissionRequest", waitRequestEvent))
                     return;

                  // Сбрасываем контекст текущего запрошенного разбиения
                  Interlocked.Exchange(ref context, nextMission);
                  // From here on, context, used by the engine properties and by the Manager,
                  // refers to the requested iteration.
                  SetState(EngineState.NewIterationRequested);
                  nextMission.CreateDiagnosticSnapshot("NewIterationRequested");

                  // Waits on the barrier event supplied by the creator. Because it is a
                  // manual-reset event, once it is set, every engine waiting on it passes, and
                  // later waits return at once.
                  if (StopOrWaitHandler(
                     this,
                     nextMission,
                     "WaitReadyAllEngines",
                     preExecuteBarrierResetEvent
                  ))
                     return;

                  // Stamps the start time and applies the request's initial signals before the
                  // first call.
                  nextMission.Reset();

                  try
                  {
                     while (true)
                     {
                        // Each pass of this loop makes one method call and, unless told not to,
                        // one delay.
                        nextMission.BeginExecuteIteration();

                        // ---------------------------------------
                        // Работа алгоритма обработчика
                        // ---------------------------------------

                        SetState(EngineState.MethodExecuting);
                        // The event starts signaled at construction and is reset before each call,
                        // so only signals raised from this point on can cut the following delay
                        // short.
                        wakeupResetEvent.Reset();
                        nextMission.StartMethodExecute();
                        nextMission.CreateDiagnosticSnapshot("MethodExecuting");

                        EngineWorkerCallResult callResult;
                        try
                        {
                           // SafeExecutePrivate turns worker exceptions into results. If it throws
                           // itself, the finally still records the finish, and the exception
                           // reaches the outer catch, which aborts the engine.
                           callResult = SafeExecutePrivate(nextMission);
                        }
                        finally
                        {
                           nextMission.FinishMethodExecute();
                           SetState(EngineState.MethodExecuted);
                           nextMission.CreateDiagnosticSnapshot("MethodExecuted");
                        }

                        // ---------------------------------------

                        if (callResult.IsComplete)
                        {
                           // Outcomes are checked in order: complete, then broken, then abort;
                           // each one ends the iteration.
                           nextMission.SetComplete();
                           MergeToState(EngineState.IterationCompleted);
                           nextMission.CreateDiagnosticSnapshot("IterationCompleted");
                           break;
                        }

                        if (callResult.IsBroken)
                        {
                           MergeToState(EngineState.IterationBroken);
                           // The cast relies on IsBroken results being CallResultBroken; the user
                           // message and exception become the iteration's broken info.
                           var brokenResult = (EngineWorkerCallResult.CallResultBroken)callResult;
                           nextMission.SetBroken(
                              new EngineBrokenInfo(
                                 brokenResult.UserFriendlyMessage,
                                 brokenResult.Exception
                              )
                           );
                           nextMission.CreateDiagnosticSnapshot("IterationBroken");
                           break;
                        }

                        if (callResult.IsAbort)
                        {
                           MergeToState(EngineState.Abort);
                           // Same as the broken case, but with an Abort state and SetAbort, which
                           // stamps missionAbortTime.
                           var abortResult = (EngineWorkerCallResult.CallResultAbort)callResult;
                           nextMission.SetAbort(
                              new EngineBrokenInfo(
                                 abortResult.UserFriendlyMessage,
                                 abortResult.Exception
                              )
                           );
                           nextMission.CreateDiagnosticSnapshot("Abort");
                           break;
                        }

                        // Reached only for non-final results; a stop requested during the call
                        // ends the thread here, without a delay.
                        if (stopToken.IsStopRequested)
                           return;

                        // ---------------------------------------
                        // Работа алгоритма задержки
                        // ---------------------------------------

                        TimeSpan waitInterval = nextMission.WorkingSettings.TimeIntervalBetweenEvents;
                        // The settings' interval is the default. A wait-time result overrides it
                        // unless its Interval is TimeSpan.MinValue.
                        if (callResult is EngineWorkerCallResult.CallResultWaitTime waitTimeResult)
                        {
                           if (waitTimeResult.Interval != TimeSpan.MinValue) // Значение по умолчанию
                              waitInterval = waitTimeResult.Interval;
                        }

                        // A rerun result or a zero interval starts the next call at once, without
                        // entering the suspended state.
                        if (callResult is EngineWorkerCallResult.CallResultReRun ||
                            waitInterval == TimeSpan.Zero)
                           continue;

                        // ---------------------------------------
                        // Внутренняя корректура аргумента интервала ожидания
                        // ---------------------------------------

                        MergeToState(EngineState.IterationSuspended);

                        // Converts to milliseconds and clamps the value. Example: 2.5 s gives
                        // 2500; 0.4 ms truncates to 0, so the wait times out at once; any value
                        // below -1 or above int.MaxValue becomes -1, an infinite wait that only a
                        // signal or a stop ends. Before this, IterationSuspended is merged into
                        // the state.
                        long delayWaitTime = (long)waitInterval.TotalMilliseconds;
                        if (delayWaitTime < -1 || delayWaitTime > MaxIncorrectMicrosecondWaitingInterval)
                           delayWaitTime = -1;     // Бесконечное ожидание

                        nextMission.StartDelay(delayWaitTime);
                        nextMission.CreateDiagnosticSnapshot("IterationSuspended");

                        // The delay ends on a wakeup signal, a timeout or a stop; FinishDelay is
                        // recorded on both paths.
                        if (StopOrWaitHandler(this, nextMission, "Delay", wakeupResetEvent, (int)delayWaitTime))
                        {
                           nextMission.FinishDelay(delayWaitTime);
                           return;
                        }

                        nextMission.FinishDelay(delayWaitTime);
                        nextMission.EndExecuteIteration();
                        nextMission.CreateDiagnosticSnapshot("EndExecuteIteration");
                     } // while
                  }
                  finally
                  {
                     // Runs on a break, on a return and on an exception, so the final timestamp
                     // and snapshot are always recorded.
                     nextMission.FinalExecuteIteration();
                     nextMission.CreateDiagnosticSnapshot("FinalExecuteIteration");
                  }
               }
               finally
               {
                  // Marks the iteration finished; the exchange below then unpublishes it, so
                  // requests are refused until the next loop pass.
                  nextMission.MarkFinished();
                  nextMission.CreateDiagnosticSnapshot("IterationExecuted");
                  // Сбрасываем контекст исполняемого разбиения
                  Interlocked.Exchange(ref iterationMission, null);
               }

               // ---->PartitionFinish
            }
         }
         catch (Exception exception)
         {
            // Any exception that escapes the loop ends the thread. The state becomes Abort,
            // ReportException stores the info on context and raises Broken, and an error entry is
            // written.
            SetState(EngineState.Abort);

            string message = "Ошибка инфраструктуры: исполнение потока движка [" + WorkerName + "] " +
                             "прервано вследствие необработанной ошибки. " +
                             "Работа хоста будет прервана. Для продолжения работы перезапустите хост.";

            var engineBrokenInfo = new EngineBrokenInfo(message, exception);
            ReportException(engineBrokenInfo);

            profilingEntry = CreateProfilingEntry(TraceEventType.Error, 1, "Abort")
                             .SetMessage(message)
                             .AddMonitoringItem("Exception", exception)
                             .AddEngineInfo(this);
            instrumentationService.Write(profilingEntry);
         }
         finally
         {
            // Runs after a normal stop as well; SetState replaces all non-critical state bits with
            // Deinitialized.
            SetState(EngineState.Deinitialized);
            context.CreateDiagnosticSnapshot("DeInitialize");

            // На всякий случай отменяем флаг исполнения задачи
            ExecutingRequestEvent.Set();

            // The quit entry is written after the final state and snapshot, so AddEngineInfo sees
            // the Deinitialized engine.
            profilingEntry = CreateProfilingEntry(TraceEventType.Information, 2, "Quit")
                             .SetMessage("Движок [" + WorkerName + "] завершил работу.")
                             .AddEngineInfo(this);
            instrumentationService.Write(profilingEntry);
         }
      }

      //************************************************************

      private EngineWorkerCallResult SafeExecutePrivate(IterationContext iContext)
      {
         // Turns one call into a result. A successful call goes through the timeout policy and the
         // null check; an exception goes through the handling chain, and the handler's verdict
         // becomes Broken, Abort or a wait result.
         WorkerMethod workerMethod = iContext.WorkerMethod;
         EngineExecutionSettings settings = iContext.WorkingSettings;

         if (workerMethod == null)
         {
            string errorMessage = "Реализация базовой инфраструктуры движков содержит ошибку. " +
                                  "В метод [" + nameof(SafeExecutePrivate) + "] не передан обязательный " +
                                  "аргумент [" + nameof(workerMethod) + "].";
            // Returning Abort instead of throwing keeps the engine thread alive and ends only this
            // iteration.
            return EngineWorkerCallResult.Abort.SetAbortInfo(errorMessage);
         }

         if (workerMethod.SafeInvoke(iContext.StatusSignals, out EngineWorkerCallResult callResult, out Exception workerException))
         {
            // The timeout policy applies only when both the timeout and the allowed count are
            // positive, and only to calls that did not throw.
            if (settings.ExecutingTimeout > TimeSpan.Zero && settings.ExecutingTimeoutCount > 0)
            {
               // Example: with a timeout of 100 ms and a count of 2, three calls taking 150 ms
               // each raise the consecutive count to 1, 2 and 3; the third call breaks the
               // iteration.
               if (workerMethod.LastExecutionTime > settings.ExecutingTimeout.TotalMilliseconds)
                  iContext.IncrementTimeoutCount();
               else
                  iContext.ResetTimeoutCount();

               // Остановка работы метода
               if (iContext.LastTimeoutCount > settings.ExecutingTimeoutCount)
               {
                  // The worker's own result is discarded, and the iteration is broken with this
                  // message.
                  string strMaxTimeouts =
                     $"Достигнуто максимальное число задержек [{iContext.LastTimeoutCount}] " +
                     $"в исполнении метода [{workerMethod.Name}] сервиса " +
                     $"[{WorkerName}]. Текущая работа будет прервана.";
                  return EngineWorkerCallResult.Broken.SetBrokenInfo(strMaxTimeouts);
               }
            }

            // A null result is checked after the timeout policy and aborts the iteration.
            if (callResult == null)
            {
               string strInvalidResultMessage = "Метод [" + workerMethod.Name + "] " +
                                                "сервиса [" + WorkerName + "] вернул " +
                                                "недопустимый результат [null]. " +
                                                "Работа сервиса будет прервана.";
               return EngineWorkerCallResult.Abort.SetAbortInfo(strInvalidResultMessage);
            }

            return callResult;
         }

         // Корневое исключение. Вызываем обработчик исключительной ситуации
         IExceptionHandlingService exceptionhandlerService = exceptionHandlingService;

         // The handling context gets the per-iteration history and the method name; the chain name
         // chooses the strategy.
         IExceptionHandlingContext exceptionHandlingContext = exceptionhandlerService.CreateHandlingContext(
            workerException,
            handlingServiceProvider,
            iContext.ExceptionHandlingHistory,
            workerMethod.Name
         );
         exceptionhandlerService.HandleException(exceptionHandlingContext, ExceptionHandlingChainName);

         // An exception the chain did not handle aborts the iteration, reporting the wrapped
         // exception if the handler made one and the original otherwise.
         if (!exceptionHandlingContext.IsHandled)
         {
            string strHandlerBrokenMessage = "Не удалось обработать исключительную ситуацию " +
                                             "возникшую в методе [" + workerMethod.Name + "] " +
                                             "сервиса [" + WorkerName + "]. " +
                                             "Работа сервиса будет прервана. " +
                                             exceptionHandlingContext.UserFriendlyMessage;
            Exception exceptionToReport = exceptionHandlingContext.IsWrapped
               ? exceptionHandlingContext.WrapExceptionInstance
               : workerException;
            return EngineWorkerCallResult.Abort.SetAbortInfo(strHandlerBrokenMessage, exceptionToReport);
         }

         #region Преобразование результата обработки исключения в результат вызова метода итератора

         // Handler results are tested in a fixed order, and the first match decides the outcome.
         if (exceptionHandlingContext.TryGetResult(out OutOfServiceExceptionHandlingResult _))
         {
            // Also raises the OutOfService signal and sets the wakeup event before returning
            // Broken.
            ReportOutOfService();
            string strMessage = string.Format("В результате обработки исключительной ситуации, возникшей в методе [{0}] " +
                                              "сервиса [{1}], принято решение, что хост более не обслуживается. {2}",
                                              workerMethod.Name, WorkerName,
                                              FormatExceptionHandlingUserFriendlyMessage(
                                                 exceptionHandlingContext.UserFriendlyMessage
                                              )
            );
            return EngineWorkerCallResult.Broken.SetBrokenInfo(strMessage, workerException);
         }

         if (exceptionHandlingContext.TryGetResult(out InfrastructureBrokenExceptionHandlingResult _))
         {
            string strMessage = string.Format("В результате обработки исключительной ситуации, возникшей в методе [{0}] " +
                                              "сервиса [{1}], принято решение, что возникла ошибка инфраструктуры. {2}",
                                              workerMethod.Name, WorkerName,
                                              FormatExceptionHandlingUserFriendlyMessage(
                                                 exceptionHandlingContext.UserFriendlyMessage
                                              )
            );
            return EngineWorkerCallResult.Broken.SetBrokenInfo(strMessage, workerException);
         }

         if (exceptionHandlingContext.TryGetResult(out NeedTerminateExceptionHandlingResult _))
         {
            string strMessage = string.Format("В результате обработки исключительной ситуации, возникшей в методе [{0}] " +
                                              "сервиса [{1}], принято решение, что текущая работа будет прервана. {2}",
                                              workerMethod.Name, WorkerName,
                                              FormatExceptionHandlingUserFriendlyMessage(
                                                 exceptionHandlingContext.UserFriendlyMessage
                                              )
            );
            return EngineWorkerCallResult.Broken.SetBrokenInfo(strMessage, workerException);
         }

         if (exceptionHandlingContext.TryGetResult(out MaxExceptionCountUnHandlingResult _))
         {
            string strMessage = string.Format("В результате обработки исключительной ситуации, возникшей в методе [{0}] " +
                                              "сервиса [{1}], зафиксировано, что превышено число попыток выполнения метода. " +
                                              "Работа сервиса будет прервана. {2}",
                                              workerMethod.Name, WorkerName,
                                              FormatExceptionHandlingUserFriendlyMessage(
                                                 exceptionHandlingContext.UserFriendlyMessage
                                              )
            );
            // Too many attempts aborts rather than breaks the iteration.
            return EngineWorkerCallResult.Abort.SetAbortInfo(strMessage, workerException);
         }

         if (exceptionHandlingContext.TryGetResult(out CanRepeatActivityExceptionHandlingResult canRepeatRst))
         {
            // Returns a WaitAny result carrying the handler's delay; for example, 3000 ms becomes
            // a 3-second TimeSpan.
            TimeSpan waitTime = TimeSpan.FromMilliseconds(canRepeatRst.WaitMilliseconds);
            return EngineWorkerCallResult.WaitAny.SetTime(waitTime);
         }

         // Корневое исключение не подпадает под обработчик исключений
         string messageBroken = string.Format("В результате обработки исключительной ситуации, возникшей в методе [{0}] " +
                                              "сервиса [{1}], принято решение, что текущая работа будет прервана. {2}",
                                              workerMethod.Name, WorkerName,
                                              FormatExceptionHandlingUserFriendlyMessage(
                                                 exceptionHandlingContext.UserFriendlyMessage
                                              ));
         // An exception the chain handled but gave no known result for breaks the iteration with
         // the original exception.
         return EngineWorkerCallResult.Broken.SetBrokenInfo(messageBroken, workerException);

         #endregion
      }

      //************************************************************

      private static string FormatExceptionHandlingUserFriendlyMessage(string userFriendlyMessage)
      {
         // Empty or whitespace text gives an empty string, so the composed messages end without a
         // dangling label.
         return string.IsNullOrWhiteSpace(userFriendlyMessage)
                   ? string.Empty
                   : "Информация обработчика исключений: " + userFriendlyMessage;
      }

      #endregion

      #region Работа ManualEngine

      /// <summary>
      /// Requests a stop, then joins the thread in 5-second rounds and writes a warning after each
      /// round until it exits. Dispose therefore blocks for as long as the worker method keeps
      /// running. The events are closed only after that.
      /// </summary>
      private void DisposePrivate()
      {
         stopToken.RequestStop();

         while (!engineThread.Join(TimeSpan.FromMilliseconds(5000)))
         {
            IProfilingEntry profilingEntry = CreateProfilingEntry(
               TraceEventType.Warning, 2, "Dispose"
            ).SetMessage("Ожидание завершения работы движка.");
            instrumentationService.Write(profilingEntry);
         }

         SetState(EngineState.Disposed);
         context.CreateDiagnosticSnapshot("Disposed");
         // Each event is closed and then passed to SafeDispose, and only after the thread has
         // exited, so the thread never waits on a closed handle.
         ExecutingRequestEvent.Close();
         // ReSharper disable once SuspiciousTypeConversion.Global
         DisposeHelpers.SafeDispose(ExecutingRequestEvent);
         wakeupResetEvent.Close();
         // ReSharper disable once SuspiciousTypeConversion.Global
         DisposeHelpers.SafeDispose(wakeupResetEvent);
      }

      private void SetState(EngineState state)
      {
         lock (syncObject)
         {
            var oldState = engineState;

            // Example: an old state with a critical bit, set to MethodExecuting, becomes
            // MethodExecuting plus that critical bit; every other old bit is dropped.
            var newState = state | (oldState & EngineState.CriticalStates);
            engineState = newState;
         }
      }

      private void MergeToState(EngineState state)
      {
         lock (syncObject)
         {
            var oldState = engineState;

            // Only adds bits, so earlier phase bits stay until the next SetState.
            var newState = oldState | state;
            engineState = newState;
         }
      }

      #endregion

      #endregion

      #region Закрытые константы класса

      #region Константы управляющих потоков

      /// <summary>
      /// These indices match the handle order in StopOrWaitHandler's WaitAny array: the stop handle
      /// first, then the waited handler.
      /// </summary>
      private const int StopRequestWaitIndex = 0;
      private const int MissionRequestWaitIndex = StopRequestWaitIndex + 1;

      /// <summary>
      /// Upper bound for delay milliseconds, so the cast to int for WaitAny cannot overflow; larger
      /// values become -1.
      /// </summary>
      private const int MaxIncorrectMicrosecondWaitingInterval = int.MaxValue;

      #endregion

      #endregion

      #region Закрытые поля класса

      #region Механизмы управления

      private readonly StopEngineToken stopToken = new StopEngineToken();
      /// <summary>
      /// Starts signaled and is reset before each method call; pulses set it so that a delay ends
      /// early.
      /// </summary>
      private readonly ManualResetEvent wakeupResetEvent = new ManualResetEvent(true);
      private readonly object syncObject = new object();
      /// <summary>
      /// Auto-reset: each Set releases one wait on the engine thread and then clears itself.
      /// </summary>
      private readonly AutoResetEvent waitRequestEvent = new AutoResetEvent(false);
      /// <summary>
      /// Supplied by the creator and waited on after each accepted request, before the first method
      /// call.
      /// </summary>
      private readonly ManualResetEvent preExecuteBarrierResetEvent;

      #endregion

      #region Атомарные ссылки на динамический доступ

      /// <summary>
      /// Volatile for readers, and written only under syncObject by SetState and MergeToState.
      /// </summary>
      private volatile EngineState engineState;
      /// <summary>
      /// The iteration that the engine properties and the Manager read. The engine thread replaces
      /// it when a request is accepted.
      /// </summary>
      private volatile IterationContext context;
      /// <summary>
      /// Non-null while the thread has published an iteration; TryRequestIterationExecutor claims
      /// requests through it.
      /// </summary>
      private volatile IterationContext iterationMission;

      #endregion

      #endregion
   }
}
