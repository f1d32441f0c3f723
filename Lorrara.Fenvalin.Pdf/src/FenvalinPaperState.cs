namespace Lorrara.Fenvalin.Pdf
{
    /// <summary>
    /// Состояния бумажного носителя
    /// </summary>
    public enum FenvalinPaperState
    {
        /// <summary>
        /// Зарегистрирован во внешней системе
        /// </summary>
        Registered = 1,

        /// <summary>
        /// В транзите
        /// </summary>
        Transfering = 2,

        /// <summary>
        /// Отвергнут из-за тары
        /// </summary>
        RejectedTare = 3,

        /// <summary>
        /// Принят ответственным за хранение
        /// </summary>
        AcceptedTare = 4,

        /// <summary>
        /// Отсутствует на складе
        /// </summary>
        Missed = 5,

        /// <summary>
        /// Хранится на складе
        /// </summary>
        OnStorage = 6,

        /// <summary>
        /// Выдан внешней системе
        /// </summary>
        Issued = 8,

        /// <summary>
        /// Списан
        /// </summary>
        Lost = 9,

        /// <summary>
        /// Найден
        /// </summary>
        ServiceFound = 10,

        /// <summary>
        /// В ожидании
        /// </summary>
        ServiceWaiting = 11,
    }
}
