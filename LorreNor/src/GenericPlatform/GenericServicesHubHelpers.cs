using System.Diagnostics;
using LorreNor.Instrumentation;
using LorreNor.Security;

namespace LorreNor.GenericPlatform
{
    internal static class GenericServicesHubHelpers
    {
        private static string PrepareSettingsName(string settingsName)
        {
            // For example, "trace" becomes "systemcatalog/csc/trace".
            return "systemcatalog/csc/" + settingsName;
        }

        /// <summary>
        ///     Создает объект профилирования.
        ///     <para>
        ///         Комплект профилировщиков (аналог фабрики создания) создается конфигуратором соответсвующих сборок
        ///     </para>
        /// </summary>
        /// <param name="servicesHub">Промежуточый объект для доступа к необходимым сервисам схемы каталога</param>
        /// <param name="messageType">Тип сообщения</param>
        /// <param name="level">Уровень профилирования</param>
        /// <param name="priority">Приоритет сообщения</param>
        /// <param name="eventType">Тип сообщения (Info, Error, и.т.п)</param>
        /// <param name="messageText">Текст сообщения</param>
        /// <param name="settingsName">Имя подраздела, в котором находятся настройки</param>
        /// <returns>Объект профилирования для дальнейшего использования</returns>
        public static IProfilingEntry CreateProfilingEntry(
            this GenericServicesHub servicesHub,
            string messageType, int level = 3,
            int priority = 10, TraceEventType eventType = TraceEventType.Information,
            string messageText = "-", string settingsName = null)
        {
            // The message type always gets a "Core-" prefix, and null becomes "Core-Unknown". The
            // settings-based overload is used only when settingsName is given.
            IProfilingEntry entry = settingsName == null
                                        ? servicesHub.InstrumentationService.CreateProfilingEntry(eventType, level,
                                                                                                  "Core-" +
                                                                                                  (messageType ??
                                                                                                   "Unknown"), priority)
                                        : servicesHub.InstrumentationService.CreateProfilingEntry(
                                            eventType, level, "Core-" + (messageType ?? "Unknown"), priority,
                                            PrepareSettingsName(settingsName));
            entry.MessageText = messageText;
            return entry;
        }

        /// <summary>
        ///     Создает объект профилирования.
        ///     <para>
        ///         Комплект профилировщиков (аналог фабрики создания) создается конфигуратором соответсвующих сборок
        ///     </para>
        /// </summary>
        /// <param name="servicesHub">Промежуточый объект для доступа к необходимым сервисам схемы каталога</param>
        /// <param name="messageType">Тип сообщения</param>
        /// <param name="messageText">Текст сообщения</param>
        /// <param name="level">Уровень профилирования</param>
        /// <param name="priority">Приоритет сообщения</param>
        /// <param name="eventType">Тип сообщения (Info, Error, и.т.п)</param>
        /// <param name="settingsName">Имя подраздела, в котором находятся настройки</param>
        /// <returns>Объект профилирования для дальнейшего использования</returns>
        public static IProfilingEntry CreateProfilingEntry(
            this GenericServicesHub servicesHub,
            string messageType, Profiling.Levels level = Profiling.Levels.Troubleshooting,
            Profiling.Priorities priority = Profiling.Priorities.Low, 
            TraceEventType eventType = TraceEventType.Information,
            string messageText = "-", string settingsName = null)
        {
            // Converts the enum level and priority to integers and defers to the integer overload.
            return CreateProfilingEntry(servicesHub, messageType, (int)level, (int)priority, eventType, messageText, settingsName);
        }

        /// <summary>
        ///     Создает и регистриует (отправляет.. пишет) сообщение профилирования. В зависимости от установок и фильтров
        ///     уровней и приоритетов отфильтрованное сообщение не будет зарегистрировано.
        ///     <para>
        ///         Комплект профилировщиков (аналог фабрики создания) создается конфигуратором соответсвующих сборок
        ///     </para>
        /// </summary>
        /// <param name="servicesHub">Промежуточый объект для доступа к необходимым сервисам схемы каталога</param>
        /// <param name="messageType">Тип сообщения</param>
        /// <param name="messageText">Текст сообщения</param>
        /// <param name="level">Уровень профилирования</param>
        /// <param name="priority">Приоритет сообщения</param>
        /// <param name="eventType">Тип сообщения (Info, Error, и.т.п)</param>
        /// <param name="settingsName">Имя подраздела, в котором находятся настройки</param>
        /// <param name="prepare">Дополнительная инициализация объекта пофилирвания.</param>
        /// <returns>Объект профилирования для дальнейшего использования</returns>
        public static IProfilingEntry WriteEntry(
            this GenericServicesHub servicesHub,
            string messageType, int level = 3,
            int priority = 10, TraceEventType eventType = TraceEventType.Information,
            string messageText = "-", string settingsName = null, System.Action<IProfilingEntry> prepare = null)
        {
            IProfilingEntry entry = settingsName == null
                                        ? servicesHub.InstrumentationService.CreateProfilingEntry(eventType, level,
                                                                                                  "Core-" +
                                                                                                  (messageType ??
                                                                                                   "Unknown"), priority)
                                        : servicesHub.InstrumentationService.CreateProfilingEntry(
                                            eventType, level, "Core-" + (messageType ?? "Unknown"), priority,
                                            PrepareSettingsName(settingsName));
            // When the entry is filtered out, the text is not set, prepare is not called and
            // nothing is written; the entry is still returned.
            if ((!entry.IsEnabled) || (!entry.IsRealMessage))
                return entry;

            entry.MessageText = messageText;
            if (prepare != null)
                prepare(entry);
            servicesHub.InstrumentationService.Write(entry);
            return entry;
        }

        /// <summary>
        ///     Создает и регистриует (отправляет.. пишет) сообщение профилирования. В зависимости от установок и фильтров
        ///     уровней и приоритетов отфильтрованное сообщение не будет зарегистрировано.
        ///     <para>
        ///         Комплект профилировщиков (аналог фабрики создания) создается конфигуратором соответсвующих сборок
        ///     </para>
        /// </summary>
        /// <param name="servicesHub">Промежуточый объект для доступа к необходимым сервисам схемы каталога</param>
        /// <param name="messageType">Тип сообщения</param>
        /// <param name="messageText">Текст сообщения</param>
        /// <param name="level">Уровень профилирования</param>
        /// <param name="priority">Приоритет сообщения</param>
        /// <param name="eventType">Тип сообщения (Info, Error, и.т.п)</param>
        /// <param name="settingsName">Имя подраздела, в котором находятся настройки</param>
        /// <param name="prepare">Дополнительная инициализация объекта пофилирвания.</param>
        /// <returns>Объект профилирования для дальнейшего использования</returns>
        public static IProfilingEntry WriteEntry(
           this GenericServicesHub servicesHub,
           string messageType, Profiling.Levels level = Profiling.Levels.Troubleshooting,
           Profiling.Priorities priority = Profiling.Priorities.Low, TraceEventType eventType = TraceEventType.Information,
           string messageText = "-", string settingsName = null, System.Action<IProfilingEntry> prepare = null)
        {
            return WriteEntry(servicesHub, messageType, (int)level, (int)priority, eventType, messageText, settingsName, prepare);
        }

        /// <summary>
        /// Does nothing if either the hub or the entry is null.
        /// </summary>
        public static void WriteEntry(this GenericServicesHub servicesHub, IProfilingEntry pEntry)
        {
            if ((servicesHub == null) || (pEntry == null))
                return;

            servicesHub.InstrumentationService.Write(pEntry);
        }
    }
}
