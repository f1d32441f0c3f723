/*
 * Immutable container settings: expiry, metadata version, last change time, a deleted flag and an
 * optional access token.
 */
namespace LorreNor.GenericPlatform.PersistentStorage
{
    using System;

    public sealed class StoredContainerMetadata
    {
        /// <summary>
        /// Public callers set only the expiry and the token. The version starts at 0, the change
        /// time is the current UTC time, and the deleted flag is false.
        /// </summary>
        public StoredContainerMetadata(DateTime expirationDateUtc, StoredAccessToken containerAccessToken = null)
            : this(expirationDateUtc, 0, DateTime.UtcNow, false, containerAccessToken)
        {
        }

        internal StoredContainerMetadata(DateTime expirationDateUtc, int metadataVersion, DateTime modifyDateUtc, bool isDeleted, StoredAccessToken containerAccessToken = null)
        {
            this.ExpirationDateUtc = expirationDateUtc;
            this.MetadataVersion = metadataVersion;
            this.ModifyDateUtc = modifyDateUtc;
            this.IsDeleted = isDeleted;
            this.ContainerAccessToken = containerAccessToken;
        }

        public DateTime ExpirationDateUtc { get; }

        public int MetadataVersion { get; }

        public DateTime ModifyDateUtc { get; }

        public bool IsDeleted { get; }

        /// <summary>
        /// Internal, so public code can pass a token in but cannot read it back.
        /// </summary>
        internal StoredAccessToken ContainerAccessToken { get; }
    }
}
