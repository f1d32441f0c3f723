/*
 * Converts DateTime column values to text with the invariant round-trip "o" format and parses them
 * back with the same format. In binary each value is stored as the 64-bit number from ToBinary,
 * which FromBinary restores.
 */
using System;
using System.Globalization;

namespace LorreNor.PygmyDatabase
{
    [Serializable]
    class DateTimeValueProcessor : ColumnValueProcessorBase<DateTime>
    {
        const string DateTimeFormat = "o";

        public override string ToStorage(DateTime value)
        {
            return value.ToString(DateTimeFormat, DateTimeFormatInfo.InvariantInfo);
        }

        public override DateTime FromStorage(string value)
        {
            // RoundtripKind keeps the Kind carried by the "o" text, where a trailing Z gives Utc
            // and an offset gives Local, and whitespace around the text is accepted.
            return DateTime.ParseExact(value, DateTimeFormat, DateTimeFormatInfo.InvariantInfo, DateTimeStyles.AllowLeadingWhite | DateTimeStyles.AllowTrailingWhite | DateTimeStyles.RoundtripKind);
        }

        public override void WriteToBinary(DateTime value, DatabaseBinaryWriter binaryWriter)
        {
            binaryWriter.Write(value.ToBinary());
        }

        public override DateTime ReadFromBinary(DatabaseBinaryReader reader)
        {
            long valueRead = reader.ReadInt64();
            return DateTime.FromBinary(valueRead);
        }
    }
}
