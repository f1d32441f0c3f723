using System;
using LorreNor.Catalog;

namespace LorreNor.ReportGenerator
{
    /// <summary>
    /// Каталогизация действий подготовки данных для отчета.
    /// </summary>
    [global::System.AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public class PrepareReportActionAttribute : LogicalCatalogTypeAttribute
    {
        /// <summary>
        /// Конструктор атрибута.
        /// </summary>
        public PrepareReportActionAttribute()
            : base(false)
        {
        }

        /// <summary>
        /// Название действия.
        /// </summary>
        public string Name
        {
            get;
            set;
        }
    }
}
