/*
 * Declares the delegates that run a generic user task, with or without a class-typed call context.
 * It also defines task availability statuses and flag-based cancellation modes.
 */
using System;

namespace LorreNor.GenericPlatform
{
	public delegate void GenericUserTaskDelegate(GenericUserTaskEnvironment runtime);

	public delegate void GenericUserTaskDelegate<in TCallContext>(GenericUserTaskEnvironment runtime, TCallContext callContext) where TCallContext : class;

	enum GenericUserTaskAvailabilityStatus
	{
		Available = 0,
		Invisible = 1,
		Unavailable = 2,
		/// <summary>
		/// Regular and Hidden are aliases that equal Available and Invisible.
		/// </summary>
		Regular = Available,
		Hidden = Invisible
	}

	[Flags]
	internal enum CancellationMode
	{
		None = 0x0,
		LazyTerminating = 0x1,
		ImmediatelyTerminating = 0x2,
		ForceTerminating = 0x4,
		OutOfService = 0x8,
		/// <summary>
		/// Terminating is 0x1|0x2|0x4 = 0x7. So (mode &amp; Terminating) != 0 holds for any
		/// terminating bit but not for OutOfService, which is 0x8.
		/// </summary>
		Terminating = LazyTerminating | ImmediatelyTerminating | ForceTerminating
	}
}
