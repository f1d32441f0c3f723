using LorreNor.Catalog;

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
