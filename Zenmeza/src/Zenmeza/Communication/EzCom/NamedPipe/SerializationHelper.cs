/*
 * Writes and reads EzCom values in a tagged binary format using BinaryWriter and BinaryReader.
 * GetTypeCode picks the tag from a value's runtime type. Write emits the tag and a has-value flag
 * before delegating to WriteValue, and Read and ReadValue consume exactly the same sequence.
 * DObject fields recurse through Write and Read, so each field carries its own tag, while array
 * items share the array's element tag and are written without one. The Types table is the one
 * mapping between tags and types that both directions rely on.
 */
using System;
using System.IO;
using Zenmeza.Polyps;
using TypeCode = Zenmeza.Polyps.DObject.TypeCode;

namespace Zenmeza.Communication.EzCom.NamedPipe
{
    /// <summary>
    /// Binary form of EzCom values: the type code byte, a has-value byte (except for None), then the value.
    /// Arrays carry their length, then their items (String/DObject items each with a has-value byte).
    /// </summary>
    internal static class SerializationHelper
    {
        /// <summary>
        /// Set in a type code for a one-dimensional array; the low bits hold the index of the
        /// element type.
        /// </summary>
        private const int ArrayFlag = 0x80;

        /// <summary>
        /// A code's low bits index this table. Entry 0 is null, so index 0 stands for no type
        /// (None).
        /// </summary>
        private static readonly Type[] Types =
        {
            null, typeof(DObject), typeof(bool), typeof(char), typeof(sbyte), typeof(byte), typeof(short), typeof(ushort),
            typeof(int), typeof(uint), typeof(long), typeof(ulong), typeof(float), typeof(double), typeof(decimal),
            typeof(DateTime), typeof(TimeSpan), typeof(string), typeof(Guid)
        };

        /// <summary>Code of a value's runtime type (None for null).</summary>
        public static TypeCode GetTypeCode(object value)
        {
            if (value == null) return TypeCode.None;
            var type = value.GetType();
            var arrayBit = 0;
            // The comparison admits only single-dimension, zero-based arrays. An int[,] keeps its
            // array type, is not found in Types and is rejected below.
            if (type.IsArray && type == type.GetElementType().MakeArrayType())
            {
                arrayBit = ArrayFlag;
                type = type.GetElementType();
            }
            // Example: an int[] gives index 8 (int) plus the array bit, 8 | 0x80 = 0x88.
            var index = Array.IndexOf(Types, type);
            // Index -1 (type not in the table) and index 0 (the null slot) both mean the type
            // cannot be sent.
            if (index < 1) throw new ArgumentException("Тип [" + value.GetType().FullName + "] не поддерживается облегченным коммуникационным взаимодействием.");
            return (TypeCode)(index | arrayBit);
        }

        public static void Write(BinaryWriter writer, TypeCode code, object value)
        {
            writer.Write((byte)code);
            // None has no flag and no value. A null with any other code writes a false flag and
            // nothing more.
            if (code == TypeCode.None) return;
            writer.Write(value != null);
            if (value != null) WriteValue(writer, code, value);
        }

        public static void Read(BinaryReader reader, out TypeCode code, out object value)
        {
            code = (TypeCode)reader.ReadByte();
            // The has-value byte is read only for codes other than None, mirroring Write.
            value = code != TypeCode.None && reader.ReadBoolean() ? ReadValue(reader, code) : null;
        }

        private static bool IsReference(TypeCode code)
        {
            // Only these two item kinds can be null inside an array, so only their items get a
            // has-value byte.
            return code == TypeCode.String || code == TypeCode.DObject;
        }

        private static Type ElementType(TypeCode code)
        {
            // Strips the array bit and checks the index against the table, so a code read from the
            // stream cannot select the null slot or fall outside Types.
            var index = (int)code & ~ArrayFlag;
            if (index < 1 || index >= Types.Length) throw new InvalidDataException("Недопустимый код типа значения [" + (int)code + "].");
            return Types[index];
        }

