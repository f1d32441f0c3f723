namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    /// <summary>
    /// Тип обработки формы заявления в журнале (приняти или отклонить)
    /// </summary>
    public enum JournalIsklIPZayavEditType
    {
        /// <summary>
        /// The numbering starts at 1, so a default value of 0 is neither accept nor reject.
        /// </summary>
        Принять = 1,
        Отклонить = 2
    }
}
