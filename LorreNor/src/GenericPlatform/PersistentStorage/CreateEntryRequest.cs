/*
 * Collects the inputs for creating an entry: name, data length, integer flags, separate read and
 * write access tokens and a string property map. Flags is an int here, whereas EntryInfo and
 * UpdateEntryResponse carry flags as ulong.
 */
using System;
using System.Collections.Generic;

namespace LorreNor.GenericPlatform.PersistentStorage
{
    internal sealed class CreateEntryRequest
    {
        public string Name
        {
            get;
            set;
        }

        public long DataLength
        {
            get;
            set;
        }

        public int Flags
        {
            get;
            set;
        }

        public string ReadAccessToken
        {
            get;
            set;
        }

        public string WriteAccessToken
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
