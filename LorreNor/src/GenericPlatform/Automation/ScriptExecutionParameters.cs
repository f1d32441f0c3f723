/*
 * Abstract named-parameter store: subclasses implement a typed try-get that reports whether the
 * name was found, and a typed setter.
 */
using System.Diagnostics.CodeAnalysis;

namespace LorreNor.GenericPlatform.Automation
{
    [SuppressMessage("ReSharper", "UnusedMethodReturnValue.Global")]
    [SuppressMessage("ReSharper", "UnusedMember.Global")]
    public abstract class ScriptExecutionParameters
    {
        public abstract bool TryGetNamedParameter<TType>(string name, out TType value);

        public abstract void SetNamedParameter<TType>(string name, TType value);

        protected ScriptExecutionParameters()
        {
        }
    }
}
