using LorreNor.Catalog;
using LorreNor.Logging;
using LorreNor.Shared.Export;
using LorreNor.TaskExecutor;
using LorreNor.CoreLib;

namespace LorreNor.ReportGenerator
{
    /// <summary>Базовый класс для шлюза взаимодействия продуктом формирования печатных форм.</summary>
    public abstract class ReportUnit : IReportUiUnit
    {
        /// <summary>
        /// Конструктор создания объекта шлюза взаимодействия с модулем формирования печатных форм.
        /// </summary>
        protected ReportUnit() { }

    }
}
