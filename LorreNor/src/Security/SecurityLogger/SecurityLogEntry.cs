using System;
using System.Collections.Generic;

namespace LorreNor.Security.SecurityLogger
{
	/// <summary>A security log event as the security logger records it (see <see cref="SecurityLoggerAuditRecord"/>).</summary>
	[Serializable]
	public sealed class SecurityLogEntry
	{
		public SecurityLogEntry()
		{
			MessageID = Guid.NewGuid();
			EventTime = DateTimeOffset.Now;
			EventData = new Dictionary<string, string>();
		}
		/// <summary>Code of the application subsystem that reports the event.</summary>
		public int SubsystemID { get; set; }
		public Guid MessageID { get; set; }
		public int EventID { get; set; }
		public DateTimeOffset EventTime { get; set; }
		public string UserAccount { get; set; }
		public string Computer { get; set; }
		public SecurityLogObjectInfo ObjectInfo { get; set; }
		/// <summary>True when the event comes from a source the logger cannot vouch for.</summary>
		public bool Untrusted { get; set; }
		public string Message { get; set; }
		/// <summary>Outcome of the audited action; null when it has none.</summary>
		public bool? Success { get; set; }
		public IDictionary<string, string> EventData { get; private set; }
	}

	/// <summary>The object a security event is about.</summary>
	[Serializable]
	public sealed class SecurityLogObjectInfo
	{
		public SecurityLogObjectInfo(string objectType, string objectID) { ObjectType = objectType; ObjectID = objectID; }
		public string ObjectType { get; private set; }
		public string ObjectID { get; private set; }
	}
}
