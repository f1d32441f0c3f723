/*
 * Contract for the scan-image attach provider, registered under the ScanImageAttachProvider name,
 * that creates image attachments in a scope and reads them back.
 */
using System.Collections.Generic;
using System.IO;
using LorreNor.DocumentFlow;

namespace Lorrara.Fenvalin.AttachProviders
{
    /// <summary>
    /// Провайдер вложений графического формата
    /// </summary>
    [DocumentFlowProviderContractAttribute(FenvalinAttachProviders.ScanImageAttachProvider)]
    [LorreNor.GenericPlatform.GenericContractAttribute]
    public interface IFenvalinScanImageAttachProvider : IAttachProvider
    {
        bool TryCreateAttach(CreateAttachesScope scope, string fileName, Stream stream);

        /// <summary>
        /// This overload also hands back the image info through the out parameter.
        /// </summary>
        bool TryCreateAttach(CreateAttachesScope scope, FenvalinScanImageDefinition scanImageDefinition, out IFenvalinScanImageInfo scanImageInfo);

        bool TryCreateAttach(CreateAttachesScope scope, FenvalinScanImageDefinition scanImageDefinition);

        IEnumerable<IFenvalinScanImageAttachContent> ParseAttach(SelectAttachesScope downloadCollection);


        /// <summary>
        /// Like ParseAttach, but each item also exposes the image's frame info.
        /// </summary>
        IEnumerable<IFenvalinScanImageAttachWithInfoContent> ParseAttachWithInfo(SelectAttachesScope downloadCollection);

        /// <summary>
        /// Dispose the result; doing so disposes each contained blob.
        /// </summary>
        FenvalinAttachCachedBlobs ParseToCachedBlobs(SelectAttachesScope downloadCollection);


    }
}
