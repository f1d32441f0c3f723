namespace Ixrivo.Lorrara.Csr.SharedTypes
{
    /// <summary>
    /// Тип подтверждения уведомления
    /// </summary>
    public enum TypeConfirm
    {
        /// <summary>
        /// Неизвестно
        /// </summary>
        Неизвестно = 9,

        /// <summary>
        /// Не получено
        /// </summary>
        Неполучено = 0,
        
        /// <summary>
        /// Получено
        /// </summary>
        Получено = 1
    }
}
