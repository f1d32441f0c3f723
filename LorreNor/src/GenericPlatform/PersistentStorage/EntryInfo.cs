/*
 * Describes one stored entry: its token, name, integer status, metadata version, creation and last
 * change times as long values, data length, ulong flags and a string property map.
 * ContainerInfoResponse carries an array of these, and the class itself holds data only.
 */
using System;
using System.Collections.Generic;

namespace LorreNor.GenericPlatform.PersistentStorage
{
    internal sealed class EntryInfo
    {
        public string Token
        {
            get;
            set;
        }
        public int MetadataVersion
        {
            get;
            set;
        }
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
        public int Status
        {
            get;
            set;
        }
        public Dictionary<string, string> Properties
        {
            get;
            set;
        }
        public ulong Flags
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
