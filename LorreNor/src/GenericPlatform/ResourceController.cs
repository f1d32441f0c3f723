using System;

namespace LorreNor.GenericPlatform
{
    /// <summary>
    /// Определяет требуемое поведение для механизма управления доступом к разделяемому ресурсу.
    /// </summary>
    public abstract class ResourceController<TContext> : IResourceController<TContext>
    {
        /// <summary>
        /// Internal controller's identifier.
        /// </summary>
        protected abstract int Key { get; }

        /// <summary>
        /// The public interface members are implemented explicitly and forward here, so callers
        /// need an IResourceController reference to reach them.
        /// </summary>
        protected abstract ResourceControllerCookie EnterInternal(TContext context, Func<bool> testCanExecute);
        protected abstract void StartExecutingInternal(ResourceControllerCookie cookie);
        protected abstract void ExitInternal(ResourceControllerCookie cookie, int executing);

        /// <summary>
        /// Gets the resource controller statistics information.
        /// </summary>
        /// <returns>Statistics information or <c>null</c> if not support statistics.</returns>
        internal abstract ResourceControllerUsageInfo GetUsageInfoInternal();

        /// <summary>
        /// The internal constructor keeps subclasses inside this assembly.
        /// </summary>
        internal ResourceController() { }

        /// <summary>
        /// Indicates that a resource will be used and performs evaluation and management.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="testCanExecute">Checks whether one can use the control.</param>
        ResourceControllerCookie IResourceController<TContext>.Enter(TContext context, Func<bool> testCanExecute) => this.EnterInternal(context, testCanExecute);

        /// <summary>
        /// Indicates that using the resource requested starts.
        /// </summary>
        /// <param name="cookie">The cookie returned by Enter method.</param>
        void IResourceController<TContext>.StartExecuting(ResourceControllerCookie cookie) => this.StartExecutingInternal(cookie);

        /// <summary>
        /// Indicates that using the resource requested ends.
        /// </summary>
        /// <param name="cookie">The cookie returned by Enter method.</param>
        /// <param name="executing">The value of ExecutingCount property befor Exit method call.</param>
        void IResourceController<TContext>.Exit(ResourceControllerCookie cookie, int executing) => this.ExitInternal(cookie, executing);

        /// <summary>
        /// Gets the resource controller statistics information.
        /// </summary>
        /// <returns>Null if kernel doesn't support ResourceController statistics.</returns>
        ResourceControllerUsageInfo IResourceController<TContext>.GetUsageInfo() => this.GetUsageInfoInternal();

        /// <summary>
        /// Примитивный контроллер ресурса.
        /// </summary>
        public static readonly ResourceController<TContext> Empty = new EmptyResourceControllerImplementation();

        /// <summary>
        /// The no-op controller lets calls go ahead at once. Start and Exit do nothing and no
        /// statistics are kept.
        /// </summary>
        private sealed class EmptyResourceControllerImplementation : ResourceController<TContext>
        {
            /// <summary>
            /// One cookie in Immediately mode is shared by every Enter call on this instance, so a
            /// cookie must not be used to tell callers apart.
            /// </summary>
            private readonly ResourceControllerCookie myCookie = new ResourceControllerCookie(ResourceMangedTaskExecutingMode.Immediately);

            /// <summary>
            /// Internal controller's identifier.
            /// </summary>
            protected override int Key => -1;

            /// <summary>
            /// Force directly executing of call requests.
            /// </summary>
            /// <returns>Never return null.</returns>
            protected override ResourceControllerCookie EnterInternal(TContext context, Func<bool> testCanExecute) => this.myCookie;

            /// <summary>
            /// No count is kept, so an unmatched Start or Exit call has no effect here.
            /// </summary>
            protected override void StartExecutingInternal(ResourceControllerCookie cookie) { }
            protected override void ExitInternal(ResourceControllerCookie cookie, int executing) { }

            /// <summary>
            /// Null means no statistics, as the interface documentation allows.
            /// </summary>
            internal override ResourceControllerUsageInfo GetUsageInfoInternal() => null;
        }
    }
}
