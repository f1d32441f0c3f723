namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    /// <summary>
    /// Типы загрузок в БД ИАС РС - 
    /// </summary>
    public enum TypeLoadIPSLPFL
    {
        /// <summary>
        /// Создание 
        /// </summary>
        NewIPSLPFL = 0,

        /// <summary>
        /// Изменение 
        /// </summary>
        ChangeIPSLPFL = 1,

        /// <summary>
        /// Values 2 to 5 are exclusion variants and are not ordered by severity.
        /// </summary>
        IsklIPSLPFLErrVn = 2,

        IsklIPSLPFLErrZap = 3,

        IsklIPSLPFLvDubl = 4,

        IsklIPSLPFLOther = 5,

        ViewIPSLPFL = 6,

        /// <summary>
        /// EArx = 7 is the last code.
        /// </summary>
        EArx = 7
    }
}
