/*
 * Carries the name, read access token and property map for updating an entry; unlike
 * CreateEntryRequest, it has no data length, flags or write token.
 */
using System.Collections.Generic;

namespace LorreNor.GenericPlatform.PersistentStorage
{
    internal sealed class UpdateEntryRequest
    {
        public string Name
        {
            get;
            set;
        }

        public string ReadAccessToken
        {
            get;
            set;
        }

        public Dictionary<string, string> Properties
        {
            get;
            set;
        }
    }
}
