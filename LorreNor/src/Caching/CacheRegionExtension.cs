/*
 * Gives ICacheRegion string-key shortcuts. Each one builds an item descriptor from the key, and
 * from any policies, through GetCacheItemDescriptor, then passes it to the region's
 * descriptor-based Add, Put, TryGet or Remove. Reads unwrap the returned ICacheItem to its Value.
 */
using System.Collections.Generic;
using LorreNor.Shared;

namespace LorreNor.Caching
{
    internal static class CacheRegionExtension
    {
        public static ICacheItemDescriptor GetCacheItemDescriptor(this ICacheRegion cacheRegion, string key, params KeyValuePair<object, IReadablePolicy>[] policies)
        {
            // The params array is passed on as one array, so the policies reach the descriptor in
            // the caller's order.
            return cacheRegion.GetCacheItemDescriptor(key, policies);
        }

        public static ICacheItemDescriptor Add(this ICacheRegion cacheRegion, string key, object value)
        {
            // With no policies the descriptor is built from the key alone, then the region's Add
            // runs with it.
            return cacheRegion.Add(cacheRegion.GetCacheItemDescriptor(key), value);
        }

        public static ICacheItemDescriptor Add(this ICacheRegion cacheRegion, string key, object value, params KeyValuePair<object, IReadablePolicy>[] policies)
        {
            return cacheRegion.Add(cacheRegion.GetCacheItemDescriptor(key, policies), value);
        }

        public static ICacheItemDescriptor Put(this ICacheRegion cacheRegion, string key, object value)
        {
            return cacheRegion.Put(cacheRegion.GetCacheItemDescriptor(key), value);
        }

        public static ICacheItemDescriptor Put(this ICacheRegion cacheRegion, string key, object value, params KeyValuePair<object, IReadablePolicy>[] policies)
        {
            return cacheRegion.Put(cacheRegion.GetCacheItemDescriptor(key, policies), value);
        }

        public static object Get(this ICacheRegion cacheRegion, string key)
        {
            ICacheItem cacheItem;
            // Null comes back both for a missing key and for an item whose stored value is null;
            // TryGet tells the two apart.
            if (!cacheRegion.TryGet(cacheRegion.GetCacheItemDescriptor(key), out cacheItem)) return null;
            return cacheItem.Value;
        }

        public static bool TryGet(this ICacheRegion cacheRegion, string key, out object value)
        {
            // The out value is set first because it must be assigned on every path, including the
            // early false return.
            value = null;
            ICacheItem cacheItem;
            if (!cacheRegion.TryGet(cacheRegion.GetCacheItemDescriptor(key), out cacheItem)) return false;
            value = cacheItem.Value;
            return true;
        }

        public static bool TryGet<T>(this ICacheRegion cacheRegion, string key, out T value)
        {
            value = default(T);
            object tmp = null;
            // Reuses the object overload, so a missing key returns false and leaves value at
            // default(T).
            if (!TryGet(cacheRegion, key, out tmp)) return false;

            // A stored value of another type throws InvalidCastException here instead of returning
            // false.
            value = (T)tmp;
            return true;
        }

        public static bool Remove(this ICacheRegion cacheRegion, string key)
        {
            // The descriptor is rebuilt from the key alone, and the region's own Remove decides
            // the result.
            return cacheRegion.Remove(cacheRegion.GetCacheItemDescriptor(key));
        }

        public static IEnumerable<ICacheItem> Search(this ICacheRegion cacheRegion, params KeyValuePair<object, IReadablePolicy>[] policies)
        {
            return cacheRegion.Search(policies);
        }
    }
}
