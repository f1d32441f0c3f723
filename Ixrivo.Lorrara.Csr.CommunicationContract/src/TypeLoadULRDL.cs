namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    /// <summary>
    /// Типы загрузок по работе с РДЛ в регионах (джури сведений)
    /// </summary>
    public enum TypeLoadULRDL
    {
        /// <summary>
        /// Codes run from 0 to 8 without gaps.
        /// </summary>
        NewULRDL = 0,

        ChangeULRDL = 1,

        CancelULRDL = 2,

        ViewULRDL = 3,

        CorrULRDL = 4,

        IzmSatusULRDL = 5,

        SelKOAPULRDL = 6,

        CreateKOAP = 7,

        GetFIDULRDL = 8
    }
}
