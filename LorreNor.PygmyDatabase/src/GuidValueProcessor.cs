/*
 * Converts Guid column values to a 32-digit hex string without hyphens, and to a fixed 16-byte
 * binary record with no length prefix.
 */
using System;

namespace LorreNor.PygmyDatabase
{
    [Serializable]
    internal class GuidValueProcessor : ColumnValueProcessorBase<Guid>
    {
        public override string ToStorage(Guid value) => value.ToString("N");
        /// <summary>
        /// ParseExact accepts only the "N" form that ToStorage writes, so text with hyphens or
        /// braces is rejected.
        /// </summary>
        public override Guid FromStorage(string value) => Guid.ParseExact(value, "N");

        public override void WriteToBinary(Guid value, DatabaseBinaryWriter binaryWriter)
        {
            // ToByteArray always yields 16 bytes, so the reader can read a fixed count without a
            // prefix.
            binaryWriter.Write(value.ToByteArray());
        }

        public override Guid ReadFromBinary(DatabaseBinaryReader reader)
        {
            // Reads exactly the 16 bytes that WriteToBinary wrote.
            var bytes = reader.ReadBytes(16);

            return new Guid(bytes);
        }
    }
}
