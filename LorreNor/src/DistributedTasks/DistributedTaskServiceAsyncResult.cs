/*
 * Runs a result-producing function on a task and exposes its outcome through the
 * IAsyncResult-style members of AsyncDtsResultInfo. The constructor starts the task at once. A
 * continuation stores the inner result or the aggregated exception, marks completion and signals
 * the wait handle if one exists. The handle is created only when AsyncWaitHandle is first read.
 * The blocking getters wait on it and then delegate to the stored inner result.
 */
#region Using directives

using JetBrains.Annotations;
using System;
using System.Threading;
using System.Threading.Tasks;

#endregion

namespace LorreNor.DistributedTasks
{
    /// <summary>
    /// Класс, сопровождающий запуск отложенного вызова операции Dts.
    /// </summary>
    internal sealed class DistributedTaskServiceAsyncResult<TResult> : AsyncDtsResultInfo<TResult>
    {
        #region Fields

        /// <summary>
        /// The caller's state object, returned unchanged by AsyncState.
        /// </summary>
        private readonly object state;

        /// <summary>
        /// Null until the handle is first requested; it can be created concurrently with
        /// completion, which LazyCreateWaitHandle resolves with CompareExchange.
        /// </summary>
        private ManualResetEvent waitHandle;

        /// <summary>
        /// SetComplete sets this after the result and exception fields.
        /// </summary>
        private bool isCompleted;

        /// <summary>
        /// Set by SetComplete; when the function throws it stays null.
        /// </summary>
        private DtsResultInfo<TResult> internalResult;

        private AggregateException internalException;

        #endregion

        #region Constructors

        public DistributedTaskServiceAsyncResult([NotNull] Func<DtsResultInfo<TResult>> funcToExecute, [CanBeNull] object state)
        {
            if (funcToExecute == null)
                throw new ArgumentNullException("funcToExecute");

            this.state = state;
            this.internalResult = null;
            this.internalException = null;

            StartWorking(funcToExecute);
        }

        #endregion

        #region Private methods

        private void StartWorking([NotNull] Func<DtsResultInfo<TResult>> funcToExecute)
        {
            // The task is created unstarted so the continuation is attached before the function
            // can run.
            var task = new Task<DtsResultInfo<TResult>>(funcToExecute);

            // If the function throws, t.Result is not read, so SetComplete still runs and records
            // the exception.
            task
                .ContinueWith(t => SetComplete(t.Exception == null ? t.Result : null, t.Exception));

            task.Start();
        }

        private void SetComplete(DtsResultInfo<TResult> result, AggregateException exception)
        {
            this.internalResult = result;
            this.internalException = exception;
            this.isCompleted = true;

            // The barrier orders the field writes before the waitHandle check.
            // LazyCreateWaitHandle checks isCompleted after installing its handle, so a handle
            // created during completion is set by at least one of the two sides.
            Thread.MemoryBarrier();

            if (this.waitHandle != null)
            {
                this.waitHandle.Set();
            }
        }

        private WaitHandle LazyCreateWaitHandle()
        {
            if (this.waitHandle != null)
            {
                return this.waitHandle;
            }

            var mre = new ManualResetEvent(false);

            // The first stored event wins; a thread that loses the race closes its own event and
            // returns the winner's.
            if (Interlocked.CompareExchange(ref this.waitHandle, mre, null) != null)
            {
                // Somebody beat us to it
                mre.Close();
            }

            // Covers completion that happened before the handle existed: SetComplete saw null and
            // signalled nothing, so the handle is set here.
            if (this.isCompleted)
            {
                this.waitHandle.Set();
            }

            return this.waitHandle;
        }

        #endregion

        #region Implementation of IAsyncResult

        public override ResultCode ResultCode
        {
            get
            {
                if (!this.isCompleted)
                    return ResultCode.WaitAsync;

                // Once complete, the code is Exception if the task faulted and Success otherwise;
                // before that it is WaitAsync.
                return internalException == null ? ResultCode.Success : ResultCode.Exception;
            }
        }

        public override TResult GetResult()
        {
            if (!this.isCompleted)
            {
                // Blocks until SetComplete signals; reading AsyncWaitHandle creates the handle if
                // it does not exist yet.
                this.AsyncWaitHandle.WaitOne();

                this.waitHandle.Close();

                if (internalException != null)
                    throw this.internalException;
            }

            // Delegates to the DtsResultInfo returned by the function.
            return this.internalResult.GetResult();
        }

        public override Exception GetException()
        {
            if (!this.isCompleted)
            {
                this.AsyncWaitHandle.WaitOne();

                this.waitHandle.Close();

                if (internalException != null)
                    throw this.internalException;
            }

            return this.internalResult.GetException();
        }

        public override DistributedTaskTransportResult MakeTransportResult()
        {
            if (!this.isCompleted)
            {
                this.AsyncWaitHandle.WaitOne();

                this.waitHandle.Close();

                if (internalException != null)
                    throw this.internalException;
            }

            return this.internalResult.MakeTransportResult();
        }

        public override bool IsCompleted { get { return this.isCompleted; } }

        public override WaitHandle AsyncWaitHandle { get { return this.LazyCreateWaitHandle(); } }

        public override object AsyncState { get { return this.state; } }

        /// <summary>
        /// The function always runs on a separate task, never on the caller's thread.
        /// </summary>
        public override bool CompletedSynchronously { get { return false; } }

        #endregion
    }
}
