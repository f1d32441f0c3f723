/*
 * Carries the inputs for one validation or build of a profiling unit type: the runtime, the type,
 * a sequence index and the action to take. Sessions create it with ActionType.ValidateOnly and, as
 * index, the number of types already validated. BuildTypeContainer adds a module builder and uses
 * ActionType.BuildProfilingUnit.
 */
using System;

namespace Zenmeza.Diagnostics
{
    /// <summary>
    /// Класс контейнер для работы проверки.
    /// </summary>
    internal class ValidateTypeContainer
    {
        private readonly IProfilingRuntime profilingRuntime;
        private readonly int index;
        private readonly Type unitBaseType;
        private readonly ActionType actionType;
        

        /// <summary>
        /// Конструктор класса.
        /// </summary>
        /// <param name="profilingRuntime">Профилирующая часть.</param>
        /// <param name="index">Индекс.</param>
        /// <param name="unitBaseType">Тип.</param>
        /// <param name="actionType">Тип действия.</param>
        internal ValidateTypeContainer(IProfilingRuntime profilingRuntime, int index, Type unitBaseType, ActionType actionType)
        {
            this.profilingRuntime = profilingRuntime;
            this.index = index;
            this.unitBaseType = unitBaseType;
            this.actionType = actionType;
        }

        public IProfilingRuntime ProfilingRuntime
        {
            get { return profilingRuntime; }
        }

        /// <summary>
        /// Zero-based position given by the creator: the session's count of validated types, or the
        /// runtime's count of built units.
        /// </summary>
        public int Index
        {
            get { return index; }
        }

        public Type UnitType
        {
            get { return unitBaseType; }
        }

        public ActionType ActionType
        {
            get { return actionType;}
        }
    }
}
