using System;

using LorreNor.GenericHost;

namespace LorreNor.GenericPlatform
{
    /// <summary>
    /// Фабрика, которая через удаленный вызов создает задачу, которая запускается в песочнице.
    /// </summary>
    [Serializable]
    internal abstract class GenericPlatformPerformTaskFactory
    {
        /// <summary>
        /// scenario is required and a null throws ArgumentNullException; catalogAddressString is
        /// not checked. TaskKey must be unique among tasks active in one performer plugin, which
        /// rejects a duplicate. The performer plugin disposes the scenario when it disposes the
        /// task.
        /// </summary>
        protected GenericPlatformPerformTaskFactory(ScenarioContext scenario, long taskKey, String catalogAddressString)
        {
            if (scenario == null)
                throw new ArgumentNullException(nameof(scenario));

            TaskKey = taskKey;
            CatalogAddressString = catalogAddressString;
            Scenario = scenario;
        }

        /// <summary>
        /// Ключ задачи
        /// </summary>
        public long TaskKey { get; }

        /// <summary>
        /// Адрес каталога, используемый для задачи
        /// </summary>
        public String CatalogAddressString { get; }

        /// <summary>
        /// Сценарий принадлежит задачам, обрабатываемым этой фабрикой
        /// </summary>
        public ScenarioContext Scenario { get; }

        /// <summary>
        /// Создает задачу
        /// </summary>
        /// <param name="temporaryEnvironment">Окружение, которое должна использовать задача</param>
        /// <returns>задача</returns>
        public abstract GenericPlatformPerformingTask CreateTask(SandboxTemporaryEnvironment temporaryEnvironment);

        /// <summary>
        /// Выполняет созданную задачу через createTask
        /// Выполнение задачи определяется ей самой. В это же самое время Dispose задачи не должен вызываться.
        /// В зависимости от конкретной задачи, она или
        /// продолжает выполняться и результат будет возвращен позже
        /// или
        /// завершается перед тем как runTask возвратит управление и возвращает результат.
        /// Реализация задачи может сама разобраться с обоими вариантами.
        /// </summary>
        /// <param name="task">Задача, созданная через createTask</param>
        /// <returns>Результат задачи, если таковой имеется или unspecified в случае отсутствия результата</returns>
        public abstract GenericPlatformPerformResult RunTask(GenericPlatformPerformingTask task);

        /// <summary>
        /// Заставляет задачу выполнить команду.
        /// </summary>
        /// <param name="task">Задача созданная через createTask</param>
        /// <param name="command">Команда</param>
        /// <param name="result">Результат задачи, если таковой имеется или unspecified в случае отсутствия результата</param>
        /// <returns>Была ли выполнена команда</returns>
        public abstract bool TryPerformCommand(GenericPlatformPerformingTask task, GenericPlatformPerformCommand command,
            out GenericPlatformPerformResult result);
    }
}
