using System;

namespace LorreNor.ProcessFlow
{
	/// <summary>
	/// The distribution aspects.
	/// </summary>
	[Obsolete]
	public enum DistributionAspect
	{
		/// <summary>
		/// No aspect is enabled.
		/// </summary>
		NoAspects = 0
	}
}
