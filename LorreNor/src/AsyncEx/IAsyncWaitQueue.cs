using System.Runtime.ExceptionServices;
using System.Threading;
using System.Threading.Tasks;

namespace LorreNor.AsyncEx
{
    /// <summary>Presents an interface for managing a queue of asynchronous waiters.</summary>
    /// <typeparam name="T">The type of the asynchronous waiter. This may not be <c>Task&lt;?&gt;</c>.</typeparam>
    internal interface IAsyncWaitQueue<T>
    {
        /// <summary>
        /// Gets a value indicating whether there are any tasks waiting on the queue.
        /// </summary>
        bool IsEmpty { get; }
        
        /// <summary>
        /// Creates a new entry and queues it to this wait queue. The returned task must support both synchronous and asynchronous waits.
        /// </summary>
        /// <returns>The queued task.</returns>
        Task<T> Enqueue();
        
        /// <summary>
        /// Removes a single entry in the wait queue and completes it. Does nothing if the wait queue is empty.
        /// </summary>
        /// <param name="result">The result used to complete the wait queue entry.</param>
        void Dequeue(T result = default(T));

        /// <summary>
        /// Removes all entries in the wait queue and completes them. Does nothing if the wait queue is empty.
        /// </summary>
        /// <param name="result">The result used to complete the wait queue entries.</param>
        void DequeueAll(T result = default(T));

        /// <summary>
        /// Attempts to remove an entry from the wait queue and cancels its task. Returns <c>true</c> if the task was found and cancelled; otherwise, returns <c>false</c>.
        /// </summary>
        /// <param name="task">The task to cancel.</param>
        /// <param name="cancellationToken">The cancellation token to use to cancel the task.</param>
        bool TryCancel(Task task, CancellationToken cancellationToken);

        /// <summary>
        /// Removes all entries from the wait queue and cancels their tasks.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token to use to cancel the tasks.</param>
        void CancelAll(CancellationToken cancellationToken);
    }
}
