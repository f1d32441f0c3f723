/*
 * Collects one monitoring message: it times itself from construction, captures the creating thread
 * and correlation activity, gathers named values, checkpoints and compare containers, and hands
 * itself to its owning service through Write. WriteMessageInternal renders it as a Msg element.
 * The element carries fixed attributes, optional ones written only when non-zero or non-empty,
 * caller attributes, the checkpoint list and finally the collected values. Configuration lookups
 * go either to the settings passed to the constructor or, by settings name, to their parent
 * configuration. Seal stops the timer, so the reported duration stays fixed from then on.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Xml;
using LorreNor.Instrumentation;

namespace LorreNor.RealtimeMonitoring
{
    [Serializable]
    internal sealed class RealtimeMonitoringMessage : RealtimeMonitoringProperties, IMessageDetailsProducer, IRealtimeMonitoringMessage
    {
        /// <summary>
        /// Stays empty until UpdateHostInfo runs, and while it is empty neither hi-id nor hi-v is
        /// written.
        /// </summary>
        private Guid hostId;

        private long hostInfoVersion;

        /// <summary>
        /// Not serialized, so a deserialized message has no owner and its Write sends nothing.
        /// </summary>
        [NonSerialized] private readonly RealtimeMonitoringService owner;

        // ************* Private properties ***************

        [NonSerialized] private Stopwatch duration;

        /// <summary>
        /// Backing variable for local settings (used by extension method to check if settings were set using object).
        /// </summary>
        private readonly IInstrumentationSettings localSettingsInternal;

        /// <summary>
        /// Starts as the bare default text without prefix or suffix; only assignments through
        /// MessageType add them.
        /// </summary>
        private string messageType;

        /// <summary>
        /// Parent of the settings given to the constructor; the overloads that look up settings by
        /// name use it.
        /// </summary>
        private readonly RealtimeMonitoringConfiguration configuration;

        private readonly string threadId;

        /// <summary>
        /// Captured once from Trace.CorrelationManager, so later changes to the thread's activity
        /// id do not affect this message; Guid.Empty means no aid attribute.
        /// </summary>
        private readonly Guid activityId;

        /// <summary>
        ///   Initializes a new instance of the <see cref = "RealtimeMonitoringMessage" /> class.
        /// </summary>
        /// <param name = "owner">The owner.</param>
        /// <param name="instrumentationSettings">The instrumentation settings.</param>
        /// <param name="messageTypePrefix">The message type prefix.</param>
        /// <param name="messageTypeSuffix">The message type postfix.</param>
        /// <exception cref="ArgumentNullException">instrumentationSettings</exception>
        public RealtimeMonitoringMessage(
            RealtimeMonitoringService owner,
            IInternalInstrumentationSettings instrumentationSettings,
            string messageTypePrefix,
            string messageTypeSuffix)
            : base(null)
        {
            // Only the settings are checked; a null owner is accepted and makes Write do nothing.
            if (instrumentationSettings == null) throw new ArgumentNullException(nameof(instrumentationSettings));
            this.owner = owner;
            // The stopwatch starts here, so dur and Duration measure time since creation until
            // Seal stops it.
            this.duration = Stopwatch.StartNew();
            this.messageType = "indefinitely";
            this.LastCheckpointTime = TimeSpan.Zero;

            this.activityId = Trace.CorrelationManager.ActivityId;
            // A null prefix falls back to P: and a null suffix to an empty string, so every value
            // set through MessageType carries a prefix.
            this.MessageTypePrefix = messageTypePrefix ?? "P:";
            this.MessageTypeSuffix = messageTypeSuffix ?? string.Empty;
            var currentThread = System.Threading.Thread.CurrentThread;
            // A thread named Worker with id 12 gives "Worker: 12", and an unnamed thread gives
            // "12".
            this.threadId = string.IsNullOrEmpty(currentThread.Name) ? currentThread.ManagedThreadId.ToString() : currentThread.Name + ": " + currentThread.ManagedThreadId;
            this.configuration = instrumentationSettings.Parent;
            this.localSettingsInternal = instrumentationSettings;
        }

        public string MessageTypePrefix { get; }
        public string MessageTypeSuffix { get; }

        /// <summary>
        /// Elapsed time at the previous checkpoint, starting at zero; each new checkpoint's delta
        /// is computed from it.
        /// </summary>
        internal TimeSpan LastCheckpointTime { get; set; }

        /// <summary>
        /// Created by the first CreateCheckpoint; while it is null, no checkpoint element is
        /// written and Len counts zero for it.
        /// </summary>
        internal IRealtimeMonitoringPropertiesItem Checkpoints { get; set; }

        /// <summary>
        /// Every attribute is written before any child element, because XmlWriter allows no
        /// attributes once content has started; the order is fixed, optional, caller attributes,
        /// then checkpoints, then values.
        /// </summary>
        private void WriteMessageInternal(XmlWriter writer, params KeyValuePair<string, string>[] attributes)
        {
            writer.WriteStartElement("Msg");
            writer.WriteAttributeString("mt", messageType ?? "none");
            writer.WriteAttributeString("tp", this.EventType.ToString());
            // The round-trip o format keeps the full precision and DateTimeKind of the event time.
            writer.WriteAttributeString("tm", this.EventTime.ToString("o"));
            writer.WriteAttributeString("cl", this.MonitoringLevel.ToString());
            writer.WriteAttributeString("id", this.OrderId.ToString());
            // Read at write time, so an unsealed message reports the time elapsed up to this call.
            writer.WriteAttributeString("dur", this.duration.Elapsed.ToString());
            writer.WriteAttributeString("len", this.Len.ToString());
            writer.WriteAttributeString("ti-id", this.threadId);
            writer.WriteAttributeString("sdl", this.SensitiveDataLevel.ToString());
            if (this.MessageLevel != 0)
            {
                writer.WriteAttributeString("ml", this.MessageLevel.ToString());
            }

            if (this.MessagePriority != 0)
            {
                writer.WriteAttributeString("pr", this.MessagePriority.ToString());
            }

            if (activityId != Guid.Empty)
            {
                writer.WriteAttributeString("aid", this.activityId.ToString());
            }

            if (this.CorrelationId != 0)
            {
                writer.WriteAttributeString("cid", this.CorrelationId.ToString());
            }

            if (this.GroupId != 0)
            {
                writer.WriteAttributeString("gid", this.GroupId.ToString());
            }

            if (this.GlobalUId != Guid.Empty)
            {
                writer.WriteAttributeString("g-uid", this.GlobalUId.ToString());
            }

            if (this.GlobalCorrelationUId != Guid.Empty)
            {
                writer.WriteAttributeString("g-cid", this.GlobalCorrelationUId.ToString());
            }

            if (this.GlobalGroupUId != Guid.Empty)
            {
                writer.WriteAttributeString("g-gid", this.GlobalGroupUId.ToString());
            }

            // The host version is written only together with a non-empty host id.
            if (this.hostId != Guid.Empty)
            {
                writer.WriteAttributeString("hi-id", this.hostId.ToString());
                writer.WriteAttributeString("hi-v", this.hostInfoVersion.ToString());
            }

            // Text that is empty or only whitespace is left out.
            if (!String.IsNullOrWhiteSpace(this.MessageText))
            {
                writer.WriteAttributeString("msg", this.MessageText);
            }

            foreach (var attribute in attributes)
            {
                if (!String.IsNullOrEmpty(attribute.Key))
                    writer.WriteAttributeString(attribute.Key, attribute.Value);
            }

            if (this.Checkpoints != null)
            {
                this.Checkpoints.WriteXml(writer);
            }

            if (this.Values.Count > 0)
            {
                this.WriteXmlDetails(writer);
            }

            writer.WriteEndElement();
        }

        protected override void WriteXmlInternal(XmlWriter writer)
        {
            this.WriteMessageInternal(writer);
        }

        protected override void WriteXmlInternal(XmlWriter writer, params KeyValuePair<string, string>[] attributes)
        {
            this.WriteMessageInternal(writer, attributes);
        }

        /// <summary>
        /// Changed only through UpgradeSensitiveDataLevel.
        /// </summary>
        public ProfilingSensitiveDataLevel SensitiveDataLevel { get; private set; }

        TimeSpan IProfilingEntry.Duration => this.duration.Elapsed;

        /// <summary>
        /// Offers no options of any type: always returns false with the default value.
        /// </summary>
        bool IProfilingEntry.TryGetOptions<TOptions>(out TOptions options)
        {
            options = default(TOptions);
            return false;
        }

        public void ChangeEventType(TraceEventType eventType)
        {
            this.EventType = eventType;
        }

        /// <summary>
        /// Combines levels with bitwise OR, so flags already set are never cleared; returns the
        /// combined level.
        /// </summary>
        public ProfilingSensitiveDataLevel UpgradeSensitiveDataLevel(ProfilingSensitiveDataLevel level)
        {
            this.SensitiveDataLevel |= level;
            return this.SensitiveDataLevel;
        }

        /// <summary>
        /// Sends only when an owner exists and the message is enabled; otherwise the call has no
        /// effect.
        /// </summary>
        public void Write()
        {
            var o = this.owner;
            if (o != null && this.IsEnabled)
            {
                o.SendMessage(this);
            }
        }

        // ************* IRealtimeMonitoringMessage ***************

        public bool IsRealMessage => true;

        public bool IsEnqueued { get; internal set; }

        public long GlobalId { get; set; }

        public Guid GlobalUId { get; set; }

        public string MessageType
        {
            get { return this.messageType; }
            // With prefix P: and empty suffix, setting Load stores P:Load and setting null stores
            // P:indefinitely; the getter returns the combined text.
            set { this.messageType = this.MessageTypePrefix + (value ?? "indefinitely") + this.MessageTypeSuffix; }
        }

        public DateTime EventTime { get; set; }

        public TraceEventType EventType { get; set; }

        public long OrderId { get; internal set; }

        public long CorrelationId { get; set; }

        public Guid GlobalCorrelationUId { get; set; }

        public long GroupId { get; set; }

        public Guid GlobalGroupUId { get; set; }

        public bool IsEnabled { get; internal set; }

        public int MessageLevel { get; set; }

        public int MonitoringLevel { get; internal set; }

        public int MessagePriority { get; set; }

        public string MessageText { get; set; }

        TimeSpan IRealtimeMonitoringMessage.Duration => this.duration.Elapsed;

        public IRealtimeMonitoringPropertiesItem CreateCheckpoint(string name, string description)
        {
            return this.CreateCheckpoint(name, TraceEventType.Information, description);
        }

        /// <summary>
        /// Each checkpoint records both the total elapsed time and the time since the previous
        /// checkpoint.
        /// </summary>
        public IRealtimeMonitoringPropertiesItem CreateCheckpoint(string name, TraceEventType eventType, string description)
        {
            var duration = this.duration.Elapsed;
            // At 150 ms with the previous checkpoint at 100 ms the delta is 50 ms and
            // LastCheckpointTime becomes 150 ms; the first delta equals the elapsed time, since
            // LastCheckpointTime starts at zero.
            var deltaDuration = duration - this.LastCheckpointTime;
            this.LastCheckpointTime = duration;
            var checkpoint = new RealtimeMonitoringCheckpoint(duration, deltaDuration, name, eventType, description);

            // The list is created on first use and kept in Checkpoints.
            var checkpoints = this.Checkpoints ?? (this.Checkpoints = new RealtimeMonitoringCheckpointList());
            checkpoints.Add(checkpoint);
            return checkpoint;
        }

        /// <summary>
        /// The container is added to the message's values before being returned, so callers fill it
        /// in place.
        /// </summary>
        public IRealtimeMonitoringCompareContainer CreateCompareContainer(string name, string description)
        {
            var container = new RealtimeMonitoringCompareContainer(name, description);
            this.Add(container);
            return container;
        }

        /// <summary>
        /// These overloads use the settings passed at construction, not named settings from the
        /// configuration.
        /// </summary>
        public bool HasSettings()
        {
            return (this.localSettingsInternal != null);
        }

        public bool HasConfiguredParameter(string name)
        {
            return (this.localSettingsInternal != null) && this.localSettingsInternal.HasParameter(name);
        }

        public TType GetConfiguredParameterOrDefault<TType>(string name)
        {
            return (this.localSettingsInternal == null) ? default(TType) : this.localSettingsInternal.GetParameterOrDefault<TType>(name);
        }

        public bool TryGetConfiguredParameter<TType>(string name, out TType value)
        {
            if (this.localSettingsInternal != null)
                return this.localSettingsInternal.TryGetParameter(name, out value);

            value = default(TType);
            return false;
        }

        /// <summary>
        /// The named-settings overloads ask the parent configuration; when the settings are
        /// missing, the Has forms return false and the Get form returns the default.
        /// </summary>
        public bool HasSettings(string settingsName)
        {
            return this.configuration.ContainsSettings(settingsName);
        }

        public bool HasConfiguredParameter(string settingsName, string name)
        {
            IInternalInstrumentationSettings settings;
            return this.configuration.TryGetSettings(settingsName, out settings) && (settings != null) && settings.HasParameter(name);
        }

        public TType GetConfiguredParameterOrDefault<TType>(string settingsName, string name)
        {
            IInternalInstrumentationSettings settings;
            return this.configuration.TryGetSettings(settingsName, out settings) && (settings != null) ? settings.GetParameterOrDefault<TType>(name) : default(TType);
        }

        public bool TryGetConfiguredParameter<TType>(string settingsName, string name, out TType value)
        {
            IInternalInstrumentationSettings settings;
            if (!this.configuration.TryGetSettings(settingsName, out settings))
            {
                value = default(TType);
                return false;
            }

            return (settings.TryGetParameter(name, out value));
        }

        /// <summary>
        /// After this call the Msg element carries hi-id and hi-v, unless the id is Guid.Empty.
        /// </summary>
        public void UpdateHostInfo(Guid pHostId, long pHostInfoVersion)
        {
            hostId = pHostId;
            this.hostInfoVersion = pHostInfoVersion;
        }

        /// <summary>
        /// Estimate made of the base length, a fixed 300, the checkpoint list's length and the
        /// message text length.
        /// </summary>
        public override long Len => base.Len + 300 + (Checkpoints?.Len ?? 0) + (MessageText?.Length ?? 0);

        /// <summary>
        /// Stopping the stopwatch freezes Duration and the dur attribute, and IsEnqueued is set.
        /// </summary>
        public override void Seal()
        {
            this.duration.Stop();
            this.IsEnqueued = true;
        }

        // ************* IMessageDetailsProducer ***************

        public bool CanSnapshotProduce => this.IsEnabled && this.IsRealMessage;

        public IInstrumentationSettings LocalSettings => this.localSettingsInternal;

        /// <summary>
        /// Uses the message's MonitoringLevel and a default depth of 2.
        /// </summary>
        public bool TrySnapshotValue(out IRealtimeMonitoringNamedItem snapshot, string name, object monitoringItem)
        {
            return SnapshotProducer.TrySnapshotValue(out snapshot, name, monitoringItem, this.MonitoringLevel, 2);
        }

        public bool TrySnapshotValue(out IRealtimeMonitoringNamedItem snapshot, string name, object monitoringItem, int depths)
        {
            return SnapshotProducer.TrySnapshotValue(out snapshot, name, monitoringItem, this.MonitoringLevel, depths);
        }

        /// <summary>
        /// Adds a scalar naming the first caller outside the LorreNor.Instrumentation and
        /// LorreNor.RealtimeMonitoring namespaces; does nothing when the message cannot produce
        /// snapshots.
        /// </summary>
        public void AddCallingMethodName(string snapshotName)
        {
            if (!this.CanSnapshotProduce) return;

            // Skipping one frame leaves out this method itself, and true requests file and line
            // information for the position text.
            var frames = new StackTrace(1, true);
            var startFrame = 0;
            StackFrame sourceFrame = null;
            Type sourceType = null;
            // Frames are skipped while their declaring type's namespace starts with either prefix;
            // a frame with no declaring type or no namespace stops the walk and is used, and if
            // every frame matches, the last one examined is kept.
            while (startFrame < frames.FrameCount)
            {
                sourceFrame = frames.GetFrame(startFrame);
                sourceType = sourceFrame.GetMethod().DeclaringType;
                if (sourceType == null || sourceType.Namespace == null)
                {
                    break;
                }
                else if (sourceType.Namespace.StartsWith("LorreNor.Instrumentation")
                        || sourceType.Namespace.StartsWith("LorreNor.RealtimeMonitoring"))
                {
                    startFrame++;
                }
                else
                {
                    break;
                }
            }

            // Only an empty stack trace or a frame without a declaring type reaches this return.
            if (sourceFrame == null || sourceType == null)
                return;

            // Line, column and file are added only when MonitoringLevel is int.MinValue or
            // int.MaxValue; otherwise the text has no position part.
            var positionInfo = (this.MonitoringLevel == int.MinValue || this.MonitoringLevel == int.MaxValue)
                                   ? string.Format("[ln: {0}; pos: {1}; file: {2}]", sourceFrame.GetFileLineNumber(), sourceFrame.GetFileColumnNumber(), sourceFrame.GetFileName())
                                   : string.Empty;

            var className = sourceType.FullName;
            Add(new RealtimeMonitoringScalar(snapshotName, $"{sourceType.FullName}:{className}.{sourceFrame.GetMethod()} {positionInfo}"));
        }
    }
}
