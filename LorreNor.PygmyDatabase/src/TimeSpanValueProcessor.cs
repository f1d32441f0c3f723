/*
 * Converts TimeSpan column values to text with the invariant constant "c" format and parses them
 * back with the same format. In binary each value is stored as a double holding its total
 * milliseconds.
 */
using System;
using System.Globalization;

namespace LorreNor.PygmyDatabase
{
    [Serializable]
    class TimeSpanValueProcessor : ColumnValueProcessorBase<TimeSpan>
    {
        const string TimeSpanFormat = "c";

        #region implemented abstract members of ColumnValueProcessorBase
        public override string ToStorage(TimeSpan value)
        {
            return value.ToString(TimeSpanFormat, DateTimeFormatInfo.InvariantInfo);
        }

        public override TimeSpan FromStorage(string value)
        {
            return TimeSpan.ParseExact(value, TimeSpanFormat, CultureInfo.InvariantCulture);
        }

        public override void WriteToBinary(TimeSpan value, DatabaseBinaryWriter binaryWriter)
        {
            // A value of 1.5 ms is written as 1.5, and reading multiplies it by
            // TicksPerMillisecond (10000) to get back 15000 ticks.
            binaryWriter.Write(value.TotalMilliseconds);
        }

        public override TimeSpan ReadFromBinary(DatabaseBinaryReader reader)
        {
            // The checked cast throws OverflowException when the rounded tick count does not fit
            // in a long.
            double valueRead = reader.ReadDouble();
            // The stored milliseconds are converted back to the nearest tick count, so
            // sub-millisecond parts are kept.
            return TimeSpan.FromTicks(checked((long)Math.Round(valueRead * TimeSpan.TicksPerMillisecond)));
        }
        #endregion
    }

}
