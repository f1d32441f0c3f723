namespace LorreNor.GenericPlatform
{
    /// <summary>
    /// Режим выполнения задачи использования ресурса.
    /// </summary>
    public enum ResourceMangedTaskExecutingMode
    {
        /// <summary>
        /// Выполнение недоступно.
        /// </summary>
        NotAvailable = 0,

        /// <summary>
        /// Немедленное выполнение.
        /// </summary>
        Immediately = 1,

        /// <summary>
        /// Последовательное выполнение.
        /// </summary>
        Sequence = 2,
    }
}
