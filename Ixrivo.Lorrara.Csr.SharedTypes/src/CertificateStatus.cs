namespace Ixrivo.Lorrara.Csr.SharedTypes
{
    /// <summary>
    /// Статус заявления на изготовления сертификата
    /// </summary>
    public enum CertificateStatus
    {
        /// <summary>
        /// Новый запрос
        /// </summary>
        NewZapros = 0,

        /// <summary>
        /// Ошибка при перевыпуске сертификата. В интерфейсе пользователь может снова сделать перевыпуск сертификата.
        /// </summary>
        ErrorFLK = 10,

        /// <summary>
        /// Ошибка при отправке заявления
        /// </summary>
        ErrorSent = 11,

        /// <summary>
        /// Сертификат отправлен на создание
        /// </summary>
        SentInEcp = 20,

        /// <summary>
        /// В создании отказано
        /// </summary>
        DeniedInEcp = 30,

        /// <summary>
        /// Сертификат создан СРЦ
        /// </summary>
        EcpIssued = 100,
    }
}
