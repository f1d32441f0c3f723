using System;
using System.Collections.Generic;

namespace LorreNor.Cache
{
	/// <summary>Which claim kinds (by their priority bit) a cache context or a caching rule holds.</summary>
	public sealed class CacheClaimTypesMask
	{
		/// <summary>One bit per claim priority.</summary>
		public ulong Data { get; private set; }

		public bool this[Type claimType]
		{
			get { return (Data & Bit(CacheClaim.GetPriority(claimType))) != 0; }
			set { Set(Bit(CacheClaim.GetPriority(claimType)), value); }
		}
		public bool this[CacheClaim claim]
		{
			get { return this[claim.GetType()]; }
			set { this[claim.GetType()] = value; }
		}
		/// <summary>True when every claim kind of <paramref name="rule"/> is held here.</summary>
		public bool Engage(CacheClaimTypesMask rule) { return rule != null && (Data & rule.Data) == rule.Data; }

		private static ulong Bit(byte priority)
		{
			if (priority >= 64) throw new ArgumentOutOfRangeException("priority", priority, "Приоритет утверждения кэширования должен быть меньше 64.");
			return 1UL << priority;
		}
		private void Set(ulong bit, bool on) { Data = on ? Data | bit : Data & ~bit; }
		public override string ToString() { return Convert.ToString((long)Data, 2); }
	}

	/// <summary>A cache key: the caller's key within a claim context, with an optional own time to live.</summary>
	public sealed class CacheKey : IEquatable<CacheKey>
	{
		public CacheKey(string key, CacheContext context) : this(key, context, TimeSpan.Zero) { }
		public CacheKey(string key, CacheContext context, TimeSpan ttl)
		{
			if (String.IsNullOrEmpty(key)) throw new ArgumentNullException("key");
			if (context == null) throw new ArgumentNullException("context");
			Key = key; Context = context; TTL = ttl;
		}
		public string Key { get; private set; }
		public CacheContext Context { get; private set; }
		public TimeSpan TTL { get; private set; }
		/// <summary>The key's own time to live, else the context's.</summary>
		public TimeSpan EffectiveTTL { get { return TTL != TimeSpan.Zero ? TTL : Context.TTL; } }
		public override string ToString() { return Key + Context.ToString(); }
		public bool Equals(CacheKey other) { return other != null && ToString() == other.ToString(); }
		public override bool Equals(object obj) { return Equals(obj as CacheKey); }
		public override int GetHashCode() { return ToString().GetHashCode(); }
	}

	/// <summary>Keeps values by <see cref="CacheKey"/>.</summary>
	public interface ICacheService
	{
		bool TryGet(CacheKey key, out object value);
		void Put(CacheKey key, object value);
		object GetOrPut(CacheKey key, Func<object> func);
		bool Remove(CacheKey key);
	}
}
