/*
 * Holds fixed session data and a parameter map whose setters are internal, so only code in this
 * assembly can change them; both cloning methods return a shallow copy. The nested class lists
 * string key constants for internal use.
 */
using System;
using System.Collections.Generic;

namespace LorreNor.SessionManager
{
	/// <summary>
	/// Доступны только для чтения вешней части системы.
	/// </summary>
	[Serializable]
	public class StaticContext : ICloneable
	{
		public long SessionKey { get; internal set; }

		public string UserToken { get; internal set; }

		public string HostRole { get; internal set; }

		public DateTime CreatedTimeUtc { get; internal set; }

		public int Version { get; internal set; }

		public IReadOnlyDictionary<string, string> Parameters { get; internal set; }

		public StaticContext MakeClone()
		{
			// MemberwiseClone copies fields only, so the clone shares the same Parameters
			// dictionary instance with the source.
			return (StaticContext) MemberwiseClone();
		}

		public object Clone()
		{
			// Lets ICloneable callers get the same shallow copy as MakeClone, typed as object.
			return MakeClone();
		}

		internal static class StaticContextParameters
		{
			public const string SessionKey = "SessionKey";
			public const string SessionId = "SessionId";

			public const string ComputerName = "ComputerName";
			public const string UserId = "UserId";
			public const string UserName = "UserName";

			public const string DeploymentVersion = "DeploymentVersion";
			public const string HostGroupId = "HostGroupId";
			public const string StartedAtDateTime = "StartedAtDateTime";

			public const string HostInstance = "HostInstance";
		}
	}
}
