using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Xml;

// ReSharper disable once CheckNamespace
namespace LorreNor.RealtimeMonitor
{
    /// <summary>
    /// Information about a message stored in log file.
    /// </summary>
    public class MessageInfo
    {
        /// <summary>
        /// Index to assign to received messages.
        /// </summary>
        private static int messageInfoReceiveIndex;

        /// <summary>
        /// Filter result cache for this <see cref="MessageInfo"/> instance.
        /// </summary>
        private readonly NullableBoolSelfExpandingArray filterResultCache = new NullableBoolSelfExpandingArray();

        /// <summary>
        /// Gets filter result cache for this <see cref="MessageInfo"/> instance.
        /// </summary>
        /// <value>Filter result cache for this <see cref="MessageInfo"/> instance.</value>
        public NullableBoolSelfExpandingArray FilterResultCache
        {
            get { return filterResultCache; }
        }

        /// <summary>
        /// Tries to parse the value indicated by specified <see cref="XmlReader"/>
        /// into a <see cref="MessageInfo"/> instance.
        /// </summary>
        /// <param name="reader">An instance of <see cref="XmlReader"/> holding the value to parse.</param>
        /// <param name="info">An output <see cref="MessageInfo"/> instance.</param>
        /// <returns>A value indicating whether or not the parse operation is successful.</returns>
        public static bool TryParse(XmlReader reader, out MessageInfo info)
        {
            info = new MessageInfo();
            // Skips any nodes before the first Msg. At the end of the stream, returns false with
            // an empty instance.
            while (!reader.EOF)
            {
                if (reader.IsStartElement("Msg"))
                {
                    // Copies the whole Msg element into a string so it can be kept as MessageBody.
                    // A fresh reader over that copy is then parsed on its own.
                    var body = reader.ReadOuterXml();
                    using (var xr = new XmlTextReader(new StringReader(body)))
                    {
                        // Moves onto the Msg element so ReadSubtree starts at it.
                        xr.Read();
                        return TryParseMessageInfo(xr.ReadSubtree(), out info, body);
                    }
                }

                reader.Read();
            }

            return false;
        }

