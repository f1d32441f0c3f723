/*
 * Outcome of a certificate check: a status plus separate message and error strings.
 */
namespace Ixrivo.Lorrara.Csr.SharedTypes
{
    /// <summary>
    /// Результат обработки сертификата 
    /// </summary>
    public class CertificateCheckResult
    {
        public CertificateCheckStatus Result { get; set; }
        public string Message { get; set; }
        public string Errors { get; set; }
    }
}
