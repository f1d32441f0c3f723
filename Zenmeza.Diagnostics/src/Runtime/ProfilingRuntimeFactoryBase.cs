
namespace Zenmeza.Diagnostics.Runtime
{
    /// <summary>
    /// Класс - описывающий работу фабрики, которая создает движок профилирования.
    /// </summary>
    public abstract class ProfilingRuntimeFactoryBase
    {
        /// <summary>
        /// Имя класса фабрики профилирующей части.
        /// </summary>
        public static string FactoryClassName
        {
            // A plug-in assembly must expose a public type with this exact full name that derives
            // from this class.
            get { return "Zenmeza.Diagnostics.Runtime.ProfilingRuntimeFactory"; }
        }

        /// <summary>
        /// Создает профилирующую часть.
        /// </summary>
        /// <param name="versionDirectory">Путь к директории.</param>
        /// <param name="libraryName">Имя библиотеки.</param>
        /// <param name="settings">Настройки профилирования.</param>
        /// <param name="settingsPath">Путь до настроек профилирования.</param>
        /// <returns>Профилирующая часть.</returns>
        internal abstract IProfilingRuntime CreateRuntime(string versionDirectory, string libraryName, Settings settings, string settingsPath);
    }
}
