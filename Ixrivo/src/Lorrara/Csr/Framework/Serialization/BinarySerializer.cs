/*
 * Round-trips objects to and from byte arrays using BinaryFormatter over an in-memory stream.
 * Every type in the object graph must be marked serializable, otherwise SerializationException is
 * thrown.
 */
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace Ixrivo.Lorrara.Csr.FrameworkCut.Serialization
{
    public static class BinarySerializer
    {
        /// <summary>
        /// Сериализовать объект в бинарный формат в массив
        /// </summary>
        public static byte[] Serialize<T>(T obj)
        {
            using (var stream = new MemoryStream())
            {
                var binaryFormatter = new BinaryFormatter();
                binaryFormatter.Serialize(stream, obj);
                // ToArray copies only the bytes written, so the array length equals the serialized
                // size, not the stream's buffer capacity.
                return stream.ToArray();
            }
        }

        /// <summary>
        /// Десереализовать объект из бинарного формата
        /// </summary>
        public static T Deserialize<T>(byte[] obj)
        {
           using (var stream = new MemoryStream(obj))
           {
                var binaryFormatter = new BinaryFormatter();
                // The cast throws InvalidCastException if the stored object is not a T; the
                // non-generic overload below returns the object uncast.
                return (T)binaryFormatter.Deserialize(stream);
           }
        }

        /// <summary>
        /// Десериалиазция объекта из бинарного формата
        /// </summary>
        public static object Deserialize(byte[] obj)
        {
            using (var stream = new MemoryStream(obj))
            {
                var binaryFormatter = new BinaryFormatter();
                return binaryFormatter.Deserialize(stream);
            }
        }
    }
}
