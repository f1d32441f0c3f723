

/*
 * Extends ExpressionTree with two internal hooks that take a sandboxed engine and a sandbox
 * service: one builds a ScriptExecutionContext from execution parameters, and the other runs the
 * tree against such a context.
 */
namespace LorreNor.GenericPlatform.Automation
{
	internal abstract class InternalExpressionTree : ExpressionTree
	{
		internal abstract InternalScriptExecutionResult Execute(IScriptEngineSanboxService sandboxedEngine, LorreNor.GenericHost.ISandboxService sandboxService, ScriptExecutionContext executionContext);
		internal abstract ScriptExecutionContext CreateExecutionContext(IScriptEngineSanboxService sandboxedEngine, LorreNor.GenericHost.ISandboxService sandboxService, InternalScriptExecutionParameters executionParameters);
	}
}
