namespace LorreNor.TimeService
{
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Поля NTP-пакета.
    /// </summary>
    /// <remark>
    /// <code>
    /// 
    ///  0                          1                           2                           3
    ///  0  1  2  3  4  5  6  7   0  1  2  3  4  5  6  7   0  1  2  3  4  5  6  7   0  1  2  3  4  5  6  7
    /// +------------------------+------------------------+------------------------+-------------------------+
    /// |LI| VN  | Mode |   Stratum    |       Poll              |     Precision           |
    /// +------------------------+------------------------+------------------------+-------------------------+
    /// |                                               Root Delay                                          |
    /// +-------------------------------------------------------------------------------------+
    /// |                                               Root Dispersion|
    /// +-------------------------------------------------------------------------------------+
    /// |                                                   Reference ID                                    |
    /// +-------------------------------------------------------------------------------------+
    /// |                                                   Reference Timestamp (64)                        |
    /// +-------------------------------------------------------------------------------------+
    /// |                                                   Originate Timestamp (64)                        |
    /// +-------------------------------------------------------------------------------------+
    /// |                                                   Receive Timestamp (64)                          |
    /// +-------------------------------------------------------------------------------------+
    /// |                                                   Transmit Timestamp (64)                         |
    /// +-------------------------------------------------------------------------------------+
    /// |                                                   Key Identifier (optional) (32)                  |
    /// +-------------------------------------------------------------------------------------+
    /// |                                                   |
    /// |                                                   Message Digest (optional) (128)                 |
    /// +-------------------------------------------------------------------------------------+
    /// 
    /// </code>
    /// </remark>
    [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1401:FieldsMustBePrivate", Justification = "Поля сборки.")]
    internal class SntpPackage
    {
        /// <summary>
        /// The length.
        /// </summary>
        protected const byte NTPDataLength = 48;

        /// <summary>
        /// The off reference id.
        /// </summary>
        protected const byte offReferenceID = 12;

        /// <summary>
        /// The off reference timestamp.
        /// </summary>
        protected const byte offReferenceTimestamp = 16;

        /// <summary>
        /// The off originate time.
        /// </summary>
        protected const byte OffOriginateTime = 24;

        /// <summary>
        /// The off receive time.
        /// </summary>
        protected const byte OffReceiveTime = 32;

        /// <summary>
        /// The off transmit time.
        /// </summary>
        protected const byte OffTransmitTime = 40;

        /// <summary>
        /// The dgram.
        /// </summary>
        protected readonly byte[] dgram;

        /// <summary>
        /// Initializes a new instance of the <see cref="SntpPackage"/> class. 
        /// </summary>
        public SntpPackage()
            : this(new byte[NTPDataLength])
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SntpPackage"/> class. 
        /// </summary>
        /// <param name="dgram">
        /// The dgram.
        /// </param>
        protected SntpPackage(byte[] dgram)
        {
            // The array is kept, not copied, so ToArray returns this same buffer and later writes
            // show through.
            this.dgram = dgram;
        }

        /// <summary>
        /// The get milli seconds.
        /// </summary>
        /// <param name="offset">
        /// The offset.
        /// </param>
        /// <returns>
        /// The System.UInt64.
        /// </returns>
        protected ulong GetMilliSeconds(byte offset)
        {
            // An NTP timestamp is a 32-bit big-endian count of seconds followed by a 32-bit
            // big-endian fraction of a second, in units of 1/2^32 s.
            ulong intpart = 0, fractpart = 0;
            for (var i = 0; i <= 3; i++)
            {
                // Big-endian accumulation: bytes 0x00 0x00 0x01 0x00 give 256 seconds.
                intpart = (256 * intpart) + this.dgram[offset + i];
            }

            for (var i = 4; i <= 7; i++)
            {
                // The fraction has at most 32 bits, so multiplying it by 1000 still fits in a
                // ulong.
                fractpart = (256 * fractpart) + this.dgram[offset + i];
            }

            // The fraction is scaled to milliseconds and truncated; a fraction of 0x80000000 adds
            // 500 ms.
            return (intpart * 1000) + (fractpart * 1000 / 0x100000000L);
        }

        /// <summary>
        /// The set milli seconds.
        /// </summary>
        /// <param name="offset">
        /// The offset.
        /// </param>
        /// <param name="milliseconds">
        /// The milliseconds.
        /// </param>
        protected void SetMilliSeconds(byte offset, ulong milliseconds)
        {
            // This is the inverse of GetMilliSeconds: whole seconds go into bytes 0-3 and the
            // sub-second remainder into bytes 4-7, both big-endian.
            ulong intpart = 0, fractpart = 0;

            intpart = milliseconds / 1000;
            // Example: 1500 ms gives intpart 1 and fractpart 0x80000000, which is half a second.
            fractpart = ((milliseconds % 1000) * 0x100000000L) / 1000;

            var temp = intpart;
            // Seconds above 2^32-1 are cut to their low 32 bits because only four bytes are
            // written.
            for (var i = 3; i >= 0; i--)
            {
                this.dgram[offset + i] = (byte)(temp % 256);
                temp /= 256;
            }

            temp = fractpart;
            for (var i = 7; i >= 4; i--)
            {
                this.dgram[offset + i] = (byte)(temp % 256);
                temp /= 256;
            }
        }

        /// <summary>
        /// The to array.
        /// </summary>
        /// <returns>
        /// The System.Byte[].
        /// </returns>
        public byte[] ToArray()
        {
            // The live buffer is returned, and it is always NTPDataLength bytes for packages built
            // with the public constructor.
            return this.dgram;
        }
    }
}
