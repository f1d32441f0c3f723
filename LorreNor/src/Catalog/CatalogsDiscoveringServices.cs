using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace LorreNor.Catalog
{
    /// <summary>
    /// Предоставляет сервисы обнаружения файлов описаний каталогов для развертывания
    /// </summary>
    [Obsolete("Статический класс сервисов обнаружения файлов каталога является устаревшим. Необходимо использовать сервис ICatalogMetadataService.", true)]
    public static class CatalogsDiscoveringServices
    {
        /// <summary>
        /// Десериализует результат обнаружения каталогов (описование структур данных результата обнаружения каталогов в размещении роли развертывания по-умолчанию)
        /// </summary>
        /// <returns></returns>
        public static CatalogsDiscoveryResult DeserializeDiscoveryResult()
        {
            // Every member of this deprecated static class throws NotSupportedException, so
            // nothing is read, written or discovered.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Сериализует результат обнаружения каталогов (описование структур данных результата обнаружения каталогов в размещении роли развертывания по-умолчанию)
        /// </summary>
        /// <param name="catalogsDiscResult"></param>
        public static void SerializeDiscoveryResult(CatalogsDiscoveryResult catalogsDiscResult)
        {
            // Always throws before writing anything.
            throw new NotSupportedException();
        }
        
        /// <summary>
        /// Сериализует результат обнаружения каталогов (описование структур данных результата обнаружения каталогов) в размеценении роли развертывания, задаваемое с помощью директории
        /// </summary>
        /// <param name="catalogsDiscResult"></param>
        public static void SerializeDiscoveryResult(CatalogsDiscoveryResult catalogsDiscResult, string directory)
        {
            // Always throws, whatever directory is given.
            throw new NotSupportedException();
        }
        
        /// <summary>
        /// Возвращает имя файла,  с данными о найденных каталогах роли развертывания, использующегося по-умолчанию
        /// </summary>
        /// <returns></returns>
        public static string GetSerializedDiscoveryResultFilename()
        {
            // Always throws; there is no default file name to rely on.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Always throws for any directory.
        /// </summary>
        internal static CatalogsDiscoveryResult DeserializeDiscoveryResult(DirectoryInfo roleDir)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Получает метаданные системной версии в директории по умолчанию, указанной в <see cref="ApplicationSettings.GetInstance">глобальной конфигурации</see>.
        /// </summary>
        /// <returns>Метаданные системной версии в формате xml.</returns>
        public static SystemVersionMetaContainer GetCurrentSystemVersion()
        {
            // Always throws, so no metadata is ever read from the default directory.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Возвращает метаданные внешних версий системы.
        /// </summary>
        /// <returns></returns>
        public static List<SystemVersionMetaContainer> GetExternalSystemVersions()
        {
            // Always throws instead of returning an empty list.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Получает директорию по умолчанию.
        /// </summary>
        /// <returns></returns>
        public static string GetSystemDirectory()
        {
            // Always throws.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Получает метаданные описывающие релиз системы, который развернут в <see cref="DeployentRoleMeta">инстанции</see> текущего процесса.
        /// </summary>
        /// <param name="fileStorage">Путь к файловому хранилищу</param>
        /// <returns>Метаданные системы</returns>
        public static SystemVersionMeta GetSystemVersion(string fileStorage)
        {
            // Always throws for any storage path.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Always throws.
        /// </summary>
        internal static List<DeploymentRoleMetaContainer> GetDeploymentRoles(SystemVersionMetaContainer systemVersionContainer)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Always throws.
        /// </summary>
        internal static List<CatalogMeta> GetCatalogs(DeploymentRoleMetaContainer deploymentRole)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Always throws.
        /// </summary>
        public static XDocument GetCurrentSystemVersionMeta()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Получает имя роли из метаданных системы, развернутой в <see cref="DeployentRoleMeta">инстанции</see> текущего процесса.
        /// </summary>
        /// <returns>Имя роли</returns>
        public static string GetRoleName()
        {
            // Always throws.
            throw new NotSupportedException();
		}

	
	}
}
