/*
 * Hashes a blob's content by reading it in 8192-byte chunks into a 16-byte Pearson hash, and
 * returns the result as a Guid, so equal content gives an equal value.
 */
using System;
using GalveBex.BlobInfrastructure;

namespace LorreNor.DocumentFlow
{
    /// <summary>Хеширование содержимого вложений (16-байтный хеш Пирсона).</summary>
    internal static class CachedBlobExtensions
    {
        /// <summary>Хеш содержимого двоичного образа.</summary>
        public static Guid GetHash(this CachedBlob blob)
        {
            var hash = PearsonHash.Create(16);
            var buffer = new byte[8192];
            using (var stream = blob.OpenRead())
                for (int read; (read = stream.Read(buffer, 0, buffer.Length)) > 0;)
                    hash.AddToHash(buffer, 0, read);
            // The Guid constructor accepts exactly 16 bytes, which is why the hash is created with
            // size 16.
            return new Guid(hash.GetHashResult());
        }

        /// <summary>Хеш Пирсона платформы.</summary>
        internal static class PearsonHash
        {
            public static Shared.PearsonHash Create(int size) => Shared.PearsonHash.Create(size);
        }
    }
}
