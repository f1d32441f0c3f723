using System;
using System.Collections.Generic;

namespace LorreNor.StressEmulator
{
	/// <summary>Receives the emulator's log lines.</summary>
	public delegate void LogMessageHandler(System.Diagnostics.TraceEventType eventType, string category, string message);

	/// <summary>Whether a sleep strategy waits a fixed time or a random time within an interval.</summary>
	public enum TimeoutModes { Single, Interval }

	/// <summary>Picks the strategy chain for a call.</summary>
	internal interface IMapChainSelection
	{
		bool TryGetChain(int indexExecution, out Chain executionChain);
	}

	/// <summary>A load the emulator puts on a method call (delay, exception, ...).</summary>
	internal interface IStressStrategy
	{
		bool TryInitialize(string[] methodNames, IDictionary<string, string> configuration, LogMessageHandler logAction);
		void Emulate(string methodName, string activityKey, int callIndex);
	}
}
