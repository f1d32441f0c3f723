namespace LorreNor.GenericPlatform
{
    /// <summary>
    ///  Данные для прямого вызова UiUnit
    /// </summary>
    internal class TaskUiUnitPublishInfo
    {
        /// <summary>
        /// Видимое имя
        /// </summary>
        public string PublicName { get; set; }

        /// <summary>
        /// Входные параметры
        /// </summary>
        public string InParameters { get; set; }

        /// <summary>
        /// Выходные параметры
        /// </summary>
        public string OutParameters { get; set; }

        /// <summary>
        ///  Параметр для определения закрытия окна UiUnit
        /// </summary>
        public string WindowCloseParameter { get; set; }
    }
}
