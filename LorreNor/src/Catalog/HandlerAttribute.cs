/*
 * Base attribute for methods that take part in catalog indexing. A subclass must supply
 * MakeHandlerIndex and may override the begin and end hooks, which do nothing by default.
 */
using LorreNor.Catalog.Units;
using System;
namespace LorreNor.Catalog
{
    [AttributeUsage(AttributeTargets.Method)]
    public abstract class HandlerAttribute : Attribute
    {
        internal virtual void OnBeginIndex()
        {
        }

        internal virtual void OnBeginContainerIndex(HandlerContainerIndexationContext context)
        {
        }

        internal abstract void MakeHandlerIndex(HandlerIndexationContext context);

        /// <summary>
        /// Returns null unless a subclass overrides it, so by default this hook contributes no
        /// bytes.
        /// </summary>
        internal virtual byte[] OnEndContainerIndex(HandlerContainerIndexationContext context)
        {
            return null;
        }

        internal virtual byte[] OnEndIndex()
        {
            return null;
        }
    }
}
