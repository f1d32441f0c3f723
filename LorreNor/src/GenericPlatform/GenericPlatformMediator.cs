using LorreNor.GenericHost;

namespace LorreNor.GenericPlatform
{
    /// <summary>
    ///     Класс выполняет задачу обеспечить защиту типа <see cref="SandboxCallStackItem" /> внутри Sandbox.
    /// </summary>
    internal class GenericPlatformMediator
    {
        /// <summary>
        /// Wraps the sandbox call stack item so it can be passed around inside the sandbox.
        /// </summary>
        private readonly SandboxCallStackItem callStackItem;

        public GenericPlatformMediator(SandboxCallStackItem callStackItem)
        {
            this.callStackItem = callStackItem;
        }

        public string CallerAddress => CallStackItem.CallerAddress;

        public SandboxCallStackItem CallStackItem => callStackItem;
    }
}
