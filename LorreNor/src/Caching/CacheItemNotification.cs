/*
 * Carries which operation happened to which key in which region of which caching context, as four
 * values fixed at construction and read through getters.
 */
using System;

namespace LorreNor.Caching
{
    internal class CacheItemNotification
    {
        public CacheItemNotification(string contextName, string regionName, string key, CacheItemOperations operation)
        {
            // All three names must be non-empty; an empty string raises ArgumentNullException like
            // null does. The operation value is stored without a check.
            if (string.IsNullOrEmpty(contextName)) throw new ArgumentNullException("contextName");
            if (string.IsNullOrEmpty(regionName)) throw new ArgumentNullException("regionName");
            if (string.IsNullOrEmpty(key)) throw new ArgumentNullException("key");

            ContextName = contextName;
            RegionName = regionName;
            Key = key;
            Operation = operation;
        }

        public string ContextName
        {
            get;
            private set;
        }

        public string RegionName
        {
            get;
            private set;
        }

        public string Key
        {
            get;
            private set;
        }

        public CacheItemOperations Operation
        {
            get;
            private set;
        }
    }
}
