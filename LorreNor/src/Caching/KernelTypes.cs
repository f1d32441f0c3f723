using System;
using System.Collections.Generic;
using LorreNor.Shared;

namespace LorreNor.Caching
{
	/// <summary>Operations on cache items that observers may subscribe to.</summary>
	[Flags]
	public enum CacheItemOperations
	{
		None = 0,
		Add = 1,
		Put = 2,
		Remove = 4,
		Clear = 8,
		All = Add | Put | Remove | Clear
	}

	/// <summary>A value kept in a cache region.</summary>
	public interface ICacheItem
	{
		object Value { get; }
		ICacheItemDescriptor KeyDescriptor { get; }
	}

	/// <summary>Where an item lives (context, region, key) and the policies it is kept under.</summary>
	public interface ICacheItemDescriptor
	{
		string ContextName { get; }
		string RegionName { get; }
		string Key { get; }
		IReadablePolicyList<IReadablePolicy> Policies { get; }
	}

	/// <summary>A named region of a cache context.</summary>
	public interface ICacheRegion
	{
		string ContextName { get; }
		string RegionName { get; }
		IReadablePolicyList<IReadablePolicy> Policies { get; }
		ICacheItemDescriptor GetCacheItemDescriptor(string key, KeyValuePair<object, IReadablePolicy>[] policies);
		ICacheItemDescriptor Add(ICacheItemDescriptor itemDescriptor, object value);
		ICacheItemDescriptor Put(ICacheItemDescriptor itemDescriptor, object value);
		bool TryGet(ICacheItemDescriptor itemDescriptor, out ICacheItem cacheItem);
		bool Remove(ICacheItemDescriptor itemDescriptor);
		IEnumerable<ICacheItem> Search(KeyValuePair<object, IReadablePolicy>[] policies);
		void Clear();
	}

	/// <summary>Hands out cache contexts by name.</summary>
	public interface ICachingService
	{
		ICacheContext GetContext(string contextName);
		ICacheContext GetContext();
	}
}
