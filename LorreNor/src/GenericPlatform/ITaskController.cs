/*
 * Disposable handle for one task: entry and exit indices, wait time, cancel and timeout status,
 * and waits with or without a timeout.
 */
using System;

namespace LorreNor.GenericPlatform
{
	internal interface ITaskController<out TContext> : IDisposable
	{
		TContext Context { get; }
		long EntryIndex { get; }
		long ExitIndex { get; }

		bool IsDisposed { get; }
		bool IsCanceled { get; }
		bool IsTimeout { get; }
		long WaitTime { get; }

		bool Wait();
		bool Wait(int timeout);
	}
}
