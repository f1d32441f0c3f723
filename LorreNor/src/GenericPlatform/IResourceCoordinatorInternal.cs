using System;
using System.Collections.Generic;

namespace LorreNor.GenericPlatform
{
	using Instrumentation;
	using LorreNor.GenericHost;

	/// <summary>
	/// The internal host object representation of the resource coordinator object.
	/// </summary>
	internal interface IResourceCoordinatorInternal : IResourceCoordinator
	{
		#region Properties

		/// <summary>
		/// Version of the applied settings; RefreshSettings receives the new version.
		/// </summary>
		Int32 SettingsVersion { get; }

		#endregion Properties

		#region Methods 

		ResourceCoordinatorUsageInfo GetUsageInfo();
		/// <summary>
		/// Collects errors in errorList instead of throwing them.
		/// </summary>
		void RefreshSettings(IResourceManagerGovernanceService resourceManagerGovernanceService, Int32 version, List<Exception> errorList);

		#endregion Methods
	}
}
