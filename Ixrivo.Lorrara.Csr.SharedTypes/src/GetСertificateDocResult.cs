/*
 * Groups a status, a code string, a document name, DocAttach attachments and an error text into
 * one result.
 */
using Ixrivo.Lorrara.Csr.SharedTypes.Ecp;

namespace Ixrivo.Lorrara.Csr.SharedTypes
{
    public class GetСertificateDocResult
    {
        public ResultStatus Result { get; set; }
        public string KNDkode { get; set; }
        public string DocName { get; set; }
        public DocAttach[] DocAttach { get; set; }
        public string Error { get; set; }
    }
}
