/*
 * Converts bool column values to text with ToString and back with bool.Parse, and writes or reads
 * each one in binary as a single boolean through the database writer and reader.
 */
using System;

namespace LorreNor.PygmyDatabase
{
    [Serializable]
    class BoolValueProcessor : ColumnValueProcessorBase<bool>
    {
        public override string ToStorage(bool value)
        {
            return value.ToString();
        }

        public override bool FromStorage(string value)
        {
            return bool.Parse(value);
        }

        public override void WriteToBinary(bool value, DatabaseBinaryWriter binaryWriter)
        {
            binaryWriter.Write(value);
        }

        public override bool ReadFromBinary(DatabaseBinaryReader reader)
        {
            return reader.ReadBoolean();
        }
    }
}
