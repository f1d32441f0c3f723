using System.Runtime.Serialization;

namespace LorreNor.Shared.Json.Serialization
{
    /// <summary>
    /// Represents a method that is called during deserialization at the beginning and completion, and when an error occurs during serialization and deserialization.
    /// </summary>
    /// <param name="o">The object that was serialized or deserialized.</param>
    /// <param name="context">The streaming context.</param>
    public delegate void SerializationCallback(object o, StreamingContext context);
}
