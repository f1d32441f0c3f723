namespace LorreNor.Catalog
{
    /// <summary>
    /// Сервис, обеспечивающий диагностику состояния каталога в процессе его построения (индексации) для его различных провайдеров.
    /// </summary>
    public interface ICatalogDiagnosticService
    {
        /// <summary>
        /// Выводит информационное сообщения о состоянии процесса построения (индексации) каталога для отдельного провайдера в специфическом формате.
        /// </summary>
        /// <param name="format">Строка формата</param>
        /// <param name="args">Аргументы для строки формата</param>
        void WriteMessage(string format, params object[] args);

        /// <summary>
        /// Выводит предупреждение о состоянии процесса построения (индексации) каталога для отдельного провайдера в специфическом формате.
        /// </summary>
        /// <param name="format">Строка формата</param>
        /// <param name="args">Аргументы для строки формата</param>
        void WriteWarning(string format, params object[] args);

        /// <summary>
        /// Выводит сообщение об ошибке о состоянии процесса построения (индексации) каталога для отдельного провайдера в специфическом формате.
        /// </summary>
        /// <param name="format">Строка формата</param>
        /// <param name="args">Аргументы для строки формата</param>
        void WriteError(string format, params object[] args);
    }
}
