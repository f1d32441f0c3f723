using LorreNor.DistributedTasks;
using LorreNor.Shared;
using System;

namespace LorreNor.ReportGenerator
{
    /// <summary>
    /// Этот интерфейс отличается от IDistributedTask
    /// включением дополнительных свойств
    /// 
    /// Экземпляры ReportRequestDistributedTask
    /// десериализуются из Json.
    /// </summary>
    public interface IReportRequestDistributedTask : IDistributedTask
    {
        /// <summary>
        /// Instances are deserialized from Json, as the summary notes. Renaming these properties
        /// affects how they are read.
        /// </summary>
        DateTime CreationDate { get; }

        String StatusDescription { get; }

        Int32 Progress { get; }
        String ProgressDescription { get; }

        // --------------------------------------------

        Int32 RowsCount { get; }

        Int64 Size { get; }

        String Description { get; }

        String FactoryName { get; }
    }
}
