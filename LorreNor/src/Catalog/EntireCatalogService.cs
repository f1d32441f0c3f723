/*
 * Serves catalog searches and instance creation for the main role. Ordinary requests are forwarded
 * to the main catalog service, while "entire" requests for a deployment role go through an
 * interaction bus for that role. An entire request takes the role from the address and asks the
 * entire-catalog metadata service for the metadata container of that role's current version. It
 * then reuses or builds a RuntimeCatalogInteractionBus in Entire work mode for that container.
 * Buses are cached in a concurrent dictionary keyed by container, so requests that resolve to the
 * same container share the stored bus. An unknown role becomes a failed result, while a malformed
 * entire address throws.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using LorreNor.Catalog.Configuration;
using LorreNor.CompositeEnvironment;
using LorreNor.PygmyDatabase;
using LorreNor.Shared;
using JetBrains.Annotations;

namespace LorreNor.Catalog
{
    /// <summary>
    /// Сервис полного каталога на основной роли.
    /// </summary>
	[ComposablePart(typeof(IEntireCatalogService))]
    [ComposablePart(typeof(IEntireCatalogFactoryService))]
    [System.ComponentModel.Composition.PartCreationPolicy(System.ComponentModel.Composition.CreationPolicy.Shared)]
    [PartVisibilityPolicy(PartVisibilityPolicy.Virtual)]
    public sealed class EntireCatalogService : IEntireCatalogService, ICatalogService, IEntireCatalogFactoryService, ICatalogFactoryService, IInternalEntireCatalogService
    {
        /// <summary>
        /// The service provider and builder are not used directly here; they are passed into every
        /// interaction bus this class creates.
        /// </summary>
        private readonly IServiceProvider serviceProvider;
        private readonly IBuilderService builderService;

        /// <summary>
        /// The main catalog is held under three interfaces. Non-entire calls arriving through any
        /// of these contracts reach the same main catalog object.
        /// </summary>
        private readonly ICatalogService mainCatalogService;
        private readonly ICatalogFactoryService mainCatalogFactoryService;
        private readonly IInternalCatalogService mainInternalCatalogService;
        /// <summary>
        /// Supplies the per-role metadata containers that select and key the interaction buses; it
        /// is also exposed through IInternalEntireCatalogService.EntireMetadata.
        /// </summary>
        private readonly EntireCatalogMetadataService entireCatalogMetadataService;

        /// <summary>
        /// Holds one bus per metadata container. Because the key is the container rather than the
        /// role name, a role whose current version maps to a different container gets a separate
        /// bus.
        /// </summary>
        private readonly ConcurrentDictionary<EntireCatalogMetadataService.RoleVersionMetadataContainer, CatalogInteractionBusBase> interactionBusContainers = new ConcurrentDictionary<EntireCatalogMetadataService.RoleVersionMetadataContainer, CatalogInteractionBusBase>();

        #region Конструкторы.

        /// <summary>
        /// Инициализирует новый экземпляр <see cref="EntireCatalogService"/> с указанным контейнером сервисов <paramref name="serviceProvider"/>, 
        /// строителем объектов <paramref name="builderService"/>, сервисом основного каталога <paramref name="mainCatalogService"/>,
        /// сервисом метаданных полного каталога <paramref name="entireCatalogMetadataService"/>.
        /// </summary>
		/// <exception cref="ArgumentNullException">
		/// Значение аргумента <paramref name="serviceProvider"/> — <see langword="null"/>.
		/// <para>-или-</para>
		/// <para>Значение аргумента <paramref name="builderService"/> — <see langword="null"/>.</para>
        /// <para>-или-</para>
        /// <para>Значение аргумента <paramref name="mainCatalogService"/> — <see langword="null"/>.</para>
        /// <para>-или-</para>
        /// <para>Значение аргумента <paramref name="entireCatalogMetadataService"/> — <see langword="null"/>.</para>
		/// </exception>
        public EntireCatalogService([NotNull] IServiceProvider serviceProvider, [NotNull] IBuilderService builderService, [NotNull] CatalogService mainCatalogService, [NotNull] EntireCatalogMetadataService entireCatalogMetadataService)
		{
            // Every argument is checked before any field is assigned, so a null argument never
            // yields a partially initialized instance.
            if (serviceProvider == null)
                throw new ArgumentNullException("serviceProvider");

            if (builderService == null)
                throw new ArgumentNullException("builderService");

            if (mainCatalogService == null)
                throw new ArgumentNullException("mainCatalogService");

            if (entireCatalogMetadataService == null)
                throw new ArgumentNullException("entireCatalogMetadataService");

			this.serviceProvider = serviceProvider;
            this.builderService = builderService;

            // The constructor takes the concrete CatalogService so that one object can fill all
            // three main-catalog fields.
            this.mainCatalogService = mainCatalogService;
            this.mainCatalogFactoryService = mainCatalogService;
            this.mainInternalCatalogService = mainCatalogService;
            this.entireCatalogMetadataService = entireCatalogMetadataService;
		}

        #endregion Конструкторы.

        #region Методы.

        #region ICatalogService

        /// <inheritdoc cref="ICatalogService.TryToSearchItems"/>
        [Obsolete]
        bool ICatalogService.TryToSearchItems(Uri address, out CatalogSearchingResult result)
        {
            // Non-entire searches are answered by the main catalog alone; no interaction bus is
            // involved.
            return this.mainCatalogService.TryToSearchItems(address, out result);
        }

        #endregion ICatalogService

        #region ICatalogFactoryService

        /// <inheritdoc cref="ICatalogFactoryService.TryCreateInstances"/>
        [Obsolete]
        bool ICatalogFactoryService.TryCreateInstances(Uri address, Type type, CatalogCreationOptions options, out CatalogCreationResult result)
        {
            // Non-entire creation is delegated unchanged to the main catalog factory.
            return this.mainCatalogFactoryService.TryCreateInstances(address, type, options, out result);
        }

        #endregion ICatalogFactoryService

        #region IEntireCatalogService

        /// <summary>
        /// Запускает процесс обнаружения элементов полного каталоговой системы по указанному адресу <see cref="Uri" />.
        /// Результатом работы метода является объект, описывающий успех или неудачу обнаружения элементов каталогов.
        /// </summary>
        /// <param name="address">
        /// Адрес поиска.
        /// </param>
        /// <param name="result">
        /// Результат поиска — объект, описывающий успешное или неуспешное обнаружение элементов каталога.
        /// Если метод возвращает <see langword="true" />, то результат поиска помещается в параметр <paramref name="result" />.
        /// В противном случае, если метод возвращает <see langword="false" />, то значение параметра <paramref name="result" />
        /// не определено.
        /// </param>
        /// <returns>
        /// <see langword="true" />, если поиск успешно выполнен.
        /// <para>
        /// -или-
        /// </para>
        /// <para>
        /// <see langword="false" />, если выполнение поиска неуспешно и не рекомендуется выполнение запроса фабрик для создания
        /// объектов по адресу <paramref name="address" />.
        /// </para>
        /// <para>
        /// Более подробно см. <see cref="CatalogSearchRequestResult" />.
        /// </para>
        /// </returns>
        /// <remarks>
        /// При поиске элементов полного каталога значения свойства <see cref="CatalogAddress.DeploymentRole" /> объекта
        /// <paramref name="address" />, типа <see cref="CatalogAddress" />, устанавливается равным <see cref="CatalogUri.AllRolesRelativeDeploymentRole" />
        /// или <see cref="CatalogUri.AllRolesAbsoluteDeploymentRole" />. Также может быть указано значение
        /// <see cref="CatalogUri.AllVersionsDeploymentVersion" />, которое является значением по умолчанию для свойства
        /// <see cref="CatalogAddress.DeploymentVersion" />.
        /// </remarks>
        [Obsolete]
        bool IEntireCatalogService.TryToSearchEntireItems(Uri address, out EntireCatalogSearchingResult result)
        {
            if (address == null)
                throw new ArgumentNullException("address");

            // The address is parsed from its original text. Unlike the SearchEntire methods, this
            // path does not call CheckEntireAddress, so local or versioned addresses go straight
            // on to the bus lookup.
            var catalogAddress = CatalogAddress.Parse(address.OriginalString);

            CatalogInteractionBusBase interactionBus;
            // Only the address's role is used to pick the bus, and the current version of that
            // role is taken. If no metadata exists for the role, no bus is created.
            if (!this.TryGetOrCreateCatalogInteractionBus(catalogAddress, out interactionBus))
            {
                // An unknown role is reported as a failed result holding a single CatalogException
                // rather than being thrown.
                result = new EntireCatalogSearchingResult(new Exception[1] { new CatalogException(CatalogErrorCode.RoleOrVersionNotFound, "Не удалось найти подходящий каталог для заданных роли и версии.") });
                return false;
            }

            // The raw search is performed by the role's bus in Entire mode.
            var rawResults = interactionBus.SearchEntire(catalogAddress);

            if (!rawResults.Success)
            {
                // On failure the result carries two exceptions: a CatalogException built from the
                // search's error message, and the infrastructure exception reported by the search.
                result = new EntireCatalogSearchingResult(new Exception[2] { new CatalogException(CatalogErrorCode.RoleOrVersionNotFound, rawResults.GetErrorMessage()), rawResults.InfrastructureException });
                return false;
            }

            // Each found factory is wrapped in a CatalogItemAdapter. Select is deferred, so the
            // adapters are created when the sequence is enumerated.
            result = new EntireCatalogSearchingResult(rawResults.FoundFactories.Select(f => new CatalogItemAdapter(f)));
            return true;
        }

        #endregion IEntireCatalogService

        #region IEntireCatalogFactoryService

        /// <inheritdoc cref="IEntireCatalogFactoryService.TryCreateEntireInstances"/>
        [Obsolete]
        bool IEntireCatalogFactoryService.TryCreateEntireInstances(Uri address, Type type, CatalogCreationOptions options, out EntireCatalogCreationResult result)
        {
            if (address == null)
                throw new ArgumentNullException("address");

            if (type == null)
                throw new ArgumentNullException("type");

            if (options == null)
                throw new ArgumentNullException("options");

            // Steps match TryToSearchEntireItems up to the search; only the success branch
            // differs, where instances are built instead of items listed.
            var catalogAddress = CatalogAddress.Parse(address.OriginalString);

            CatalogInteractionBusBase interactionBus;
            if (!this.TryGetOrCreateCatalogInteractionBus(catalogAddress, out interactionBus))
            {
                result = new EntireCatalogCreationResult(new Exception[1] { new CatalogException(CatalogErrorCode.RoleOrVersionNotFound, "Не удалось найти подходящий каталог для заданных роли и версии.") });
                return false;
            }

            var rawResults = interactionBus.SearchEntire(catalogAddress);

            if (!rawResults.Success)
            {
                result = new EntireCatalogCreationResult(new Exception[2] { new CatalogException(CatalogErrorCode.RoleOrVersionNotFound, rawResults.GetErrorMessage()), rawResults.InfrastructureException });
                return false;
            }

            // GetCreatedInstances is an iterator, so no factory runs inside this method itself.
            // Instances are created when the sequence is enumerated, and a factory error is thrown
            // at that point.
            result = new EntireCatalogCreationResult(this.GetCreatedInstances(rawResults.FoundFactories, type, options));
            return true;
        }

        /// <inheritdoc cref="IEntireCatalogFactoryService.TryCreateEntireInstances(Uri,Type,LorreNor.Catalog.CatalogCreationOptions,out LorreNor.Catalog.EntireCatalogCreationResult)"></inheritdoc>
        [Obsolete]
        [NotNull]
        private IEnumerable<KeyValuePair<ICatalogItem, Object>> GetCreatedInstances([NotNull] IEnumerable<IItemFactory> factories, [NotNull] Type typeToBuild, [NotNull] CatalogCreationOptions catalogCreationOptions)
        {
            // Factories are processed one at a time, in the order the search returned them. The
            // first factory that fails stops the enumeration by throwing its exception.
            foreach (var factory in factories)
            {
                Object instance;
                Exception exception;
                // Each factory receives the caller's service provider and a new CreationParameters
                // wrapping the caller's state object.
                if (!factory.TryCreate(typeToBuild, catalogCreationOptions.ServiceProvider, new CreationParameters(catalogCreationOptions.State), out instance, out exception))
                    throw exception;

                // Each instance is paired with an adapter over the factory that produced it, so
                // callers can tell which catalog item each object came from.
                yield return new KeyValuePair<ICatalogItem, Object>(new CatalogItemAdapter(factory), instance);
            }
        }

        #endregion IEntireCatalogFactoryService

        #region ICatalogService

        /// <summary>
        /// The public non-entire search goes straight to the main catalog.
        /// </summary>
        public CatalogSearchResult Search(CatalogAddress address)
        {
            return this.mainCatalogService.Search(address);
        }

        #endregion ICatalogService

        #region IEntireCatalogService

        CatalogSearchResult IEntireCatalogService.SearchEntire(CatalogAddress address)
        {
            if (address == null)
                throw new ArgumentNullException("address");

            // A malformed entire address throws before any metadata lookup or bus creation takes
            // place.
            CheckEntireAddress(address);

            CatalogInteractionBusBase interactionBus;
            if (!this.TryGetOrCreateCatalogInteractionBus(address, out interactionBus))
            {
                // A missing role is reported inside the returned result, with the role and version
                // taken from the address, rather than thrown.
                var result = new CatalogSearchResult();
                result.ReportRoleOrVersionNotFound(address.DeploymentRole, address.DeploymentVersion);
                return result;
            }

            return interactionBus.SearchEntire(address);
        }

        #endregion IEntireCatalogService

        #region IEntireCatalogFactoryService

        /// <inheritdoc cref="IEntireCatalogFactoryService.SearchEntire"/>
        [Obsolete]
        CatalogSearchResult IEntireCatalogFactoryService.SearchEntire(CatalogAddress address)
        {
            if (address == null)
                throw new ArgumentNullException("address");

            // The steps are identical to IEntireCatalogService.SearchEntire, so any change to
            // entire-search behaviour has to be made in both places.
            CheckEntireAddress(address);

            CatalogInteractionBusBase interactionBus;
            if (!this.TryGetOrCreateCatalogInteractionBus(address, out interactionBus))
            {
                var result = new CatalogSearchResult();
                result.ReportRoleOrVersionNotFound(address.DeploymentRole, address.DeploymentVersion);
                return result;
            }

            return interactionBus.SearchEntire(address);
        }

        #endregion IEntireCatalogFactoryService

        #region IInternalEntireCatalogService

        IEntireCatalogMetadataService IInternalEntireCatalogService.EntireMetadata
        {
            // Returns the same metadata service that this class uses to resolve buses, so callers
            // see the containers the buses are built from.
            get { return this.entireCatalogMetadataService; }
        }

        CatalogSearchResult IInternalEntireCatalogService.Search(CatalogRequest request)
        {
            // Internal non-entire requests are also answered by the main catalog.
            return this.mainInternalCatalogService.Search(request);
        }

        IItemFactory IInternalEntireCatalogService.GetItemFactory(IItemTypeFactory itemType, Int32 elementId)
        {
            return this.mainInternalCatalogService.GetItemFactory(itemType, elementId);
        }

        CatalogSearchResult IInternalEntireCatalogService.SearchEntire(string roleName, CatalogRequest request)
        {
            CatalogInteractionBusBase bus;
            // This overload takes a role name directly, so no address parsing or
            // CheckEntireAddress validation happens on this path.
            if (!this.TryGetOrCreateCatalogInteractionBus(roleName, out bus))
            {
                var result = new CatalogSearchResult();
                // No version is known on this path, so null is reported as the version.
                result.ReportRoleOrVersionNotFound(roleName, null);
                return result;
            }

            return bus.SearchEntire(request);
        }

        #endregion IInternalEntireCatalogService

        #region Вспомогательные.

        /// <summary>
        /// The checks run in a fixed order, and the first failing check decides the error code. For
        /// example, a versioned address with the wrong scheme reports InvalidAddressScheme rather
        /// than ObsoleteDeploymentVersionAddress.
        /// </summary>
        private static void CheckEntireAddress(CatalogAddress address)
        {
            if (!address.Validate())
                throw new InvalidCatalogAddressException(CatalogErrorCode.LocationIsNotSpecified, address);

            // Entire searches need an address qualified by a role, so local addresses are
            // rejected.
            if (address.IsLocal)
                throw new InvalidCatalogAddressException(CatalogErrorCode.InvalidDeploymentRole, address);

            // The scheme comparison ignores case, so "LogicalCatalog" and "logicalcatalog" both
            // pass.
            if (!"logicalCatalog".Equals(address.Scheme, StringComparison.OrdinalIgnoreCase))
                throw new InvalidCatalogAddressException(CatalogErrorCode.InvalidAddressScheme, address);

            // Any non-empty version is rejected; a null or empty version passes.
            if (!String.IsNullOrEmpty(address.DeploymentVersion))
                throw new InvalidCatalogAddressException(CatalogErrorCode.ObsoleteDeploymentVersionAddress, address, "Адреса полного каталога с указанием версии не поддерживаются.");
        }

        private Boolean TryGetOrCreateCatalogInteractionBus(CatalogAddress address, out CatalogInteractionBusBase interactionBus)
        {
            // Only DeploymentRole is taken from the address; its version plays no part in choosing
            // the bus.
            var roleName = address.DeploymentRole;
            return this.TryGetOrCreateCatalogInteractionBus(roleName, out interactionBus);
        }

        private Boolean TryGetOrCreateCatalogInteractionBus(string requiredRole, out CatalogInteractionBusBase interactionBus)
        {
            EntireCatalogMetadataService.RoleVersionMetadataContainer metadata;
            // The container is resolved for the role's current version. When it is absent the
            // method returns false with a null bus, and callers turn that into a failed result.
            if (!this.entireCatalogMetadataService.TryGetCurrentVersionRoleMetadataContainer(requiredRole, out metadata))
            {
                interactionBus = null;
                return false;
            }

            // GetOrAdd may call CreateInteractionBus more than once when first calls race, but
            // only one bus is stored, and that stored bus is what every caller gets back.
            interactionBus = this.interactionBusContainers.GetOrAdd(metadata, this.CreateInteractionBus);
            return true;
        }

        private CatalogInteractionBusBase CreateInteractionBus(EntireCatalogMetadataService.RoleVersionMetadataContainer roleVersionMetadataContainer)
        {
            // Each bus is built from its container's own metadata service and database, in Entire
            // work mode.
            var interactionBus = new RuntimeCatalogInteractionBus(this.serviceProvider, this.builderService, roleVersionMetadataContainer.MetadataService, roleVersionMetadataContainer.Database, CatalogWorkMode.Entire);
            return interactionBus;
        }

        #endregion Вспомогательные.

        #endregion Методы.
    }
}
