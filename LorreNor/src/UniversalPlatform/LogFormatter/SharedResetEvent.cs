/*
 * Wakes a waiter when any of up to capacity registered producers signals. Each producer gets a
 * counter slot that Pulse increments. Wait drains all counters and blocks on a monitor for up to
 * waitTime only when every counter was zero.
 */
using System;
using System.Threading;

namespace UniversalPlatform.LogFormatter
{
    internal class SharedResetEvent
    {
        public SharedResetEvent(int capacity)
        {
            this.capacity = capacity;
            waitSyncObject = new object();
            needPulse = false;
            pulsars = new int[capacity];
        }

        /// <summary>
        /// Hands out slots 0 to capacity-1 in order and throws once all of them are taken.
        /// </summary>
        public int RegisterPulsar()
        {
            lock (syncObject)
            {
                if (pulsarCounter == capacity)
                    throw new InvalidOperationException("Reset Event is full");

                var retval = pulsarCounter++;

                return retval;
            }
        }

        public bool Wait(int waitTime)
        {
            // Set before draining, so a Pulse that arrives after the drain sees the flag and
            // pulses the monitor.
            needPulse = true; 
            var resume = 0;

            for (int i = 0; i < pulsars.Length; i++)
                resume += Interlocked.Exchange(ref pulsars[i], 0);

            if (resume > 0)
                return true;

            lock (waitSyncObject)
            {
                // Drained again under the lock: a Pulse that came after the first drain may have
                // signalled the monitor before this wait began.
                for (int i = 0; i < pulsars.Length; i++)
                    resume += Interlocked.Exchange(ref pulsars[i], 0);

                if (resume == 0)
                    Monitor.Wait(waitSyncObject, waitTime);
                needPulse= false;
            }

            // Counts pulses that arrived during or after the monitor wait; the result is true only
            // if some counter was nonzero.
            for (int i = 0; i < pulsars.Length; i++)
                resume += Interlocked.Exchange(ref pulsars[i], 0);

            return resume > 0;
        }

        public void Pulse(int pulsarIndex)
        {
            Interlocked.Increment(ref pulsars[pulsarIndex]);
            // When no waiter has set the flag, the monitor is left alone and the next Wait picks
            // up the increment.
            if (needPulse)
            {
                lock (waitSyncObject)
                {
                    Monitor.Pulse(waitSyncObject);
                }
            }
        }

        private readonly int capacity;
        private readonly object syncObject = new object();
        private readonly object waitSyncObject;
        private readonly int[] pulsars;
        private volatile bool needPulse;
        private int pulsarCounter;
    }
}
