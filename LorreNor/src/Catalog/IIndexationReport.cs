namespace LorreNor.Catalog
{
    /// <summary>
    /// Специфицирует интерфейс для работы с репортом индексации логического каталога.
    /// </summary>
    /// <remarks>
    /// Предназначен для информирования об этапах индексации каталога системы. По результатам, отчет (или другие инструменты диагностики) может вывести события в ЖРСО и дополнительные места вывода (консоль, трассу)
    /// Основное различие с <see cref="ICatalogDiagnosticService"/> состоит в том, что тот сервис предназначен для детального логирования, а <see cref="IIndexationReport"/> для краткого.
    /// </remarks>
    public interface IIndexationReport
    {
        /// <summary>
        /// Сообщает системе, что процесс индексации каталога, для провайдера, начат.
        /// </summary>
        /// <param name="catalogName">Имя каталога</param>
        /// <param name="providerName">Имя провайдера</param>
        void ReportIndexationStarted(string catalogName, string providerName);

        /// <summary>
        /// Сообщает системе, что процесс индексации каталога, для провайдера, завершен.
        /// </summary>
        /// <param name="catalogName">Имя каталога</param>
        /// <param name="providerName">Имя провайдера</param>
        /// <param name="success">Статус завершения индексации 
        /// <list type="bullet">
        /// <item>
        ///     <term>true</term>
        ///     <description>Успешно</description>
        /// </item>
        /// <item>
        ///     <term>false</term>
        ///     <description>С ошибкой</description>
        /// </item>
        /// </list></param>
        void ReportIndexationFinished(string catalogName, string providerName, bool success);

        /// <summary>
        /// Сообщает системе, что процесс стабилизации каталога был начат, на конкретной итерации.
        /// </summary>
        /// <param name="iteration">Номер итерации</param>
        /// <param name="catalogName">Имя каталога</param>
        /// <param name="providerName">Имя провайдера</param>
        void ReportStabilizationStarted(int iteration, string catalogName, string providerName);

        /// <summary>
        /// Сообщает системе, что процесс стабилизации каталога был завершен, на конкретной итерации.
        /// </summary>
        /// <param name="iteration">Номер итерации</param>
        /// <param name="catalogName">Имя каталога</param>
        /// <param name="providerName">Имя провайдера</param>
        /// <param name="success">Статус завершения стабилизации 
        /// <list type="bullet">
        /// <item>
        ///     <term>true</term>
        ///     <description>Успешно</description>
        /// </item>
        /// <item>
        ///     <term>false</term>
        ///     <description>С ошибкой</description>
        /// </item>
        /// </list></param>
        void ReportStabilizationFinished(int iteration, string catalogName, string providerName, bool success);        

        /// <summary>
        /// Сообщает системе, что процесс стабилизации всего индекса был начат, на конкретной итерации.
        /// </summary>
        /// <param name="iteration">Номер итерации</param>
        /// <param name="providerName">Имя провайдера</param>
        void ReportStabilizationStarted(int iteration, string providerName);

        /// <summary>
        /// Сообщает системе, что процесс стабилизации всего индекса был завершен, на конкретной итерации.
        /// </summary>
        /// <param name="iteration">Номер итерации</param>
        /// <param name="providerName">Имя провайдера</param>
        /// <param name="success">Статус завершения стабилизации 
        /// <list type="bullet">
        /// <item>
        ///     <term>true</term>
        ///     <description>Успешно</description>
        /// </item>
        /// <item>
        ///     <term>false</term>
        ///     <description>С ошибкой</description>
        /// </item>
        /// </list></param>
        void ReportStabilizationFinished(int iteration, string providerName, bool success);

        /// <summary>
        /// Сообщает системе, что процесс валидации был начат.
        /// </summary>
        /// <param name="providerName">Имя провайдера</param>
        void ReportValidationStarted(string providerName);

        /// <summary>
        /// Сообщает системе, что процесс валидации был завершен.
        /// </summary>
        /// <param name="providerName">Имя провайдера</param>
        /// <param name="success">Статус завершения валидации
        /// <list type="bullet">
        /// <item>
        ///     <term>true</term>
        ///     <description>Успешно</description>
        /// </item>
        /// <item>
        ///     <term>false</term>
        ///     <description>С ошибкой</description>
        /// </item>
        /// </list></param>
        void ReportValidationFinished(string providerName, bool success);
    }
}
