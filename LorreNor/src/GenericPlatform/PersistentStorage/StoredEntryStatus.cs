namespace LorreNor.GenericPlatform.PersistentStorage
{
    /// <summary>
    /// Состояние объекта хранения.
    /// </summary>
    public enum StoredEntryStatus
    {
        /// <summary>
        /// Объект хранения формируется.
        /// </summary>
        BuildUp = 0,

        /// <summary>
        /// Формирование объекта хранения завершено.
        /// </summary>
        Completed = 1,

        /// <summary>
        /// Объект хранения зафиксирован.
        /// </summary>
        Commited = 2,

        /// <summary>
        /// Объект хранения поврежден.
        /// </summary>
        Broken = 3,

        /// <summary>
        /// Объект хранения удален.
        /// </summary>
        Deleted = 4,
    }
}
