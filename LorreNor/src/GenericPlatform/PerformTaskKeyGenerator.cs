/*
 * Hands out task keys 1, 2, 3 and so on atomically, so concurrent callers never get the same key.
 */
using System.Threading;

namespace LorreNor.GenericPlatform
{
	internal class PerformTaskKeyGenerator
	{
		public long CreateKey()
		{
			return Interlocked.Increment(ref prevKey);
		}

		private long prevKey = 0;
	}
}
