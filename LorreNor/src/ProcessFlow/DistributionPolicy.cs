using System;
using System.Xaml;

namespace LorreNor.ProcessFlow
{
	/// <summary>
	/// The distribution policy.
	/// </summary>
	[Serializable]
	[ProcessFlowPolicy]
	[Obsolete]
	public sealed class DistributionPolicy : Policy
	{
		/// <summary>
		/// Defaults to 0, which is NoAspects, the only defined member. Only this assembly can
		/// change it, through the internal setter.
		/// </summary>
		private DistributionAspect aspect;
		/// <summary>
		/// Defaults to Local, the first enum member with value 0, until it is set explicitly.
		/// </summary>
		private DistributionType distributionType;

		/// <summary>
		/// Initializes a new instance of the <see cref="DistributionPolicy"/> class.
		/// </summary>
		public DistributionPolicy()
			: base("DistributionPolicy")
		{
		}

		/// <summary>
		/// Gets or sets the distribution aspect.
		/// </summary>
		/// <value>The aspect.</value>
		public DistributionAspect Aspect { get { return aspect; } internal set { aspect = value; } }

		/// <summary>
		/// Gets or sets the type of distribution.
		/// </summary>
		/// <value>The type of distribution.</value>
		public DistributionType DistributionType { get { return distributionType; } set { distributionType = value; } }
	}
}
