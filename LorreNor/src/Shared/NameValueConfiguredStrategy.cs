/*
 * Wraps a strategy and answers value lookups from a sequence of string pairs before falling back
 * to the base ConfiguredStrategy. The Obsolete flag set to true makes any reference to the class a
 * compile error.
 */
using System;
using System.Collections.Generic;

namespace LorreNor.Shared
{
    [Obsolete("Данный класс устарел и более не используется", /*error*/ true)]
    public sealed class NameValueConfiguredStrategy : ConfiguredStrategy
    {
        /// <summary>
        /// Stored as given and enumerated again on every lookup, so later changes to the source
        /// sequence show through.
        /// </summary>
        private readonly IEnumerable<KeyValuePair<string, string>> parameters;

        public NameValueConfiguredStrategy(IStrategy strategy, IEnumerable<KeyValuePair<string, string>> parameters)
            : base(strategy)
        {
            this.parameters = parameters;
        }

        public override object GetValue(string key)
        {
            object value;
            // A configured pair wins over the base; the base is asked only when no key matches.
            return FindByKey(key, out value) ? value : base.GetValue(key);
        }

        public override bool TryGetValue(string key, out object value)
        {
            object configuredValue;
            if (FindByKey(key, out configuredValue))
            {
                value = configuredValue;
                return true;
            }
            return base.TryGetValue(key, out value);
        }

        /// <summary>
        /// Yields only the configured pairs, not any parameters the base strategy knows about; each
        /// value is a string returned as object.
        /// </summary>
        public override IEnumerable<KeyValuePair<string, object>> GetParameters()
        {
            foreach (var pair in parameters)
            {
                yield return new KeyValuePair<string, object>(pair.Key, pair.Value);
            }
        }

        /// <summary>
        /// Linear scan with ordinal string equality; with duplicate keys the first wins, e.g. pairs
        /// (a,1),(a,2) give "1" for "a".
        /// </summary>
        private bool FindByKey(string key, out object value)
        {
            foreach (KeyValuePair<string, string> pair in parameters)
                if (pair.Key == key)
                {
                    value = pair.Value;
                    return true;
                }

            value = null;
            return false;
        }
    }
}
