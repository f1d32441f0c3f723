/*
 * Converts Int64 column values to decimal text, and to a fixed eight-byte binary record with no
 * length prefix.
 */
using System;

namespace LorreNor.PygmyDatabase
{
    [Serializable]
    internal class Int64ValueProcessor : ColumnValueProcessorBase<Int64>
    {
        public override string ToStorage(Int64 value) => value.ToString();
        public override Int64 FromStorage(string value) => Int64.Parse(value);

        /// <summary>
        /// The value is written without any marker, so an Int64 column has no null form in binary
        /// storage.
        /// </summary>
        public override void WriteToBinary(Int64 value, DatabaseBinaryWriter binaryWriter)
        {
            binaryWriter.Write(value);
        }

        public override Int64 ReadFromBinary(DatabaseBinaryReader reader)
        {
            return reader.ReadInt64();
        }
    }
}
