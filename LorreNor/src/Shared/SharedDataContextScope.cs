using System;

namespace LorreNor.Shared
{
    /// <summary>
    /// Represents a <see cref="SharedDataContext"/> scope. This class cannot be inherited.
    /// </summary>
    public sealed class SharedDataContextScope : IDisposable
    {
        /// <summary>
        /// Registers a context under a name on the current thread for the lifetime of the scope;
        /// Dispose removes it.
        /// </summary>
        private bool disposed = false;

        /// <summary>
        /// Initializes a new instance of the <see cref="SharedDataContextScope"/> class.
        /// </summary>
        /// <param name="contextName">A key for <see cref="IDataContext"/>.</param>
        /// <param name="context"><see cref="IDataContext"/> that is added to the <see cref="SharedDataContext.CurrentContexts"/>.</param>
        /// <exception cref="ArgumentNullException"><paramref name="contextName"/> is null.</exception>
        /// <exception cref="ArgumentNullException"><paramref name="context"/> is null.</exception>
        /// <exception cref="InvalidOperationException">A context (contextName) has already been set.</exception>
        public SharedDataContextScope(string contextName, IDataContext context)
        {
            if (string.IsNullOrEmpty(contextName))
                throw new ArgumentNullException("contextName");
            if (context == null)
                throw new ArgumentNullException("context");
            // A name already registered on this thread throws, so two scopes with the same name
            // cannot nest.
            if (SharedDataContext.CurrentContexts.ContainsKey(contextName))
                throw new InvalidOperationException(string.Format("Context {0} already is set.", contextName));

            ContextName = contextName;
            SharedDataContext.CurrentContexts.Add(contextName, context);
        }

        /// <summary>
        /// Gets a name os <see cref="IDataContext"/>.
        /// </summary>
        public string ContextName { get; private set; }

        /// <summary>
        /// Gets current <see cref="IDataContext"/>.
        /// </summary>
        public IDataContext CurrentContext
        {
            // This throws KeyNotFoundException if other code has removed the entry.
            get { return SharedDataContext.CurrentContexts[ContextName]; }
        }

        #region IDisposable

        private void Dispose(bool disposing)
        {
            // The flag makes repeated Dispose calls no-ops. Only an explicit Dispose removes the
            // entry; the finalizer runs on another thread and leaves the dictionaries alone.
            if (!disposed)
            {
                if (disposing)
                    SharedDataContext.CurrentContexts.Remove(ContextName);
                disposed = true;
            }
        }

        ~SharedDataContextScope()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            // After an explicit Dispose the finalizer is suppressed, so removal is not attempted
            // again.
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
