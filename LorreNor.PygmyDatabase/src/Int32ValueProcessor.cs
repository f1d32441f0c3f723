/*
 * Converts Int32 column values to decimal text, and to a fixed four-byte binary record with no
 * length prefix.
 */
using System;

namespace LorreNor.PygmyDatabase
{
    [Serializable]
    internal class Int32ValueProcessor : ColumnValueProcessorBase<Int32>
    {
        public override string ToStorage(Int32 value) => value.ToString();

        public override Int32 FromStorage(string value) => Int32.Parse(value);

        /// <summary>
        /// The value is written without any marker, so an Int32 column has no null form in binary
        /// storage.
        /// </summary>
        public override void WriteToBinary(Int32 value, DatabaseBinaryWriter binaryWriter)
        {
            binaryWriter.Write(value);
        }

        public override Int32 ReadFromBinary(DatabaseBinaryReader reader)
        {
            return reader.ReadInt32();
        }
    }
}
