using System;
using System.Linq;

namespace LorreNor.Catalog
{
    /// <summary>
    /// Определяет расширения для <see cref="ICatalogConfigurationService"/>.
    /// </summary>
    [Obsolete("Сервис конфигурации каталогов устарел. Необходимо использовать сервис ICatalogMetadataService.", true)]
    public static class CatalogConfigurationServiceExtensions
    {
        /// <summary>
        /// Возвращает модель каталога по его имени.
        /// </summary>
        /// <param name="service"><see cref="ICatalogConfigurationService"/> instance.</param>
        /// <param name="catalogName">Имя каталога.</param>
        /// <returns>Модель каталога.</returns>
        public static CatalogModel GetCatalogModel(this ICatalogConfigurationService service, string catalogName)
        {
            // Only the service is checked; a null catalogName is not rejected here and simply
            // matches a catalog whose Name is null.
            if (service == null) throw new ArgumentNullException("service");

            // Names match ordinally and ignore case, so "Main" and "MAIN" are the same catalog; on
            // duplicates the first match wins.
            CatalogInfo catalogInfo = service.Catalogs.FirstOrDefault(c => string.Equals(c.Name, catalogName, StringComparison.OrdinalIgnoreCase));
            // A name with no match returns null rather than throwing; a match goes on to
            // LoadCatalogModel, which always throws.
            return catalogInfo == null ? null : CatalogConfigurationService.LoadCatalogModel(catalogInfo);
        }

        /// <summary>
        /// Возвращает модель каталога по его имени.
        /// </summary>
        /// <param name="service"><see cref="ICatalogConfigurationService"/> instance.</param>
        /// <param name="catalogName">Имя каталога.</param>
        /// <param name="role">Имя роли каталога.</param>
        /// <param name="version">Версия роли.</param>
        /// <returns>Модель каталога.</returns>
        public static CatalogModel GetCatalogModel(this ICatalogConfigurationService service, string catalogName, string role, string version)
        {
            if (service == null) throw new ArgumentNullException("service");

            // All three parts must match ignoring case. A catalog built without role and version
            // holds empty strings, so null arguments match none of them; pass string.Empty
            // instead.
            CatalogInfo catalogInfo = service.Catalogs.FirstOrDefault(c => string.Equals(c.Name, catalogName, StringComparison.OrdinalIgnoreCase) &&
                                                                            string.Equals(c.RoleName, role, StringComparison.OrdinalIgnoreCase) &&
                                                                            string.Equals(c.Version, version, StringComparison.OrdinalIgnoreCase));
            // No match yields null, while any match throws through LoadCatalogModel.
            return catalogInfo == null ? null : CatalogConfigurationService.LoadCatalogModel(catalogInfo);
        }
    }
}
