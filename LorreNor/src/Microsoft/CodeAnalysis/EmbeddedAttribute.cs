namespace Microsoft.CodeAnalysis
{
    /// <summary>
    /// Intended to be the only Microsoft.CodeAnalysis.EmbeddedAttribute in an assembly. Code generators that wish to
    /// emit the Embedded attribute should check if there are any other definitions of the attribute in the
    /// compilation, and only generate their own attribute if this type is present in the compilation.
    /// </summary>
    internal sealed class EmbeddedAttribute : System.Attribute
    {
        /// <summary>
        /// Creates a new instance of the <see cref="EmbeddedAttribute"/> type.
        /// </summary>
        public EmbeddedAttribute() { }
    }
}
