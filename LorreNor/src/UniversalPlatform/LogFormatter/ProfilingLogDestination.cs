/*
 * Combinable bit flags that select profiling log destinations, where All sets all three.
 */
using System;

namespace UniversalPlatform.LogFormatter
{
	[Flags]
	internal enum ProfilingLogDestination
	{
		None = 0,
		Trace = 0x01,
		Profiling = 0x02,
		Secure = 0x04,
		All = Trace | Profiling | Secure
	}
}
