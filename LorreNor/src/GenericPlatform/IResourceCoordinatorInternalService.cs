namespace LorreNor.GenericPlatform
{
	// The internal host object representation of the resource coordinator object
	internal interface IResourceCoordinatorInternalService
	{
		/// <summary>
		/// Registers the governance source, which RefreshSettings later uses to reapply settings.
		/// </summary>
		void Register(IResourceManagerGovernanceService resourceManagerGovernanceService);
		ResourceCoordinatorSummaryUsageInfo GetUsageInfo();
		void RefreshSettings(IResourceManagerGovernanceService resourceManagerGovernanceService, int version, System.Collections.Generic.List<System.Exception> errorList);
	}
}
