namespace Ixrivo.Lorrara.Csr.SharedTypes
{
    /// <summary>
    /// Постоянные имена параметров сообщений автоматического исключения в журнале аудита
    /// </summary>
    public static class JourIsklParamNames
    {
        /// <summary>
        /// Задача
        /// </summary>
        public const string Задача = "Task";

        /// <summary>
        /// Идентификатор решения
        /// </summary>
        public const string ИдРешения = "IdResh";

        /// <summary>
        /// ОГРН
        /// </summary>
        public const string ОГРН = "OGRN";

        /// <summary>
        /// Номер решения
        /// </summary>
        public const string НомерРешения = "ReshNum";

        /// <summary>
        /// Дата решения
        /// </summary>
        public const string ДатаРешения = "ReshDate";

        /// <summary>
        /// Номер публикации
        /// </summary>
        public const string НомерПубликации = "PublNum";

        /// <summary>
        /// Дата публикации
        /// </summary>
        public const string ДатаПубликации = "PublDate";
    }
}
