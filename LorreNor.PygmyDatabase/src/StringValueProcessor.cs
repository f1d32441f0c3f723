/*
 * Converts string column values. In text storage a string is kept as it is. In binary storage it
 * becomes a length-prefixed UTF-8 record, where -1 marks null and 0 marks the empty string.
 * Ordering and ordinary equality ignore case, while strict equality is ordinal. The interning
 * subclass reuses one instance for each repeated non-empty string that it reads.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace LorreNor.PygmyDatabase
{
    [Serializable]
    internal class InternStringValueProcessor : StringValueProcessor
    {
        /// <summary>
        /// Reads like the base class, then interns the result, so equal strings read from storage
        /// share one instance.
        /// </summary>
        public override String ReadFromBinary(DatabaseBinaryReader reader)
        {
            var result = base.ReadFromBinary(reader);

            // Null and the empty string are returned as they are, without interning.
            if (String.IsNullOrEmpty(result))
                return result;

            return String.Intern(result);
        }
    }

    [Serializable]
    internal class StringValueProcessor : ColumnValueProcessorBase<String>
    {
        public override String ToStorage(String value) => value;
        public override String FromStorage(String value) => value;

        public override void WriteToBinary(String value, DatabaseBinaryWriter binaryWriter)
        {
            // -1 marks null, which ReadFromBinary maps back to null rather than to an empty
            // string.
            if (value == null)
            {
                binaryWriter.Write(-1);
            }
            else
            {
                var data = Encoding.UTF8.GetBytes(value);
                // The prefix counts UTF-8 bytes, not characters. For example, "é" is written as a
                // length of 2 followed by two bytes.
                binaryWriter.Write(data.Length);
                if (data.Length != 0)
                    binaryWriter.Write(data);
            }
        }

        public override String ReadFromBinary(DatabaseBinaryReader reader)
        {
            Int32 byteCount = reader.ReadInt32();

            if (byteCount == -1)
                return null;

            // An empty string was written as a length of 0 with no payload, so no bytes are read.
            if (byteCount == 0)
                return String.Empty;

            var data = reader.ReadBytes(byteCount);
            var result = Encoding.UTF8.GetString(data);

            return result;
        }

        public override IComparer<String> Comparer => DefaultComparer;
        public override IEqualityComparer<String> StrictEqualityComparer => DefaultStrictEqualityComparer;
        public override IEqualityComparer<String> EqualityComparer => DefaultEqualityComparer;

        /// <summary>
        /// Ordering and ordinary equality ignore case, so "ABC" and "abc" compare as equal.
        /// </summary>
        private static readonly IComparer<String> DefaultComparer = StringComparer.OrdinalIgnoreCase;
        private static readonly IEqualityComparer<String> DefaultEqualityComparer = StringComparer.OrdinalIgnoreCase;
        /// <summary>
        /// Strict equality is ordinal, so "ABC" and "abc" differ here.
        /// </summary>
        private static readonly IEqualityComparer<String> DefaultStrictEqualityComparer = StringComparer.Ordinal;
    }
}
