/*
 * Trigger that applies when the value is an instance of TType, whatever the context. ValueType
 * reports TType, and TryCastValue gives subclasses a typed view of the value.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace LorreNor.GenericPlatform.Automation
{    
    public abstract class TypeTrigger<TType>: AbstractTrigger
    {
        [SuppressMessage("ReSharper", "UnusedMethodReturnValue.Global")]
        public override bool CanApply<TContext>(TContext context, object value)
        {
            if (value == null) return false;

            return value is TType;
        }

        public override Type ValueType => typeof(TType);

        protected static bool TryCastValue(object value, out TType typedValue)
        {
            if (value is TType v)
            {
                typedValue = v;
                return true;
            }

            // On failure, including a null value, the out value is the default of TType.
            typedValue = default(TType);
            return false;
        }        
    }
}
