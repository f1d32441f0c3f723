namespace LorreNor.TimeService
{
    using System;
    using System.Diagnostics.Contracts;

    /// <summary>
    /// Методы расширения <see cref="DateTime"/>.
    /// </summary>
    internal static class DateTimeExtensions
    {
        /// <summary>
        /// The start of the century.
        /// </summary>
        private static readonly DateTime startOfCentury = new DateTime(1900, 1, 1);

        /// <summary>
        /// Возвращает число миллисекунд от начала столетия.
        /// </summary>
        /// <param name="dateTime">
        /// Отсчетное обозначение всемирного координированного времени (UTC).
        /// </param>
        /// <returns>
        /// Количество миллисекунд, прошедших от начала столетия.
        /// </returns>
        internal static ulong GetTotalMilliseconds(this DateTime dateTime)
        {
            // The input must be a real UTC time; the assertions apply only in builds where
            // contracts are checked.
            Contract.Assert(dateTime != default(DateTime));
            Contract.Assert(dateTime.Kind == DateTimeKind.Utc);

            // The NTP epoch is 1900-01-01. A time before it would give a negative value, and the
            // cast to ulong would then not produce a meaningful number.
            return (ulong)(dateTime - startOfCentury).TotalMilliseconds;
        }
    }
}
