/*
 * Groups a status, an array of Document items and an error text into one result.
 */
using Ixrivo.Lorrara.Csr.SharedTypes.Ecp;

namespace Ixrivo.Lorrara.Csr.SharedTypes
{
    public class GetСertificateDocsResult
    {
        public ResultStatus Result { get; set; }
        public Document[] Document { get; set; }
        public string Error { get; set; }
    }
}