        /// <summary>
        /// Tries to parse the value indicated by specified <see cref="XmlReader"/>
        /// into a <see cref="MessageInfo"/> instance.
        /// </summary>
        /// <param name="reader">An instance of <see cref="XmlReader"/> holding the value to parse.</param>
        /// <param name="info">An output <see cref="MessageInfo"/> instance.</param>
        /// <param name="body">The original input message XML body.</param>
        /// <returns>A value indicating whether or not the parse operation is successful.</returns>
        private static bool TryParseMessageInfo(XmlReader reader, out MessageInfo info, string body)
        {
            info = new MessageInfo
            {
                MessageBody = body,
                ReceiveIndex = Interlocked.Increment(ref messageInfoReceiveIndex),
            };

            if (reader == null) return false;

            var thread = new ThreadInfo();
            while (reader.Read())
            {
                // Only attributes of Msg elements are read. Child elements and text are ignored.
                if (!reader.IsStartElement("Msg")) continue;

                if (reader.MoveToFirstAttribute())
                {
                    do
                    {
                        switch (reader.Name)
                        {
                            case "id":      // Msg.Id
                                // With NumberStyles.None, signs, spaces and separators are
                                // rejected, so a negative or malformed value becomes -1.
                                info.Id = int.TryParse(reader.Value, NumberStyles.None, CultureInfo.CurrentCulture, out var result)
                                    ? result
                                    : -1;

                                break;
                            case "aid":     // Msg.ActivityId
                                info.ActivityId = reader.Value;
                                break;
                            case "ci-id":
                                info.ComputerInfoId = long.TryParse(reader.Value, NumberStyles.None, CultureInfo.CurrentCulture, out var result6)
                                    ? result6
                                    : -1;

                                break;
                            case "cid":     // Msg.CorrelationId
                                info.CorrelationId = int.TryParse(reader.Value, NumberStyles.None, CultureInfo.CurrentCulture, out var result3)
                                    ? result3
                                    : -1;

                                break;
                            case "hi-id":
                                info.HostId = Guid.TryParse(reader.Value, out var result13)
                                    ? result13
                                    : Guid.Empty;

                                break;
                            case "cl":      // Msg.CurLevel
                                info.CurLevel = int.TryParse(reader.Value, NumberStyles.None, CultureInfo.CurrentCulture, out var result2)
                                    ? result2
                                    : -1;

                                break;
                            case "dur":
                                info.Duration = TimeSpan.TryParse(reader.Value, out var result11)
                                    ? result11
                                    : default(TimeSpan);
                                
                                break;
                            case "tm":
                                // Parsed with the current culture, with no fixed format, so how a
                                // value is read depends on the machine's settings.
                                info.EventTime = DateTime.TryParse(reader.Value, out var result8)
                                    ? result8
                                    : default(DateTime);

                                break;
                            case "tp":
                                info.EventType = Enum.TryParse(reader.Value, out TraceEventType result9)
                                    ? result9
                                    : TraceEventType.Information;     // For lack of a better default.
                                
                                break;
                            case "g-cid":
                                info.GlobalCorrelationId = int.TryParse(reader.Value, NumberStyles.None, CultureInfo.CurrentCulture, out var result4)
                                    ? result4
                                    : -1;

                                break;
                            case "g-gid":
                                info.GlobalGroupId = reader.Value;
                                break;
                            case "g-uid":
                                info.GlobalUniqueId = reader.Value;
                                break;
                            case "gid":
                                info.GroupId = int.TryParse(reader.Value, NumberStyles.None, CultureInfo.CurrentCulture, out var result5)
                                    ? result5
                                    : -1;

                                break;
                            case "hi-v":
                                info.HostVersion = int.TryParse(reader.Value, NumberStyles.None, CultureInfo.CurrentCulture, out var result14)
                                    ? result14
                                    : -1;

                                break;
                            case "len":
                                info.Length = int.TryParse(reader.Value, NumberStyles.None, CultureInfo.CurrentCulture, out var result15)
                                    ? result15
                                    : -1;

                                break;
                            case "ml":
                                info.MessageLevel = int.TryParse(reader.Value, NumberStyles.None, CultureInfo.CurrentCulture, out var result10)
                                    ? result10
                                    : -1;
                                
                                break;
                            case "pr":      // Msg.Priority
                                info.Priority = int.TryParse(reader.Value, NumberStyles.None, CultureInfo.CurrentCulture, out var result12)
                                    ? result12
                                    : -1;
                                break;
                            case "pi-id":
                                info.ProcessInfoId = int.TryParse(reader.Value, NumberStyles.None, CultureInfo.CurrentCulture, out var result17)
                                    ? result17
                                    : -1;

                                break;
                            case "pi-tid":
                                info.ProcessInfoTimeId = reader.Value;
                                break;
                            case "msg":
                                info.Text = reader.Value;
                                break;
                            case "ti-id":
                                info.ThreadId = reader.Value;
                                // The thread's id is the only thread detail taken from the
                                // message.
                                thread.Id = info.ThreadId;
                                break;
                            case "mt":
                                info.MessageType = reader.Value;
                                break;
                            case "sdl":
                                info.SensitiveDataLevel = reader.Value;
                                break;
                        }
                    } while (reader.MoveToNextAttribute());

                    // Returns the reader from the attributes to the element so the next Read goes
                    // on from there.
                    reader.MoveToElement();
            }
            }

            info.Thread = thread;
            return true;
        }

        public EnvelopeInfo EnvelopeInfo { get; set; }

        public HostInfo Host { get; set; }

        public ProcessInfo Process { get; set; }

        public ThreadInfo Thread { get; private set; }

        public string MessageBody { get; private set; }

        /// <summary>
        /// Gets the unique identifier of the host.
        /// </summary>
        /// <value>The unique identifier of the host.</value>
        public Guid HostId { get; private set; }

        public string MessageType { get; private set; }

        /// <summary>
        /// Gets or sets the event status.
        /// </summary>
        /// <value>The event status.</value>
        public TraceEventType EventType { get; private set; }

        /// <summary>
        /// Gets or sets the message.
        /// </summary>
        /// <value>The message.</value>
        public string Text { get; private set; }
        
