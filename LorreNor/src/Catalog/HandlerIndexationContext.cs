/*
 * Extends the container context with the handler method being indexed and with handler-level
 * messages. It adds three checks that report problems through HandlerError and return whether the
 * method passed, so an attribute's MakeHandlerIndex can chain them.
 */
using System.Reflection;
namespace LorreNor.Catalog
{
    public abstract class HandlerIndexationContext : HandlerContainerIndexationContext
    {
        /// <summary>
        /// Each Require method dereferences this field, so it must be set before any of them is
        /// called.
        /// </summary>
        public MethodInfo HandlerMethodInfo;

        internal HandlerIndexationContext()
        {

        }

        public abstract void HandlerError(string message);
        public abstract void HandlerWarning(string message);
        public abstract void HandlerInfo(string message);

        /// <summary>Reports an error when the handler method is static.</summary>
        public bool RequireNonStaticHandler()
        {
            if (!HandlerMethodInfo.IsStatic) return true;
            HandlerError("Обработчик \"" + HandlerMethodInfo.Name + "\" не должен быть статическим методом.");
            return false;
        }

        /// <summary>Reports an error when the handler method is abstract.</summary>
        public bool RequireNonAbstractHandler()
        {
            if (!HandlerMethodInfo.IsAbstract) return true;
            HandlerError("Обработчик \"" + HandlerMethodInfo.Name + "\" не должен быть абстрактным методом.");
            return false;
        }

        /// <summary>Reports an error for each ref/out parameter of the handler method.</summary>
        public bool RequireNonRefOutParameteresDefinitionHandler()
        {
            // The loop keeps going after a failure, so every by-reference parameter gets its own
            // error, not just the first one.
            bool ok = true;
            foreach (var parameter in HandlerMethodInfo.GetParameters())
            {
                // IsByRef is true for both ref and out parameters. For example, H(ref int a, out
                // string b) reports two errors and returns false, while H(int a) returns true.
                if (!parameter.ParameterType.IsByRef) continue;
                HandlerError("Параметр \"" + parameter.Name + "\" обработчика \"" + HandlerMethodInfo.Name + "\" не должен передаваться по ссылке (ref/out).");
                ok = false;
            }
            return ok;
        }
    }
}
