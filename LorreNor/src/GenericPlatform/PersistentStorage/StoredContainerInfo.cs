/*
 * Read-only snapshot of a stored container, built internally from a token, its metadata, entry
 * infos and the container's own timestamps. Three metadata values are flattened into properties at
 * construction.
 */
namespace LorreNor.GenericPlatform.PersistentStorage
{
    using System;

    public sealed class StoredContainerInfo
    {
        internal StoredContainerInfo(StoredContainerToken containerToken, StoredContainerMetadata containerMetadata, StoredEntryInfo[] storedEntryInfoCollection, DateTime createDateUtc, DateTime modifyDateUtc)
        {
            this.Token = containerToken;
            // containerMetadata must not be null, or this first read throws
            // NullReferenceException.
            this.MetadataVersion = containerMetadata.MetadataVersion;
            // This is the metadata's change time, kept apart from the container's own
            // ModifyDateUtc assigned below.
            this.MetadataChangeTimeUtc = containerMetadata.ModifyDateUtc;
            this.ExpirationDateUtc = containerMetadata.ExpirationDateUtc;
            // The array reference is stored as passed in, so changes the caller makes to it
            // afterwards stay visible.
            this.StoredEntryInfoCollection = storedEntryInfoCollection;
            this.CreateDateUtc = createDateUtc;
            this.ModifyDateUtc = modifyDateUtc;
        }

        public StoredContainerToken Token { get; }

        public int MetadataVersion { get; }

        public DateTime ExpirationDateUtc { get; }

        public DateTime MetadataChangeTimeUtc { get; }

        public StoredEntryInfo[] StoredEntryInfoCollection { get; }

        public DateTime CreateDateUtc { get; }

        public DateTime ModifyDateUtc { get; }
    }
}
