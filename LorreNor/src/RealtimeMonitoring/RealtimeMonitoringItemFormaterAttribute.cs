/*
 * Marks a class, struct or property with the formatter type to use for it, once per target and not
 * inherited; the constructor throws ArgumentNullException for null and InvalidCastException unless
 * the type implements IRealtimeMonitoringMessageItemFormater.
 */
using System;

namespace LorreNor.RealtimeMonitoring
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Property, Inherited = false,
        AllowMultiple = false)]
    public class RealtimeMonitoringItemFormaterAttribute : Attribute
    {
        public RealtimeMonitoringItemFormaterAttribute(Type formaterType)
        {
            if (formaterType == null) throw new ArgumentNullException(nameof(formaterType));
            if (!typeof (IRealtimeMonitoringMessageItemFormater).IsAssignableFrom(formaterType))
                throw new InvalidCastException("Formater type must implement IRealtimeMonitoringMessageItemFormater.");
            this.FormaterType = formaterType;
        }

        public Type FormaterType { get; set; }
    }
}
