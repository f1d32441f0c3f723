using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using GalveBex.BlobInfrastructure;

namespace Lorrara.Fenvalin.AttachProviders
{
    /// <summary>
    /// Кешируемые BLOB-объекты, прикрепленные к документу.
    /// </summary>
    [Serializable]
    public sealed class FenvalinAttachCachedBlobs : IReadOnlyList<CachedBlob>, IDisposable
    {
        /// <summary>
        /// A private copy, so later changes to the source collection do not affect the count or the
        /// indexer.
        /// </summary>
        private readonly CachedBlob[] blobs;

        /// <summary>
        /// Takes a snapshot of the given blobs. Null throws, and an empty collection gives a Count
        /// of zero.
        /// </summary>
        internal FenvalinAttachCachedBlobs(IReadOnlyCollection<CachedBlob> blobs)
        {
            if (blobs == null)
            {
                throw new ArgumentNullException("blobs");
            }

            // Copying to an array lets Count and the indexer run directly on it.
            this.blobs = blobs.ToArray();
        }

        /// <summary>
        /// Количество кешируемых BLOB-объектов, прикрепленных к документу.
        /// </summary>
        public int Count
        {
            get { return this.blobs.Length; }
        }

        /// <summary>
        /// Получить кешируемый BLOB-объект, прикрепленный к документу, по индексу.
        /// </summary>
        /// <param name="index">Индекс кеширующего BLOB-объекта.</param>
        /// <returns>Кешируемый BLOB-объект.</returns>
        public CachedBlob this[int index]
        {
            // An index outside 0..Count-1 throws IndexOutOfRangeException from the array.
            get { return this.blobs[index]; }
        }

        /// <summary>
        /// The non-generic enumerator reads the same array as the generic one.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.blobs.GetEnumerator();
        }

        /// <summary>
        /// Получить последовательный перебор кешируемых BLOB-объектов, прикрепленных к документу.
        /// </summary>
        /// <returns>Последовательный перебор кешируемых BLOB-объектов.</returns>
        public IEnumerator<CachedBlob> GetEnumerator()
        {
            return this.blobs.AsEnumerable().GetEnumerator();
        }

        /// <summary>
        /// Освободить ресурсы путем уменьшения счетчика ссылок кешируемых BLOB-объектов, прикрепленных к документу.
        /// </summary>
        public void Dispose()
        {
            // Every blob is released, even if an earlier one throws, so one failure cannot keep
            // the rest cached.
            foreach (var blob in blobs)
            {
                try
                {
                    // Exceptions are swallowed, so Dispose never reports which blob failed.
                    blob.Dispose();
                }
                catch
                {
                }
            }
        }
    }
}
