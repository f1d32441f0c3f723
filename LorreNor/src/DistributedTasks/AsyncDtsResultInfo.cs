using System;
using System.Threading;

using LorreNor.Shared;

namespace LorreNor.DistributedTasks
{
    /// <summary>
    /// The class that defines the interface for getting calculated result of DTS invocation.
    /// </summary>
    /// <typeparam name="TResult">The type of the result returned by the DTS invocation.</typeparam>
    public abstract class AsyncDtsResultInfo<TResult> : DtsResultInfo<TResult>, IAsyncResult
    {
        #region Public Member Functions
        #region Public Properties
        /// <summary>
        /// Gets value defined whether the DTS invocation has been finished.
        /// </summary>
        /// <value>
        /// True if the DTS invocation has been finished; false otherwise.
        /// </value>
        public abstract bool IsCompleted { get; }
        /// <summary>
        /// Gets the handle by which it is possible to wait for DTS invocation to be finished.
        /// </summary>
        /// <value>
        /// The <see cref="WaitHandle"/> object.
        /// </value>
        public abstract WaitHandle AsyncWaitHandle { get; }
        /// <summary>
        /// Gets custom state object defined for the DTS invocation if it has been defined; otherwise it returns null.
        /// </summary>
        /// <value>
        /// Custom state object if it has been defined for the DTS invocation; otherwise null is returned.
        /// </value>
        public abstract object AsyncState { get; }
        /// <summary>
        /// Gets flag defining whether the DTS invocation has been finished synchronously.
        /// </summary>
        /// <value>
        /// True if the DTS invocation has been finished synchronously; otherwise false.
        /// </value>
        public abstract bool CompletedSynchronously { get; }
        #endregion Public Properties
        #endregion Public Member Functions
    }
}
