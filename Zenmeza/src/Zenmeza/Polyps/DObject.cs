using System;
using System.Collections.Generic;
using Zenmeza.Communication.EzCom.NamedPipe;

namespace Zenmeza.Polyps
{
    /// <summary>
    /// Dynamic object: named fields holding EzCom values (the scalar and array types of <see cref="TypeCode"/>,
    /// nested DObjects, or null). It travels over EzCom as one value.
    /// </summary>
    public sealed class DObject : IEnumerable<KeyValuePair<string, object>>
    {
        /// <summary>Codes of the value types EzCom carries; an array code is its element code plus 0x80.</summary>
        public enum TypeCode : byte
        {
            None = 0, DObject, Boolean, Char, SByte, Byte, Int16, UInt16, Int32, UInt32, Int64, UInt64,
            Single, Double, Decimal, DateTime, TimeSpan, String, Guid,
            DObjectArray = 0x81, BooleanArray, CharArray, SByteArray, ByteArray, Int16Array, UInt16Array, Int32Array, UInt32Array,
            Int64Array, UInt64Array, SingleArray, DoubleArray, DecimalArray, DateTimeArray, TimeSpanArray, StringArray, GuidArray
        }

        private readonly Dictionary<string, object> fields = new Dictionary<string, object>(StringComparer.Ordinal);

        /// <summary>Field value, or null for a missing field; a value of a type EzCom cannot carry is refused.</summary>
        public object this[string name]
        {
            get { object value; fields.TryGetValue(name, out value); return value; }
            set { SerializationHelper.GetTypeCode(value); fields[name] = value; }
        }

        public int Count { get { return fields.Count; } }

        public IEnumerator<KeyValuePair<string, object>> GetEnumerator() { return fields.GetEnumerator(); }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return fields.GetEnumerator(); }
    }
}
