using System;

namespace Zenmeza.Diagnostics
{
    /// <summary>
    /// Вспомогательный класс для получения мета-информации о профилируемом коде.
    /// </summary>
    public sealed class ProfilingMetadataUtilities
    {
        /// <summary>
        /// Функция создания сессии верификации профилируемых типов.
        /// </summary>
        /// <returns>Созданная сессия.</returns>
        public static MetadataValidationSession CreateValidationSession()
        {
            // Touching ProfilingManager.Runtime may trigger the one-time engine search in the
            // static initializer.
            return ProfilingManager.Runtime.CreateValidationSession(MetadataValidationSettings.Default);
        }

        /// <summary>
        /// Функция создания сессии верификации профилируемых типов.
        /// </summary>
        /// <param name="settings">Настройки сессии верификации.</param>
        /// <returns>Созданная сессия.</returns>
        public static MetadataValidationSession CreateValidationSession(MetadataValidationSettings settings)
        {
            if (settings == null)
                throw new ArgumentNullException("settings");
            return ProfilingManager.Runtime.CreateValidationSession(settings);
        }
    }
}
