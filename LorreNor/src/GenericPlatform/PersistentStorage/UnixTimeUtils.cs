/*
 * Converts between DateTime and Unix seconds and reads the current Unix time in seconds.
 */
using System;

namespace LorreNor.GenericPlatform.PersistentStorage
{
    internal static class UnixTimeUtils
    {
        /// <summary>
        /// SpecifyKind relabels the value as UTC without shifting it, so a local time is read as if
        /// it were UTC; a value one minute after the epoch gives 60.
        /// </summary>
        public static long ToUnixTime(this DateTime dateTimeUtc)
        {
            return new DateTimeOffset(DateTime.SpecifyKind(dateTimeUtc, DateTimeKind.Utc), TimeSpan.Zero).ToUnixTimeSeconds();
        }

        public static DateTime FromUnixTime(long unixTime)
        {
            return DateTimeOffset.FromUnixTimeSeconds(unixTime).UtcDateTime;
        }

        public static long Now
        {
            get
            {
                return DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            }
        }
    }
}