        /// <summary>
        /// Gets or sets the event ID.
        /// </summary>
        /// <value>The event ID.</value>
        public int Id { get; private set; }

        /// <summary>
        /// Gets or sets the time of the event.
        /// </summary>
        /// <value>The time of the event.</value>
        public DateTime EventTime { get; private set; }

        public TimeSpan Duration { get; private set; }

        /// <summary>
        /// Gets or sets the priority.
        /// </summary>
        /// <value>The priority.</value>
        public int Priority { get; private set; }

        public int CorrelationId { get; private set; }

        public int GlobalCorrelationId { get; private set; }

        public int GroupId { get; private set; }

        public string GlobalGroupId { get; private set; }

        /// <summary>
        /// Gets the message level.
        /// </summary>
        /// <value>The message level.</value>
        public int MessageLevel { get; private set; }

        /// <summary>
        /// Gets the current level.
        /// </summary>
        /// <value>The current level.</value>
        public int CurLevel { get; private set; }

        public string ThreadId { get; private set; }

        public string GlobalUniqueId { get; private set; }
        
        public int Length { get; private set; }

        public int HostVersion { get; private set; }

        /// <summary>
        /// Gets or sets the integer representation of process ID.
        /// </summary>
        /// <value>The integer representation of process ID.</value>
        public int ProcessInfoId { get; private set; }

        /// <summary>
        /// Gets or sets the time ID of the process.
        /// </summary>
        /// <value>The time ID of the process.</value>
        public string ProcessInfoTimeId { get; private set; }
        
        public long ComputerInfoId { get; private set; }

        public string SensitiveDataLevel { get; private set; }

        /// <summary>
        /// Gets or sets the identifier of the activity trace the message belongs to.
        /// </summary>
        /// <value>The identifier of the activity trace the message belongs to.</value>
        public string ActivityId { get; private set; }

        /// <summary>
        /// Gets the received index.
        /// </summary>
        /// <value>The received index.</value>
        public int ReceiveIndex { get; private set; }

        /// <summary>
        /// Returns a clone of current instance.
        /// The new instance lacks <see cref="FilterResultCache"/>.
        /// </summary>
        /// <returns>A clone of current instance.</returns>
        public MessageInfo Clone()
        {
            // Host and Process are cloned without a null check, so a message with either one unset
            // throws here. Thread and EnvelopeInfo are not copied.
            var result = new MessageInfo
            {
                MessageBody = MessageBody,
                ActivityId = ActivityId,
                ComputerInfoId = ComputerInfoId,
                CorrelationId = CorrelationId,
                CurLevel = CurLevel,
                Duration = Duration,
                EventTime = EventTime,
                EventType = EventType,
                GlobalGroupId = GlobalGroupId,
                GlobalUniqueId = GlobalUniqueId,
                GroupId = GroupId,
                Host = Host.Clone() as HostInfo,
                Process = Process.Clone() as ProcessInfo,
                HostId = HostId,
                HostVersion = HostVersion,
                Id = Id,
                Length = Length,
                MessageLevel = MessageLevel,
                MessageType = MessageType,
                Priority = Priority,
                ProcessInfoId = ProcessInfoId,
                ProcessInfoTimeId = ProcessInfoTimeId,
                SensitiveDataLevel = SensitiveDataLevel,
                Text = Text,
                ThreadId = ThreadId,
            };

            return result;
        }
    }
    
    /// <summary>
    /// Thread-safe.
    /// </summary>
    public sealed class NullableBool32Array
    {
        /// <summary>
        /// 64 bit storage of 32 two-bit ?bool values.
        /// </summary>
        private long array;
        
