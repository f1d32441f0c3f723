namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    /// <summary>
    /// Результат загруски статистики с ФССП
    /// </summary>
    public enum LoadStatFSSP
    {
        // статусы
        NoLoadWithOtherErr = 2,
        /// <summary>
        /// 3 is the only success code; the others are failures, and 99 is kept for errors when
        /// creating the record.
        /// </summary>
        OkLoad = 3,
        NoLoadWithErrSved = 5,
        NoLoadWithNoOgr = 6,
        NoLoadWithNoIdent = 7,
        NoLoadWithDouble = 8,
        /// <summary>
        /// 12 comes after 8 with no values between, so these are codes and not a continuous range.
        /// </summary>
        NoLoadWithErrIdent = 12, //12 - "не загружена - ошибка идента" - на случай, если в загружаемом ответе ошибка идента
        ErrorCreateOgr = 99, // ошибки
    }
}
