namespace System.Runtime.CompilerServices;

using System;

/// <summary>
/// Indicates which version of the C# safe-to-escape (SFTE) rules should be used when
/// this module is consumed by an application.
/// </summary>
[AttributeUsage(AttributeTargets.Module, AllowMultiple = false, Inherited = false)]
internal sealed class RefSafetyRulesAttribute : Attribute
{
    /// <summary>
    /// Safe-to-escape rules version for this module; readonly, so the constructor sets it once.
    /// </summary>
    public readonly int Version;

    public RefSafetyRulesAttribute(int c) => this.Version = c;
}
