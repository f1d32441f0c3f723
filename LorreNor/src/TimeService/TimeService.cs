namespace LorreNor.TimeService
{
    using System;
    using System.ComponentModel.Composition;
    using System.Diagnostics;
    using System.Linq;

    using LorreNor.CompositeEnvironment;

    /// <summary>
    /// The time service.
    /// </summary>
    /// <requirement id="UP-A7F897F6150642FA895A916211BA44B2" type="Функциональный" priority="Обычный">Получение конфигурации.</requirement>
    [ComposablePart(typeof(ITimeService))]
    [PartCreationPolicy(CreationPolicy.Shared)]
    [PartVisibilityPolicy(PartVisibilityPolicy.Virtual)]
    public class TimeService : ITimeService
    {
        /// <summary>
        /// Часовой пояс для работы с запросами пользователя.
        /// </summary>
        private readonly TimeZoneInfo moscowTimeZoneInfo = TimeZoneInfo.GetSystemTimeZones().FirstOrDefault(z => z.Id == "Russian Standard Time" || z.Id == "Europe/Moscow") ?? TimeZoneInfo.FindSystemTimeZoneById("Russian Standard Time");

        /// <summary>
        /// The frequency.
        /// </summary>
        private static readonly double Frequency = Stopwatch.IsHighResolution ? 10000000.0d / Stopwatch.Frequency : 1;

        /// <summary>
        /// The now offset.
        /// </summary>
        private static readonly double NowOffset = Stopwatch.IsHighResolution ? DateTime.Now.Ticks - Stopwatch.GetTimestamp() * Frequency : 0d;

        /// <summary>
        /// Initializes a new instance of the <see cref="TimeService"/> class.
        /// </summary>
        public TimeService()
        {
            // Now is virtual. In SntpTimeService this runs before its constructor body, so the
            // start times come from the base clock.
            var now = Now;
            this.StartServiceUtcTime = now.UtcDateTime;
            this.StartServiceSystemTime = now.DateTime;
            this.StartServiceLocalComputerTime = DateTime.Now;
        }

        /// <summary>
        /// Gets the now.
        /// </summary>
        /// <value>
        /// The now.
        /// </value>
        protected virtual DateTimeOffset Now
        {
            get
            {
                // Stopwatch ticks are scaled to DateTime ticks and added to the anchor, giving the
                // local time as of process start plus elapsed time.
                return new DateTimeOffset(new DateTime((long)(Stopwatch.GetTimestamp() * Frequency + NowOffset), DateTimeKind.Local));
            }
        }

        /// <summary>
        /// Gets the start service).
        /// </summary>
        /// <value>
        /// The start service.
        /// </value>
        public DateTime StartServiceUtcTime { get; private set; }

        /// <summary>
        /// Gets or sets the start service system time.
        /// </summary>
        /// <value>
        /// The start service system time.
        /// </value>
        public DateTime StartServiceSystemTime { get; private set; }

        /// <summary>
        /// Gets or sets the start service local computer time.
        /// </summary>
        /// <value>
        /// The start service local computer time.
        /// </value>
        public DateTime StartServiceLocalComputerTime { get; private set; }

        /// <summary>
        /// The получить время UTC.
        /// </summary>
        /// <returns>
        /// Возвращает дату и время текущего события (UTC).
        /// </returns>
        public DateTime GetUtcTime()
        {
            return this.Now.UtcDateTime;
        }

        /// <summary>
        /// Получить системное время.
        /// </summary>
        /// <returns>
        /// Возвращает дату и время текущего события.
        /// </returns>
        public DateTime GetSystemTime()
        {
            return this.Now.DateTime;
        }

        /// <summary>
        /// Время на локальном компьютере.
        /// </summary>
        /// <returns>
        /// Дата и время текущего события на локальном компьютере.
        /// </returns>
        public DateTime GetLocalComputerTime()
        {
            return DateTime.Now;
        }

        /// <summary>
        /// The g et local time.
        /// </summary>
        /// <param name="zone">
        /// The zone.
        /// </param>
        /// <returns>
        /// The s ystem . date time offset.
        /// </returns>
        public DateTimeOffset GetLocalTime(TimeZone zone)
        {
            var utcNow = this.GetUtcTime();

            // The custom zone takes its base offset from the passed zone, evaluated at the current
            // UTC time, but its daylight rules from the Moscow zone.
            var timeZoneInfo = TimeZoneInfo.CreateCustomTimeZone("Id", zone.GetUtcOffset(zone.ToLocalTime(utcNow)), "Name", "Name", "Name", this.moscowTimeZoneInfo.GetAdjustmentRules());

            // The ticks are re-wrapped as Unspecified so that DateTimeOffset accepts an offset
            // other than the machine's own.
            return new DateTimeOffset(new DateTime(TimeZoneInfo.ConvertTime(utcNow, timeZoneInfo).Ticks, DateTimeKind.Unspecified), timeZoneInfo.GetUtcOffset(utcNow));
        }

        /// <summary>
        /// The g et user time.
        /// </summary>
        /// <returns>
        /// The S ystem . date time.
        /// </returns>
        public DateTime GetUserTime()
        {
            return DateTime.Now;
        }
    }
}
