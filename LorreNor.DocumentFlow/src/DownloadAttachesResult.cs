using System;

namespace LorreNor.DocumentFlow
{
    /// <summary>
    /// Результат загрузки приложений.
    /// </summary>
    public class DownloadAttachesResult
    {
        /// <summary>
        /// Выборка для скачивания файлов через хранилище документов
        /// </summary>
        public readonly SelectAttachesScope SelectAttachesScope;
        /// <summary>
        /// Все файлы скачаны успешно
        /// </summary>
        public readonly bool Success;
        /// <summary>
        /// Выбрасываемое при скачивании исключение
        /// </summary>
        public readonly Exception Exception;

        internal DownloadAttachesResult(SelectAttachesScope selectAttachesScope, AttachToken[] attachTokens, Exception exception)
        {
            SelectAttachesScope = selectAttachesScope;
            // Success is computed once, when the result is built, and a null scope throws here.
            // Exception is kept separately and may be null.
            Success = selectAttachesScope.CheckDownloadStatuses(attachTokens);
            Exception = exception;
        }
    }
}
