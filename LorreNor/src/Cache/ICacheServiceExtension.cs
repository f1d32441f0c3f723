using System;

namespace LorreNor.Cache
{
    /// <summary>Расширения <see cref="ICacheService"/>.</summary>
    public static class ICacheServiceExtension
    {
        /// <summary>Получить значение по ключу.</summary>
        /// <param name="service">Кеш.</param>
        /// <param name="key">Ключ.</param>
        /// <param name="context">Контекст кеширования.</param>
        /// <param name="value">Значение по ключу когда некроторый ключ был найден.</param>
        /// <returns>
        /// Возвращает <c>true</c> если некроторый ключ был найден.
        /// </returns>
        /// 
        /// <exception cref="ArgumentNullException"/>
        public static bool TryGet(this ICacheService service, string key, CacheContext context, out object value)
        {
            if (service == null)
                throw new ArgumentNullException(nameof(service));

            // Validation of the key and context is left to the CacheKey constructor.
            return service.TryGet(new CacheKey(key, context), out value);
        }

        /// <summary>
        /// Получить значение по ключу.
        /// </summary>
        /// <param name="service">Кеш.</param>
        /// <param name="key">Ключ.</param>
        /// <param name="value">Значение по ключу когда некроторый ключ был найден.</param>
        /// <returns>
        /// Возвращает <c>true</c> если некроторый ключ был найден.
        /// </returns>
        /// 
        /// <exception cref="ArgumentNullException"/>
        /// <exception cref="InvalidCastException"/>
        public static bool TryGet<T>(this ICacheService service, CacheKey key, out T value)
        {
            if (service == null)
                throw new ArgumentNullException(nameof(service));

            // value is assigned before the lookup so the out parameter is set on a miss too.
            value = default(T);

            object valueObject;
            if (service.TryGet(key, out valueObject))
            {
                // The cast throws InvalidCastException when the stored object is not a T; a stored
                // null gives default for reference types.
                value = (T)valueObject;
                return true;
            }

            return false;
        }

        /// <summary>Положить.</summary>
        /// <param name="service">Кеш.</param>
        /// <param name="key">Ключ.</param>
        /// <param name="context">Контекст кеширования.</param>
        /// <param name="value">Значение.</param>
        public static void Put(this ICacheService service, string key, CacheContext context, object value)
        {
            // default(TimeSpan) is zero, which is passed to CacheKey as the TTL; how CacheKey
            // treats a zero TTL decides the lifetime.
            service.Put(key, context, default(TimeSpan), value);
        }

        /// <summary>Положить.</summary>
        /// <param name="service">Кеш.</param>
        /// <param name="key">Ключ.</param>
        /// <param name="context">Контекст кеширования.</param>
        /// <param name="ttl">TTL кешируемого значения.</param>
        /// <param name="value">Значение.</param>
        /// 
        /// <exception cref="ArgumentNullException"/>
        public static void Put(this ICacheService service, string key, CacheContext context, TimeSpan ttl, object value)
        {
            if (service == null)
                throw new ArgumentNullException(nameof(service));

            // The service check comes first; errors for a bad key or context come from CacheKey.
            service.Put(new CacheKey(key, context, ttl), value);
        }

        /// <summary>Получить или положить.</summary>
        /// <param name="service">Кеш.</param>
        /// <param name="key">Ключ.</param>
        /// <param name="context">Контекст кеширования.</param>
        /// <param name="func">Значение по ключу.</param>
        /// <returns>Значение по ключу.</returns>
        /// 
        /// <exception cref="ArgumentNullException"/>
        public static object GetOrPut(this ICacheService service, string key, CacheContext context, Func<object> func)
        {
            if (service == null)
                throw new ArgumentNullException(nameof(service));

            // Same as the overload with a TTL, but with a zero TTL. func is passed through
            // unchecked.
            return service.GetOrPut(new CacheKey(key, context, default(TimeSpan)), func);
        }

        /// <summary>Получить или положить.</summary>
        /// <param name="service">Кеш.</param>
        /// <param name="key">Ключ.</param>
        /// <param name="context">Контекст кеширования.</param>
        /// <param name="ttl">TTL кешируемого значения.</param>
        /// <param name="func">Значение по ключу.</param>
        /// <returns>Значение по ключу.</returns>
        /// 
        /// <exception cref="ArgumentNullException"/>
        public static object GetOrPut(this ICacheService service, string key, CacheContext context, TimeSpan ttl, Func<object> func)
        {
            if (service == null)
                throw new ArgumentNullException(nameof(service));

            return service.GetOrPut(new CacheKey(key, context, ttl), func);
        }

        /// <summary>Удалить значение.</summary>
        /// <param name="service">Кеш.</param>
        /// <param name="key">Ключ.</param>
        /// <param name="context">Контекст кеширования.</param>
        /// <returns>Удалось ли удалить.</returns>
        /// 
        /// <exception cref="ArgumentNullException"/>
        public static bool Remove(this ICacheService service, string key, CacheContext context)
        {
            if (service == null)
                throw new ArgumentNullException(nameof(service));

            // The removal key is built without a TTL, so it must match the stored key on the key
            // string and context alone.
            return service.Remove(new CacheKey(key, context));
        }
    }
}
