/*
 * Supplies a default cache provider and looks up others by cache name.
 */
namespace LorreNor.Cache
{
    internal interface ICacheProviderFactory
    {
        ICacheProvider DefaultProvider { get; }

        bool TryGet(string cacheName, out ICacheProvider cacheProvider);
    }
}
