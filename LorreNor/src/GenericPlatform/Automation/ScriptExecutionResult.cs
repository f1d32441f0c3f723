/*
 * Abstract script result that exposes its return value through a try-get.
 */
namespace LorreNor.GenericPlatform.Automation
{
    public abstract class ScriptExecutionResult
    {
        public abstract bool TryGetReturnValue(out object returnValue);

        protected ScriptExecutionResult()
        {
        }
    }
}
