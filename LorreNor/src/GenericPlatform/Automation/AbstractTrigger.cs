/*
 * Contract for a trigger: a generic test of whether it applies to a value in a given context, plus
 * the value type it targets.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace LorreNor.GenericPlatform.Automation
{
    [SuppressMessage("ReSharper", "UnusedMember.Global")]
    public abstract class AbstractTrigger
    {
        [SuppressMessage("ReSharper", "UnusedMethodReturnValue.Global")]
        public abstract bool CanApply<TContext>(TContext context, object value);

        public abstract Type ValueType { get; }

        protected AbstractTrigger()
        {
        }
    }
}
