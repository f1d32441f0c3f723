namespace Ixrivo.Lorrara.Csr.SharedTypes
{
    /// <summary>
    /// Способ отправки уведомления
    /// </summary>
    public enum TypeSendUved
    {
        /// <summary>
        /// Неизвестно
        /// </summary>
        Неизвестно = 9,
        
        /// <summary>
        /// Отправлено по e-mail
        /// </summary>
        Email = 0,
        
        /// <summary>
        /// Отправлено по почте России
        /// </summary>
        Почта = 1
    }
}
