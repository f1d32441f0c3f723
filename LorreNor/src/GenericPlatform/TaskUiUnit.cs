using System;
using LorreNor.Shared;

namespace LorreNor.GenericPlatform
{
    /// <summary>
    ///     A single UI action. User can make a change to criteria and/or options, and then apply them.
    /// </summary>
    [Serializable]
    public abstract class TaskUiUnit : ITaskUiUnit
    {
        protected abstract void Execute(TaskUnitEnvironment runtime);

        /// <summary>
        /// Internal entry point through which code in this assembly runs a task; subclasses supply
        /// the work by overriding the protected Execute, so callers outside the assembly cannot run
        /// a task directly.
        /// </summary>
        internal void ExecuteInternal(TaskUnitEnvironment runtime)
        {
            Execute(runtime);
        }
    }

    /// <summary>
    /// Services passed to the execution environment as well as metadata about the execution environment.
    /// </summary>
    public class TaskUnitEnvironment
    {
        /// <summary>
        /// Internal, so only this assembly creates environments; the metadata and services are
        /// stored as given, and the private setters keep them fixed afterwards.
        /// </summary>
        internal TaskUnitEnvironment(TaskUiUnitMetadata metadata, IReadOnlyServiceCollection services)
        {
            Metadata = metadata;
            Services = services;
        }

        /// <summary>
        /// Metadata about the execution environment. This is needed, among other uses, for states being maintained in this unit, but stored in persistence in a common container
        /// </summary>
        public TaskUiUnitMetadata Metadata { get; private set; }

        /// <summary>
        /// Application code that can be passed along for use by the task. While the execution framework can validate that a service is present for a task to use, subobjects may or may not be passed services. Nevertheless they are included for completeness.
        /// </summary>
        public IReadOnlyServiceCollection Services { get; private set; }
    }
}
