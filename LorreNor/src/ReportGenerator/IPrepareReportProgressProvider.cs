/*
 * Receives progress as an integer value paired with a text description.
 */
using System;

namespace LorreNor.ReportGenerator
{
    public interface IPrepareReportProgressProvider
    {
        void SetProgress(Int32 progress, String description);
    }
}
