/*
 * Pairs a reflected method with the name of the caching context its results belong to. Both values
 * are fixed at construction and checked only for null.
 */
using System;
using System.Reflection;

namespace LorreNor.Caching
{
    /// <summary>
    /// Настройки кеширования метода
    /// </summary>
    internal sealed class MethodCacheSetup
    {
        public MethodCacheSetup(MethodInfo methodInfo, string cachingContextName)
        {
            if (methodInfo == null) throw new ArgumentNullException("methodInfo");
            // Only null is rejected, so an empty context name is accepted.
            if (cachingContextName == null) throw new ArgumentNullException("cachingContextName");

            // The MethodInfo argument is stored in a MethodBase-typed property.
            MethodInfo = methodInfo;
            CachingContextName = cachingContextName;
        }

        /// <summary>
        /// Информация о методе
        /// </summary>
        public MethodBase MethodInfo { get; private set; }

        /// <summary>
        /// Имя контекста кеширования
        /// </summary>
        public string CachingContextName { get; private set; }
    }
}
