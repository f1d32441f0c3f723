using System;

namespace LorreNor.StressEmulator
{
    /// <summary>
    /// Аттрибут, характеризирующий стратегию эмуляции нагрузки
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class StressStrategyAttribute : Attribute
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="name">Название стратегии</param>
        public StressStrategyAttribute(string name)
        {
            // The name is matched against strategy names in the configuration, for example "Sleep"
            // or "ThrowException".
            Name = name;
        }

        #region Properties

        #region Public members
        /// <summary>
        /// Название стратегии
        /// </summary>
        public string Name { get; }
        #endregion
        #endregion
    }
}
