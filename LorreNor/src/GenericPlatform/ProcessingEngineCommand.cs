/*
 * Abstract base for commands carrying an integer priority, set once at construction. The
 * priority-only constructor generates a new random ID.
 */
namespace LorreNor.GenericPlatform
{
    using System;

    internal abstract class ProcessingEngineCommand: EngineCommand
    {
        protected ProcessingEngineCommand(Guid id, int priority)
            : base(id)
        {
            Priority = priority;
        }

        protected ProcessingEngineCommand(int priority)
            : this(Guid.NewGuid(), priority)
        {
        }

        public int Priority { get; private set; }
    }
}
