/*
 * Declares one internal print-form operation that takes a profiling entry, private and public
 * service collections, report parameters and a caller-owned list for ReportBlobInfo results, in
 * the Try style.
 */
using LorreNor.Instrumentation;
using LorreNor.Shared;
using System;
using System.Collections.Generic;

namespace LorreNor.ReportGenerator
{
    internal interface IPrepareReporUnitTools
    {
        Boolean TryCreatePrintForm(
            IProfilingEntry profilingEntry,
            IReadOnlyServiceCollection privateServiceCollection,
            IReadOnlyServiceCollection publicServiceCollection,

            PrepareReportParameters reportParameters,

            List<ReportBlobInfo> resultInfos,
            out Exception exception
            );


    }
}
