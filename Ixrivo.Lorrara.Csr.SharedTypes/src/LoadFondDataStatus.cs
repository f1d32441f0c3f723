namespace Ixrivo.Lorrara.Csr.SharedTypes
{
    /// <summary>
    /// Статус загрузки сведений фонда ИП и ЮЛ в ЦСР
    /// </summary>
    public enum LoadFondDataStatus
    {
        /// <summary>
        /// Выгружено из ВИО
        /// </summary>
        VIOUnloaded = 0, // 0
        
        /// <summary>
        /// Загружено в ЦСР
        /// </summary>
        CSRDone = 1, // 1
        
        /// <summary>
        /// Отменено
        /// </summary>
        Canceled = 2, // 2
        
        /// <summary>
        /// ошибка
        /// </summary>
        Error = 3 // 3
    }
}
