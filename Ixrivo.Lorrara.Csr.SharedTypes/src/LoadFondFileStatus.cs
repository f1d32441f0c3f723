namespace Ixrivo.Lorrara.Csr.SharedTypes
{
    /// <summary>
    /// Статус загрузки файла со сведениями об обращениях в ВИО для определения сведений в ФОНД ИП и ЮЛ.
    /// </summary>
    public enum LoadFondFileStatus
    {
        /// <summary>
        /// Выгружено из ВИО
        /// </summary>
        VIOUnloaded = 0,
        
        /// <summary>
        /// Обрабатывается в ЦСР
        /// </summary>
        CSRProcess = 1,
        
        /// <summary>
        /// Загрузка файла отменена
        /// </summary>
        Canceled = 2,
        
        /// <summary>
        /// Ошибка выгрузки
        /// </summary>
        VIOUnloadError = 4,
        
        /// <summary>
        /// Частично загружен в ЦСР
        /// </summary>
        CSRPartDone = 8,
        
        /// <summary>
        /// Полностью загружен в ЦСР
        /// </summary>
        CSRFullDone = 9
    }
}
