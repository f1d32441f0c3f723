/*
 * Script execution parameters whose named values live in one ScriptNamedParameters set created per
 * instance. The typed get and set overrides pass straight through to that set, which
 * MScriptLanguage clones when it builds an execution context.
 */
namespace LorreNor.GenericPlatform.Automation
{
    internal class InternalScriptExecutionParameters : ScriptExecutionParameters
    {
        private readonly ScriptNamedParameters contextParameters;

        public InternalScriptExecutionParameters()
        {
            this.contextParameters = new ScriptNamedParameters();
        }

        public ScriptNamedParameters ContextParameters
        {
            get { return contextParameters; }
        }

        public override bool TryGetNamedParameter<TType>(string name, out TType value)
        {
            return contextParameters.TryGetValue(name, out value);
        }

        public override void SetNamedParameter<TType>(string name, TType value)
        {
            contextParameters.SetValue(name, value);
        }
    }
}
