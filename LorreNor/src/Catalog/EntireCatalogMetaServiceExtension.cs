using System;
using System.Collections.Generic;

namespace LorreNor.Catalog
{
    /// <summary>
    /// Определяет расширения для <see cref="IEntireCatalogMetaService"/>.
    /// </summary>
    [Obsolete("Сервис метаданных полного каталога устарел. Необходимо использовать сервис IEntireCatalogMetadataService.")]
    public static class EntireCatalogMetaServiceExtension
    {
        /// <summary>
        /// Получает список метаданных ролей развертывания для текущей системы.
        /// </summary>
        /// <param name="service">Сервис</param>
        /// <returns></returns>
        public static IEnumerable<DeploymentRoleMeta> GetCurrentSystemVersionDeplymentRoles(this IEntireCatalogMetaService service)
        {
            // Depends on GetCurrentSystemVersion returning non-null; a null result throws
            // NullReferenceException here.
            if (service == null) throw new ArgumentNullException("service");
            return GetDeploymentRoles(service, service.GetCurrentSystemVersion().Version);
        }
        
        /// <summary>
        /// Получает список метаданных каталогов для текущей роли развертывания.
        /// </summary>
        /// <param name="service">Сервис</param>
        /// <returns></returns>
        public static IEnumerable<CatalogMeta> GetCurrentDeplymentRoleCatalogs(this IEntireCatalogMetaService service)
        {
            if(service == null) throw new ArgumentNullException("service");
            // The current role is passed on unchecked to GetCatalogs, which turns a failed lookup
            // into InvalidOperationException.
            return GetCatalogs(service, service.GetCurrentDeploymentRole());
        }

        /// <summary>
        /// Получает список метаданных ролей развертывания для заданной версии системы.
        /// </summary>
        /// <param name="service">Сервис</param>
        /// <param name="systemVersion">Версия</param>
        /// <returns></returns>
        public static IEnumerable<DeploymentRoleMeta> GetDeploymentRoles(this IEntireCatalogMetaService service, Version systemVersion)
        {
            if (service == null) throw new ArgumentNullException("service");
            IEnumerable<DeploymentRoleMeta> result = null;
            // A false result from the Try method becomes an exception, so callers never get null
            // for a failed lookup.
            if(!service.TryGetDeploymentRoles(systemVersion, out result))
            {
                throw new InvalidOperationException(string.Format("Невозможно получить список ролей развертывания для версии системы '{0}'. ", systemVersion));
            }
            // On success the sequence is returned as given by the service and may be empty.
            return result;
        }

        /// <summary>
        /// Получает список метаданных каталогов для роли развертывания системы.
        /// </summary>
        /// <param name="service">Сервис</param>
        /// <param name="delpoymentRole">Роль развертывания</param>
        /// <returns></returns>
        public static IEnumerable<CatalogMeta> GetCatalogs(this IEntireCatalogMetaService service, DeploymentRoleMeta delpoymentRole)
        {
            if (service == null) throw new ArgumentNullException("service");
            IEnumerable<CatalogMeta> result = null;
            // The role itself is not checked for null; what happens then is up to the service's
            // TryGetCatalogs.
            if(!service.TryGetCatalogs(delpoymentRole, out result))
            {
                throw new InvalidOperationException(string.Format("Невозмождно получить список каталогов для роли развертывания системы '{0}'. ", delpoymentRole));
            }
            return result;
        }
    }
}
