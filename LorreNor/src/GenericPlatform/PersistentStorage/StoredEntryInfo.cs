/*
 * Read-only description of one stored entry: a version token and a data length, plus name, dates,
 * status, properties and flags copied from the entry metadata when it is constructed.
 */
namespace LorreNor.GenericPlatform.PersistentStorage
{
    using System;
    using System.Collections.Generic;

    public sealed class StoredEntryInfo
    {
        /// <summary>
        /// storedEntryMetadata must not be null, or reading its Name throws NullReferenceException.
        /// </summary>
        internal StoredEntryInfo(StoredVersionToken storedEntryToken, StoredEntryMetadata storedEntryMetadata, long dataLength)
        {
            this.Token = storedEntryToken;
            this.DataLength = dataLength;
            this.Name = storedEntryMetadata.Name;
            this.CreateDateUtc = storedEntryMetadata.CreateDateUtc;
            this.ModifyDateUtc = storedEntryMetadata.ModifyDateUtc;
            this.StoredEntryStatus = storedEntryMetadata.StoredEntryStatus;
            // Takes whatever dictionary the metadata's Properties getter returns; this constructor
            // makes no copy of its own.
            this.Properties = storedEntryMetadata.Properties;
            this.Flags = storedEntryMetadata.Flags;
        }

        public StoredVersionToken Token { get; }

        public long DataLength { get; }

        public string Name { get; }

        public DateTime CreateDateUtc { get; }

        public DateTime ModifyDateUtc { get; }

        public StoredEntryStatus StoredEntryStatus { get; }

        public IDictionary<string, string> Properties { get; }

        public StoredEntryFlags Flags { get; }
    }
}
