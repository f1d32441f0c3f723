using Ixrivo.Lorrara.Csr.SharedTypes.Ecp;

namespace Ixrivo.Lorrara.Csr.SharedTypes
{
    /// <summary>
    /// Результат получения документа УЭЦП 
    /// </summary>
    public class GetCertificateDocResult
    {
        public ResultStatus Result { get; set; }
        public string KNDkode { get; set; }//код КНД
        public string DocName { get; set; }//Описание КНД
        public DocAttach[] DocAttach{ get; set; }
        public string Error { get; set; }
    }
}
