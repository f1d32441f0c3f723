using System;
using System.Collections.Generic;

namespace LorreNor.GenericPlatform.Communication
{
	/// <summary>
	/// Values that travel with a service call (headers), grouped by the name of the context that set them.
	/// </summary>
	[Serializable]
	public class InvokeContext
	{
		private readonly Dictionary<string, object> values = new Dictionary<string, object>(StringComparer.Ordinal);

		public InvokeContext(string name)
		{
			if (String.IsNullOrEmpty(name)) throw new ArgumentNullException("name");
			Name = name;
		}

		public string Name { get; private set; }

		/// <summary>The controller a call goes to is the context the call was made in.</summary>
		public string ControllerName => Name;

		private static string MakeKey(string contextName, string key)
		{
			if (String.IsNullOrEmpty(contextName)) throw new ArgumentNullException("contextName");
			if (String.IsNullOrEmpty(key)) throw new ArgumentNullException("key");
			return contextName + "/" + key;
		}

		public void SetStringValue(string contextName, string key, string value) { values[MakeKey(contextName, key)] = value; }
		public void SetInt32Value(string contextName, string key, int value) { values[MakeKey(contextName, key)] = value; }

		public bool TryGetValue<T>(string contextName, string key, out T value)
		{
			object o;
			if (values.TryGetValue(MakeKey(contextName, key), out o) && o is T) { value = (T)o; return true; }
			value = default(T);
			return false;
		}

		/// <summary>The value, or the default of <typeparamref name="T"/> when it was not set.</summary>
		public T GetValue<T>(string contextName, string key) { return GetValue(contextName, key, default(T)); }

		public T GetValue<T>(string contextName, string key, T defaultValue)
		{
			T value;
			return TryGetValue(contextName, key, out value) ? value : defaultValue;
		}
	}
}
