using System;
using System.Collections.Generic;
using LorreNor.Shared;

namespace LorreNor.GenericPlatform.Communication
{
	/// <summary>
	/// Область вызова с маркерами стека вызовов: маркеры действуют в потоке до Dispose (области вкладываются).
	/// </summary>
	internal sealed class CallStackMarkers : IDisposable
	{
		[ThreadStatic]
		private static Stack<MarkerCollection> markersStack;

		private bool disposed;

		public CallStackMarkers(MarkerCollection markers)
		{
			(markersStack ?? (markersStack = new Stack<MarkerCollection>())).Push(markers ?? throw new ArgumentNullException(nameof(markers)));
		}

		public void Dispose()
		{
			if (disposed)
				return;
			disposed = true;
			markersStack.Pop();
		}
	}
}
