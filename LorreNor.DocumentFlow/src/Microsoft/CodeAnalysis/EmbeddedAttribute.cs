namespace Microsoft.CodeAnalysis
{
    using System;
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Indicates the marked type should not be referenced outside its assembly. The compiler should take a copy of the marked type and embed it directly.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1020:AvoidNamespacesWithFewTypes", Justification = "This namespace exists for code-analysis reasons.")]
    internal sealed class EmbeddedAttribute : Attribute
    { 
    }
}
