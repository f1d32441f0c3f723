/*
 * Supplies base, subsystem and level options for a role; base and subsystem options also depend on
 * the host name.
 */
namespace LorreNor.GenericPlatform
{
	internal interface IResourceManagerSettingsProvider
	{
		ResourceManagerBaseOption[] GetBaseSettings(string role, string hostname);
		ResourceManagerSubsystemOption[] GetSubsystemSettings(string role, string hostname);
		ResourceManagerLevelOption[] GetLevelSettings(string role);
	}
}
