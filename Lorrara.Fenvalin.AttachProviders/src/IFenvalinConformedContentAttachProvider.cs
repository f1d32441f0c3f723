using System.Collections.Generic;
using System.Xml;
using LorreNor.DocumentFlow;

namespace Lorrara.Fenvalin.AttachProviders
{
    /// <summary>
    /// Провайдер вложений КД TO
    /// </summary>
    [DocumentFlowProviderContractAttribute(FenvalinAttachProviders.ConformedContentAttachProvider)]
    [LorreNor.GenericPlatform.GenericContractAttribute]
    public interface IFenvalinConformedContentAttachProvider : IAttachProvider
    {
        /// <summary>
        /// Добавляет вложение КД TO в коллекцию, во временное хранилище
        /// </summary>
        /// <param name="scope">Владелец документа</param>
        /// <param name="fileName">Название файла вложения КД</param>
        /// <param name="xmlReader">Доступ к xml-документу вложения КД</param>
        bool TryCreateAttach(CreateAttachesScope scope, string fileName, XmlReader xmlReader);

        /// <summary>
        /// Same as the overload above, except that file name, XML reader and signatures all come
        /// from one definition.
        /// </summary>
        bool TryCreateAttach(CreateAttachesScope scope, FenvalinConformedContentDefinition conformedContentDefinition);

        /// <summary>
        /// Reads the XML attachments of the selected documents.
        /// </summary>
        IEnumerable<IFenvalinConformedAttachContent> ParseAttach(SelectAttachesScope downloadCollection);

        /// <summary>
        /// Returns the attachments as cached blobs. The caller owns the result and must dispose it
        /// to release them.
        /// </summary>
        FenvalinAttachCachedBlobs ParseToCachedBlobs(SelectAttachesScope downloadCollection);
    }
}
