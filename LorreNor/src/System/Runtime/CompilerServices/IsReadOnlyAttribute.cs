namespace System.Runtime.CompilerServices
{
    /// <summary>
    /// Indicates that a method does not make any observable state changes.
    /// The C# compiler will use this when verifying use of 'readonly'
    /// </summary>
    internal sealed class IsReadOnlyAttribute : Attribute
    {
        /// <summary>
        /// Only the compiler uses this marker; it carries no state, so the constructor does
        /// nothing.
        /// </summary>
        public IsReadOnlyAttribute() { }
    }
}
