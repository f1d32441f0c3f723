namespace Ixrivo.Lorrara.Csr.SharedTypes
{
    /// <summary>
    /// Статус загрузки выгруженных сведений РАФП в ЦСР
    /// </summary>
    public enum LoadRAFPTypes
    {
        /// <summary>
        /// Выгружено, но не загружено (arrive)
        /// </summary>
        UnloadedCreate = 0,

        /// <summary>
        /// Выгружено, но не загружено (notices)
        /// </summary>
        UnloadedChange = 10,

        /// <summary>
        /// Загружено с успехом
        /// </summary>
        SuccessCreate = 1,

        /// <summary>
        /// Загружено с успехом
        /// </summary>
        SuccessChange = 11,

        /// <summary>
        /// Ошибка при загрузке
        /// </summary>
        ErrorLoadCreate = 2,

        /// <summary>
        /// Ошибка при загрузке
        /// </summary>
        ErrorLoadChange = 12,

        /// <summary>
        /// Выполняется подшивка (только arrive)
        /// </summary>
        RunInbriding = 90,

        /// <summary>
        /// Ошибка при загрузке, нужно создать контейнер (только arrive)
        /// </summary>
        SuccessCreateNeedContainer = 91,

        /// <summary>
        /// Для обновления статуса (только notices)
        /// </summary>
        SuccessChangeNeedContainer = 92,

        /// <summary>
        /// Ошибка при подшивке (только arrive)
        /// </summary>
        ErrorInbriding = 99
    }
}
