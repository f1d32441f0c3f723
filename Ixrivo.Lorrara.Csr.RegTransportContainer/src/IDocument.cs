/*
 * Contract for a document inside the transport container. It gives its identifiers, content type,
 * compression and encryption flags, original, stored and extraction file names, signatures, and
 * whether it is the main document.
 */
using System.Collections.Generic;

namespace Ixrivo.Lorrara.Csr.RegTransportContainer
{
    /// <summary>Документ транспортного контейнера (см. <see cref="DocumentBase"/>).</summary>
    public interface IDocument
    {
        string Id { get; }
        string OriginalId { get; }
        string CodeSvdreg { get; }
        ContentType ContentType { get; set; }
        bool Compressed { get; }
        bool Encrypted { get; }
        string OriginalFileName { get; set; }
        string FileName { get; }
        string ExtractFileName { get; set; }
        List<SignDocument> Signatures { get; }
        bool Main { get; }
    }
}
