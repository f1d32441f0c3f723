namespace Lorrara.Fenvalin.Pdf
{
    /// <summary>
    /// Типы документов, имеющих бумажные носители
    /// </summary>
    public enum FenvalinPaperDocumentType
    {
        /// <summary>
        /// Сопроводительный документ
        /// </summary>
        HeadDocument = 1,

        /// <summary>
        /// Подписка
        /// </summary>
        ChildDocument = 2,

        /// <summary>
        /// Приложение
        /// </summary>
        DocumentAttach = 3,

        /// <summary>
        /// Платёжный документ
        /// </summary>
        PaymentDuty = 7,

        /// <summary>
        /// Нотариально удостоверенная доверенность
        /// </summary>
        Procuration = 6,

        /// <summary>
        /// Расписка подтверждающая прием пакета документов
        /// </summary>
        PackageReceipt = 5,

        /// <summary>
        /// Письма от МФЦ
        /// </summary>
        Letter = 8,

        /// <summary>
        /// Письма об отказе
        /// </summary>
        PackageRefuse = 9,

        MfcList = 10,
        SoFile = 11,
        SoPack = 13,

        /// <summary>
        /// Письма об отказе в приеме
        /// </summary>
        RefuseDocument = 14,

        /// <summary>
        /// Рассылка
        /// </summary>
        Rpo = 15,
    }
}
