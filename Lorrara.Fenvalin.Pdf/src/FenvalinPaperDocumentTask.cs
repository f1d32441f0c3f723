namespace Lorrara.Fenvalin.Pdf
{
    /// <summary>
    /// Задача работы с документом на бумажном носителе
    /// </summary>
    public enum FenvalinPaperDocumentTask
    {
        /// <summary>
        /// Перекладка в тару для хранения
        /// </summary>
        Store = 1,

        /// <summary>
        /// Сканирование
        /// </summary>
        Scan = 2,

        /// <summary>
        /// Сканирование, ввод данных в интерактивном режиме, перекладка в тару для хранения
        /// </summary>
        Digitize = 3,

        /// <summary>
        /// Ретросканирование
        /// </summary>
        RetroScan = 8,

        /// <summary>
        /// Ретроперекладка
        /// </summary>
        RetroStorePaper = 9,

        /// <summary>
        /// Импорт бумажных носителей из РД СОПРИ
        /// </summary>
        LegacyImport = 90,
    }
}
