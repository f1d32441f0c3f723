namespace LorreNor.GenericPlatform.Automation
{
    /// <summary>
    /// Сервис обработки объектов.
    /// </summary>
    internal interface IObjectProcessorService
    {
        /// <summary>
        /// Получить обработчик обзоров объектов.
        /// </summary>
        /// <returns>Обработчик обзоров объектов.</returns>
        IObjectOverviewProcessor GetOverviewProcessor();
    }
}