        public bool? this[int index]
        {
            get
            {
                // Slot 0 takes the two highest bits, slot 31 the two lowest: index 0 gives
                // position 62, index 31 gives 0. Index 32 and above give a negative position and
                // read as null.
                var position = 64 - (index + 1) * 2;
                if (position < 0) return null;

                var localCopy = Interlocked.Read(ref array);
                // The arithmetic shift fills from the sign bit, but only the low two bits are
                // masked, so slot 0 still reads correctly.
                var trimmed = localCopy >> position;
                // Encoding per slot: 00 is unset (null), 10 is false, 11 is true. 01 is never
                // written by the setter.
                switch (trimmed & 3)
                {
                    case 0:
                        return null;
                    case 1:
                        throw new InvalidOperationException();
                    case 2:
                        return false;
                    case 3:
                        return true;
                    default:
                        throw new InvalidOperationException();
                }
            }
            set
            {
                var localCopy = Interlocked.Read(ref array);
                // ReSharper disable once CSharpWarnings::CS0162
                while (true)
                {
                    long shifted = 0;
                    if (value != null)
                    {
                        shifted = value.Value ? 3 : 2;
                    }

                    // No bound check here. For index 32 and above the shift count is masked by C#
                    // to its low six bits, so such a write lands in some other slot.
                    var position = 64 - (index + 1) * 2;
                    var toInsert = shifted << position;
                    // The new bits are ORed into the old value and never cleared, so once a slot
                    // is set it only moves toward 11. Setting null leaves the slot as it was, and
                    // false over true stays true.
                    var toStore = localCopy | toInsert;
                    // Compare-and-swap loop: when another thread has changed the word since it was
                    // read, retry against the value it stored, so concurrent writes to other slots
                    // are not lost.
                    var compare = Interlocked.CompareExchange(ref array, toStore, localCopy);
                    if (compare == localCopy) return;

                    localCopy = compare;
                }
            }
        }
    }

    /// <summary>
    /// Self-expanding array of ?bool. Extra elements are always null. Thread safe.
    /// </summary>
    public sealed class NullableBoolSelfExpandingArray
    {
        /// <summary>
        /// The components of the array.
        /// </summary>
        private readonly List<NullableBool32Array> buckets = new List<NullableBool32Array>();

        /// <summary>
        /// Reader-writer lock for <see cref="buckets"/>.
        /// </summary>
        private readonly ReaderWriterLockSlim locker = new ReaderWriterLockSlim();
        
        public int Capacity
        {
            get
            {
                locker.EnterReadLock();
                try
                {
                    // A count of 32 slots per bucket. The slots are not all necessarily set.
                    return buckets.Count * 32;
                }
                finally
                {
                    locker.ExitReadLock();
                }
            }
        }
        
        public bool? this[int index]
        {
            get
            {
                // For example, index 70 is bucket 2, slot 6. Negative indexes are not rejected.
                var bucket = index / 32;
                NullableBool32Array bool32;
                locker.EnterReadLock();
                try
                {
                    // Buckets past the end read as null, which matches a bucket that was never
                    // written.
                    if (buckets.Count <= bucket) return null;

                    bool32 = buckets[bucket];
                }
                finally
                {
                    locker.ExitReadLock();
                }

                // The bucket is read outside the lock. Buckets are only ever appended, never
                // removed or replaced, so the reference stays valid.
                return bool32[index % 32];
            }
            set
            {
                var bucket = index / 32;
                NullableBool32Array bool32;

                // The upgradeable lock lets only one writer check and grow the list at a time,
                // while readers can still go on. This keeps two setters from both appending the
                // same bucket.
                locker.EnterUpgradeableReadLock();
                try
                {
                    if (buckets.Count <= bucket)
                    {
                        locker.EnterWriteLock();
                        try
                        {
                            // Fills any skipped buckets with empty (all-null) arrays, so the list
                            // index always equals the bucket number. For example, setting index
                            // 100 on an empty list adds buckets 0 through 2, then bucket 3.
                            var gap = bucket - buckets.Count;
                            for (var i = 0; i < gap; i++) buckets.Add(new NullableBool32Array());
                           
                            bool32 = new NullableBool32Array();
                            buckets.Add(bool32);
                        }
                        finally
                        {
                            locker.ExitWriteLock();
                        }
                    }
                    else
                    {
                        bool32 = buckets[bucket];
                    }
                }
                finally
                {
                    locker.ExitUpgradeableReadLock();
                }

                // The slot write runs outside the lock. NullableBool32Array makes its own updates
                // atomic.
                bool32[index % 32] = value;
            }
        }
    }
}
