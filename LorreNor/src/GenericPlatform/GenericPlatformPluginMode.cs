namespace LorreNor.GenericPlatform
{
	/// <summary>
	/// Specifies the Generic Platform plugin mode usage.
	/// </summary>
	public enum GenericPlatformPluginMode
	{
		/// <summary>
		/// Specifies that plugin mode is disabled.
		/// </summary>
		Disabled,
		/// <summary>
		/// Specifies that plugin mode is set manually via PluginMode attribute in configuration file or via SetPluginMode method during Host initialization.
		/// </summary>
		Manual,
		/// <summary>
		/// Specifies that plugin mode is set automatically on the basis of GenericPlatformExposure attribute (if specified) of the current unit to be executed.
		/// </summary>
		Auto
	}
}
