/*
 * Exposes the set of caching rules as an enumerable sequence.
 */
using System.Collections.Generic;

namespace LorreNor.Cache
{
    internal interface ICachingRuleUpService
    {
        IEnumerable<CachingRule> GetRules();
    }
}
