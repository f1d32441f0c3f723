/*
 * Holds an immutable pairing of a catalog provider instance with its integer id.
 */
namespace LorreNor.Catalog
{
public sealed class CatalogProviderContainer
{
public readonly ICatalogProvider ProviderInstance;
public readonly int ProviderId;
public CatalogProviderContainer(int providerId, ICatalogProvider providerInstance)
{
ProviderId = providerId;
ProviderInstance = providerInstance;
}
}
}
