using System;
using System.Threading;

namespace LorreNor.EventPubSub.Utils
{
    /// <summary>
    /// Wraps read/write access to specific container via <see cref="ReaderWriterLockSlim"/>.
    /// </summary>
    internal sealed class ConcurrentContainer<TValue>
    {
        #region Private Member Variables

        private TValue value;
        /// <summary>
        /// The default lock policy forbids recursion, so an action must not call back into this
        /// container on the same thread.
        /// </summary>
        private ReaderWriterLockSlim lockSlim = new ReaderWriterLockSlim();

        #endregion Private Member Variables

        #region Constructors

        /// <summary>
        /// Creates a container with the given initial value.
        /// </summary>
        /// <param name="value">The initial container value.</param>
        public ConcurrentContainer(TValue value)
        {
            this.value = value;
        }

        #endregion Constructors

        #region Public Member Functions

        /// <summary>
        /// Executes an action which is available for all threads for
        /// simultaneous read, but the write operation performed and
        /// the read access from other threads is blocked.
        /// </summary>
        /// <param name="action">An action to be applied.</param>
        /// <exception cref="ArgumentNullException"><paramref name="action"/> is null.</exception>
        public void ExecuteReadAction(Action<TValue> action)
        {
            if (action == null)
                throw new ArgumentNullException("action");
            try
            {
                lockSlim.EnterReadLock();
                // The action runs while other readers may run too, so it must not change the
                // shared value.
                action(value);
            }
            finally
            {
                lockSlim.ExitReadLock();
            }
        }

        /// <summary>
        /// Executes an action which is available for one thread per time,
        /// the read and write access from other threads is blocked during 
        /// the performing.
        /// </summary>
        /// <param name="action">An action to be applied.</param>
        /// <exception cref="ArgumentNullException"><paramref name="action"/> is null.</exception>
        public void ExecuteWriteAction(Func<TValue, TValue> action)
        {
            if (action == null)
                throw new ArgumentNullException("action");
            try
            {
                lockSlim.EnterWriteLock();
                // The returned value replaces the stored one; return the argument to keep it.
                value = action(value);
            }
            finally
            {
                lockSlim.ExitWriteLock();
            }
        }

        /// <summary>
        /// Executes an action which is available for all threads for
        /// simultaneous read, but the write operation performed after
        /// access from other threads is blocked.
        /// </summary>
        /// <param name="action">An action to be applied.</param>
        /// <exception cref="ArgumentNullException"><paramref name="action"/> is null.</exception>
        public void ExecuteUpgradeableReadAction(Action<TValue, LockUpgrade<TValue>> action)
        {
            if (action == null)
                throw new ArgumentNullException("action");
            try
            {
                // Only one thread may hold the upgradeable lock at a time, while plain readers can
                // still enter.
                lockSlim.EnterUpgradeableReadLock();
                // The LockUpgrade handle writes under the same lock and is only usable on this
                // thread inside the action.
                action(value, new LockUpgrade<TValue>(this));
            }
            finally
            {
                lockSlim.ExitUpgradeableReadLock();
            }
        }

        /// <summary>
        /// Gets or sets a container value.
        /// </summary>
        public TValue Value
        {
            get
            {
                try
                {
                    lockSlim.EnterReadLock();
                    // The value is read before the finally block releases the lock.
                    return value;
                }
                finally
                {
                    lockSlim.ExitReadLock();
                }
            }
            set
            {
                try
                {
                    lockSlim.EnterWriteLock();
                    this.value = value;
                }
                finally
                {
                    lockSlim.ExitWriteLock();
                }
            }
        }

        #endregion Public Member Functions

        #region Public Member Types

        /// <summary>
        /// Represents a container value that can be modified whilst under
        /// an upgradable read lock.
        /// </summary>
        public class LockUpgrade<T>
        {
            private ReaderWriterLockSlim lockSlim;
            private ConcurrentContainer<T> parentContainer;

            internal LockUpgrade(ConcurrentContainer<T> parentContainer)
            {
                this.lockSlim = parentContainer.lockSlim;
                this.parentContainer = parentContainer;
            }

            /// <summary>
            /// Sets the container value while holding an upgradable read lock.
            /// </summary>
            /// <param name="value">The container value.</param>
            public void SetValue(T value)
            {
                try
                {
                    // Entering the write lock from the upgradeable lock waits for current readers
                    // to leave.
                    lockSlim.EnterWriteLock();
                    parentContainer.value = value;
                }
                finally
                {
                    lockSlim.ExitWriteLock();
                }
            }

            /// <summary>
            /// Executes write action on the container value while holding an upgradable read lock.
            /// </summary>
            /// <param name="action">An action for execution.</param>
            public void ExecuteWriteAction(Func<T, T> action)
            {
                try
                {
                    lockSlim.EnterWriteLock();
                    parentContainer.value = action(parentContainer.value);
                }
                finally
                {
                    lockSlim.ExitWriteLock();
                }
            }
        }

        #endregion Public Member Types
    }
}
