namespace Ixrivo.Lorrara.Csr.SharedTypes
{
    /// <summary>
    /// Результат запроса сертификата с ЦУС
    /// </summary>
    public enum CertificateCheckStatus
    {
        /// <summary>
        /// Сертификат найден
        /// </summary>
        Success = 0,

        /// <summary>
        /// Сертификат не найден
        /// </summary>
        Failure = 1,

        /// <summary>
        /// Произошла ошибка
        /// </summary>
        Error = 3,
    }
}
