namespace LorreNor.GenericPlatform
{
	/// <summary>
	/// Represents a package unit's configuration.
	/// </summary>
	public interface IGenericPlatformPackageConfiguration
	{
		/// <summary>
		/// Gets the configuration source.
		/// </summary>
		string ConfigSource { get; }

		/// <summary>
		/// Returns a value for the specified key.
		/// </summary>
		/// <param name="key">A key.</param>
		/// <returns>A value for the specified key.</returns>
		string GetValue(string key);

		/// <summary>
		/// Tries to retrieve a key value.
		/// </summary>
		/// <param name="key">A key.</param>
		/// <param name="value">A value.</param>
		/// <returns>True if key has been successfully retrieved, otherwise - false.</returns>
		bool TryGetValue(string key, out string value);
	}
}
