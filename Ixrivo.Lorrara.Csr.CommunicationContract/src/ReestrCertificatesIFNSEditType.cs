namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    /// <summary>
    /// Тип обработки формы сертификатов (добавить или сохранить)
    /// </summary>
    public enum ReestrCertificatesIFNSEditType
    {
        /// <summary>
        /// The numbering starts at 1, so a default value of 0 is neither add nor edit.
        /// </summary>
        Добавление = 1,
        Редактирование = 2
    }
}
