namespace LorreNor.Configuration
{
	using System.Collections.Generic;
	using System.Configuration;

	/// <summary>
	/// Represents a set of configuration files hierarchically ordered.
	/// </summary>
	public interface ILocalConfigurationLoader
	{
		/// <summary>
		/// Checks the configuration files for the role and all referenced profiles.
		/// </summary>
		/// <param name="changed">True, if the configuration file(s) have been changed.</param>
		void LoadStaticConfiguration(out bool changed);

		/// <summary>
		/// Returns the configuration object for the current application on specified machine.<para/>
		/// NOTE: The root configuration node must be called &quot;configuration&quot;.
		/// </summary>
		/// <returns>A valid configuration instance.</returns>
		Configuration GetRoleProfileConfiguration();

		/// <summary>
		/// Returns the configuration object for any application on current machine.<para/>
		/// NOTE: The root configuration node must be called &quot;configuration&quot;.
		/// </summary>
		/// <param name="applicationRole">An application &quot;role&quot;.</param>
		/// <returns>A valid configuration instance.</returns>
		Configuration GetRoleProfileConfiguration(string applicationRole);

		/// <summary>
		/// Tries to retrieve the file name of the profile.
		/// </summary>
		/// <param name="profileName">The profile name.</param>
		/// <param name="profileIsStatic">True, if the profile configuration is static.</param>
		/// <returns>A fully qualified file name of the requested profile, null - if any profile file does not exist.</returns>
		string GetProfileFileName(string profileName, out bool profileIsStatic);

		/// <summary>
		/// Gets the list of all references static profiles retrieved from main profile files.
		/// </summary>
		/// <returns>A list of all static profile names, empty - if no any references.</returns>
		IList<string> GetStaticProfilesList();
	}
}
