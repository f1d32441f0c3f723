using System;

namespace Zenmeza.Collections
{
    /// <summary>
    /// Marks a field or parameter whose value is checked for null by the code that sets or passes it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Parameter | AttributeTargets.Property, AllowMultiple = false)]
    public sealed class ValidatedNotNullAttribute : Attribute
    {
    }
}
