namespace LorreNor.TimeService
{
    using System;

    /// <summary>
    /// Sntp запрос.
    /// </summary>
    internal sealed class SntpRequest : SntpPackage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SntpRequest"/> class.
        /// </summary>
        public SntpRequest()
        {
            // LI = 0 (no warning), VN = 3, Mode = 3 (Client Mode).
            this.dgram[0] = 0x1B;

            // Set transmit time to the current time.
            this.SetMilliSeconds(OffTransmitTime, DateTime.UtcNow.GetTotalMilliseconds());
        }

        /// <summary>
        /// Gets the timestamp.
        /// </summary>
        /// <value>
        /// The timestamp.
        /// </value>
        public ulong ClientTransmitTime
        {
            get
            {
                // Reads the transmit timestamp that the constructor writes.
                return this.GetMilliSeconds(OffTransmitTime);
            }
        }
    }
}
