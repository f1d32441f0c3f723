namespace Ixrivo.Lorrara.Csr.SharedTypes
{
    /// <summary>
    /// Типы, которые возвращает метод создания АвтоРешения
    /// </summary>
    public enum AutoReshCreateTypes
    {
        /// <summary>
        /// Решение не принято
        /// </summary>
        АвтоРешениеНеПринято = 0,

        /// <summary>
        /// Решение принято
        /// </summary>
        АвтоРешениеПринято = 1,

        /// <summary>
        /// Принятие решения отложено до завершения проведения проверок
        /// </summary>
        АвтоРешениеОтложеноДоЗавершенияПроверок = 2,
    }
}
