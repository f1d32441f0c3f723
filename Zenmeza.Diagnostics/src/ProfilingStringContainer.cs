namespace Zenmeza.Diagnostics
{
    /// <summary>
    /// Класс - содержащий мета-информацию с порядковым номером.
    /// </summary>
    internal class ProfilingStringContainer
    {
        /// <summary>
        /// The string code this entry was registered under; indices are unique only within one
        /// code.
        /// </summary>
        public readonly ProfilingStringCode Code;

        /// <summary>
        /// Порядковый номер.
        /// </summary>
        /// <value>Порядковый номер мета-информации в коллекции.</value>
        public readonly int Index;

        /// <summary>
        /// Мета-информация.
        /// </summary>
        /// <value>Мета-информация.</value>
        public readonly string Value;

        /// <summary>
        /// Конструктор класса.
        /// </summary>
        /// <param name="code">Код мета-информации.</param>
        /// <param name="index">Порядковый номер зарегистрированной мета-информации.</param>
        /// <param name="value">Мета-информация.</param>
        public ProfilingStringContainer(ProfilingStringCode code, int index, string value)
        {
            Code = code;
            Index = index;
            Value = value;
        }
    }
}
