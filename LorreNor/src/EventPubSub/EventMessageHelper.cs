using System;
using System.Text;
using System.Linq;
using System.Runtime.InteropServices;

namespace LorreNor.EventPubSub
{
    /// <summary>
    /// Contains helpers methods for working with <see cref="EventMessage"/>.
    /// </summary>
    internal static class EventMessageHelper
    {
        #region Public Member Functions

        /// <summary>
        /// Returns a value indicating whether the source event is the replace event.
        /// </summary>
        /// <param name="eventMessage">Checked event</param>
        /// <returns>True if the event is a special replace event which should replace another event, false otherwise</returns>
        public static bool IsReplaceEvent(this EventMessage eventMessage)
        {
            // Both checks are needed: a message without the key is never a replace event, and
            // neither is one whose key is Guid.Empty.
            return eventMessage.ContainsKey("ReplacementKey") && eventMessage.ReplacementKey != Guid.Empty;
        }

        /// <summary>
        /// Returns a value indicating whether the source event is a global event (in terms of this EventPubSub-service)
        /// by its scope.
        /// </summary>
        /// <param name="eventMessage">Checked event.</param>
        /// <returns>True if the event is a global event, false if it is the local event.</returns>
        public static bool IsGlobalEvent(this EventMessage eventMessage)
        {
            // Same rule as EventScopeHelper.IsGlobal; a new global scope has to be added in both
            // places.
            return eventMessage.Scope == EventScope.GlobalTransitive || eventMessage.Scope == EventScope.GlobalNonTransitive;
        }

        /// <summary>
        /// Checks whether the event is relevant by the given time.
        /// </summary>
        /// <param name="eventMessage">Checked <see cref="EventMessage"/>.</param>
        /// <param name="datetime">A time for checking.</param>
        /// <returns><b>true</b> if the event's relevance interval is not zero a event for the given time has lost its relevance; <b>false</b> otherwise.</returns>
        public static bool IsOverdueAt(this EventMessage eventMessage, DateTime datetime)
        {
            // A zero relevance interval means the event never becomes overdue. The comparison is
            // strict, so an event exactly at its interval is still relevant. Example: created
            // 10:00:00 with a 5 minute interval, it is overdue at 10:05:01 but not at 10:05:00.
            return !eventMessage.RelevanceInterval.Equals(TimeSpan.Zero) &&
                datetime.Subtract(eventMessage.CreateTime).CompareTo(eventMessage.RelevanceInterval) > 0;
        }

        /// <summary>
        /// Checks whether the event is transited through the given Event Transport Point.
        /// </summary>
        /// <param name="eventMessage">Checked <see cref="EventMessage"/>.</param>
        /// <param name="serviceKey">The key of the Event Transport Point.</param>
        /// <returns>
        /// <b>true</b> if the event is contianed the Event Transport Point key in <see cref="EventMessage.ServicesKeys"/> 
        /// as a member; <b>false</b> otherwise.
        /// </returns>
        public static bool IsTransitedThrough(this EventMessage eventMessage, Guid serviceKey)
        {
            return eventMessage.ServicesKeys.Contains(serviceKey);
        }

        /// <summary>
        /// Returns the approximate size of the event in bytes.
        /// </summary>
        /// <param name="eventMessage">Checked <see cref="EventMessage"/>.</param>
        /// <returns>Approximate size of the event in bytes</returns>
        public static long GetApproxSize(this EventMessage eventMessage)
        {
            // An empty message gives 0. A null or non-simple key or value makes the whole call
            // throw rather than skip that entry.
            var result = 0L;
            foreach (var nameToValue in eventMessage)
            {
                result += GetSizeOfSimpleTypeObject(nameToValue.Key) + GetSizeOfSimpleTypeObject(nameToValue.Value);
            }
            return result;
        }

        /// <summary>
        /// Adds the service key to event transport points' keys 
        /// </summary>
        /// <param name="e">Updated <see cref="EventMessage"/>.</param>
        /// <param name="serviceKey">The key of the Event Transport Point.</param>
        public static void AddServiceKey(this EventMessage e, Guid serviceKey)
        {
            // The Contains check avoids building a new array when the key is already there; Union
            // keeps the existing order and appends the new key.
            if (!e.ServicesKeys.Contains(serviceKey))
                e.ServicesKeys = e.ServicesKeys.Union(new[] { serviceKey }).ToArray();
        }

        #endregion

        #region Private Member Functions

        /// <summary>
        /// Returns the approximate size of the object in bytes if it is the simple type object.
        /// </summary>
        /// <remarks>
        /// This method do not takes into account overhead indexes.
        /// </remarks>
        /// <param name="o">Object, which size is calculated</param>
        /// <returns>Approximate size of the object if it is the simple type object</returns>
        /// <exception cref="ArgumentException">If the object <paramref name="o"/> is not of simple type</exception>
        private static long GetSizeOfSimpleTypeObject(object o)
        {
            // Null values are not sized as zero; they fail the whole size calculation.
            if (o == null)
                throw new ArgumentNullException("o");

            // The type code comes from the runtime type, so an enum value is sized by its
            // underlying integer type.
            var typeCode = Type.GetTypeCode(o.GetType());
            switch (typeCode)
            {
                case TypeCode.Boolean:
                    return 1;
                case TypeCode.Byte:
                    return 1;
                case TypeCode.Char:
                    return 2;
                case TypeCode.DateTime:
                    return 8;
                case TypeCode.DBNull:
                    // DBNull carries no data but is counted as one byte.
                    return 1;
                case TypeCode.Decimal:
                    // Marshal.SizeOf on a boxed decimal returns its unmanaged size, 16 bytes.
                    return Marshal.SizeOf(o);
                case TypeCode.Double:
                    return 8;
                case TypeCode.Int16:
                    return 2;
                case TypeCode.Int32:
                    return 4;
                case TypeCode.Int64:
                    return 8;
                case TypeCode.SByte:
                    return 1;
                case TypeCode.Single:
                    return 4;
                case TypeCode.String:
                    // Counts UTF-8 bytes rather than characters, so "é" is 2 and an empty string
                    // is 0.
                    return Encoding.UTF8.GetByteCount(o as String);
                case TypeCode.UInt16:
                    return 2;
                case TypeCode.UInt32:
                    return 4;
                case TypeCode.UInt64:
                    return 8;
                // TypeCode.Empty only comes from a null type, which the check above already
                // rejects.
                case TypeCode.Empty:
                    throw new ArgumentNullException("o");
                case TypeCode.Object:
                    throw new ArgumentException("Object is not of a simple type!", "o");
                default:
                    throw new ArgumentException("Unknown object type!", "o");
            }
        }

        #endregion
    }
}
