
namespace LorreNor.Configuration
{
	/// <summary>
	/// Represents a concrete registry configuration data provider.
	/// </summary>
	public interface IConfigurationDataProvider
	{
		/// <summary>
		/// Initializes the current provider with specified information.
		/// </summary>
		/// <param name="computerDistinguishedName">A computer distinguished name related to registry &quot;root&quot; node.</param>
		/// <param name="applicationName">An application name.</param>
		/// <param name="applicationVersion">A version of application itself or the application API.</param>
		void Initialize(string computerDistinguishedName, string applicationName, string applicationVersion);

		/// <summary>
		/// Loads the configuration for specified application role along with several static profiles.
		/// </summary>
		/// <param name="applicationRole">An application &quot;role&quot;.</param>
		/// <param name="hashOnly">True to request the calculation of hash-codes for each static instruction (it might slow down the operation performance).</param>
		/// <param name="profileNames">A set of static profile names to load.</param>
		/// <param name="staticConfiguration">A newly created source static configuration data.</param>
		void LoadRoleStaticConfiguration(string applicationRole, bool hashOnly, string[] profileNames, out StaticConfiguration staticConfiguration);

		/// <summary>
		/// Loads a specified dynamic profile.
		/// </summary>
		/// <param name="profileName">The profile name to load.</param>
		/// <param name="hash">A known hash code to compare with currently avaialble profile.</param>
		/// <returns>A newly created configuration profile, null - if the requested profile has no any changes.</returns>
		ConfigurationProfile LoadDynamicProfile(string profileName, byte[] hash);
	}
}
