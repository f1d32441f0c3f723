namespace Ixrivo.Lorrara.Csr.SharedTypes.Epgu
{
    /// <summary>
    /// Коды статусов
    /// </summary>
    public enum EpguStatus
    {
        /// <summary>
        /// 1 - Заявка зарегистрирована
        /// </summary>
        ЗаявлениеЗарегистрировано = 1,

        /// <summary>
        /// 3 - Услуга предоставлена
        /// </summary>
        УслугаПредоставлена = 3,

        /// <summary>
        /// 4 - Услуга не предоставлена: заявителю отказано в предоставлении услуги
        /// </summary>
        Отказано = 4
    }
}
