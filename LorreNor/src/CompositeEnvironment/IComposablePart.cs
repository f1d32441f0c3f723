/*
 * A disposable part that is set up through Compose and released through Dispose.
 */
using System;

namespace LorreNor.CompositeEnvironment
{
	public interface IComposablePart : IDisposable
	{
		void Compose();
	}
}
