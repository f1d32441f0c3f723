/*
 * Holds the configuration of one cache context: its name, the provider type name, and the provider
 * parameters and policies.
 */
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using LorreNor.Shared;

namespace LorreNor.Caching.Services
{
    public class CacheContextSettings
    {
        public CacheContextSettings(
            string contextName,
            string providerType,
            IEnumerable<KeyValuePair<string, object>> providerParams,
            IEnumerable<KeyValuePair<object, IReadablePolicy>> policies)
        {
            ContextName = contextName;
            ProviderType = providerType;

            // Both sequences are copied into lists and wrapped read-only, so later changes to the
            // caller's sequences do not show here. A null sequence throws from ToList.
            ProviderParams = new ReadOnlyCollection<KeyValuePair<string, object>>(providerParams.ToList());
            ContextPolicies = new ReadOnlyCollection<KeyValuePair<object, IReadablePolicy>>(policies.ToList());
        }

        public string ContextName { get; private set; }

        public string ProviderType { get; private set; }

        public ReadOnlyCollection<KeyValuePair<string, object>> ProviderParams { get; private set; }

        public ReadOnlyCollection<KeyValuePair<object, IReadablePolicy>> ContextPolicies { get; private set; }
    }
}
