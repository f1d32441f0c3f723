/*
 * A command requesting a desired logical host processing status. Any status except Stopped may be
 * requested, and every constructor throws ArgumentException for Stopped.
 */
namespace LorreNor.GenericPlatform
{
    using System;

    internal class ProcessingStatusRequestEngineCommand: ProcessingEngineCommand
    {
        /// <summary>
        /// Priority is derived as 6 minus the status's numeric value. A status with value 2 gets
        /// priority 4, and higher-valued statuses get lower numbers. The base constructor runs
        /// before the Stopped check.
        /// </summary>
        public ProcessingStatusRequestEngineCommand(LogicalHostProcessingStatus desiredStatus)
            : base(Guid.NewGuid(), 6 - (int)desiredStatus)
        {
            if (desiredStatus == LogicalHostProcessingStatus.Stopped)
                throw new ArgumentException("We could not request LogicalHostProcessingStatus.Stopped ", "desiredStatus");
            DesiredStatus = desiredStatus;
        }

        /// <summary>
        /// Takes priority as given instead of deriving it from desiredStatus.
        /// </summary>
        public ProcessingStatusRequestEngineCommand(Guid id, int priority, LogicalHostProcessingStatus desiredStatus)
            : base(id, priority)
        {
            if (desiredStatus == LogicalHostProcessingStatus.Stopped)
                throw new ArgumentException("We could not request LogicalHostProcessingStatus.Stopped ", "desiredStatus");
            DesiredStatus = desiredStatus;
        }

        /// <summary>
        /// Priority is given explicitly, and the base constructor creates a new random ID.
        /// </summary>
        public ProcessingStatusRequestEngineCommand(int priority, LogicalHostProcessingStatus desiredStatus)
            : base(priority)
        {
            if (desiredStatus == LogicalHostProcessingStatus.Stopped)
                throw new ArgumentException("We could not request LogicalHostProcessingStatus.Stopped ", "desiredStatus");
            DesiredStatus = desiredStatus;
        }

        public LogicalHostProcessingStatus DesiredStatus { get; private set; }
    }
}
