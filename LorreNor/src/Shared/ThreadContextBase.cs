/*
 * Keeps a stack of ambient contexts for each thread. Constructing a context pushes it as the
 * thread's current one and remembers the previous one; Dispose pops it, so nested using blocks
 * form a stack that GetDatas walks from the innermost outward. Dispose requires the creating
 * thread and strict last-in, first-out order, and it throws otherwise.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace LorreNor.Shared
{
    public abstract class ThreadContextBase<TData> : IDisposable where TData : class
    {
        /// <summary>
        /// ThreadStatic gives every thread its own slot, which starts null; because the class is
        /// generic, each TData also has a separate stack.
        /// </summary>
        [ThreadStatic]
        private static ThreadContextBase<TData> Current;
        private TData data;
        private bool disposed;
        private readonly ThreadContextBase<TData> original;
        private Thread thread = Thread.CurrentThread;

        protected ThreadContextBase(TData data)
        {
            original = Current;
            Current = this;
            this.data = data;
        }

        /// <summary>
        /// This needs an active context on the current thread; with none, Current is null.
        /// </summary>
        protected static TData CurrentData => Current.Data;

        protected TData Data => data;

        protected static IEnumerable<TData> GetDatas()
        {
            ThreadContextBase<TData> context = Current;
            while (context != null)
            {
                // Data is read from each context as the walk goes, so a disposed context, now
                // unlinked, no longer shows up.
                yield return context.Data;
                context = context.original;
            }
        }

        /// <summary>
        /// Dispose is only reachable through IDisposable, for example through using, and a second
        /// call does nothing.
        /// </summary>
        void IDisposable.Dispose()
        {
            if (!disposed)
            {
                if (thread != Thread.CurrentThread) throw new InvalidOperationException("Обнаружено нарушение соглашения по использованию механизма контекста среды потока: попытка использования контекста из потока, отличного от потока, в котором он был создан.");
                // Inner contexts must be disposed first: with A created and then B, disposing A
                // while B is current throws.
                if (Current != this) throw new InvalidOperationException("Обнаружено нарушение соглашения по использованию механизма контекста среды потока: не был вызван метод Dispose() для одной из дочерних областей.");

                data = default(TData);
                thread = null;
                disposed = true;
                // Restoring the previous context makes the enclosing one current again.
                Current = original;
            }
        }
    }
}
