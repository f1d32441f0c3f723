/*
 * Combines policy lists and reads typed values out of them, looking each policy up by its key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LorreNor.Shared;

namespace LorreNor.Caching.Utility
{
    public static class PolicyUtility
    {
        /// <summary>
        /// The first pair seen for a key wins, and specific pairs are read before base ones. For
        /// example, specific {Timeout: 5m} and base {Timeout: 1m, Tags: x} give {Timeout: 5m, Tags:
        /// x}.
        /// </summary>
        public static IEnumerable<KeyValuePair<object, IReadablePolicy>> Merge(IEnumerable<KeyValuePair<object, IReadablePolicy>> specificPolicy, IEnumerable<KeyValuePair<object, IReadablePolicy>> basePolicy)
        {
            Dictionary<object, IReadablePolicy> policieMap = new Dictionary<object, IReadablePolicy>();

            foreach(KeyValuePair<object, IReadablePolicy> policyInfo in specificPolicy)
            {
                if(!policieMap.ContainsKey(policyInfo.Key))
                    policieMap.Add(policyInfo.Key, policyInfo.Value);        
            }

            foreach(KeyValuePair<object, IReadablePolicy> policyInfo in basePolicy)
            {
                if(!policieMap.ContainsKey(policyInfo.Key))
                    policieMap.Add(policyInfo.Key, policyInfo.Value);                
            }

            return policieMap.ToArray();
        }

        public static TimeSpan? ExtractTimeout(string policyName, IEnumerable<KeyValuePair<object, IReadablePolicy>> policies)
        {
            // policyName.Equals(object) matches only string keys with the same characters, case
            // included. With no match, FirstOrDefault gives a default pair whose Value is null.
            IReadablePolicy timeoutPolicy = policies.FirstOrDefault(p => policyName.Equals(p.Key)).Value;
            if(timeoutPolicy == null)
                return null;

            object value = timeoutPolicy.GetValue();
            if(value is TimeSpan)
            {
                return (TimeSpan)value;
            }

            // A string value is parsed with TimeSpan.TryParse, so "00:05:00" gives five minutes.
            // An empty or unparsable string, or a value of any other type, gives null.
            string stringValue = value as string;

            TimeSpan convertedValue;
            if(string.IsNullOrEmpty(stringValue) || !TimeSpan.TryParse(stringValue, out convertedValue))
            {
                return null;
            }

            return convertedValue;
        }
 
        public static bool TryToExtractStrings(string policyName, IEnumerable<KeyValuePair<object, IReadablePolicy>> policies, out string[] strings)
        {
            strings = null;

            IReadablePolicy stringsPolicy = policies.FirstOrDefault(p => policyName.Equals(p.Key)).Value;
            if(stringsPolicy == null)
                return false;

            // Only a string[] value succeeds. Another collection of strings, such as a
            // List<string>, makes the method return false.
            strings = stringsPolicy.GetValue() as string[];
            if (strings == null)
            {
                return false;
            }

            return true;
        }
    }
}
