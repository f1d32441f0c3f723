/*
 * Runs script text in a named language for a caller address, or runs a named module command for
 * that caller.
 */
namespace LorreNor.GenericPlatform.Automation
{
	internal interface IScriptEnginePluginService
	{
		void ExecuteCommand(ScriptCommandCallContext callContext);
		ScriptExecutionResult ExecuteScript(string callerAddress, string scriptLanguage, string scriptText, ScriptNamedParameters namedParameters, ScriptExecutionStack executionStack);
		/// <summary>
		/// Returns the command's result as a plain object, unlike the call-context overload, which
		/// returns nothing.
		/// </summary>
		object ExecuteCommand(string callerAddress, string moduleKey, string functionName, ScriptNamedParameters namedParameters);
	}
}
