using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Caching;

namespace LorreNor.Cache
{
	/// <summary>
	/// Inmemory cache provider
	/// </summary>
	public sealed class InMemoryCachingProvider : ICacheProvider
	{
		/// <summary>
		/// One MemoryCache per provider instance, named from the CacheName parameter; it is never
		/// disposed here.
		/// </summary>
		private MemoryCache cache;

		/// <summary>
		///     Makes a new instance of <see cref="InMemoryCachingProvider" />.
		/// </summary>
		/// <param name="args">An array of 2 parameters.</param>
		public InMemoryCachingProvider([System.Diagnostics.CodeAnalysis.SuppressMessage("Coverity", "USE_ARRAY_LIST", Justification = "Хорошо проверено")]KeyValuePair<string, string>[] args)
		{
			if (args == null) throw new ArgumentNullException("args");

			// Only the first CacheName entry counts; later duplicates are ignored. A missing key
			// yields a default pair whose Value is null, which the next check rejects.
			var cacheName = args
				.Where(i => i.Key == "CacheName")
				.FirstOrDefault().Value;
			if (string.IsNullOrEmpty(cacheName))
				throw new InvalidOperationException("Значение параметра CacheName не установлено.");

			cache = new MemoryCache(cacheName);
		}
		
		/// <summary>
		///     Gets the value from a cache.
		/// </summary>
		/// <param name="key">The key of a cache.</param>
		/// <returns>A value of the cache or null.</returns>
		public object Get(CacheKey key)
		{
			if (key == null) throw new ArgumentNullException("key");

			// Entries are stored under the key's string form, so two CacheKey objects with equal
			// ToString results share one entry.
			return cache.Get(key.ToString());
		}

		/// <summary>
		///     Puts the value to a cache.
		/// </summary>
		/// <param name="key">The key.</param>
		/// <param name="value">The value.</param>
		/// <exception cref="ArgumentNullException">
		/// key
		/// or
		/// value
		/// </exception>
		public void Put(CacheKey key, object value)
		{
			if (key == null) throw new ArgumentNullException("key");
			if (value == null) throw new ArgumentNullException("value");

			// Установка времени жизни для кэша памяти.
			var absoluteExpiration = key.EffectiveTTL != TimeSpan.Zero
				                         ? DateTimeOffset.Now + key.EffectiveTTL
				                         : ObjectCache.InfiniteAbsoluteExpiration;

			// Set overwrites an existing entry with the same key rather than failing.
			cache.Set(key.ToString(), value, absoluteExpiration);
		}

		/// <summary>
		///     Removes the value with the specified key from a cache and
		///     returns the value if the key was found in the cache.
		/// </summary>
		/// <param name="key">The key.</param>
		/// <returns>
		///     Removed value.
		/// </returns>
		/// <exception cref="ArgumentNullException">key</exception>
		public bool Remove(CacheKey key)
		{
			if (key == null) throw new ArgumentNullException("key");

			// MemoryCache.Remove returns the removed value or null, so this reports only whether
			// the key was present.
			return cache.Remove(key.ToString()) != null;
		}
	}
}
