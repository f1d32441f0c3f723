/*
 * Contract for the arbitrary-format attach provider, registered under the
 * UnstructuredAttachProvider name: it adds attachments to a creation scope from cached blobs, a
 * named stream or definitions, and reads them back from a selection scope.
 */
using System.Collections.Generic;
using System.IO;
using LorreNor.DocumentFlow;
using GalveBex.BlobInfrastructure;

namespace Lorrara.Fenvalin.AttachProviders
{
    /// <summary>
    /// Провайдер вложений произвольного формата
    /// </summary>
    [DocumentFlowProviderContractAttribute(FenvalinAttachProviders.UnstructuredAttachProvider)]
    [LorreNor.GenericPlatform.GenericContractAttribute]
    public interface IFenvalinUnstructuredAttachProvider : IAttachProvider
    {
        void CreateAttach(CreateAttachesScope scope, CachedBlob cachedBlob);

        /// <summary>
        /// Params form of the single-blob overload above, for several blobs in one call.
        /// </summary>
        void CreateAttach(CreateAttachesScope scope, params CachedBlob[] cachedBlobs);

        /// <summary>
        /// Создает вложение в коллекции, во временном хранилище
        /// </summary>
        /// <param name="scope">Владелец документа</param>        
        /// <param name="fileName">Название файла вложения</param>
        /// <param name="stream">Поток закодированного файла вложения</param>
        void CreateAttach(CreateAttachesScope scope, string fileName, Stream stream);

        void CreateAttach(CreateAttachesScope scope, params FenvalinUnstructuredDataDefiniton[] unstructuredDataDefinitons);

        /// <summary>
        /// Same as the params overload, but for any enumerable of definitions.
        /// </summary>
        void CreateAttach(CreateAttachesScope scope, IEnumerable<FenvalinUnstructuredDataDefiniton> unstructuredDataDefinitons);

        IEnumerable<IFenvalinUnstructuredAttachContent> ParseAttach(SelectAttachesScope downloadCollection);

        /// <summary>
        /// Dispose the result; doing so disposes each contained blob.
        /// </summary>
        FenvalinAttachCachedBlobs ParseToCachedBlobs(SelectAttachesScope downloadCollection);

    }
}
