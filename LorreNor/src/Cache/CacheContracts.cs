namespace LorreNor.Cache
{
	/// <summary>A store of cached values by key.</summary>
	public interface ICacheProvider
	{
		object Get(CacheKey key);
		void Put(CacheKey key, object value);
		bool Remove(CacheKey key);
	}

	/// <summary>The caching rules of the protected (kernel-only) cache.</summary>
	internal interface IProtectedCachingRuleService : ICachingRuleService
	{
	}

	/// <summary>The cache service over the protected caching rules.</summary>
	public interface IProtectedCacheService : ICacheService
	{
	}
}
