/*
 * Decides whether one script argument can be passed to a parameter of a fixed CLR type, and
 * adjusts the overload rank in a shared BindContext.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace LorreNor.GenericPlatform.Automation
{
    /// <summary>
    /// Связыватель аргументов
    /// </summary>
    [Serializable]
    [SuppressMessage("ReSharper", "RedundantNameQualifier")]
    internal class ScriptCommandArgumentBinder
    {
        /// <summary>
        /// Связываемый тип
        /// </summary>
        private readonly Type bindingType;

        public ScriptCommandArgumentBinder(Type bindingType)
        {
            this.bindingType = bindingType;
        }

        /// <summary>
        /// Exact type matches and nulls for reference types add one to the rank. Subclass or
        /// interface matches pass without a bonus. Mismatches set the rank to Int32.MinValue. For
        /// example, a string argument raises the rank for a string parameter but not for an object
        /// parameter, so TryGetCommand prefers the exact overload. Nullable&lt;T&gt; counts as a
        /// value type, so it rejects null.
        /// </summary>
        public bool CanBindValue(object argument, BindContext context)
        {
            var value = argument;
            if (value == null)
            {
                if (bindingType.IsValueType)
                {
                    context.Rank = Int32.MinValue;
                    return false;
                }

                context.Rank++;
                return true;

            }

            var type = value.GetType();
            if (bindingType == type)
            {
                context.Rank++;
                return true;
            }

            if (bindingType.IsInstanceOfType(value))
            {
                return true;
            }

            context.Rank = Int32.MinValue;
            return false;
        }

        public object Cast(object argument)
        {
            return argument;
        }
    }
}
