/*
 * Returns an entry's state after an update, together with a boolean UpdateResult. Its other
 * members match EntryInfo: token, name, ulong flags, integer status, metadata version, times as
 * long values, data length and a property map. UpdateResult is the only extra member.
 */
using System;
using System.Collections.Generic;

namespace LorreNor.GenericPlatform.PersistentStorage
{
    internal sealed class UpdateEntryResponse
    {
        public string Name
        {
            get;
            set;
        }
        public long CreationTime
        {
            get;
            set;
        }
        public long LastChangeTime
        {
            get;
            set;
        }
        public ulong Flags
        {
            get;
            set;
        }
        public int Status
        {
            get;
            set;
        }
        public int MetadataVersion
        {
            get;
            set;
        }
        public Dictionary<string, string> Properties
        {
            get;
            set;
        }
        public bool UpdateResult
        {
            get;
            set;
        }
        public string Token
        {
            get;
            set;
        }
        public long DataLength
        {
            get;
            set;
        }
    }
}
