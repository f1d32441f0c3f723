namespace LorreNor.GenericPlatform.GenericServiceModel
{
    /// <summary>
    /// Формат обработки данных операции веб-сервиса.
    /// </summary>
    public enum WebOperationProcessor
    {
        /// <summary>Необработанные данные.</summary>
        Raw = 0,

        /// <summary>JSON.</summary>
        Json = 1,

        /// <summary>BSON.</summary>
        Bson = 2,

        /// <summary>XML.</summary>
        Xml = 3,
    }
}
