// Stand-in for UniversalPlatform.Security.Audit: declared audit activities, audit entries with attributes, and the
// integration channel. Entries and channel data go to sinks the host sets (no sink: nothing is written, TryWrite is false).
using System;
using System.Collections.Generic;
using System.Linq;

namespace UniversalPlatform.Security.Audit
{
	public enum SecurityAuditParameterType { String, Int32, Int64, DateTime, Guid, Boolean }

	/// <summary>A named, typed attribute of an audit event.</summary>
	public sealed class SecurityAuditAttribute
	{
		public SecurityAuditAttribute(SecurityAuditParameterType type, string name, string description)
		{
			if (String.IsNullOrEmpty(name)) throw new ArgumentNullException("name");
			Type = type; Name = name; Description = description;
		}
		public SecurityAuditParameterType Type { get; private set; }
		public string Name { get; private set; }
		public string Description { get; private set; }
	}

	/// <summary>An attribute an entry has declared and may be given values for.</summary>
	public interface ISecurityAuditAttributeSettings
	{
		SecurityAuditAttribute Attribute { get; }
	}

	/// <summary>Collects the parameters of an activity being declared.</summary>
	public sealed class SecurityAuditParameterBuilder
	{
		internal readonly List<SecurityAuditAttribute> Parameters = new List<SecurityAuditAttribute>();
		public SecurityAuditParameterBuilder AddParameter(SecurityAuditParameterType type, string name, string description)
		{
			Parameters.Add(new SecurityAuditAttribute(type, name, description));
			return this;
		}
	}

	/// <summary>An audited activity of a source type: its event type, description and parameters.</summary>
	public sealed class SecurityAuditActivity
	{
		private SecurityAuditActivity(Type sourceType, string eventType, string description, IList<SecurityAuditAttribute> parameters)
		{
			SourceType = sourceType; EventType = eventType; Description = description; Parameters = parameters;
		}
		public Type SourceType { get; private set; }
		public string EventType { get; private set; }
		public string Description { get; private set; }
		public IList<SecurityAuditAttribute> Parameters { get; private set; }

		public static SecurityAuditActivity Declare<TSource>(string eventType, string description, Action<SecurityAuditParameterBuilder> buildParameters)
		{
			if (String.IsNullOrEmpty(eventType)) throw new ArgumentNullException("eventType");
			var builder = new SecurityAuditParameterBuilder();
			if (buildParameters != null) buildParameters(builder);
			return new SecurityAuditActivity(typeof(TSource), eventType, description, builder.Parameters.AsReadOnly());
		}
	}

	/// <summary>Identifies a written audit entry (for relating later entries to it).</summary>
	[Serializable]
	public sealed class SecurityAuditEntryToken
	{
		public SecurityAuditEntryToken(Guid id, string eventName) { Id = id; EventName = eventName; }
		public Guid Id { get; private set; }
		public string EventName { get; private set; }
		public override string ToString() { return EventName + " {" + Id + "}"; }
	}

	/// <summary>An audit entry being filled: related users and attribute values, then written.</summary>
	public sealed class SecurityAuditEntry
	{
		private readonly Dictionary<string, string> relatedUsers = new Dictionary<string, string>();
		private readonly Dictionary<string, List<string>> values = new Dictionary<string, List<string>>();

		internal SecurityAuditEntry(SecurityAuditActivity activity, string eventName, string callerMemberName, bool shouldWrite)
		{
			Activity = activity; EventName = eventName; CallerMemberName = callerMemberName; ShouldWrite = shouldWrite;
			Token = new SecurityAuditEntryToken(Guid.NewGuid(), eventName);
		}
		public SecurityAuditActivity Activity { get; private set; }
		public string EventName { get; private set; }
		public string CallerMemberName { get; private set; }
		public bool ShouldWrite { get; private set; }
		public SecurityAuditEntryToken Token { get; private set; }
		public IDictionary<string, string> RelatedUsers { get { return relatedUsers; } }
		public IDictionary<string, List<string>> Values { get { return values; } }

		public void AddRelatedUser(string userId, string userName) { relatedUsers[userId] = userName; }
		public IDictionary<string, ISecurityAuditAttributeSettings> DeclareAttributes(params SecurityAuditAttribute[] attributes)
		{
			return (attributes ?? new SecurityAuditAttribute[0]).ToDictionary(a => a.Name, a => (ISecurityAuditAttributeSettings)new Settings(a));
		}
		public void AddAttributeValue(ISecurityAuditAttributeSettings settings, IEnumerable<string> attributeValues)
		{
			if (settings == null) throw new ArgumentNullException("settings");
			List<string> list;
			if (!values.TryGetValue(settings.Attribute.Name, out list)) values.Add(settings.Attribute.Name, list = new List<string>());
			if (attributeValues != null) list.AddRange(attributeValues);
		}
		/// <summary>Hands the entry to the audit sink; false when there is none or it refused.</summary>
		public bool TryWrite(bool success)
		{
			Success = success;
			var sink = SecurityAuditService.Sink;
			return sink != null && sink(this);
		}
		public bool Success { get; private set; }

		private sealed class Settings : ISecurityAuditAttributeSettings
		{
			public Settings(SecurityAuditAttribute attribute) { Attribute = attribute; }
			public SecurityAuditAttribute Attribute { get; private set; }
		}
	}

	/// <summary>Creates audit entries; the host sets <see cref="Sink"/> to receive written entries.</summary>
	public static class SecurityAuditService
	{
		public static Func<SecurityAuditEntry, bool> Sink { get; set; }

		public static SecurityAuditEntry CreateEntry<TSource>(IServiceProvider serviceProvider, SecurityAuditActivity activity, string eventName, string callerMemberName = null)
		{
			if (activity == null) throw new ArgumentNullException("activity");
			return new SecurityAuditEntry(activity, eventName, callerMemberName, Sink != null);
		}
	}
}

namespace UniversalPlatform.Security.Audit.Integration
{
	/// <summary>Channel that carries audit events and their metadata to the audit service.</summary>
	public interface ISecurityAuditTransportChannel
	{
		void WriteEvent(byte[] eventData);
		void WriteMetadata(byte[] eventMetadata);
	}

	/// <summary>
	/// Integration end of the audit channel: keeps the configurations published by checksum and passes
	/// events/metadata to the channel sink the host sets.
	/// </summary>
	public abstract class SecurityAuditIntegration
	{
		private static readonly Dictionary<Guid, object> Configurations = new Dictionary<Guid, object>();

		protected SecurityAuditIntegration(bool isClient) { IsClient = isClient; }
		public bool IsClient { get; private set; }
		/// <summary>Receives (data, isMetadata).</summary>
		public static Action<byte[], bool> ChannelSink { get; set; }

		public static void PublishConfiguration(Guid checkSum, object configuration)
		{
			lock (Configurations) Configurations[checkSum] = configuration;
		}
		protected bool TryGetConfiguration<TStorage>(Guid checkSum, out TStorage storage) where TStorage : class
		{
			object o;
			lock (Configurations) Configurations.TryGetValue(checkSum, out o);
			storage = o as TStorage;
			return storage != null;
		}
		protected void WriteEvent(byte[] eventData) { Send(eventData, false); }
		protected void WriteMetadata(byte[] eventMetadata) { Send(eventMetadata, true); }
		private static void Send(byte[] data, bool isMetadata)
		{
			if (data == null) throw new ArgumentNullException("data");
			var sink = ChannelSink;
			if (sink == null) throw new InvalidOperationException("Канал аудита безопасности не подключен.");
			sink(data, isMetadata);
		}
	}
}
