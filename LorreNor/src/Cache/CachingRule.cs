/*
 * Holds one immutable caching rule: where it was configured, the key mask it applies to, the
 * provider it selects, and an optional regular expression over the key text.
 */
using System.Text.RegularExpressions;

namespace LorreNor.Cache
{
    using System.Diagnostics;
    using System.Diagnostics.Contracts;

    [DebuggerDisplay("Section:{SectionName}, Element:{ElementName}")]
    internal sealed class CachingRule
    {
        internal CachingRule(string sectionName, string elementName, CacheClaimTypesMask claimTypesMask, ICacheProvider cacheProvider, string regexString, Regex regex)
        {
            Contract.Assert(!string.IsNullOrEmpty(sectionName));
            Contract.Assert(!string.IsNullOrEmpty(elementName));
            Contract.Assert(claimTypesMask != null);
            Contract.Assert(cacheProvider != null);
            // Either both the pattern text and the compiled Regex are given or neither is. A rule
            // without them serves as the default of its mask group in CachingRuleService.
            Contract.Assert(string.IsNullOrEmpty(regexString) && regex == null || !string.IsNullOrEmpty(regexString) && regex != null);

            SectionName = sectionName;
            ElementName = elementName;
            Mask = claimTypesMask;
            CacheProvider = cacheProvider;
            RegexString = regexString;
            Regex = regex;
        }

        public string SectionName { get; private set; }

        public string ElementName { get; private set; }

        /// <summary>
        /// Маска (детализированность ключей).
        /// </summary>
        public CacheClaimTypesMask Mask { get; private set; }

        public ICacheProvider CacheProvider { get; private set; }

        /// <summary>
        /// Kept beside Regex because duplicate detection compares this text, not the compiled
        /// object.
        /// </summary>
        public string RegexString { get; private set; }

        public Regex Regex { get; private set; }
    }
}
