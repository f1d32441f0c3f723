namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    /// <summary>
    /// Типы закрытия решения об исключении
    /// </summary>
    public enum JisklReshCloseTypeEnum
    {
        /// <summary>
        /// The numbering starts at 1, so a default value of 0 names none of the close types.
        /// </summary>
        ExcludingFalseInformation = 1,
        InsertingRecord = 2,
        InvalidationRecord = 3,
        InsertingRecordMinPromTorg438 = 4
    }
}
