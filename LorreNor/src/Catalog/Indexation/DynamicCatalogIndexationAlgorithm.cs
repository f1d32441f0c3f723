using LorreNor.Catalog.Configuration;
using LorreNor.Validation;

namespace LorreNor.Catalog.Indexation
{
    /// <summary>
    ///     Стандартный алгоритм индексации каталога, по ролям возлагаемых на провайдеры.
    ///     Отличается от <see cref="CatalogRoleIndexationAlgorithm"/>, поиском и регистрацией
    ///     дополнительных провайдеров для каталога.
    /// </summary>
    public sealed class DynamicCatalogIndexationAlgorithm : CatalogRoleIndexationAlgorithm
    {
        /// <summary>
        /// The metadata service is cast to the internal interface, so an instance that does not
        /// implement it throws InvalidCastException during construction.
        /// </summary>
        public DynamicCatalogIndexationAlgorithm(ICatalogProviderService providerService,
                                          ICatalogMetadataService metadataService)
            : base(providerService, (IInternalCatalogMetadataService)metadataService)
        {
        }

        /// <summary>
        /// Overridden as an empty method so that the base step, which searches the catalog for
        /// extra providers and registers them, is skipped. Only the advanced providers already
        /// known to the provider service are then used.
        /// </summary>
        protected override void SearchAndRegisterProvidersForCatalog(ICatalogItemFactory catalog)
        {
            //  Не выполним ни чего, просто заблокируем выполнение по умолчанию.
        }
    }
}
