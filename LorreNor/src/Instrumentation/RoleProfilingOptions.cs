namespace LorreNor.Instrumentation
{
	/// <summary>
	/// Define Role Profiling Options
	/// </summary>
	[ProfilingGroup("Role")]
	public abstract class RoleProfilingOptions : ProfilingOptions
	{
		/// <summary>
		/// Constructor
		/// </summary>
		protected RoleProfilingOptions()
		{
		}
	}
}
