using System;

namespace LorreNor.RealtimeMonitor
{
    /// <summary>
    /// Represents the thread information of a log message.
    /// </summary>
    public class ThreadInfo : IEquatable<ThreadInfo>
    {
        /// <summary>
        /// Gets or sets the thread ID.
        /// </summary>
        /// <value>The thread ID.</value>
        public string Id { get; set; }

        public bool Equals(ThreadInfo other)
        {
            // Ordinal string comparison. Two null ids count as equal.
            return other != null && Id == other.Id;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as ThreadInfo);
        }

        public override int GetHashCode()
        {
            return Id == null ? 0 : Id.GetHashCode();
        }
    }
}
