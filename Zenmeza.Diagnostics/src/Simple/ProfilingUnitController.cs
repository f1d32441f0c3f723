using System;

namespace Zenmeza.Diagnostics.Simple
{
    /// <summary>
    /// Контроллер элемента профилирования.
    /// </summary>
    internal class ProfilingUnitController
    {
        #region Fields

        /// <summary>Профилирующая среда.</summary>
        private readonly IProfilingRuntime profilingRuntime;

        /// <summary>Метаданные типа элемента профилирования.</summary>
        private readonly ProfilingUnitMetadata unitMetadata;

        #endregion

        #region Constructor

        /// <summary>
        /// Создать контроллер элемента профилирования.
        /// </summary>
        /// <param name="profilingRuntime">Профилирующая среда.</param>        
        /// <param name="unitMetadata">Метаданные типа профилирующего модуля.</param>        
        public ProfilingUnitController(IProfilingRuntime profilingRuntime, ProfilingUnitMetadata unitMetadata)
        {
            // Both dependencies are required. A controller is never created without a runtime and
            // unit metadata.
            if (profilingRuntime == null)
            {
                throw new ArgumentNullException("profilingRuntime");
            }

            if (unitMetadata == null)
            {
                throw new ArgumentNullException("unitMetadata");
            }

            this.profilingRuntime = profilingRuntime;
            this.unitMetadata = unitMetadata;
        }        
        
        #endregion
    }
}
