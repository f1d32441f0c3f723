/*
 * Holds an immutable pair of a non-empty cache key and a CacheItemOperations value, checked once
 * at construction.
 */
using System;

namespace LorreNor.Caching
{
    internal sealed class CacheItemFilter
    {
        public CacheItemFilter(string key, CacheItemOperations operations)
        {
            // An empty key is rejected with ArgumentNullException as well as a null one;
            // operations is stored unchecked.
            if (string.IsNullOrEmpty(key)) throw new ArgumentNullException("key");

            Key = key;
            Operations = operations;
        }

        public string Key
        {
            get;
            private set;
        }

        public CacheItemOperations Operations
        {
            get;
            private set;
        }
    }
}
