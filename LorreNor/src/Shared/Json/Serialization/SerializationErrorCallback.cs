using System.Runtime.Serialization;

namespace LorreNor.Shared.Json.Serialization
{
    /// <summary>
    /// Represents a method that is called when an error occurs during serialization and deserialization.
    /// </summary>
    /// <param name="o">The object that was being serialized or deserialized.</param>
    /// <param name="context">The streaming context.</param>
    /// <param name="errorContext">The error context.</param>
    public delegate void SerializationErrorCallback(object o, StreamingContext context, ErrorContext errorContext);
}
