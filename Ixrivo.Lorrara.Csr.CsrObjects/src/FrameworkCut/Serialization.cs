/*
 * Packs objects into bytes in two ways. SerializedCompressor gzips a string as UTF-8 text and any
 * other object through BinaryFormatter. SerializationWriter appends values to one buffer, which
 * AddToInfo stores as a single byte array in SerializationInfo. SerializationReader takes that
 * array back by the same name and must read the values in exactly the order and types they were
 * written, because nothing in the buffer marks types.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;

namespace Ixrivo.Lorrara.Csr.FrameworkCut.Compression
{
    /// <summary>Сжатие объектов gzip: строка — как UTF-8 текст, прочие — в двоичной сериализации.</summary>
    public static class SerializedCompressor
    {
        public static byte[] Compress<T>(T obj)
        {
            using (var ms = new MemoryStream())
            {
                using (var gz = new GZipStream(ms, CompressionMode.Compress))
                {
                    if (obj is string)
                    {
                        byte[] b = Encoding.UTF8.GetBytes((string)(object)obj);
                        gz.Write(b, 0, b.Length);
                    }
                    else
                        new BinaryFormatter().Serialize(gz, obj);
                }
                // Taken after the GZipStream is disposed, so its last block and footer are already
                // in ms; ToArray still works on the closed stream.
                return ms.ToArray();
            }
        }

        public static T Decompress<T>(byte[] data)
        {
            using (var gz = new GZipStream(new MemoryStream(data), CompressionMode.Decompress))
            {
                // The branch follows T, not the data: bytes compressed from a string must be read
                // with T as string, or BinaryFormatter gets raw text.
                if (typeof(T) == typeof(string))
                    using (var sr = new StreamReader(gz, Encoding.UTF8))
                        return (T)(object)sr.ReadToEnd();
                return (T)new BinaryFormatter().Deserialize(gz);
            }
        }
    }
}

namespace Ixrivo.Lorrara.Csr.FrameworkCut.Serialization
{
    /// <summary>Пишет значения подряд в двоичный буфер, который кладётся в SerializationInfo одним элементом.</summary>
    public class SerializationWriter
    {
        readonly MemoryStream _stream = new MemoryStream();
        readonly BinaryWriter _w;

        SerializationWriter() { _w = new BinaryWriter(_stream, Encoding.UTF8); }

        public static SerializationWriter GetWriter() { return new SerializationWriter(); }

        public void Write(long v) { _w.Write(v); }
        public void Write(int v) { _w.Write(v); }
        public void Write(bool v) { _w.Write(v); }
        /// <summary>
        /// ToBinary keeps DateTime.Kind, which ReadDateTime restores through FromBinary.
        /// </summary>
        public void Write(DateTime v) { _w.Write(v.ToBinary()); }

        public void Write(string v)
        {
            // A leading presence flag lets null round-trip separately from an empty string.
            _w.Write(v != null);
            if (v != null) _w.Write(v);
        }

        public void Write<T>(IList<T> list)
        {
            _w.Write(list != null);
            if (list == null) return;
            using (var ms = new MemoryStream())
            {
                // Copied into a List<T> so ReadList can cast back to List<T> whatever IList was
                // given; the byte length written first tells the reader how much to take.
                new BinaryFormatter().Serialize(ms, new List<T>(list));
                _w.Write((int)ms.Length);
                _w.Write(ms.ToArray());
            }
        }

        public void AddToInfo(SerializationInfo info, string name)
        {
            // Flush first so bytes still buffered in the BinaryWriter reach the stream.
            _w.Flush();
            info.AddValue(name, _stream.ToArray());
        }
    }

    /// <summary>Читает значения в порядке их записи SerializationWriter.</summary>
    public class SerializationReader
    {
        readonly BinaryReader _r;

        SerializationReader(byte[] data) { _r = new BinaryReader(new MemoryStream(data), Encoding.UTF8); }

        public static SerializationReader GetReader(SerializationInfo info, string name)
        {
            // name must be the one used in AddToInfo.
            return new SerializationReader((byte[])info.GetValue(name, typeof(byte[])));
        }

        public long ReadInt64() { return _r.ReadInt64(); }
        public int ReadInt32() { return _r.ReadInt32(); }
        public bool ReadBoolean() { return _r.ReadBoolean(); }
        public DateTime ReadDateTime() { return DateTime.FromBinary(_r.ReadInt64()); }
        public string ReadString() { return _r.ReadBoolean() ? _r.ReadString() : null; }

        public List<T> ReadList<T>()
        {
            if (!_r.ReadBoolean()) return null;
            using (var ms = new MemoryStream(_r.ReadBytes(_r.ReadInt32())))
                return (List<T>)new BinaryFormatter().Deserialize(ms);
        }
    }
}
