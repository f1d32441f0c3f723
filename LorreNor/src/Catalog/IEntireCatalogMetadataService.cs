/*
 * Describes the current system version and deployment directory. It supplies catalog metadata for
 * the current role directly and for other deployment roles by role name.
 */
namespace LorreNor.Catalog
{
	public interface IEntireCatalogMetadataService
	{
		string CurrentSystemDeploymentDirectory { get; }
		string CurrentSystemVersionMetadataFilePath { get; }
		bool CurrentSystemVersionMetadataFileExists { get; }
		System.Version CurrentSystemVersion { get; }
		ICatalogMetadataService CurrentRoleVersionMetadataService { get; }

		string[] GetCurrentVersionRoleNames();

		bool TryGetCurrentVersionMetadataService(string roleName, out ICatalogMetadataService roleMetadataService);
	}
}
