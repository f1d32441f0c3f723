namespace LorreNor.CompositeEnvironment
{
	/// <summary>
	/// Provides an ability for part catalog provider to locate environment provider.
	/// </summary>
	public interface IEnvironmentComposablePartLocator
	{
		/// <summary>
		/// Tries to retrieve the environment provider by it's name.
		/// </summary>
		/// <param name="providerName">An environment provider name.</param>
		/// <param name="provider">An environment provider (null - if not exists).</param>
		/// <returns>True, if there is registered environment provider with the specified name.</returns>
		bool TryGetProvider(string providerName, out IComposablePartCatalogProvider provider);
	}
}
