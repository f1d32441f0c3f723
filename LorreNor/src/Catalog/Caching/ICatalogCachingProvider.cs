namespace LorreNor.Catalog.Caching
{
	/// <summary>
	/// A common interface for catalog caching providers.
	/// </summary>
	/// <typeparam name="TKey">Any reference type.</typeparam>
	/// <typeparam name="TValue">Any reference type.</typeparam>
	public interface ICatalogCachingProvider<in TKey, TValue>
	{
		/// <summary>
		/// Tries to retrieve a value by a key. In case of retrieval failure it returns a default value.
		/// </summary>
		/// <remarks>
		/// This methods never fails due to absence of any of supplied arguments, but just returns false.
		/// </remarks>
		/// <param name="key">The key value.</param>
		/// <param name="value">The stored value.</param>
		/// <param name="defaultValue">A default value to be returned.</param>
		/// <returns>True if caching provider has storage by provided key, otherwise - false.</returns>
		bool TryGet(TKey key, out TValue value, TValue defaultValue);

		/// <summary>
		/// Puts a new entry into the caching provider.
		/// </summary>
		/// <param name="key">The key value.</param>
		/// <param name="value">The stored value.</param>
		void Put(TKey key, TValue value);
	}
}
