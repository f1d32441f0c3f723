/*
 * Abstract state of one script run: execution parameters, value stack and context parameters, with
 * internal hooks to merge results or command call contexts and obtain container instances.
 */
using System;

namespace LorreNor.GenericPlatform.Automation
{
	internal abstract class ScriptExecutionContext
	{
		public abstract ScriptExecutionParameters ExecutionParameters { get; }
		public abstract ScriptExecutionStack ExecutionStack { get; }
		public abstract ScriptNamedParameters ContextParameters { get; }

		internal abstract void Merge(InternalScriptExecutionResult result);

		internal abstract void Merge(ScriptCommandCallContext callContext);
		internal abstract Object GetOrAddContainerInstance(ScriptCommandsContainerMetadata commandsContainerMetadata);
	}
}
