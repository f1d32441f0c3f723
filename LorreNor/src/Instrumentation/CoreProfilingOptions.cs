/*
 * Base options; they get the "Core" group only through this attribute.
 */
namespace LorreNor.Instrumentation
{
	[ProfilingGroup("Core")]
	internal abstract class CoreProfilingOptions : ProfilingOptions
	{

	}
}
