/*
 * Abstract serializable base that holds an attachment's cached blob and its signature details; the
 * scan-image and unstructured definitions extend it.
 */
using System;
using System.Collections.Generic;
using GalveBex.BlobInfrastructure;

namespace Lorrara.Fenvalin.AttachProviders
{

    [Serializable()]
    public abstract class FenvalinAttachContentDefinition
    {
        public CachedBlob CachedVBlob { get; set; }

        /// <summary>
        /// Информация о цифровых подписях к вложению
        /// </summary>        
        public IEnumerable<IFenvalinSignatureInfo> Signatures { get; set; }
    }
}
