using System;

namespace Zenmeza.Diagnostics
{
    /// <summary>
    /// Класс для инициализации профилирования для вновь созданного домена доступа.
    /// </summary>
    [Serializable]
    internal sealed class AppDomainInitializer
    {
        /// <summary>
        /// Serialized together with this initializer, so the new domain gets the same remote
        /// interface that the creating domain passed in.
        /// </summary>
        private readonly IRootProfilingRuntime rootProfilingRuntime;

        /// <summary>
        /// Конструктор класса инициализации профилирования для домена доступа.
        /// </summary>
        /// <param name="rootProfilingRuntime">Удаленный интерфейс к рантайму профилирования. который будет передан в новый домен.</param>
        public AppDomainInitializer(IRootProfilingRuntime rootProfilingRuntime)
        {
            this.rootProfilingRuntime = rootProfilingRuntime;
        }

        /// <summary>
        /// Функция активации контекста домена доступа. Производит инициализацию профилирования.
        /// </summary>
        public void Activate()
        {
            // Runs inside the target domain, so it initializes that domain's ProfilingManager
            // singleton, not the creating domain's one.
            ProfilingManager.Initialize(rootProfilingRuntime);
        }
    }
}
