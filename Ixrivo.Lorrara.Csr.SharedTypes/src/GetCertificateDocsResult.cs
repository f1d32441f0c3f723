using Ixrivo.Lorrara.Csr.SharedTypes.Ecp;

namespace Ixrivo.Lorrara.Csr.SharedTypes
{
    /// <summary>
    /// Результат получения  информации о документах УЭЦП  
    /// </summary>
    public class GetCertificateDocsResult
    {
        public ResultStatus Result { get; set; }
        public Document[] Document { get; set; }//список документов
        public string Error { get; set; }
    }
}
