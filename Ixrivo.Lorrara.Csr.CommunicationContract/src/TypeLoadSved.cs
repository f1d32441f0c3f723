namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    /// <summary>
    /// Типы (или статусы) загрузки информации в ИАС РС
    /// </summary>
    public enum TypeLoadSved
    {
        /// <summary>
        /// Новое учреждение
        /// </summary>
        NewOgr = 0,

        /// <summary>
        /// отмена ранее сообщавшегося!!!!!!!! - 1
        /// </summary>
        CancelOgr = 1,

        /// <summary>
        /// Values 8 and 9 are variants of 0 and 1, so a check for new or cancelled records has to
        /// cover both pairs.
        /// </summary>
        IsklOgr = 2,

        /// <summary>
        /// Изменения в карточке учреждения
        /// </summary>
        ChangeOgr = 3,

        /// <summary>
        /// просмотр учреждения
        /// </summary>
        ViewOgr = 4,

        /// <summary>
        /// Codes 4 to 7 are for viewing and printing and do not change data.
        /// </summary>
        PrintOgr = 5,

        ViewOA = 6,

        AddDocumOA = 7,

        NewOgr38001 = 8,

        CancelOgr38001 = 9,
    }
}
