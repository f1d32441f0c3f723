namespace Ixrivo.Lorrara.Csr.SharedTypes
{
    /// <summary>
    /// Тип результата загрузки файла с данными о лицензиях.
    /// </summary>
    public enum LoadLicResult
    {
        /// <summary>
        /// Не загружен
        /// </summary>
        Unloaded = 0,
        
        /// <summary>
        /// Загружен
        /// </summary>
        Success = 1,
        
        /// <summary>
        /// Ошибка в XML файле
        /// </summary>
        ErrorXsdSchemas = 2,
        
        /// <summary>
        /// Данные доставлены
        /// </summary>
        Delivered = 3,
        
        /// <summary>
        /// Юр. лицо упразднено
        /// </summary>
        Liquidated = 4,
        
        /// <summary>
        /// Операция уже выполнена
        /// </summary>
        AlreadyDone = 5,
        
        /// <summary>
        /// Информация не идентифицирована
        /// </summary>
        NotIdentified = 6,
        
        /// <summary>
        /// Набираются данные
        /// </summary>
        NotEntered = 7,

        /// <summary>
        /// Ошибка ЦСР
        /// </summary>
        ErrorCSR = 98,

        /// <summary>
        /// Неопределенная ошибка
        /// </summary>
        Error = 99
    }
}
