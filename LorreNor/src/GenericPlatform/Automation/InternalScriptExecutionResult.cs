/*
 * Carries the outcome of a script run: the named parameters handed back and a result stack whose
 * top entry is the return value.
 */
namespace LorreNor.GenericPlatform.Automation
{
    internal sealed class InternalScriptExecutionResult : ScriptExecutionResult
    {
        private readonly ScriptNamedParameters contextParameters;
        private readonly ScriptExecutionStack resultStack;

        public InternalScriptExecutionResult(ScriptNamedParameters contextParameters, ScriptExecutionStack resultStack)
        {
            this.contextParameters = contextParameters;
            this.resultStack = resultStack;
        }

        /// <summary>
        /// Used when a run yields no value; the empty stack makes TryGetReturnValue report false.
        /// </summary>
        public InternalScriptExecutionResult(ScriptNamedParameters contextParameters)
        {
            this.contextParameters = contextParameters;
            this.resultStack = new ScriptExecutionStack();
        }

        public ScriptNamedParameters ContextParameters
        {
            get { return contextParameters; }
        }

        public ScriptExecutionStack ResultStack
        {
            get { return resultStack; }
        }


        public override bool TryGetReturnValue(out object returnValue)
        {
            // With an empty stack the out value is null and the result is false; otherwise the top
            // entry is read with Peek, so the stack is left unchanged.
            if (resultStack.Count == 0)
            {
                returnValue = null;
                return false;
            }

            returnValue = resultStack.Peek().ParameterValue;
            return true;
        }
    }
}
