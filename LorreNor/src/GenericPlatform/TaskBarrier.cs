/*
 * Limits how many tasks of one resource run at once. CreateTaskController asks the resource
 * controller for a mode, and tasks told to wait go into one FIFO queue shared by all callers. The
 * creating thread then blocks in Wait until the task is pulsed, cancelled or timed out, and
 * success marks it as executing. Dispose reports the exit to the resource controller and to the
 * barrier, which then releases at most one queued task while the executing count stays below
 * threshold. Counters use Interlocked writes and CompareExchange reads so threads can share them
 * without locks.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Threading;

namespace LorreNor.GenericPlatform
{
    internal sealed class TaskBarrier<TContext> : ITaskBarrier<TContext>
    {
        private readonly CancellationToken cancellationToken;

        /// <summary>
        /// Keeps tasks in arrival order. Disposed or cancelled entries stay queued until PumpQueue
        /// dequeues and discards them.
        /// </summary>
        private readonly ConcurrentQueue<ExecutingContext> globalWaitQueue;
        private long entry;
        private long exit;
        private int threshold;
        private int executingCount;
        /// <summary>
        /// Counts enqueued entries not yet dequeued, for reporting.
        /// </summary>
        private int queueCount;

        public TaskBarrier(string key, CancellationToken cancellationToken)
        {
            this.Key = key;
            this.cancellationToken = cancellationToken;
            globalWaitQueue = new ConcurrentQueue<ExecutingContext>();
        }

        private void StartExecuting()
        {
            Interlocked.Increment(ref executingCount);
        }

        /// <summary>
        /// pExecuting is 1 if the task had started and 0 otherwise. Each exit, started or not,
        /// gives a queued task a chance to run.
        /// </summary>
        private long Exit(int pExecuting)
        {
            Interlocked.Add(ref executingCount, -pExecuting);
            var exitIndex = Interlocked.Increment(ref exit);
            PumpQueue();
            return exitIndex;
        }

        /// <summary>
        /// Releases at most one live task per call, and only while capacity remains; dead items are
        /// dropped without using up that one release. The released task raises executingCount only
        /// when its own Wait returns, so another pump before that still sees the same free slot.
        /// </summary>
        private void PumpQueue()
        {
            ExecutingContext item;
            while (CanExecuteImmediately() && globalWaitQueue.TryDequeue(out item))
            {
                if (item.IsDisposed || item.IsCanceled)
                {
                    Interlocked.Decrement(ref queueCount);
                    continue;
                }
                item.Pulse();
                Interlocked.Decrement(ref queueCount);
                return;
            }
        }

        /// <summary>
        /// With threshold 3 and 2 started this is true. At threshold 0 it is never true, so queued
        /// tasks can then only end by cancellation or timeout.
        /// </summary>
        public bool CanExecuteImmediately()
        {
            return Interlocked.CompareExchange(ref executingCount, 0, 0) <
                   Interlocked.CompareExchange(ref threshold, 0, 0);
        }

        public string Key { get; }

        public int Threshold
        {
            get => Interlocked.CompareExchange(ref threshold, 0, 0);
            set => Interlocked.Exchange(ref threshold, value);
        }

        public long EntryCount => Interlocked.CompareExchange(ref entry, 0, 0);

        public int ExecutingCount => Interlocked.CompareExchange(ref executingCount, 0, 0);

        public int QueueCount => Interlocked.CompareExchange(ref queueCount, 0, 0);

        public long ExitCount => Interlocked.CompareExchange(ref exit, 0, 0);

        // ReSharper disable once MethodTooLong
        public ITaskController<TContext> CreateTaskController(TContext context
            , ResourceController<TContext> resourceController = null)
        {
            // Entry is counted even for refused tasks, so entry minus exit covers every handle not
            // yet disposed.
            var curEntry = Interlocked.Increment(ref entry);
            // ReSharper disable once MergeConditionalExpression
            IResourceController<TContext> controller = (resourceController ?? ResourceController<TContext>.Empty);
            // The barrier's capacity check is the test, so Immediately is granted only while the
            // barrier has room at this moment. Immediately tasks count as executing only after
            // Wait, so several can pass this check together.
            var cookie = controller.Enter(context, CanExecuteImmediately);
            var executingContext = new ExecutingContext(context, this, controller, curEntry, cookie);
            var queueMode = cookie.ExecutingMode == ResourceMangedTaskExecutingMode.Sequence;
            if (queueMode)
            {
                Interlocked.Increment(ref queueCount);
                globalWaitQueue.Enqueue(executingContext);
                // Pumping right after enqueueing lets a task run at once if capacity is free, with
                // older queued tasks released first.
                PumpQueue();
            }
            return executingContext;
        }

        private sealed class ExecutingContext : ITaskController<TContext>
        {
            private readonly object syncObject = new object();
            private readonly TaskBarrier<TContext> owner;
            private readonly IResourceController<TContext> resourceController;
            private readonly ResourceControllerCookie cookie;
            /// <summary>
            /// Lets Wait and Dispose reject calls from any thread other than the creating one.
            /// </summary>
            private readonly int treadId;
            private long exitIndex;
            private long waitTime;
            private int canceled;
            private int disposed;
            /// <summary>
            /// executing is 0 or 1. It becomes 1 on the first successful Wait and is the amount
            /// Dispose subtracts from both executing counts.
            /// </summary>
            private int executing;
            /// <summary>
            /// Set by the constructor for Immediately or by Pulse, and never cleared.
            /// </summary>
            private volatile bool canContinue;

            public ExecutingContext(TContext context, TaskBarrier<TContext> owner
                , IResourceController<TContext> resourceController, long entryIndex, ResourceControllerCookie cookie)
            {
                Context = context;
                this.owner = owner;
                this.resourceController = resourceController;
                this.cookie = cookie;
                EntryIndex = entryIndex;
                treadId = Thread.CurrentThread.ManagedThreadId;
                // NotAvailable tasks start cancelled, so Wait returns false at once; Sequence
                // tasks wait for a pulse.
                switch (cookie.ExecutingMode)
                {
                    case ResourceMangedTaskExecutingMode.NotAvailable:
                        canceled = 1;
                        break;
                    case ResourceMangedTaskExecutingMode.Immediately:
                        canContinue = true;
                        break;
                    case ResourceMangedTaskExecutingMode.Sequence:
                        // Ничего делать не надо.
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }

            /// <summary>
            /// Returns true at once if result is already true, otherwise waits up to waitTime ms
            /// for a pulse. Monitor.Wait requires holding the lock.
            /// </summary>
            private static bool WaitPulse(object syncObject, int waitTime, bool result)
            {
                lock (syncObject)
                    result = result || Monitor.Wait(syncObject, waitTime);
                return result;
            }

            public void Pulse()
            {
                // The flag is set before pulsing, so a pulse sent while the waiter is outside
                // Monitor.Wait is not lost; the wait loop re-checks the flag at least every 100
                // ms.
                canContinue = true;
                lock (syncObject)
                    Monitor.Pulse(syncObject);
            }

            public long EntryIndex { get; }
            public TContext Context { get; }
            public bool IsTimeout { get; private set; }

            public bool IsDisposed => Interlocked.CompareExchange(ref disposed, 0, 0) == 1;

            public bool IsCanceled => Interlocked.CompareExchange(ref canceled, 0, 0) == 1;

            public long ExitIndex => exitIndex;

            public long WaitTime => waitTime;

            public bool Wait()
            {
                return Wait(-1);
            }

            // ReSharper disable once MethodTooLong
            public bool Wait(int timeout)
            {
                if (timeout < -1) throw new ArgumentOutOfRangeException(nameof(timeout));
                if ((treadId != Thread.CurrentThread.ManagedThreadId))
                    throw new InvalidOperationException("Метод ожидания может быть использован только в потоке создания.");
                if (Interlocked.CompareExchange(ref disposed, 0, 0) == 1)
                    throw new ObjectDisposedException("Метод ожидания не может быть использован для разрушенного объекта.");
                var stopwatch = Stopwatch.StartNew();
                IsTimeout = false;
                while (!canContinue)
                {
                    if (Interlocked.CompareExchange(ref canceled, 0, 0) == 1)
                    {
                        break;
                    }
                    // Token cancellation marks the task cancelled for good, so later Wait calls
                    // and PumpQueue treat it as dead.
                    if (owner.cancellationToken.IsCancellationRequested)
                    {
                        Interlocked.Exchange(ref canceled, 1);
                        break;
                    }
                    if (timeout == -1)
                    {
                        // Without a limit the wait runs in 100 ms slices, so cancellation is
                        // noticed within about that long.
                        if (WaitPulse(syncObject, 100, canContinue)) canContinue = true;
                    }
                    else
                    {
                        var elapsed = stopwatch.ElapsedMilliseconds;
                        if (elapsed > timeout)
                        {
                            // One last non-blocking check catches a pulse that raced the deadline,
                            // and the call then returns true with IsTimeout also set.
                            if (WaitPulse(syncObject, 0, canContinue)) canContinue = true;
                            IsTimeout = true;
                            break;
                        }
                        // Example with timeout 250: slices of 100, 100 and about 50 ms, then the
                        // elapsed check sets IsTimeout.
                        int wait = Math.Min(100, (int) (timeout - elapsed));
                        if (WaitPulse(syncObject, wait, canContinue)) canContinue = true;
                        if (stopwatch.ElapsedMilliseconds > timeout)
                        {
                            IsTimeout = true;
                            break;
                        }
                    }
                }
                stopwatch.Stop();
                // waitTime adds up across all Wait calls on this handle.
                Interlocked.Add(ref waitTime, stopwatch.ElapsedMilliseconds);
                // Запуск только если ожидание закончилось по разрешению и блокировка снята.
                if (canContinue && Interlocked.CompareExchange(ref canceled, 0, 0) == 0)
                {
                    // The compare-and-swap lets only the first successful Wait start the task, so
                    // repeated Wait calls return true without counting it twice. A timed-out
                    // queued task stays queued and can still succeed in a later Wait once pumped.
                    if (Interlocked.CompareExchange(ref executing, 1, 0) == 0)
                    {
                        owner.StartExecuting();
                        resourceController.StartExecuting(cookie);
                    }
                    return true;
                }
                return false;
            }

            public void Dispose()
            {
                if ((treadId != Thread.CurrentThread.ManagedThreadId))
                    throw new InvalidOperationException("Метод разрушения может быть использован только в потоке создания.");
                // Only the first Dispose reports the exit; later calls return with no effect.
                if (Interlocked.Exchange(ref disposed, 1) != 0)
                    return;
                // The executing flag is passed rather than 1, so a task that never started counts
                // as an exit without lowering executing counts.
                resourceController.Exit(cookie, executing);
                // ReSharper disable once JoinDeclarationAndInitializer
                var index = owner.Exit(executing);
                // Holds the barrier's exit count at this task's exit, and stays 0 until Dispose.
                Interlocked.Exchange(ref exitIndex, index);
            }
        }
    }
}
