namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    /// <summary>
    /// Перечень 
    /// справочник из oracle
    /// </summary>
    public enum TypeStatusZapNotify
    {
        /// <summary>
        /// 0 is the default, so a record whose status was never set reads as new.
        /// </summary>
        NewZapNotify = 0,
        CreatedUved = 1,
        OutDocUved = 2,
        FactOutDocUved = 3
    }
}
