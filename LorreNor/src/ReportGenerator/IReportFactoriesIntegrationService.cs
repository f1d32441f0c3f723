/*
 * Internal registry of report generator factories by name. Registering returns a Boolean plus a
 * ReportGeneratorAddFactoryResult code, lookup goes by factory name, and PublishChannels is a flag
 * for channel publishing.
 */
using System;
using System.Collections.Generic;

namespace LorreNor.ReportGenerator
{
    /// <summary>
    /// Сервис интеграции для инкапсуляции логики работы с
    /// информационными системами
    /// </summary>
    internal interface IReportFactoriesIntegrationService
    {
        Boolean PublishChannels { get; }

        ICollection<IReportGeneratorFactory> Factories { get; }
        IEnumerable<String> FactoryNames { get; }

        Boolean TryRegisterFactory(IReportGeneratorFactory factory, out ReportGeneratorAddFactoryResult resultCode);
        Boolean TryGetReportFactory(String factoryName, out IReportGeneratorFactory factory);
    }
}
