namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    /// <summary>
    /// Типы ввода данных по сообщению от ОПБ (информация о введении процедуры конкурсного производства,банкротстве ис.д.)
    /// </summary>
    public enum TypeLoadSvedWithOPB
    {
        /// <summary>
        /// Numbering starts at 1, so a default value of 0 is not a valid code.
        /// </summary>
        NoActiveResh = 1,
        NoActiveUL = 2,
        CreateReshZVL = 3
    }
}
