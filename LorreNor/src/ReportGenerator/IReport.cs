/*
 * Defines a read-only view of a report's identity, timing, status, progress and output size, plus
 * one operation for deleting it.
 */
using System;

namespace LorreNor.ReportGenerator
{
    public interface IReport
    {
        string FactoryName { get; }

        string ReportKey { get; }

        Guid InstanceId { get; }

        string InstanceName { get; }

        string Description { get; }

        DateTime CreationDate { get; }

        ReportStatus Status { get; }

        string StatusDescription { get; }

        int Progress { get; }

        string ProgressDescription { get; }

        int RowsCount { get; }

        long Size { get; }

        /// <summary>
        /// Delete is the only member that acts; every other member is a get-only property.
        /// </summary>
        void Delete();
    }
}
