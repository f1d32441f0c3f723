/*
 * Declares switches that turn tracing of script calls, and of their arguments, on or off.
 */
namespace LorreNor.GenericPlatform.Automation
{
	internal interface IMScriptProfiling
	{
		void TraceCalls(bool enabled);
		void TraceArgs(bool enabled);
	}
}
