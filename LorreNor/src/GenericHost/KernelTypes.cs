using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;

namespace LorreNor.GenericHost
{
	/// <summary>Marker of the services a host publishes to other hosts and applications.</summary>
	public interface IPublishedService { }

	/// <summary>What a running host says about itself: id, name, role, capacity, inter-process slot and attributes.</summary>
	[Serializable]
	public sealed class HostInfo
	{
		private readonly object sync = new object();
		private readonly List<KeyValuePair<string, object>> attributes = new List<KeyValuePair<string, object>>();
		private long infoVersion;
		private string performCapacity;

		public HostInfo(string name, string configuredRole)
		{
			if (String.IsNullOrEmpty(name)) throw new ArgumentNullException("name");
			Name = name;
			ConfiguredRole = configuredRole;
			Id = Guid.NewGuid();
		}

		public Guid Id { get; private set; }
		public string Name { get; private set; }
		public string ConfiguredRole { get; private set; }
		/// <summary>Grows with every change, so readers can tell a changed info from one they have seen.</summary>
		public long InfoVersion { get { return Interlocked.Read(ref infoVersion); } }
		public string PerformCapacity
		{
			get { return performCapacity; }
			set { performCapacity = value; Changed(); }
		}
		public string InterProcessKey { get; private set; }
		public int InterProcessId { get; private set; }

		public void SetInterProcessInfo(string key, int index)
		{
			InterProcessKey = key; InterProcessId = index;
			Changed();
		}
		public void ClearInterProcessInfo()
		{
			InterProcessKey = null; InterProcessId = 0;
			Changed();
		}

		public IEnumerable<KeyValuePair<string, object>> Attributes { get { lock (sync) return attributes.ToArray(); } }
		public void SetAttribute(string key, object value)
		{
			if (String.IsNullOrEmpty(key)) throw new ArgumentNullException("key");
			lock (sync)
			{
				attributes.RemoveAll(a => a.Key == key);
				attributes.Add(new KeyValuePair<string, object>(key, value));
			}
			Changed();
		}
		public void SetAttributes(IList<KeyValuePair<string, object>> values)
		{
			if (values == null) throw new ArgumentNullException("values");
			foreach (var v in values) SetAttribute(v.Key, v.Value);
		}
		public bool TryGetAttribute<T>(string key, out T value)
		{
			lock (sync)
				foreach (var a in attributes)
					if (a.Key == key && a.Value is T) { value = (T)a.Value; return true; }
			value = default(T);
			return false;
		}
		private void Changed() { Interlocked.Increment(ref infoVersion); }
		public override string ToString() { return Name + " {" + Id + "}"; }
	}

	/// <summary>The system and role a hosting process runs under.</summary>
	[Serializable]
	public sealed class HostingInfo
	{
		public HostingInfo(string systemName, string role) { SystemName = systemName; Role = role; }
		public string SystemName { get; private set; }
		public string Role { get; private set; }
	}

	/// <summary>Status of an application host: its name, type and start time.</summary>
	[Serializable]
	public sealed class ApplicationHostInfo
	{
		public ApplicationHostInfo(string hostName, Type hostType)
		{
			HostName = hostName;
			HostTypeName = hostType == null ? null : hostType.FullName;
			StartTime = DateTime.UtcNow;
		}
		public string HostName { get; private set; }
		public string HostTypeName { get; private set; }
		public DateTime StartTime { get; private set; }
	}

	/// <summary>A server module assembly and the module types found in it.</summary>
	public sealed class LoadedServerModuleInfo
	{
		public LoadedServerModuleInfo(Assembly assembly, IEnumerable<Type> moduleTypes)
		{
			Assembly = assembly ?? throw new ArgumentNullException("assembly");
			ModuleTypes = (moduleTypes ?? Enumerable.Empty<Type>()).ToArray();
		}
		public Assembly Assembly { get; private set; }
		public Type[] ModuleTypes { get; private set; }
	}
}
