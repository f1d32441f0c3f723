namespace Ixrivo.Lorrara.Csr.SharedTypes
{
    /// <summary>
    /// Результат сохранения документа 
    /// </summary>
    public class SaveCertificateDocResult
    {
        public ResultStatus Result { get; set; }
        public string RecordNumber { get; set; }//Номер записи
        public string Error { get; set; }
    }
}
