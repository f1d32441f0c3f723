namespace CorLib.GenericWebServices
{
    using System;
    using System.Linq;
    using LorreNor.Catalog;

    /// <summary>
    /// Атрибут, описывающий токен обобщенных веб-сервисов.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class WebServiceTokenAttribute : LogicalCatalogTypeAttribute
    {
        /// <summary>
        /// Максимальная длина имени описателя.
        /// </summary>
        private const int MaxNameLength = 10;

        /// <summary>
        /// Максимальная длина версии описателя.
        /// </summary>
        private const int MaxVersionLength = 15;

        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="WebServiceTokenAttribute"/> с указанными именем и версией.
        /// </summary>
        /// <param name="name">Имя описателя.</param>
        /// <param name="version">Версия описателя.</param>
        public WebServiceTokenAttribute(string name, string version)
        {
            // Name and version are stored unchecked; CheckWebServiceTokenName and
            // CheckWebServiceTokenVersion validate them separately.
            this.Name = name;
            this.Version = version;
        }

        /// <summary>
        /// Имя описателя.
        /// </summary>
        public string Name { get; }

        /// <summary>
        /// Версия описателя.
        /// </summary>
        public string Version { get; }

        /// <summary>
        /// Отображаемое наименование описателя.
        /// </summary>
        public string DisplayName { get; set; }

        /// <summary>
        /// Возвращает атрибут описателя, которым помечен указанный тип.
        /// </summary>
        /// <param name="contentType">Тип токена.</param>
        /// <returns>Атрибут описателя или <c>null</c>, если тип им не помечен.</returns>
        public static WebServiceTokenAttribute GetByType(Type contentType)
        {
            // With inherit false, an attribute on a base class is not found, which matches
            // Inherited = false on the attribute usage.
            return contentType.GetCustomAttributes(typeof(WebServiceTokenAttribute), false)
                .OfType<WebServiceTokenAttribute>()
                .FirstOrDefault();
        }

        /// <summary>
        /// Проверяет имя описателя обобщенных веб-сервисов.
        /// </summary>
        /// <param name="name">Проверяемое имя.</param>
        /// <param name="message">Сообщение об ошибке или <c>null</c>, если имя корректно.</param>
        /// <returns>Возвращает <c>true</c>, если имя корректно.</returns>
        public static bool CheckWebServiceTokenName(string name, out string message)
        {
            string rules = string.Format(
                "Имя описателя обобщенных веб-сервисов должно быть непустым, длиной до {0} символов и состоять из латинских букв и цифр и начинаться с заглавной латинской буквы.",
                MaxNameLength);

            // Checks run in order: null, empty, too long, first character, then the rest, so each
            // message names the first rule broken.
            if (name == null)
            {
                message = "Не задано имя описателя обобщенных веб-сервисов. " + rules;
                return false;
            }

            if (name.Length < 1)
            {
                message = "Задано пустое имя описателя обобщенных веб-сервисов. " + rules;
                return false;
            }

            // The limit is inclusive: a 10-character name passes and an 11-character name fails.
            if (name.Length > MaxNameLength)
            {
                message = "Задано слишком длинное имя описателя обобщенных веб-сервисов. " + rules;
                return false;
            }

            char symbol = name[0];
            // The first character must be an ASCII upper-case letter from A to Z; letters outside
            // that range fail even if upper-case.
            if (!IsUpperLatinLetter(symbol))
            {
                message = "Задано некорректное значение имени описателя обобщенных веб-сервисов [" + name
                    + "]: заданное значение начинается с символа '" + symbol
                    + "', не являющегося заглавной латинской буквой. " + rules;
                return false;
            }

            // The loop starts at 1 because position 0 was checked above.
            for (int position = 1; position < name.Length; position++)
            {
                symbol = name[position];
                // char.IsDigit accepts any Unicode decimal digit, not only 0 to 9, unlike the
                // ASCII-only letter checks.
                if (!IsUpperLatinLetter(symbol) && !IsLowerLatinLetter(symbol) && !char.IsDigit(symbol))
                {
                    message = "Задано некорректное значение имени описателя обобщенных веб-сервисов [" + name
                        + "]: заданное значение содержит символ '" + symbol
                        + "' в позиции [" + position + "], не являющийся латинской буквой или цифрой. " + rules;
                    return false;
                }
            }

            message = null;
            return true;
        }

        /// <summary>
        /// Проверяет имя описателя обобщенных веб-сервисов.
        /// </summary>
        /// <param name="name">Проверяемое имя.</param>
        /// <returns>Возвращает <c>true</c>, если имя корректно.</returns>
        public static bool CheckWebServiceTokenName(string name)
        {
            string message;
            return CheckWebServiceTokenName(name, out message);
        }

        /// <summary>
        /// Проверяет версию описателя обобщенных веб-сервисов.
        /// </summary>
        /// <param name="version">Проверяемая версия.</param>
        /// <param name="errorMessage">Сообщение об ошибке или <c>null</c>, если версия корректна.</param>
        /// <returns>Возвращает <c>true</c>, если версия корректна.</returns>
        public static bool CheckWebServiceTokenVersion(string version, out string errorMessage)
        {
            string rules = string.Format(
                "Объявление описателя обобщенных веб-сервисов должно быть сопровождено указанием версии. Длина версии не должна превышать {0} символов.",
                MaxVersionLength);

            if (version == null)
            {
                errorMessage = "Не задано значение версии описателя обобщенных веб-сервисов. " + rules;
                return false;
            }

            if (version.Length < 1)
            {
                errorMessage = "Задано пустое значение версии описателя обобщенных веб-сервисов. " + rules;
                return false;
            }

            // The limit is inclusive: up to 15 characters pass; the content of the version is not
            // checked.
            if (version.Length > MaxVersionLength)
            {
                errorMessage = "Задано слишком длинное значение версии описателя обобщенных веб-сервисов. " + rules;
                return false;
            }

            errorMessage = null;
            return true;
        }

        /// <summary>
        /// Проверяет версию описателя обобщенных веб-сервисов.
        /// </summary>
        /// <param name="version">Проверяемая версия.</param>
        /// <returns>Возвращает <c>true</c>, если версия корректна.</returns>
        public static bool CheckWebServiceTokenVersion(string version)
        {
            string errorMessage;
            return CheckWebServiceTokenVersion(version, out errorMessage);
        }

        private static bool IsUpperLatinLetter(char symbol)
        {
            return symbol >= 'A' && symbol <= 'Z';
        }

        private static bool IsLowerLatinLetter(char symbol)
        {
            return symbol >= 'a' && symbol <= 'z';
        }
    }
}
