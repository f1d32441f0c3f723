/*
 * Strategy that blocks the calling thread on each emulated call. It sleeps either a fixed number
 * of seconds or a random number from a range, as read from the time parameter.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Threading;

namespace LorreNor.StressEmulator
{
    [StressStrategy(StrategyName)]
    sealed class SleepStressStrategy : IStressStrategy
    {
        private const string StrategyName = "Sleep";
        private int timeoutSingleValue;

        /// <summary>
        /// Интервал сна.
        /// </summary>
        private TimeoutInterval timeoutInterval;
        private TimeoutModes timeoutMode;

        public bool TryInitialize(string[] methodNames, IDictionary<string, string> configuration, LogMessageHandler logAction)
        {
            if (configuration == null)
                throw new ArgumentNullException(nameof(configuration));

            // Without a time entry, initialization returns false. With one it returns true,
            // whatever the value parses to.
            if (configuration.TryGetValue("time", out var time))
            {
                //попытка спарсеть время в секундах
                if (!Int32.TryParse(time, out timeoutSingleValue))
                {
                    //попытка спарсить относительное время
                    var match = Regex.Match(time, @"^\[(\d*)\.\.(\d*)\]$");
                    // Accepts text such as [2..5]. Either bound may be an empty digit run, and
                    // then its parse below fails.
                    if (match.Success)
                    {
                        var pattern1 = match.Groups[1].Value;
                        var pattern2 = match.Groups[2].Value;

                        var res1 = Int32.TryParse(pattern1, out var lowerLimit);
                        var res2 = Int32.TryParse(pattern2, out var upperLimit);

                        // If a bound fails to parse or the lower bound exceeds the upper, the mode
                        // stays as it was. TimeoutInterval rejects an upper bound of 0, so [0..0]
                        // throws here.
                        if (res1 && res2 && lowerLimit <= upperLimit)
                        {
                            timeoutMode = TimeoutModes.Interval;
                            timeoutInterval = new TimeoutInterval(lowerLimit, upperLimit);
                        }
                    }
                    else
                    {
                        // Text that is neither an integer nor a range gives a zero-second sleep.
                        timeoutMode = TimeoutModes.Single;
                        timeoutSingleValue = 0;
                    }
                }
                else
                    timeoutMode = TimeoutModes.Single;

                return true;
            }

            return false;
        }

        public void Emulate(string methodName, string activityKey, int callIndex)
        {
            if (timeoutMode == TimeoutModes.Single)
            {
                Thread.Sleep(TimeSpan.FromSeconds(timeoutSingleValue));
            }
            else if (timeoutMode == TimeoutModes.Interval)
            {
                // Random.Next excludes the upper bound, so [2..5] sleeps 2, 3 or 4 seconds, while
                // [3..3] always gives 3.
                Thread.Sleep(TimeSpan.FromSeconds(timeoutInterval.GetRandomValue()));
            }
        }
    }
}
