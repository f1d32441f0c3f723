using System;
using System.Collections.Generic;
using LorreNor.Shared;

namespace LorreNor.Shared
{
	/// <summary>Receives the notifications of an observed object.</summary>
	public delegate void ObserverCallback<in TNotification>(TNotification notification);
}

namespace LorreNor.Caching
{
	/// <summary>An object whose changes can be observed through a filter.</summary>
	public interface IObservable<in TFilter, out TNotification>
	{
		IDisposable Subscribe(TFilter filter, ObserverCallback<TNotification> observer);
	}

	/// <summary>An object that can be locked by its users.</summary>
	public interface ILockable<TLockOwner>
	{
		bool Locked { get; }
		void Unlock();
	}

	/// <summary>A named caching context: the root region and its named regions.</summary>
	public interface ICacheContext : ICacheRegion
	{
		string ContextName { get; }
		ICacheRegion AcquireRegion(string regionName, bool create, params KeyValuePair<object, IReadablePolicy>[] policies);
		bool RemoveRegion(string regionName);
	}

	/// <summary>Makes caching contexts of one kind of storage.</summary>
	public interface ICachingProvider
	{
		ICacheContext InitializeContext(string contextName, KeyValuePair<string, object>[] contextParameters);
	}

	/// <summary>Caching service as the source of the method caching aspect (proxies).</summary>
	public interface ICachingAspectService
	{
	}

	[Flags]
	public enum CacheRegionOperations
	{
		None = 0,
		Create = 1,
		Remove = 2,
		Clear = 4,
		All = Create | Remove | Clear
	}

	internal sealed class CacheRegionFilter
	{
		public CacheRegionFilter(string regionName, CacheRegionOperations operations)
		{
			if (string.IsNullOrEmpty(regionName)) throw new ArgumentNullException("regionName");
			RegionName = regionName;
			Operations = operations;
		}
		public string RegionName { get; private set; }
		public CacheRegionOperations Operations { get; private set; }
	}

	internal class CacheRegionNotification
	{
		public CacheRegionNotification(string contextName, string regionName, CacheRegionOperations operation)
		{
			if (string.IsNullOrEmpty(contextName)) throw new ArgumentNullException("contextName");
			if (string.IsNullOrEmpty(regionName)) throw new ArgumentNullException("regionName");
			ContextName = contextName;
			RegionName = regionName;
			Operation = operation;
		}
		public string ContextName { get; private set; }
		public string RegionName { get; private set; }
		public CacheRegionOperations Operation { get; private set; }
	}
}
