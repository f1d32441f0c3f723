namespace Ixrivo.Lorrara.Csr.SharedTypes
{
    /// <summary>
    /// Результат проведенной проверки
    /// </summary>
    public enum ApnProvResultTypes
    {
        /// <summary>
        /// Не проводилась
        /// </summary>
        НеПроводилась = 0,

        /// <summary>
        /// Сведения не найдены
        /// </summary>
        СведенияНеНайдены = 1,

        /// <summary>
        /// Сведения найдены
        /// </summary>
        СведенияНайдены = 2,

        /// <summary>
        /// Системная ошибка ПО
        /// </summary>
        СистемнаяОшибкаПО = 6,
    }
}
