/*
 * Defines the fixed byte layout of a counter file. A header of process and host fields sits at
 * fixed offsets, and from offset 0x790 come equal records of 1158 bytes, one per counter. The
 * Get...Position methods chain, each adding the size of the field before it, so any record field's
 * offset follows from the counter index. The Get...String helpers cut strings to one of three
 * character limits, and GetHashCode computes a 16-bit CRC over a byte array.
 */
using System;

namespace LorreNor.RealtimeMonitoring
{
    /// <summary>
    /// Бинарный формат в котором будут отображаться данные файле счетчика
    /// </summary>
    internal static class RealtimeMonitoringBinaryFormat
    {
        public const int MaxCounterCountInFile = 903;
        public const int MaxCounterFileSize = 1024;

        public const int CountersCountPosition = 0x00; // Int32
        public const int VersionPosition = 0x04; // доп информация о файле счетчика
        public const int ProcessIdPosition = 0x0C; // Int32
        public const int ProcessTimeIdPosition = 0x14; // Int64
        public const int ProcessStartTimePosition = 0x1C; // Int64
        public const int ProcessNamePosition = 0x84; // string
        public const int ProcessUserNamePosition = 0x27C; // string
        public const int HostIdPosition = 0x474; // Guid 0x4c 
        public const int HostInfoVersionPosition = 0x4C0; // доп информация о файле счетчика
        public const int HostNamePosition = 0x4C8; // string
        public const int HostPerformCapacityPosition = 0x530; // string
        public const int HostConfiguredRolePosition = 0x598; // string
        public const int CountersStartPosition = 0x790; // bytes array

        /// <summary>
        /// Record fields run to offset 1156 from the record start: the hash is at 1154 and takes
        /// two bytes.
        /// </summary>
        public const int CounterInfoSize = 1158;

        private const int StringGuidByteCount = 0x4C;
        private const int StringSmallLength = 50;
        /// <summary>
        /// Each string slot takes twice its character limit plus 4 bytes: 104, 304 and 504 bytes
        /// for 50, 150 and 250 characters.
        /// </summary>
        private const int StringSmallByteCount = StringSmallLength * 2 + 4;
        private const int StringMidleLength = 150;
        private const int StringMidleByteCount = StringMidleLength * 2 + 4;
        private const int StringBigLength = 250;
        private const int StringBigByteCount = StringBigLength * 2 + 4;

        /// <summary>
        /// Example: index 1 starts at 1936 + 1158 = 3094.
        /// </summary>
        public static int GetCounterStartPosition(int index)
        {
            return CountersStartPosition + index * CounterInfoSize;
        }

        public static int GetCounterVersionInfoPosition(int index)
        {
            // One byte at the record start comes before the version field, which the name offset
            // then skips as 8 bytes.
            return GetCounterStartPosition(index) + 1;
        }

        public static int GetCounterNamePosition(int index)
        {
            return GetCounterVersionInfoPosition(index) + 8;
        }

        public static int GetCounterInstanceNamePosition(int index)
        {
            // The name is a middle-size slot of 304 bytes, so for index 0 the name is at 1936 + 9
            // = 1945 and the instance name at 1945 + 304 = 2249.
            return GetCounterNamePosition(index) + StringMidleByteCount;
        }

        public static int GetCounterCategoryNamePosition(int index)
        {
            return GetCounterInstanceNamePosition(index) + StringBigByteCount;
        }

        public static int GetCounterTypePosition(int index)
        {
            return GetCounterCategoryNamePosition(index) + StringMidleByteCount;
        }

        public static int GetCounterTimestampPosition(int index)
        {
            return GetCounterTypePosition(index) + 4;
        }

        public static int GetCounterRawValuePosition(int index)
        {
            return GetCounterTimestampPosition(index) + 8;
        }

        public static int GetCounterHasBasePosition(int index)
        {
            // The raw value is 8 bytes; after it come a one-byte has-base flag and then the 8-byte
            // base value.
            return GetCounterRawValuePosition(index) + 8;
        }

        public static int GetCounterBaseValuePosition(int index)
        {
            return GetCounterHasBasePosition(index) + 1;
        }

        public static int GetCounterAggregateTypePosition(int index)
        {
            return GetCounterBaseValuePosition(index) + 8;
        }

        public static int GetCounterHashPosition(int index)
        {
            return GetCounterAggregateTypePosition(index) + 4;
        }

        /// <summary>
        /// Bitwise CRC-16 with initial value 0xFFFF and reflected polynomial 0xA001, processed
        /// least significant bit first; an empty array returns 0xFFFF and a null array throws.
        /// </summary>
        public static UInt16 GetHashCode(byte[] buf)
        {
            UInt16 crc = 0xFFFF;
            for (int k = 0; k < buf.Length; k++)
            {
                crc ^= buf[k];
                for (int j = 8; j != 0; j--)
                {
                    if ((crc & 0x0001) != 0)
                    {
                        crc >>= 1;
                        crc ^= 0xA001;
                    }
                    else crc >>= 1;
                }
            }
            return crc;
        }

        public static string GetSmallString(string value)
        {
            return GetStringBySize(value, StringSmallLength);
        }

        public static string GetMidleString(string value)
        {
            return GetStringBySize(value, StringMidleLength);
        }

        public static string GetBigString(string value)
        {
            return GetStringBySize(value, StringBigLength);
        }

        /// <summary>
        /// Null input or a non-positive size gives an empty string; longer input is truncated to
        /// size characters, and shorter input is returned unchanged.
        /// </summary>
        public static string GetStringBySize(string value, int size)
        {
            if (value == null || size <= 0)
                return string.Empty;
            if (value.Length > size)
                return value.Substring(0, size);
            return value;
        }
    }
}
