/*
 * Sandbox plugin that creates environment holders from a factory and commands or disposes them by
 * Int64 task key, with results returned through out parameters.
 */
using System;

namespace LorreNor.GenericPlatform
{
	internal interface IGenericPlatformEnviHolderSandboxPluginService
	{
		bool TryCreateEnviHolder(GenericPlatformEnviHolderFactory factory, out GenericPlatformPerformResult result);
		bool TryPerformCommand(Int64 taskKey, GenericPlatformPerformCommand command, out GenericPlatformPerformResult result);
		bool TryDisposeEnviHolder(Int64 taskKey, out GenericPlatformPerformResult result);
	}
}
