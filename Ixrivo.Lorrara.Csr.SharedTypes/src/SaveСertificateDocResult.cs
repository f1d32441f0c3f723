/*
 * Groups a status, a record number string and an error text.
 */
namespace Ixrivo.Lorrara.Csr.SharedTypes
{
    public class SaveСertificateDocResult
    {
        public ResultStatus Result { get; set; }
        public string RecordNumber { get; set; }
        public string Error { get; set; }
    }
}
