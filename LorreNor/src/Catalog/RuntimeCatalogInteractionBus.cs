/*
 * Rebuilds the catalog providers stored in a loaded index and adds the ones that dynamic catalogs
 * declare at run time. The constructor reads every provider row, sorts the rows by stored order,
 * creates each instance and writes it back into its row, then initializes them all.
 * SearchAndRegisterProvidersForCatalog instantiates a catalog's new provider types. It starts each
 * one only once the item types it rests on are known, and appends its row, item types, groups and
 * applicability rows through RegisterProvider. Dynamic groups and item types are registered under
 * the id of a provider already in the table.
 */
namespace LorreNor.Catalog
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Linq;
	using System.Reflection;
	using LorreNor.Catalog.Providers;
	using LorreNor.PygmyDatabase;
	using LorreNor.Shared;

	/// <summary>
	/// Шина взаимодействия провайдеров каталога над загруженным индексом: провайдеры, записанные в индекс при индексации,
	/// создаются заново в порядке их регистрации и инициализируются над индексом; в режиме динамической индексации шина
	/// регистрирует провайдеры, группы и типы элементов динамических каталогов.
	/// </summary>
	public sealed class RuntimeCatalogInteractionBus : CatalogInteractionBusBase
	{
		/// <summary>
		/// Shared empty read-only map: the runtime bus carries no indexation arguments, and writing
		/// to this map throws NotSupportedException.
		/// </summary>
		private static readonly IDictionary<string, string> NoIndexationArguments = new ReadOnlyDictionary<string, string>(new Dictionary<string, string>());

		private readonly IBuilderService builderService;
		private readonly IDatabase database;

		public RuntimeCatalogInteractionBus(IServiceProvider serviceProvider, IBuilderService builderService, IInternalCatalogMetadataService metadataService, IDatabase database, CatalogWorkMode workMode)
			: base(serviceProvider, metadataService, database, workMode)
		{
			if (builderService == null) throw new ArgumentNullException(nameof(builderService));
			this.builderService = builderService;
			this.database = database;
			ProvidersTable = database.GetTable<ProviderTable>();
			ProviderApplicabilityTable = database.GetTable<ProviderApplicabilityTable>();

			// Instances are set on every row first, so that a provider may look up another one while it initializes.
			var rows = ProvidersTable.GetRowCursor().Select(c => new { c.TableRowPartId, c.TableRowInPartIndex, Order = ProvidersTable.GetProviderOrderValue(c.TableRowPartId, c.TableRowInPartIndex) })
				.OrderBy(r => r.Order).ToArray();
			var providers = new ICatalogProvider[rows.Length];
			for (var i = 0; i < rows.Length; i++)
			{
				// The cursor yields only part and in-part positions, so the full row is fetched by
				// provider id to give CreateProviderInstance all the identity columns.
				var row = ProvidersTable.GetRow(ProvidersTable.GetProviderIdValue(rows[i].TableRowPartId, rows[i].TableRowInPartIndex));
				providers[i] = CreateProviderInstance(row);
				ProvidersTable.SetProviderInstanceValue(rows[i].TableRowPartId, rows[i].TableRowInPartIndex, providers[i]);
			}
			foreach (var provider in providers) InitializeProvider(provider);
		}

		/// <summary>System and embedded providers are built by the builder service, those found in catalogs by their type, as at indexation.</summary>
		private ICatalogProvider CreateProviderInstance(IProviderTableItem row)
		{
			// The assembly is loaded by the full name rebuilt from its four columns, and GetType
			// is told to throw when the type is missing.
			var typeName = TypeProvider.CombineNotNestedFullTypeName(row.TypeNamespace, row.TypeName);
			try
			{
				var type = Assembly.Load(AssemblyProvider.CombineAssemblyName(row.AssemblyName, row.AssemblyVersion, row.AssemblyCulture, row.AssemblyPublicKeyToken)).GetType(typeName, true);
				// Kind 0 or 1 goes through the builder service. Any higher kind, such as the 2
				// written by RegisterProvider, needs a public parameterless constructor for
				// Activator.
				return (ICatalogProvider)(row.ProviderKind < 2 ? builderService.Resolve(type) : Activator.CreateInstance(type));
			}
			catch (Exception exception)
			{
				throw new InvalidOperationException("Произошла ошибка при создании экземпляра провайдера каталога [" + typeName + "] из индекса каталога. Вероятная причина: индекс каталога устарел.", exception);
			}
		}

		private void InitializeProvider(ICatalogProvider provider)
		{
			try
			{
				provider.Initialize(this, database);
			}
			catch (Exception exception)
			{
				throw new InvalidOperationException("Произошла ошибка при инициализации провайдера каталога [" + provider.GetType().Name + "].", exception);
			}
		}

		public override IDictionary<string, string> IndexationArguments => NoIndexationArguments;

		/// <summary>
		/// Registers the providers a dynamic catalog declares (types with the catalog provider attribute, not yet registered),
		/// each once the item types it rests on are provided.
		/// </summary>
		public override void SearchAndRegisterProvidersForCatalog(ICatalogItemFactory catalog)
		{
			if (catalog == null) throw new ArgumentNullException(nameof(catalog));
			// Known types come from the row instances, which the constructor and RegisterProvider
			// set on every row. HashSet.Add in the filter below then drops both those types and
			// repeats within the catalog.
			var registeredTypes = new HashSet<Type>(ProvidersTable.GetRowCursor().Select(c => ProvidersTable.GetProviderInstanceValue(c.TableRowPartId, c.TableRowInPartIndex).GetType()));
			var pending = this.GetProviderInstance<TypeProvider>().GetFactoriesByCatalogAndCustomAttribute(catalog, CoreTypeConstants.TypeOfCatalogProviderAttribute)
				.Select(f => f.CreateCorrespondingType(true)).Where(registeredTypes.Add)
				.Select(t => (ICatalogProvider)Activator.CreateInstance(t)).ToList();
			// Item type names already known count as available, and comparison ignores case.
			var completed = new HashSet<string>(MetadataService.GetItemTypes().Select(t => t.ItemTypeName), StringComparer.OrdinalIgnoreCase);
			while (pending.Count > 0)
			{
				// Picks the first pending provider whose base item types are all available. For
				// example, with pending [B, A], B based on X and A providing X while X is unknown,
				// A goes first and B next.
				var provider = pending.FirstOrDefault(p => completed.IsSupersetOf(p.ProviderSpec.BaseItemTypes));
				// No ready provider means a missing base type or a cycle; providers handled in
				// earlier rounds stay registered.
				if (provider == null)
					throw new InvalidOperationException("Ошибка при определении порядка инициализации провайдеров, обнаруженных в каталоге [" + catalog.CatalogName + "]: " +
						"не обнаружены провайдеры, готовые к инициализации: [" + string.Join("], [", pending.Select(p => p.GetType().Name)) + "].");
				pending.Remove(provider);
				var spec = provider.ProviderSpec;
				// Its item types become available before registration, so providers later in the
				// list can depend on them.
				completed.UnionWith(spec.ItemTypes);
				RegisterProvider(provider, spec);
				InitializeProvider(provider);
			}
		}

		private int RegisterProvider(ICatalogProvider provider, CatalogProviderSpec spec)
		{
			var type = provider.GetType();
			string assemblyName, assemblyVersion, assemblyCulture, assemblyPublicKeyToken, typeNamespace, typeName;
			AssemblyProvider.SplitAssemblyName(type.Assembly.GetName(), out assemblyName, out assemblyVersion, out assemblyCulture, out assemblyPublicKeyToken);
			TypeProvider.SplitNotNestedTypeName(type, out typeNamespace, out typeName);
			// Assembly and type names are split into the columns CreateProviderInstance
			// recombines, and kind 2 makes it use Activator for this row. Order equals the current
			// row count, so the row sorts after every row then present; for example, 5 existing
			// rows give order 5.
			var item = new ProviderTableItem
			{
				AssemblyName = assemblyName, AssemblyVersion = assemblyVersion, AssemblyCulture = assemblyCulture, AssemblyPublicKeyToken = assemblyPublicKeyToken,
				TypeNamespace = typeNamespace, TypeName = typeName, ProviderKind = 2, ProviderOrder = ProvidersTable.Count, ProviderInstance = provider
			};
			ProvidersTable.AddRow(item);
			// ProviderId is read only after AddRow, because the initializer leaves it unset. Item
			// types and groups already present are looked up rather than added.
			foreach (var itemTypeName in spec.ItemTypes) ProtectedMetadataService.GetOrRegisterItemType(itemTypeName, item.ProviderId, out _);
			foreach (var groupName in spec.Groups) ProtectedMetadataService.GetOrRegisterGroup(groupName, item.ProviderId, out _);
			// One applicability row is added per atomic purpose whose flag is set; for example, a
			// purpose combining two atomic flags gives two rows.
			foreach (var purpose in CatalogPurposeExtensions.AtomicPurposes.Where(p => spec.Purpose.HasFlag(p)))
				ProviderApplicabilityTable.AddRow(new ProviderApplicabilityTableItem { ProviderId = item.ProviderId, CatalogPurpose = (int)purpose });
			return item.ProviderId;
		}

		/// <summary>
		/// Resolves the id of a provider already in the table; what and name only shape the error
		/// message.
		/// </summary>
		private int GetRegisteredProviderId(ICatalogProvider provider, string what, string name)
		{
			if (provider == null) throw new ArgumentNullException(nameof(provider));
			int providerId;
			if (!TryGetProviderId(provider, out providerId))
				throw new InvalidOperationException("Ошибка при регистрации динамического " + what + " [" + name + "] провайдером [" + provider.GetType().Name + "]: провайдер неизвестен.");
			return providerId;
		}

		public override IGroupItemFactory CreateDynamicGroup(ICatalogProvider provider, string groupName)
		{
			bool created;
			var group = ProtectedMetadataService.GetOrRegisterGroup(groupName, GetRegisteredProviderId(provider, "группы", groupName), out created);
			// A group that already exists is an error here, while GetOrCreateDynamicGroup returns
			// it.
			if (!created) throw new InvalidOperationException("Динамическая группа [" + groupName + "] уже зарегистрирована.");
			return group;
		}

		public override IGroupItemFactory GetOrCreateDynamicGroup(ICatalogProvider provider, string groupName) =>
			ProtectedMetadataService.GetOrRegisterGroup(groupName, GetRegisteredProviderId(provider, "группы", groupName), out _);

		public override IItemTypeFactory CreateDynamicItemType(ICatalogProvider provider, string itemTypeName)
		{
			bool created;
			var itemType = ProtectedMetadataService.GetOrRegisterItemType(itemTypeName, GetRegisteredProviderId(provider, "типа элемента", itemTypeName), out created);
			if (!created) throw new InvalidOperationException("Динамический тип элемента [" + itemTypeName + "] уже зарегистрирован.");
			return itemType;
		}

		public override IItemTypeFactory GetOrCreateDynamicItemType(ICatalogProvider provider, string itemTypeName) =>
			ProtectedMetadataService.GetOrRegisterItemType(itemTypeName, GetRegisteredProviderId(provider, "типа элемента", itemTypeName), out _);
	}
}
