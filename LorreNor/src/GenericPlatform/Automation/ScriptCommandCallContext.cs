/*
 * Bundles one command's metadata, a named-parameter set and an execution stack for a single call,
 * and forwards the two parameter methods directly to that parameter set.
 */
namespace LorreNor.GenericPlatform.Automation
{
	internal sealed class ScriptCommandCallContext
	{
		private readonly ScriptCommandMetadata commandMetadata;
		private readonly ScriptNamedParameters contextParameters;
		private readonly ScriptExecutionStack executionStack;

		public ScriptCommandCallContext(ScriptCommandMetadata commandMetadata, ScriptNamedParameters contextParameters, ScriptExecutionStack executionStack)
		{
			this.commandMetadata = commandMetadata;
			this.contextParameters = contextParameters;
			this.executionStack = executionStack;
		}

		public ScriptCommandMetadata CommandMetadata => commandMetadata;

		public ScriptNamedParameters ContextParameters => contextParameters;

		public ScriptExecutionStack ExecutionStack => executionStack;

		/// <summary>
		/// Returns whatever the parameter set reports for this name and type; this class adds no
		/// default value or conversion of its own.
		/// </summary>
		public bool TryGetNamedParameter<TType>(string name, out TType value)
		{
			return contextParameters.TryGetValue(name, out value);
		}

		public void SetNamedParameter<TType>(string name, TType value)
		{
			contextParameters.SetValue(name, value);
		}
	}
}
