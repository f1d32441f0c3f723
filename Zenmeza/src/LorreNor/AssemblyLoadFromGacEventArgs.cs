using System;

namespace LorreNor
{
    /// <summary>
    /// Предоставляет данные для события AssemblyLoadFromGac.
    /// </summary>
    public sealed class AssemblyLoadFromGacEventArgs : EventArgs
    {
        /// <summary>
        /// Инициализирует новый экземпляр класса AssemblyLoadFromGacEventArgs.
        /// </summary>
        /// <param name="requestedAssemblyFilePath">Полный путь к файлу запрашиваемой сборки, по которому должна была быть загружена сборка.</param>
        /// <param name="loadedAssembly">Загруженная сборка, вместо запрашиваемой.</param>
        /// <param name="reflectionOnly">Признак того, что загрузка сборки выполнялась в режиме только отражения.</param>
        internal AssemblyLoadFromGacEventArgs(string requestedAssemblyFilePath, System.Reflection.Assembly loadedAssembly, bool reflectionOnly)
        {
            // All three values are set only here; the properties have private setters, so the
            // object never changes after construction.
            RequestedAssemblyFilePath = requestedAssemblyFilePath;
            LoadedAssembly = loadedAssembly;
            ReflectionOnly = reflectionOnly;
        }

        /// <summary>
        /// Возвращает полный путь к файлу запрашиваемой сборки, по которому должна была быть загружена сборка.
        /// </summary>
        /// <value>Полный путь к файлу запрашиваемой сборки.</value>
        public string RequestedAssemblyFilePath { get; private set; }

        /// <summary>
        /// Возвращает загруженную сборку, вместо запрашиваемой.
        /// </summary>
        /// <value>Загруженная сборка.</value>
        public System.Reflection.Assembly LoadedAssembly { get; private set; }

        /// <summary>
        /// Возвращает признак того, что загрузка сборки выполнялась в режиме только отражения.
        /// </summary>
        /// <value>Признак того, что загрузка сборки выполнялась в режиме только отражения.</value>
        public bool ReflectionOnly { get; private set; }
    }
}
