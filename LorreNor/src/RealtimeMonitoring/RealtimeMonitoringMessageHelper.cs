/*
 * Extension methods that add values to a monitoring message only when it can produce snapshots,
 * that is, when it implements IMessageDetailsProducer and reports CanSnapshotProduce. Items that
 * already implement IRealtimeMonitoringNamedItem are added as they are, and any other object is
 * converted through the message's TrySnapshotValue.
 */
using LorreNor.Instrumentation;

namespace LorreNor.RealtimeMonitoring
{
    internal static class RealtimeMonitoringMessageHelper
    {
        /// <summary>
        /// Returns null when the message cannot produce snapshots and the message itself otherwise;
        /// a null item or a failed snapshot still returns the message unchanged.
        /// </summary>
        public static IRealtimeMonitoringMessage AddMonitoringItem(this IRealtimeMonitoringMessage message, string name, object monitoringItem)
        {
            var messageCheckpoint = message as IMessageDetailsProducer;
            if (messageCheckpoint == null || !messageCheckpoint.CanSnapshotProduce)
                return null;

            if (monitoringItem == null)
                return message;

            var monitoringNamedItem = monitoringItem as IRealtimeMonitoringNamedItem;
            if (monitoringNamedItem != null)
            {
                message.Add(monitoringNamedItem);
                return message;
            }

            IRealtimeMonitoringNamedItem snapshotItem;
            if (messageCheckpoint.TrySnapshotValue(out snapshotItem, name, monitoringItem))
            {
                message.Add(snapshotItem);
            }

            return message;
        }

        /// <summary>
        /// Same null and pass-through rules as AddMonitoringItem, but takes an item that is already
        /// a snapshot, so no conversion happens.
        /// </summary>
        public static IRealtimeMonitoringMessage AddMonitoringSnapshot(this IRealtimeMonitoringMessage message, IRealtimeMonitoringNamedItem snapshot)
        {
            var messageCheckpoint = message as IMessageDetailsProducer;
            if (messageCheckpoint == null || !messageCheckpoint.CanSnapshotProduce)
                return null;

            if (snapshot == null)
                return message;

            message.Add(snapshot);
            return message;
        }

        public static bool TryCreateItemSnapshot(this IRealtimeMonitoringMessage message, out IRealtimeMonitoringNamedItem snapshot, string name, object monitoringItem)
        {
            // Starting from null means snapshot is null on every early false return.
            snapshot = null;

            var messageCheckpoint = message as IMessageDetailsProducer;
            if (messageCheckpoint == null || !messageCheckpoint.CanSnapshotProduce)
                return false;

            if (monitoringItem == null)
                return false;

            // type is already monitoring type:
            var monitoringNamedItem = monitoringItem as IRealtimeMonitoringNamedItem;
            // An item that is already a named monitoring item counts as a failure here, so true
            // means a new snapshot was produced.
            if (monitoringNamedItem != null)
                return false;

            return messageCheckpoint.TrySnapshotValue(out snapshot, name, monitoringItem);
        }
    }
}
