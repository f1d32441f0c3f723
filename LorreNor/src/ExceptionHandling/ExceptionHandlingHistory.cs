/*
 * Counts exception events per string key, keeping the time of the latest event for each key. Items
 * sit in a concurrent dictionary and are created with a count of one; RegisterEvent increments a
 * count and ResetCounter sets it back to one, both on the item found or created for the key.
 * Unknown keys read as the shared Never item, whose count is zero and whose update methods return
 * zero without changing it.
 */
using System;
using System.Collections.Concurrent;

namespace LorreNor.ExceptionHandling
{
    [Serializable]
    internal class ExceptionHandlingHistory : IExceptionHandlingHistory
    {
        private readonly ConcurrentDictionary<string, ExceptionHandlingHistoryItem> history;
        /// <summary>
        /// The item touched by the latest RegisterEvent or ResetCounter call; starts as Never.
        /// </summary>
        private ExceptionHandlingHistoryItem lastHistoricalItem;

        public ExceptionHandlingHistory()
        {
            history =
                new ConcurrentDictionary<string, ExceptionHandlingHistoryItem>
                    ();
            lastHistoricalItem = ExceptionHandlingHistoryItem.Never;
        }

        public IExceptionHandlingHistoryItem LastHistoricalItem
        {
            get { return lastHistoricalItem; }
        }

        public int RegisterEvent(string eventKey, DateTime eventTime)
        {
            // The new item is constructed on every call, even when the key exists, and is
            // discarded in that case. On the first call for a key the item starts at one and this
            // call then increments it.
            var item = history.GetOrAdd(eventKey, new ExceptionHandlingHistoryItem(eventTime));
            System.Threading.Interlocked.Exchange(ref lastHistoricalItem, item);
            return item.RegisterEvent(eventTime);
        }

        public int ResetCounter(string eventKey, DateTime eventTime)
        {
            var item = history.GetOrAdd(eventKey, new ExceptionHandlingHistoryItem(eventTime));
            System.Threading.Interlocked.Exchange(ref lastHistoricalItem, item);
            return item.ResetCounter(eventTime);
        }

        /// <summary>
        /// Returns Never instead of null for a key that was never registered.
        /// </summary>
        public IExceptionHandlingHistoryItem GetItem(string eventKey)
        {
            ExceptionHandlingHistoryItem eventCounter;
            return history.TryGetValue(eventKey, out eventCounter)
                       ? eventCounter :
                             ExceptionHandlingHistoryItem.Never;
        }
    }

    [Serializable]
    internal class ExceptionHandlingHistoryItem : IExceptionHandlingHistoryItem
    {
        public static readonly ExceptionHandlingHistoryItem Never =
            new ExceptionHandlingHistoryItem(DateTime.MinValue)
                { count = 0 };


        private int count;

        public ExceptionHandlingHistoryItem(DateTime lTime)
        {
            LastEventTime = lTime;
            count = 1;
        }

        public DateTime LastEventTime { get; private set; }

        public int Count
        {
            get { return count; }
        }

        public int RegisterEvent(DateTime eventTime)
        {
            if (count == 0)
                return
                    0; // т.к. данный счетчик отсутствовал в истории, то при увеличении, необходимо получить ноль. Как указывает документация.
            LastEventTime = eventTime;
            return System.Threading.Interlocked.Increment(ref count);
        }

        /// <summary>
        /// Sets the count back to one and returns the count it had before.
        /// </summary>
        public int ResetCounter(DateTime eventTime)
        {
            if (count == 0)
                return
                    0; // т.к. данный счетчик отсутствовал в истории, то при сбросе, необходимо получить ноль. Как указывает документация.
            LastEventTime = eventTime;
            return System.Threading.Interlocked.Exchange(ref count, 1);
        }
    }
}
