using System.Reflection;
namespace LorreNor.Catalog
{
    public abstract class HandlerIndexationContext : HandlerContainerIndexationContext
    {
        /// <summary>
        /// The method being indexed; set by the caller before MakeHandlerIndex runs.
        /// </summary>
        public MethodInfo HandlerMethodInfo;

        internal HandlerIndexationContext()
        {

        }

        /// <summary>
        /// Reports a problem against HandlerMethodInfo rather than the whole container.
        /// </summary>
        public abstract void HandlerError(string message);
        public abstract void HandlerWarning(string message);
        public abstract void HandlerInfo(string message);
    }
}
