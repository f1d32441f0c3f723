namespace LorreNor.TimeService
{
    using System;
    using System.Diagnostics;

    /// <summary>
    /// Представляет методы, позволяющие работать с временем по протоколу sntp.
    /// </summary>
    /// <requirement id="UP-554A6FDA4E2F4386A145A9AF25C4CA14" type="Функциональный" priority="Высокий">Сервис синхронизации времени с сервером sntp.</requirement>
    internal sealed class SntpDateTime
    {
        private readonly double clientTimeStampOffset;

        /// <summary>
        /// Инициализирует экземпляр класса <see cref="SntpDateTime"/>.
        /// </summary>
        /// <param name="sntpResponse">
        /// <see cref="SntpResponse"/>.
        /// </param>
        public SntpDateTime(SntpResponse sntpResponse)
        {
            if (sntpResponse == null)
            {
                throw new ArgumentNullException("sntpResponse");
            }

            // Расчет времени в соответствии с http://ru.wikipedia.org/wiki/Simple_Network_Time_Protocol
            var c = Convert.ToDouble(sntpResponse.ServerReceiveTime) - Convert.ToDouble(sntpResponse.ClientTransmitTime);
            // c is T2 minus T1 and d is T3 minus T4, so the offset is (c + d) / 2. Example:
            // T1=1000, T2=1600, T3=1610, T4=1020 give c=600 and d=590, so the correction is 595
            // ms.
            var d = Convert.ToDouble(sntpResponse.ServerTransmitTime) - Convert.ToDouble(sntpResponse.ClientReceiveTime);

            // Коррекция времени
            this.SntpCorrection = TimeSpan.FromMilliseconds((c + d) / 2);
            // This anchors the Stopwatch tick scale to the wall clock at the moment of T4, so
            // later reads of Now do not depend on changes to the system clock. Without a
            // high-resolution timer the offset is 0.
            this.clientTimeStampOffset = Stopwatch.IsHighResolution ? (sntpResponse.ClientReceiveDateTime.Ticks - sntpResponse.ClientReceiveTimeStamp * Frequency) : 0;
        }

        /// <summary>
        /// Эталонное время.
        /// </summary>
        public DateTimeOffset Now
        {
            get
            {
                // Stopwatch ticks converted to 100 ns DateTime ticks plus the anchor give the
                // current local wall time, advanced monotonically.
                var now = new DateTime((long)(Stopwatch.GetTimestamp() * Frequency + this.clientTimeStampOffset),
                                       DateTimeKind.Local);

                // The anchor comes from DateTime.UtcNow, so the value is UTC although marked Local.
                // The corrected value is converted to local time with the offset in effect at the
                // moment of reading.
                return new DateTimeOffset(DateTime.SpecifyKind(now + SntpCorrection, DateTimeKind.Utc)).ToLocalTime();
            }
        }

        /// <summary>
        /// Коррекция часов сервера.
        /// </summary>
        public TimeSpan SntpCorrection { get; private set; }

        /// <summary>
        /// Frequency converts one Stopwatch tick into DateTime ticks of 100 ns.
        /// </summary>
        private static readonly double Frequency = Stopwatch.IsHighResolution ? 10000000.0 / Stopwatch.Frequency : 1;
    }
}
