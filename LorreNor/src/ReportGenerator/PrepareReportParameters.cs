using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using LorreNor.Catalog;
using LorreNor.Factory;
using LorreNor.GenericPlatform;

namespace LorreNor.ReportGenerator
{
    /// <summary>
    /// Базовый класс для описания параметров подготовки печатной формы
    /// </summary>
    [Serializable]
    public abstract class PrepareReportParameters
    {
        private readonly List<CatalogAddress> reportTemplates;
        private readonly List<DataTable> reportTables;
        /// <summary>
        /// Not checked against the list size; GetDefaultReportAddress throws when the index is
        /// outside ReportTemplates.
        /// </summary>
        private Int32 defaultTemplateAddessIndex;

        #region Properties
        /// <summary>
        /// Параметры, используемые при подготовке печатных форм
        /// </summary>
        public abstract INamedParameters ReportParameters { get; }
        /// <summary>
        /// Код формируемого отчета
        /// </summary>
        public String ReportCode { get; set; }

        /// <summary>
        /// Адрес ресурса, к которому прикреплен формируемый отчет
        /// </summary>
        public CatalogAddress ReportUnitAddress { get; set; }

        /// <summary>
        /// Список шаблонов
        /// </summary>
        public List<CatalogAddress> ReportTemplates { get { return reportTemplates; } }

        /// <summary>
        /// Список отчетных таблиц
        /// </summary>
        public List<DataTable> ReportTables { get { return reportTables; } }

        /// <summary>
        /// Индекс шаблона по умолчанию в коллекции ReportTemplates
        /// </summary>
        public Int32 DefaultTemplateAddessIndex
        {
            get { return defaultTemplateAddessIndex; }
            set { defaultTemplateAddessIndex = value; }
        }
        #endregion Properties

        /// <summary>
        /// Метод получения значения переменной отчета
        /// </summary>
        /// <param name="name">Имя переменной</param>
        /// <param name="value">Значение переменной</param>
        /// <returns>True, если переменная найдена</returns>
        [Obsolete("Используйте свойство ReportParameters для задания переменных", false)]
        public abstract Boolean TryGetReportVariable<TType>(String name, out TType value);

        /// <summary>
        /// Метод задания значения переменной отчета
        /// </summary>
        /// <param name="name">Имя переменной</param>
        /// <param name="value">Значение переменной</param>
        [Obsolete("Используйте свойство ReportParameters для задания переменных", false)]
        public abstract void SetReportVariable<TType>(String name, TType value);

        internal abstract PrepareReportParameters Clone();

        /// <summary>
        /// Конструктор создания параметров подготовки отчета
        /// </summary>
        internal PrepareReportParameters()
        {
            reportTemplates = new List<CatalogAddress>();
            reportTables = new List<DataTable>();
        }

        /// <summary>
        /// Метод создает параметры подготовки печатной формы для ресурса ReportUnitAddress.
        /// Используется в тех случаях, когда не нужен шаблон печатной формы.
        /// </summary>
        /// <param name="reportUnitAddress">Адрес ресурса, к которому прикреплен отчет</param>
        /// <returns>Параметры подготовки печатной формы</returns>        
        public static PrepareReportParameters CreateFromUnit(CatalogAddress reportUnitAddress)
        {
            if(reportUnitAddress == null) throw new ArgumentNullException("reportUnitAddress");

            // The concrete subclass comes from the factory, since this base class is abstract and
            // its constructor internal.
            PrepareReportParameters result = FactoryServiceHelpers.CreateInstance<PrepareReportParameters>(FactoryService.Default);

            result.ReportUnitAddress = reportUnitAddress;

            return result;
        }

        /// <summary>
        /// Метод создает параметры подготовки печатной формы с шаблоном по умолчанию defaultReportTemplate.
        /// </summary>
        /// <param name="defaultReportTemplate">Шаблон по умолчанию. Должен быть определен.</param>
        /// <returns>Параметры подготовки печатной формы</returns>        
        public static PrepareReportParameters CreateFromTemplate(CatalogAddress defaultReportTemplate)
        {
            if (defaultReportTemplate == null) throw new ArgumentNullException("defaultReportTemplate");

            PrepareReportParameters result = FactoryServiceHelpers.CreateInstance<PrepareReportParameters>(FactoryService.Default); 

            result.ReportTemplates.Add(defaultReportTemplate);
            // The template is the first element of a new list, so index 0 points at it.
            result.DefaultTemplateAddessIndex = 0;

            return result;
        }


        /// <summary>
        /// Метод создает параметры подготовки печатной формы для ресурса ReportUnitAddress с шаблоном по умолчанию.
        /// </summary>
        /// <param name="reportUnitAddress">Адрес ресурса, к которому прикреплен отчет. Не может быть равен null.</param>
        /// <param name="defaultReportTemplate">Шаблон по умолчанию. Не может быть равен null.</param>
        /// <returns>Параметры подготовки печатной формы</returns>
        public static PrepareReportParameters Create(CatalogAddress reportUnitAddress, CatalogAddress defaultReportTemplate)
        {            
            if (reportUnitAddress == null) throw new ArgumentNullException("reportUnitAddress");
            if (defaultReportTemplate == null) throw new ArgumentNullException("defaultReportTemplate");

            PrepareReportParameters result = FactoryServiceHelpers.CreateInstance<PrepareReportParameters>(FactoryService.Default);

            result.ReportUnitAddress = reportUnitAddress;
            result.ReportTemplates.Add(defaultReportTemplate);
            result.DefaultTemplateAddessIndex = 0;

            return result;
        }        
        
        /// <summary>
        /// Метод получения адреса шаблона печатной формы по умолчанию.
        /// </summary>
        /// <returns>Адрес шаблона печатной формы по умолчанию</returns>
        public CatalogAddress GetDefaultReportAddress()
        {
            Int32 index = DefaultTemplateAddessIndex;
            // With no templates, as after CreateFromUnit, this throws ArgumentOutOfRangeException.
            return ReportTemplates[index];
        }

        internal virtual void CloneInternal(PrepareReportParameters clone)
        {
            // Templates and tables are copied element by element, so changes to the clone's copies
            // do not reach this object; ReportUnitAddress is assigned, not cloned, and stays
            // shared.
            clone.ReportTemplates.AddRange(reportTemplates.Select(address => address.Clone()));
            clone.ReportTables.AddRange(reportTables.Select(CloneTable));
            clone.ReportUnitAddress = ReportUnitAddress;
            clone.ReportCode = ReportCode;
            clone.DefaultTemplateAddessIndex = DefaultTemplateAddessIndex;
        }
        private DataTable CloneTable(DataTable table)
        {
            if (table == null)
            {
                throw new ArgumentNullException("table");
            }

            // DataTable.Clone copies only the schema, so the rows are imported one by one.
            DataTable result = table.Clone();
            foreach (DataRow row in table.Rows)
            {
                result.ImportRow(row);
            }

            return result;
        }
    }
}
