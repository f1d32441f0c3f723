using System.IO;
using System.Linq;
using LorreNor.Catalog.Configuration;

namespace LorreNor.Catalog.Indexation
{
    /// <summary>
    ///     Стандатный алгоритм индексации каталога, по ролям возлагаемых на провайдеры.
    /// </summary>
    public class CatalogRoleIndexationAlgorithm : CatalogIndexationAlgorithm
    {
        public CatalogRoleIndexationAlgorithm(ICatalogProviderService providerService, 
                                              IInternalCatalogMetadataService internalMetadataService)
            : base(providerService, internalMetadataService)
        {
        }

        /// <summary>
        /// Domains sit two levels below the catalog directory. For example, catalog/A/d1 and
        /// catalog/B/d2 give the domains d1 and d2; the first-level folders A and B are not
        /// themselves domains.
        /// </summary>
        protected override string[] GetDomainDirectories(CatalogModelInfo catalogModelInfo)
        {
            //  ПД - Провайдерный Домен - определяет поставщиков каталожного объекта в текущем каталоге. 
            return Directory.GetDirectories(Path.Combine(catalogModelInfo.BaseDirectory, catalogModelInfo.CatalogLocation)).
                     SelectMany(Directory.GetDirectories). // Поиск по всем директориям с первого уровня.
                     ToArray();
        }
    }
}
