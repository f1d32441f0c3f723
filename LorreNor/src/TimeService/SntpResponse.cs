namespace LorreNor.TimeService
{
    using System;
    using System.Diagnostics;

    /// <summary>
    /// Sntp отклик.
    /// </summary>
    internal sealed class SntpResponse : SntpPackage
    {
        /// <summary>
        /// The wall-clock time and Stopwatch tick are captured together at construction, so they
        /// must be taken as close as possible to the moment the datagram arrives.
        /// </summary>
        private readonly DateTime clientReceiveDateTime;
        private readonly long clientReceiveTimeStamp;
        /// <summary>
        /// The response must be constructed immediately after the receive completes, because its T4
        /// is taken from this moment.
        /// </summary>
        public SntpResponse(byte[] dgram)
            : this(dgram, DateTime.UtcNow, Stopwatch.GetTimestamp())
        {
        }


        private SntpResponse(byte[] dgram, DateTime clientReceiveDateTime, long clientReceiveTimeStamp)
            : base(dgram)
        {
            this.clientReceiveDateTime = clientReceiveDateTime;
            this.clientReceiveTimeStamp = clientReceiveTimeStamp;
        }

        /// <summary>
        /// The the client time at which the request departed for the server
        /// (T1)
        /// </summary>
        /// <value>
        /// The client transmit time.
        /// </value>
        public ulong ClientTransmitTime
        {
            get
            {
                // The server copies the client transmit time into the originate field, which makes
                // this T1.
                return this.GetMilliSeconds(OffOriginateTime);
            }
        }

        /// <summary>
        /// The the time at which the request arrived at the server (T2)
        /// </summary>
        /// <value>
        /// The server receive time.
        /// </value>
        public ulong ServerReceiveTime
        {
            get
            {
                return this.GetMilliSeconds(OffReceiveTime);
            }
        }

        /// <summary>
        /// The the time at which the reply departed the server (T3)
        /// </summary>
        /// <value>
        /// The server transmit time.
        /// </value>
        public ulong ServerTransmitTime
        {
            get
            {
                return this.GetMilliSeconds(OffTransmitTime);
            }
        }

        /// <summary>
        /// Gets the time at which the reply arrived at the client (T4)
        /// </summary>
        /// <value>Время сервера с учетом синхронизации. </value>
        public DateTime ClientReceiveDateTime
        {
            get
            {
                return clientReceiveDateTime;
            }
        }

        /// <summary>
        /// Время получения отклика от сервера.
        /// </summary>
        /// <value>Время в миллисекундным представлении. </value>
        public ulong ClientReceiveTime
        {
            get
            {
                // T4 is converted to milliseconds from 1900, the same scale as T1 to T3.
                return clientReceiveDateTime.GetTotalMilliseconds();
            }
        }

        public long ClientReceiveTimeStamp
        {
            get
            {
                return clientReceiveTimeStamp;
            }
        }

        /// <summary>
        /// Gets a value indicating whether is valid.
        /// </summary>
        /// <value>
        /// The is valid.
        /// </value>
        public bool IsValid
        {
            get
            {
                // The length check comes first, so a short datagram never reaches the byte read in
                // Mode. Only server-mode replies are accepted.
                if (this.dgram.Length < NTPDataLength || this.Mode != Mode.Server)
                {
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// Gets the mode.
        /// </summary>
        /// <value>
        /// The mode.
        /// </value>
        public Mode Mode
        {
            get
            {
                // The low three bits of the first byte hold the NTP mode; 0, 6 and 7 map to
                // Unknown.
                var mode = (byte)(this.dgram[0] & 0x7);
                switch (mode)
                {
                    case 1:
                        return Mode.SymmetricActive;
                    case 2:
                        return Mode.SymmetricPassive;
                    case 3:
                        return Mode.Client;
                    case 4:
                        return Mode.Server;
                    case 5:
                        return Mode.Broadcast;
                }

                return Mode.Unknown;
            }
        }
    }
}
