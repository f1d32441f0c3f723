/*
 * Gives a report action's metadata and creates action instances with no input, from a service
 * provider, or from a parameter array.
 */
using LorreNor.Catalog;
using LorreNor.Shared;
using System;

namespace LorreNor.ReportGenerator
{
    public interface IPrepareReportActionDescriptor
    {
        IPrepareReportActionMetadata Metadata { get; }

        IPrepareReportAction CreateInstance();
        IPrepareReportAction CreateInstance(IServiceProvider serviceProvider);
        IPrepareReportAction CreateInstance(Object[] parameters);
    }
}
