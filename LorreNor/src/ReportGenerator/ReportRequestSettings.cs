using System;
using System.Collections;
using System.Collections.Generic;

namespace LorreNor.ReportGenerator
{
    /// <summary>
    /// Настройки создания отчета
    /// </summary>
    public sealed class ReportRequestSettings : IEnumerable<KeyValuePair<string, string>>
    {
        private readonly IServiceProvider serviceProvider;
        private readonly string factoryName;
        private readonly ReportRequestCorrelations correlations;
        private readonly string reportDescription;
        private readonly ReportKey reportKey;

        /// <summary>
        /// Создание экземпляра настроек создания отчета
        /// </summary>
        /// <param name="serviceProvider">Родительский сервис то его параметрам найдется служба</param>
        /// <param name="reportKey">Ключ отчета</param>
        /// <param name="factoryName">Имя фабрики которая отвечает за печатную форму</param>
        /// <param name="description">Описание печатной формы</param>
        public ReportRequestSettings(IServiceProvider serviceProvider, ReportKey reportKey, string factoryName, string description)
        {
            // The key and the factory name are mandatory; the service provider and the description
            // may be null.
            if (reportKey == null)
                throw new ArgumentNullException( "reportKey" );
            if (string.IsNullOrEmpty( factoryName ))
                throw new ArgumentException( "Argument is null or empty", "factoryName" );
            this.serviceProvider = serviceProvider;
            this.factoryName = factoryName;
            this.reportDescription = description;
            // Every settings instance gets its own empty correlation set, which callers fill
            // through the Correlations property.
            this.correlations = new ReportRequestCorrelations();
            this.reportKey = reportKey;
        }

        /// <summary>
        /// Родительский контейнер с которого создается контейнер на выполнение задачи
        /// </summary>
        public IServiceProvider ServiceProvider
        {
            get { return serviceProvider; }
        }

        /// <summary>
        /// Имя фабрики
        /// </summary>
        public string FactoryName
        {
            get { return factoryName; }
        }

        /// <summary>
        /// Описание отчета
        /// </summary>
        public string ReportDescription
        {
            get { return reportDescription; }
        }

        /// <summary>
        /// Корелляции
        /// </summary>
        public ReportRequestCorrelations Correlations
        {
            get { return correlations; }
        }

        /// <summary>
        /// Ключ отчета
        /// </summary>
        public ReportKey ReportKey
        {
            get { return reportKey; }
        }

        /// <summary>
        /// Enumerating the settings enumerates the correlations only; the factory name, key and
        /// description are not included.
        /// </summary>
        public IEnumerator<KeyValuePair<string, string>> GetEnumerator()
        {
            return correlations.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
