using System;

using LorreNor.GenericHost;

namespace LorreNor.GenericPlatform
{
    /// <summary>
    /// Фабрика, которая создает на удаленной стороне
    /// объект через PerformingTask, чтобы создать
    /// окружение IEnviHolder на удаленной стороне
    /// Вызывает команды на удаленное окружение
    /// которое находится в песочнице.
    /// </summary>
    [Serializable]
    internal abstract class GenericPlatformEnviHolderFactory : GenericPlatformPerformTaskFactory
    {
        /// <summary>
        /// Here the task outlives the create call and is torn down only through
        /// TryDisposeEnviHolder. That method may receive a null task when creation failed before
        /// the task was assigned or a duplicate key was rejected.
        /// </summary>
        protected GenericPlatformEnviHolderFactory(ScenarioContext scenario, long taskKey, String catalogAddressString)
            : base(scenario, taskKey, catalogAddressString)
        {
        }

        /// <summary>
        /// Удаляет IEnviHolder с удаленной стороны
        /// </summary>
        /// <param name="performingTask">Задача ограничивающая время жизни окружения</param>
        /// <param name="result">Результат функции</param>
        /// <returns>Была ли выполнена команда</returns>
        public abstract bool TryDisposeEnviHolder(GenericPlatformPerformingTask performingTask, out GenericPlatformPerformResult result);
    }
}