        private static void WriteValue(BinaryWriter writer, TypeCode code, object value)
        {
            if (((int)code & ArrayFlag) != 0)
            {
                var items = (Array)value;
                // The length comes first for every array kind, byte arrays included.
                writer.Write(items.Length);
                // A byte array is written as one raw block instead of item by item.
                if (code == TypeCode.ByteArray) { writer.Write((byte[])value); return; }
                var itemCode = (TypeCode)((int)code & ~ArrayFlag);
                foreach (var item in items)
                {
                    // Value-type items are always present and are written bare. A null string or
                    // DObject item is written as a single false byte.
                    if (IsReference(itemCode)) writer.Write(item != null);
                    if (item != null) WriteValue(writer, itemCode, item);
                }
                return;
            }
            switch (code)
            {
                case TypeCode.DObject:
                    var d = (DObject)value;
                    // Writes the field count, then for each field its name and a fully tagged
                    // value. A field can therefore hold null (as None), an array or a nested
                    // DObject.
                    writer.Write(d.Count);
                    foreach (var field in d)
                    {
                        writer.Write(field.Key);
                        Write(writer, GetTypeCode(field.Value), field.Value);
                    }
                    break;
                case TypeCode.Boolean: writer.Write((bool)value); break;
                // A char is sent as its 16-bit UTF-16 code unit.
                case TypeCode.Char: writer.Write((ushort)(char)value); break;
                case TypeCode.SByte: writer.Write((sbyte)value); break;
                case TypeCode.Byte: writer.Write((byte)value); break;
                case TypeCode.Int16: writer.Write((short)value); break;
                case TypeCode.UInt16: writer.Write((ushort)value); break;
                case TypeCode.Int32: writer.Write((int)value); break;
                case TypeCode.UInt32: writer.Write((uint)value); break;
                case TypeCode.Int64: writer.Write((long)value); break;
                case TypeCode.UInt64: writer.Write((ulong)value); break;
                case TypeCode.Single: writer.Write((float)value); break;
                case TypeCode.Double: writer.Write((double)value); break;
                case TypeCode.Decimal: writer.Write((decimal)value); break;
                // ToBinary keeps the DateTime's Kind along with its ticks, and FromBinary on the
                // reading side restores both.
                case TypeCode.DateTime: writer.Write(((DateTime)value).ToBinary()); break;
                case TypeCode.TimeSpan: writer.Write(((TimeSpan)value).Ticks); break;
                // BinaryWriter prefixes the string with its encoded byte length, which ReadString
                // uses to read it back.
                case TypeCode.String: writer.Write((string)value); break;
                // Sixteen bytes, read back with ReadBytes(16).
                case TypeCode.Guid: writer.Write(((Guid)value).ToByteArray()); break;
                default: throw new InvalidDataException("Недопустимый код типа значения [" + (int)code + "].");
            }
        }

        private static object ReadValue(BinaryReader reader, TypeCode code)
        {
            if (((int)code & ArrayFlag) != 0)
            {
                var length = reader.ReadInt32();
                // A negative length in the stream is rejected before anything is allocated.
                if (length < 0) throw new InvalidDataException("Недопустимая длина массива.");
                if (code == TypeCode.ByteArray)
                {
                    var bytes = reader.ReadBytes(length);
                    // ReadBytes returns fewer bytes at the end of the stream instead of throwing,
                    // so a short block is turned into EndOfStreamException here.
                    if (bytes.Length != length) throw new EndOfStreamException();
                    return bytes;
                }
                var itemCode = (TypeCode)((int)code & ~ArrayFlag);
                // ElementType validates the code before the array is created. Absent reference
                // items are never set and so stay null.
                var items = Array.CreateInstance(ElementType(code), length);
                for (var i = 0; i < length; i++)
                    if (!IsReference(itemCode) || reader.ReadBoolean()) items.SetValue(ReadValue(reader, itemCode), i);
                return items;
            }
            switch (code)
            {
                case TypeCode.DObject:
                    var d = new DObject();
                    for (int i = 0, n = reader.ReadInt32(); i < n; i++)
                    {
                        var name = reader.ReadString();
                        TypeCode fieldCode;
                        object fieldValue;
                        // The field's code only drives Read; the stored value keeps its own
                        // runtime type.
                        Read(reader, out fieldCode, out fieldValue);
                        d[name] = fieldValue;
                    }
                    return d;
                case TypeCode.Boolean: return reader.ReadBoolean();
                case TypeCode.Char: return (char)reader.ReadUInt16();
                case TypeCode.SByte: return reader.ReadSByte();
                case TypeCode.Byte: return reader.ReadByte();
                case TypeCode.Int16: return reader.ReadInt16();
                case TypeCode.UInt16: return reader.ReadUInt16();
                case TypeCode.Int32: return reader.ReadInt32();
                case TypeCode.UInt32: return reader.ReadUInt32();
                case TypeCode.Int64: return reader.ReadInt64();
                case TypeCode.UInt64: return reader.ReadUInt64();
                case TypeCode.Single: return reader.ReadSingle();
                case TypeCode.Double: return reader.ReadDouble();
                case TypeCode.Decimal: return reader.ReadDecimal();
                case TypeCode.DateTime: return DateTime.FromBinary(reader.ReadInt64());
                case TypeCode.TimeSpan: return new TimeSpan(reader.ReadInt64());
                case TypeCode.String: return reader.ReadString();
                case TypeCode.Guid: return new Guid(reader.ReadBytes(16));
                default: throw new InvalidDataException("Недопустимый код типа значения [" + (int)code + "].");
            }
        }
    }
}
