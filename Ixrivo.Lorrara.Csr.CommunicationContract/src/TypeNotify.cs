namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    /// <summary>
    /// Перечень 
    /// справочник из oracle
    /// </summary>
    public enum TypeNotify
    {
        /// <summary>
        /// Numbering starts at 1, so 0 names no notice type.
        /// </summary>
        Email = 1,
        UL = 2,
        DolgnFL = 3,
        DolgnUL = 4,
        DolgnIUL = 5
    }
}
