namespace LorreNor.CorLib.Bundle
{
    /// <summary>
    /// Константы коммуникации
    /// </summary>
    /// <remarks>
    /// Неизменяемые константы, которые следует использовать
    /// для обмена настройками между системой и компонентом
    /// Не создает коллизий при обмене настройками между системой и сторонним
    /// компонентом
    /// </remarks>
    public abstract class CoreCommunicationConstants
    {
        /// <summary>
        /// Префикс маркера
        /// </summary>
        public const string CoreMarkerNamePrefix = "Core.";

        /// <summary>
        /// Маркер для ориг. запроса
        /// </summary>
        public const string OriginMarkerName = CoreMarkerNamePrefix + "Origin";
    }
}
