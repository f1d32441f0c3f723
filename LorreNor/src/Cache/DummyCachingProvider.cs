namespace LorreNor.Cache
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Заглушка, т.е. провайдер кэша, который ничего не делает.
    /// </summary>
    public sealed class DummyCachingProvider : ICacheProvider
    {
        /// <summary>
        /// Конструктор с параметрами.
        /// </summary>
        /// <param name="args"></param>
        public DummyCachingProvider(KeyValuePair<string, string>[] args)
        {
            // The arguments are required only to match the constructor shape that other providers
            // use. They are otherwise ignored.
            if (args == null) throw new ArgumentNullException("args");
        }

        /// <summary>
        /// Не документировано.
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public bool Remove(CacheKey key)
        {
            // Nothing is ever stored, so nothing is ever removed.
            return false;
        }

        /// <summary>
        /// Не документировано.
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public object Get(CacheKey key)
        {
            // Always a miss, so GetOrPut always calls its factory.
            return null;
        }

        /// <summary>
        /// Не документировано.
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        public void Put(CacheKey key, object value)
        {
        }
    }
}
