/*
 * Groups a name, an integer status, a read access token and a string-to-string property map for a
 * status-change request; the type holds data only, with no defaults or checks.
 */
using System.Collections.Generic;

namespace LorreNor.GenericPlatform.PersistentStorage
{
    internal sealed class ChangeStatusRequest
    {
        public string Name
        {
            get;
            set;
        }

        public int Status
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
