/*
 * Converts date-times into fixed-offset zones built from ObjectTimeZone values, and defines those
 * zones. Each extension wraps the target's current UTC offset in a custom TimeZoneInfo with no
 * adjustment rules, so each conversion is a plain offset shift. ObjectTimeZone reports one fixed
 * offset but borrows daylight rules from a system zone for ToLocalTime and GetDaylightChanges.
 */
using System;
using System.Globalization;
using System.Linq;

namespace LorreNor.TimeService
{
    public static class ITimeServiceExtensions
    {
        public static DateTime ConvertLocalTime(this ITimeService timeservice, DateTime dateTime, ObjectTimeZone sourceTimeZone, ObjectTimeZone destinationTimeZone)
        {
            // Offsets are sampled for DateTime.Now, not for dateTime; ObjectTimeZone.GetUtcOffset
            // ignores its argument anyway.
            var sourceTimeZoneInfo = TimeZoneInfo.CreateCustomTimeZone("id", sourceTimeZone.GetUtcOffset(DateTime.Now), "id", "id");
            var destinationTimeZoneInfo = TimeZoneInfo.CreateCustomTimeZone("id", destinationTimeZone.GetUtcOffset(DateTime.Now), "id", "id");
            // Rebuilding with Unspecified kind lets ConvertTime accept any input Kind, which it
            // rejects when Kind disagrees with the source zone; milliseconds are dropped. Example:
            // 10:00 from +03:00 to +05:00 gives 12:00.
            var sourceTime = new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, dateTime.Hour, dateTime.Minute, dateTime.Second, DateTimeKind.Unspecified);
            var destinationTime = TimeZoneInfo.ConvertTime(sourceTime, sourceTimeZoneInfo, destinationTimeZoneInfo);

            return destinationTime;
        }

        public static DateTime ConvertLocalTime(this ITimeService timeservice, DateTime dateTime, ObjectTimeZone destinationTimeZone)
        {
            var destinationTimeZoneInfo = TimeZoneInfo.CreateCustomTimeZone("id", destinationTimeZone.GetUtcOffset(DateTime.Now), "id", "id");
            // The input is read as machine-local time, so the local zone's own daylight rules for
            // that date decide the shift.
            var destinationTimeZoneInfo2 = new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, dateTime.Hour, dateTime.Minute, dateTime.Second, DateTimeKind.Unspecified);
            var destinationTime = TimeZoneInfo.ConvertTime(destinationTimeZoneInfo2, TimeZoneInfo.Local, destinationTimeZoneInfo);
            return destinationTime;
        }
        public static DateTime ConvertUtcTime(this ITimeService timeservice, DateTime dateTime, ObjectTimeZone destinationTimeZone)
        {
            var destinationTimeZoneInfo = TimeZoneInfo.CreateCustomTimeZone("id", destinationTimeZone.GetUtcOffset(DateTime.Now), "id", "id");
            // Fields are reinterpreted as UTC whatever the input Kind, since ConvertTimeFromUtc
            // rejects Local values. Example: 09:00 with a +03:00 target gives 12:00.
            var dateTimeInfo = new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, dateTime.Hour, dateTime.Minute, dateTime.Second, DateTimeKind.Utc);
            var destinationTime = TimeZoneInfo.ConvertTimeFromUtc(dateTimeInfo, destinationTimeZoneInfo);
            return destinationTime;
        }

        public static DateTimeOffset ConvertFullTime(this ITimeService timeservice, DateTimeOffset dateTime, ObjectTimeZone destinationTimeZone)
        {
            var destinationTimeZoneInfo = TimeZoneInfo.CreateCustomTimeZone("id", destinationTimeZone.GetUtcOffset(DateTime.Now), "id", "id");
            // Keeps the instant and its sub-second part; only the Offset changes to the target's.
            var destinationTime = TimeZoneInfo.ConvertTime(dateTime, destinationTimeZoneInfo);
            return destinationTime;
        }
    }

    /// <summary>
    /// Fixed-offset TimeZone whose daylight data comes from the system zone with id "Russian
    /// Standard Time".
    /// </summary>
    [Serializable]
    public class ObjectTimeZone : TimeZone
    {
        private TimeZoneInfo moscowTimeZone;
        private TimeSpan utcOffset;

        public ObjectTimeZone(TimeSpan offset)
        {
            utcOffset = offset;
        }

        /// <summary>
        /// Looked up on first use and then cached; the lookup throws TimeZoneNotFoundException if
        /// the machine lacks that id.
        /// </summary>
        private TimeZoneInfo MoscowTimeZone
        {
            get
            {
                if (moscowTimeZone == null)
                {
                    moscowTimeZone = TimeZoneInfo.FindSystemTimeZoneById("Russian Standard Time");
                }

                return moscowTimeZone;
            }
        }

        public override string StandardName
        {
            get
            {
                throw new NotImplementedException();
            }
        }

        public override string DaylightName
        {
            get
            {
                throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Same offset for every time, with no daylight shift.
        /// </summary>
        public override TimeSpan GetUtcOffset(DateTime time)
        {
            return utcOffset;
        }

        public override DateTime ToLocalTime(DateTime time)
        {
            // Pairs this fixed offset with the system zone's adjustment rules, so the conversion
            // can apply their daylight shifts.
            var timezone = TimeZoneInfo.CreateCustomTimeZone("Id", this.utcOffset, "Name", "Name", "Name", MoscowTimeZone.GetAdjustmentRules());

            return TimeZoneInfo.ConvertTime(time, timezone);
        }

        public override DaylightTime GetDaylightChanges(int year)
        {
            // Picks the first rule whose start and end years include year, comparing years only;
            // no matching rule yields null.
            var rule = MoscowTimeZone.GetAdjustmentRules().FirstOrDefault(r => r.DateStart.Year <= year && r.DateEnd.Year >= year);

            if (rule is null)
                return null;

            // Transition moments are rebuilt in the requested year from each transition's month,
            // day and time of day.
            return new DaylightTime(
                new DateTime(year, rule.DaylightTransitionStart.Month, rule.DaylightTransitionStart.Day, rule.DaylightTransitionStart.TimeOfDay.Hour, rule.DaylightTransitionStart.TimeOfDay.Minute, rule.DaylightTransitionStart.TimeOfDay.Second),
                new DateTime(year, rule.DaylightTransitionEnd.Month, rule.DaylightTransitionEnd.Day, rule.DaylightTransitionEnd.TimeOfDay.Hour, rule.DaylightTransitionEnd.TimeOfDay.Minute, rule.DaylightTransitionEnd.TimeOfDay.Second),
                rule.DaylightDelta);
        }
    }

    [Serializable]
    public class SounTimeZone : ObjectTimeZone
    {
        public SounTimeZone(TimeSpan offset, string sounCode) : base(offset)
        {
            this.SounCode = sounCode;
        }

        public string SounCode { get; private set; }
    }
}
