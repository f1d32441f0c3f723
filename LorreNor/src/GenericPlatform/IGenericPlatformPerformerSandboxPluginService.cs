/*
 * Sandbox plugin that creates and runs a task from a factory, then sends it commands by Int64 task
 * key.
 */
namespace LorreNor.GenericPlatform
{
	using System;

	internal interface IGenericPlatformPerformerSandboxPluginService
	{
		bool TryCreateAndRunTask(GenericPlatformPerformTaskFactory factory, out GenericPlatformPerformResult result);
		bool TryPerformCommand(Int64 taskKey, GenericPlatformPerformCommand command, out GenericPlatformPerformResult result);
	}
}
