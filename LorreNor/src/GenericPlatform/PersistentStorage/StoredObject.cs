/*
 * Pairs an entry token with a cached blob and owns that blob. Disposing this object disposes the
 * blob and tolerates a null one.
 */
namespace LorreNor.GenericPlatform.PersistentStorage
{
    using System;
    using GalveBex.BlobInfrastructure;

    public sealed class StoredObject : IDisposable
    {
        private readonly CachedBlob сontent;

        internal StoredObject(StoredEntryToken storedEntryToken, CachedBlob content)
        {
            this.StoredEntryToken = storedEntryToken;
            this.сontent = content;
        }

        public StoredEntryToken StoredEntryToken { get; }

        public CachedBlob GetCachedBlob()
        {
            // Returns the held blob itself, so its lifetime ends when this object is disposed.
            return this.сontent;
        }

        public void Dispose()
        {
            this.сontent?.Dispose();
        }
    }
}
