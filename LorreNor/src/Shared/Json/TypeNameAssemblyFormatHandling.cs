namespace LorreNor.Shared.Json
{
    /// <summary>
    /// Indicates the method that will be used during deserialization for locating and loading assemblies.
    /// </summary>
    public enum TypeNameAssemblyFormatHandling
    {
        /// <summary>
        /// In simple mode, the assembly used during deserialization need not match exactly the assembly used during serialization.
        /// Specifically, the version numbers need not match as the <see cref="SerializationBinder"/> only deserializes the simple name of the assembly.
        /// </summary>
        Simple = 0,
        /// <summary>
        /// In full mode, the assembly used during deserialization must match exactly the assembly used during serialization.
        /// </summary>
        Full = 1
    }
}
