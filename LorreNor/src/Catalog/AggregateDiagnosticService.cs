using System;

namespace LorreNor.Catalog
{
    /// <summary>
    /// Предоставляет сервис логирования каталогов. Записывает сообщения во все указанные при инициализации сервисы логирования.
    /// </summary>
    public sealed class AggregateDiagnosticService : ICatalogDiagnosticService
    {
        /// <summary>
        /// Содержит перечень зарегистрированных сервисов.
        /// </summary>
        private readonly ICatalogDiagnosticService[] diagnosticServices;

        /// <summary>
        /// Создает новый экземпляр класса.
        /// </summary>
        /// <param name="diagnosticServices">Перечень зарегистрированных сервисов.</param>
        public AggregateDiagnosticService(params ICatalogDiagnosticService[] diagnosticServices)
        {
            // An empty array is allowed and makes every write do nothing; null entries are not
            // checked and would throw when written to.
            if (diagnosticServices == null) throw new ArgumentNullException("diagnosticServices");
            // The array is kept by reference, so changes the caller makes to it later show up in
            // later writes.
            this.diagnosticServices = diagnosticServices;
        }

        /// <summary>
        /// Пишет сообщение в лог.
        /// </summary>
        /// <param name="format">Формат сообщения.</param>
        /// <param name="args">Аргументы сообщения.</param>
        void ICatalogDiagnosticService.WriteMessage(string format, params object[] args)
        {
            // Services are called in array order; if one throws, the ones after it are skipped for
            // that message.
            foreach (ICatalogDiagnosticService diagnosticService in diagnosticServices) diagnosticService.WriteMessage(format, args);
        }

        /// <summary>
        /// Пишет предупреждение в лог.
        /// </summary>
        /// <param name="format">Формат сообщения.</param>
        /// <param name="args">Аргументы сообщения.</param>
        void ICatalogDiagnosticService.WriteWarning(string format, params object[] args)
        {
            // Same order and failure behaviour as WriteMessage.
            foreach (ICatalogDiagnosticService diagnosticService in diagnosticServices) diagnosticService.WriteWarning(format, args);
        }

        /// <summary>
        /// Пишет ошибку в лог.
        /// </summary>
        /// <param name="format">Формат сообщения.</param>
        /// <param name="args">Аргументы сообщения.</param>
        void ICatalogDiagnosticService.WriteError(string format, params object[] args)
        {
            // Same order and failure behaviour as WriteMessage; members are explicit, so calls
            // must go through ICatalogDiagnosticService.
            foreach (ICatalogDiagnosticService diagnosticService in diagnosticServices) diagnosticService.WriteError(format, args);
        }
    }
}
