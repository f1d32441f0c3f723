using System;

namespace Zenmeza.Diagnostics.Simple {
    /// <summary>
    /// No access modifier, so the interface is internal; Factory is meaningful only when
    /// IsFactoryCreated returns true.
    /// </summary>
    interface ITypeBuildedContainer {
        /// <summary>
        /// Только для чтения. Возвращает сформированную фабрику метаданных (или null, если фабрика
        /// не сформирована).
        /// </summary>
        ProfilingUnitMetadata Metadata { get; }

        /// <summary>
        /// Только для чтения. Возвращает созданную фабрику для формирования объектов стадии 
        /// профилирования или null, если фабрика не запрошена, либо ее сформировать не удалось
        /// (анализ <see cref="IsFactoryCreated"/>).
        /// </summary>
        Func<ProfilingUnitController, ProfilingUnit> Factory { get; }

        /// <summary>
        /// Возвращает признак того, что фабрика создана.
        /// </summary>
        bool IsFactoryCreated(out Exception exception);
    }
}
