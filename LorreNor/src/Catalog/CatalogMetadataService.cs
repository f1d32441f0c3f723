/*
 * Keeps catalog metadata in six index tables and hands it out as item factories. Each Get or
 * TryGet finds a row by name or id and wraps it in a small nested factory that reads its values
 * from that row on demand. This class never assigns the table fields, so a derived class must set
 * them before any lookup or Register call. RegisterCatalogs and RegisterDomain add rows and reject
 * a name that already exists, while the GetOrRegister methods return the existing group or item
 * type instead. Nested factories keep a reference to the service to reach other tables, as a
 * domain does to find its catalog's folder.
 */
namespace LorreNor.Catalog
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.IO;
	using System.Linq;
	using System.Text;
	using System.Xml;
	using LorreNor.Catalog.Configuration;
	using LorreNor.PygmyDatabase;

	/// <summary>
	/// Сервис метаданных каталога над шестью таблицами метаданных индекса (каталоги, домены, атрибуты доменов, группы,
	/// типы элементов, соответствия каталогов и групп). Наследники задают таблицы: при индексации создают новые,
	/// во время работы берут их из загруженного индекса.
	/// </summary>
	public abstract class CatalogMetadataService : IInternalCatalogMetadataService, ICatalogConfigurationService
	{
		/// <summary>
		/// Catalog rows, keyed by CatalogId. Domain rows and catalog-group link rows refer to a
		/// catalog by that id.
		/// </summary>
		protected CatalogTable CatalogTable;
		protected DomainTable DomainTable;
		/// <summary>
		/// Name, type and value rows of domain settings, linked to DomainTable through DomainId.
		/// </summary>
		protected DomainAttributeTable DomainAttributeTable;
		protected GroupTable GroupTable;
		protected ItemTypeTable ItemTypeTable;
		/// <summary>
		/// Links catalogs to groups as id pairs. RegisterProviderGroupsForCatalog fills this table,
		/// and GetGroups(catalog) reads it.
		/// </summary>
		protected CatalogGroupTable CatalogGroupTable;

		/// <summary>Item types of the metadata factories themselves.</summary>
		public const string CatalogItemTypeName = "Catalog";
		public const string ItemTypeItemTypeName = "ItemType";

		protected CatalogMetadataService(string deploymentDirectory, string runtimeHostStorageDirectory)
		{
			// Both directories are required because CatalogModelInfo.FromParts receives them
			// whenever a catalog model is rebuilt from its stored parts.
			if (string.IsNullOrWhiteSpace(deploymentDirectory)) throw new ArgumentNullException(nameof(deploymentDirectory));
			if (string.IsNullOrWhiteSpace(runtimeHostStorageDirectory)) throw new ArgumentNullException(nameof(runtimeHostStorageDirectory));
			DeploymentDirectory = deploymentDirectory;
			RuntimeHostStorageDirectory = runtimeHostStorageDirectory;
			// The role of the deployment is known only where its metadata file lies in the deployment folder.
			DeploymentRoleMetadataFilePath = Path.Combine(deploymentDirectory, CatalogFileNames.DeploymentRoleMetadataFileName);
			// Without the role metadata file the constructor returns early. HasDeploymentRoleInfo
			// then stays false, and the role name and version stay null.
			if (!File.Exists(DeploymentRoleMetadataFilePath)) return;
			var roleMetadata = DeploymentRoleMetadataInfo.FromFile(DeploymentRoleMetadataFilePath);
			HasDeploymentRoleInfo = true;
			DeploymentRoleName = roleMetadata.RoleName;
			DeploymentRoleVersion = roleMetadata.Version.NormalizeDistributionVersion();
		}

		public string DeploymentDirectory { get; }
		public string RuntimeHostStorageDirectory { get; }
		public bool HasDeploymentRoleInfo { get; }
		public string DeploymentRoleMetadataFilePath { get; }
		public string DeploymentRoleName { get; }
		public Version DeploymentRoleVersion { get; }

		#region Catalogs

		public bool TryGetCatalog(string catalogName, out ICatalogItemFactory catalog)
		{
			// Only the first row with the name is used, so when names are duplicated the other
			// rows cannot be reached by name. A missing name gives false and a null factory.
			var row = CatalogTable.GetRowsWhere(CatalogTable.CatalogNameColumn, catalogName).FirstOrDefault();
			catalog = row == null ? null : new CatalogItemFactory(this, row);
			return catalog != null;
		}

		public ICatalogItemFactory GetCatalog(string catalogName)
		{
			ICatalogItemFactory catalog;
			if (!TryGetCatalog(catalogName, out catalog)) throw new KeyNotFoundException("Каталог [" + catalogName + "] не найден в метаданных каталога.");
			return catalog;
		}

		/// <summary>
		/// Unlike the name lookup, this does no existence check and wraps whatever GetRow returns.
		/// </summary>
		public ICatalogItemFactory GetCatalog(int catalogId) => new CatalogItemFactory(this, CatalogTable.GetRow(catalogId));

		public bool ContainsCatalog(string catalogName) => TryGetCatalog(catalogName, out _);

		/// <summary>
		/// The sequence is lazy: each enumeration creates a new factory per row.
		/// </summary>
		public IEnumerable<ICatalogItemFactory> GetCatalogs() => CatalogTable.GetRows().Select(r => (ICatalogItemFactory)new CatalogItemFactory(this, r));

		/// <summary>
		/// Adds one row per catalog model, keeping the text of its configuration and version files, so that the model can be
		/// read back from the index alone.
		/// </summary>
		public IList<ICatalogItemFactory> RegisterCatalogs(IList<CatalogModelInfo> catalogs)
		{
			if (catalogs == null) throw new ArgumentNullException(nameof(catalogs));
			var result = new List<ICatalogItemFactory>(catalogs.Count);
			foreach (var model in catalogs)
			{
				// Each name is checked against rows already added, including rows added earlier in
				// this same call. A name repeated inside the list therefore fails at its second
				// occurrence, after the first one has been stored.
				if (ContainsCatalog(model.Name))
					throw new InvalidOperationException("Ошибка регистрации каталога [" + model.Name + "] по пути [" + model.CatalogLocation + "]: каталог с таким именем уже зарегистрирован.");
				// The catalog folder is used here only to read the version file. The model text is
				// serialized from the object itself.
				var catalogDirectory = Path.Combine(model.BaseDirectory, model.CatalogLocation);
				var item = new CatalogTableItem
				{
					CatalogName = model.Name,
					CatalogLocation = model.CatalogLocation,
					CatalogConfigFile = model.ConfigFile,
					CatalogVersionFile = model.VersionFile,
					CatalogModelBlob = new BuildUpTextBlob(SaveModel(model)),
					CatalogVersionBlob = new BuildUpTextBlob(string.IsNullOrEmpty(model.VersionFile) ? string.Empty : File.ReadAllText(Path.Combine(catalogDirectory, model.VersionFile))),
					CatalogModelInfo = model
				};
				// GetCatalog reads item.CatalogId right after AddRow, so the row must be stored
				// before its id is used.
				CatalogTable.AddRow(item);
				// The returned factory comes from a fresh lookup by id instead of wrapping item
				// directly.
				result.Add(GetCatalog(item.CatalogId));
			}
			return result;
		}

		static string SaveModel(CatalogModelInfo model)
		{
			var xml = new StringBuilder();
			// The XML declaration is omitted, so the stored text is only the model's markup. The
			// writer is disposed before the builder is read, which flushes its buffered output.
			using (var writer = XmlWriter.Create(xml, new XmlWriterSettings { OmitXmlDeclaration = true })) model.Save(writer);
			return xml.ToString();
		}

		#endregion

		#region Domains

		public bool TryGetDomain(ICatalogItemFactory catalog, string domainName, out IDomainItemFactory domain)
		{
			if (catalog == null) throw new ArgumentNullException(nameof(catalog));
			// Both conditions must hold. A domain name is unique only within its catalog, so the
			// same name in another catalog does not match.
			var row = DomainTable.GetRowsWhere(DomainTable.DomainNameColumn.CreateInCondition(domainName), DomainTable.CatalogIdColumn.CreateInCondition(catalog.CatalogId)).FirstOrDefault();
			domain = row == null ? null : new DomainItemFactory(this, row);
			return domain != null;
		}

		public IDomainItemFactory GetDomain(ICatalogItemFactory catalog, string domainName)
		{
			IDomainItemFactory domain;
			if (!TryGetDomain(catalog, domainName, out domain)) throw new KeyNotFoundException("Домен [" + domainName + "] каталога [" + catalog.CatalogName + "] не найден в метаданных каталога.");
			return domain;
		}

		public IDomainItemFactory GetDomain(int domainId) => new DomainItemFactory(this, DomainTable.GetRow(domainId));

		public bool ContainsDomain(ICatalogItemFactory catalog, string domainName) => TryGetDomain(catalog, domainName, out _);

		public IEnumerable<IDomainItemFactory> GetDomains() => DomainTable.GetRows().Select(r => (IDomainItemFactory)new DomainItemFactory(this, r));

		public IEnumerable<IDomainItemFactory> GetDomains(ICatalogItemFactory catalog)
		{
			if (catalog == null) throw new ArgumentNullException(nameof(catalog));
			return DomainTable.GetRowsWhere(DomainTable.CatalogIdColumn, catalog.CatalogId).Select(r => (IDomainItemFactory)new DomainItemFactory(this, r));
		}

		/// <summary>
		/// This takes two row reads: the domain row gives the domain name and the catalog id, and
		/// the catalog row then gives the catalog name.
		/// </summary>
		public void GetCatalogDomainNames(int domainId, out string catalogName, out string domainName)
		{
			var domain = DomainTable.GetRow(domainId);
			domainName = domain.DomainName;
			catalogName = CatalogTable.GetRow(domain.CatalogId).CatalogName;
		}

		/// <summary>
		/// The domain is the folder's name; its path is kept relative to the catalog folder (with '/'), its settings and
		/// time come from the catalog version file where it lists the domain, else the time is the folder's.
		/// </summary>
		public IDomainItemFactory RegisterDomain(ICatalogItemFactory catalog, string domainDirectory)
		{
			if (catalog == null) throw new ArgumentNullException(nameof(catalog));
			if (string.IsNullOrWhiteSpace(domainDirectory)) throw new ArgumentNullException(nameof(domainDirectory));
			// Both paths go through NormalizeDirectoryPath with '/' so that the case-insensitive
			// prefix test and the later Substring compare paths in the same form. For example, if
			// the normalized catalog path is "D:/c/" and the domain path is "D:/c/a/b/", the
			// domain name is "b" and the stored DomainDirectory is "a/b".
			var catalogDirectory = DirectoryPathUtils.NormalizeDirectoryPath(catalog.CreateCatalogDirectoryInfo().FullName, '/');
			var directory = DirectoryPathUtils.NormalizeDirectoryPath(Path.GetFullPath(domainDirectory), '/');
			if (!directory.StartsWith(catalogDirectory, StringComparison.OrdinalIgnoreCase))
				throw new InvalidOperationException("Папка домена [" + domainDirectory + "] не вложена в папку каталога [" + catalog.CatalogName + "].");
			// Trailing '/' is removed first, because Path.GetFileName returns an empty string for
			// a path that ends in a separator.
			var domainName = Path.GetFileName(directory.TrimEnd('/'));
			if (ContainsDomain(catalog, domainName))
				throw new InvalidOperationException("Ошибка регистрации домена [" + domainName + "] каталога [" + catalog.CatalogName + "]: домен с таким именем уже зарегистрирован.");
			DomainVersionInfo versionInfo = null;
			// The version file's entry for the domain is optional. A null anywhere along the
			// chain, or a name missing from Domains, leaves versionInfo null, and then the
			// folder's own write time is used.
			catalog.CreateCatalogModelInfo().VersionInfo?.Domains?.TryGetValue(domainName, out versionInfo);
			var item = new DomainTableItem
			{
				DomainName = domainName,
				CatalogId = catalog.CatalogId,
				DomainDirectory = directory.Substring(catalogDirectory.Length).TrimEnd('/'),
				LastWriteTime = versionInfo?.DomainLastWriteTime ?? Directory.GetLastWriteTime(domainDirectory)
			};
			// The domain row is added first so that item.DomainId can key the setting rows below.
			DomainTable.AddRow(item);
			// Only settings listed in the version file are stored, so a domain absent from that
			// file gets no attribute rows.
			if (versionInfo?.DomainSettings != null)
				foreach (var setting in versionInfo.DomainSettings.Values)
					DomainAttributeTable.AddRow(new DomainAttributeTableItem { DomainId = item.DomainId, AttributeName = setting.Name, AttributeType = setting.Type, AttributeValue = setting.StringValue });
			return GetDomain(item.DomainId);
		}

		#endregion

		#region Groups

		public bool TryGetGroup(string groupName, out IGroupItemFactory group)
		{
			var row = GroupTable.GetRowsWhere(GroupTable.GroupNameColumn, groupName).FirstOrDefault();
			group = row == null ? null : new GroupItemFactory(row);
			return group != null;
		}

		public IGroupItemFactory GetGroup(string groupName)
		{
			IGroupItemFactory group;
			if (!TryGetGroup(groupName, out group)) throw new KeyNotFoundException("Группа [" + groupName + "] не найдена в метаданных каталога.");
			return group;
		}

		public IGroupItemFactory GetGroup(int groupId) => new GroupItemFactory(GroupTable.GetRow(groupId));

		public bool ContainsGroup(string groupName) => TryGetGroup(groupName, out _);

		public IEnumerable<IGroupItemFactory> GetGroups() => GroupTable.GetRows().Select(r => (IGroupItemFactory)new GroupItemFactory(r));

		public IEnumerable<IGroupItemFactory> GetGroups(ICatalogItemFactory catalog)
		{
			if (catalog == null) throw new ArgumentNullException(nameof(catalog));
			// Each link row is resolved by a separate GetGroup(id) lookup while the sequence is
			// enumerated.
			return CatalogGroupTable.GetRowsWhere(CatalogGroupTable.CatalogIdColumn, catalog.CatalogId).Select(r => GetGroup(r.GroupId));
		}

		public IGroupItemFactory GetOrRegisterGroup(string groupName, int providerId, out bool isCreated)
		{
			IGroupItemFactory group;
			// isCreated is true only when no group of that name existed. An existing group is
			// returned unchanged even if it belongs to another provider, and providerId is then
			// ignored.
			isCreated = !TryGetGroup(groupName, out group);
			if (!isCreated) return group;
			var item = new GroupTableItem { GroupName = groupName, ProviderId = providerId };
			GroupTable.AddRow(item);
			return GetGroup(item.GroupId);
		}

		/// <summary>Links every group of the provider to the catalog, once.</summary>
		public void RegisterProviderGroupsForCatalog(ICatalogItemFactory catalog, int providerId)
		{
			if (catalog == null) throw new ArgumentNullException(nameof(catalog));
			// Group ids already linked to the catalog are preloaded, and HashSet.Add returns false
			// for them. Repeated calls therefore add no second link for the same group.
			var linked = new HashSet<int>(CatalogGroupTable.GetRowsWhere(CatalogGroupTable.CatalogIdColumn, catalog.CatalogId).Select(r => r.GroupId));
			foreach (var group in GroupTable.GetRowsWhere(GroupTable.ProviderIdColumn, providerId).ToArray())
				if (linked.Add(group.GroupId))
					CatalogGroupTable.AddRow(new CatalogGroupTableItem { CatalogId = catalog.CatalogId, GroupId = group.GroupId });
		}

		#endregion

		#region Item types

		public bool TryGetItemType(string itemTypeName, out IItemTypeFactory itemType)
		{
			var row = ItemTypeTable.GetRowsWhere(ItemTypeTable.ItemTypeNameColumn, itemTypeName).FirstOrDefault();
			itemType = row == null ? null : new ItemTypeFactory(row);
			return itemType != null;
		}

		public IItemTypeFactory GetItemType(string itemTypeName)
		{
			IItemTypeFactory itemType;
			if (!TryGetItemType(itemTypeName, out itemType)) throw new KeyNotFoundException("Тип элемента [" + itemTypeName + "] не найден в метаданных каталога.");
			return itemType;
		}

		public IItemTypeFactory GetItemType(int itemTypeId) => new ItemTypeFactory(ItemTypeTable.GetRow(itemTypeId));

		public bool ContainsItemType(string itemTypeName) => TryGetItemType(itemTypeName, out _);

		public IEnumerable<IItemTypeFactory> GetItemTypes() => ItemTypeTable.GetRows().Select(r => (IItemTypeFactory)new ItemTypeFactory(r));

		public IItemTypeFactory GetOrRegisterItemType(string itemTypeName, int providerId, out bool isCreated)
		{
			IItemTypeFactory itemType;
			// This follows the same rule as GetOrRegisterGroup: an existing name wins and keeps
			// its own ProviderId.
			isCreated = !TryGetItemType(itemTypeName, out itemType);
			if (!isCreated) return itemType;
			var item = new ItemTypeTableItem { ItemTypeName = itemTypeName, ProviderId = providerId };
			ItemTypeTable.AddRow(item);
			return GetItemType(item.ItemTypeId);
		}

		#endregion

		/// <summary>Checks that no two catalogs, domains of a catalog, groups or item types share a name.</summary>
		public void StabilizeMetadata()
		{
			// Each check throws on failure, so once one table fails the tables after it are not
			// checked.
			CheckDuplicates(CatalogTable, "каталогов");
			CheckDuplicates(DomainTable, "доменов");
			CheckDuplicates(GroupTable, "групп");
			CheckDuplicates(ItemTypeTable, "типов элементов");
		}

		static void CheckDuplicates(TableBase table, string what)
		{
			byte partId;
			// A table for which TryGetActivePartId returns false is skipped. Otherwise, any
			// duplicate in its PKey column within that part raises InvalidOperationException
			// naming the table.
			if (table.TryGetActivePartId(out partId) && table.FindDuplicates(partId, "PKey").Any())
				throw new InvalidOperationException("В метаданных каталога обнаружено дублирование " + what + " (таблица [" + table.TableName + "]).");
		}

		/// <summary>
		/// This explicit implementation rebuilds each catalog's model, which is cached on the row
		/// after the first build. It maps the model to CatalogInfo, passes an empty string sequence
		/// for one argument and turns the settings into key/value pairs.
		/// </summary>
		IEnumerable<CatalogInfo> ICatalogConfigurationService.Catalogs =>
			GetCatalogs().Select(c => c.CreateCatalogModelInfo()).Select(m => new CatalogInfo(m.Name, m.Type, m.IsDynamic, m.ConfigFile, m.VersionFile,
				m.CatalogLocation, Enumerable.Empty<string>(), m.Settings.Select(s => new KeyValuePair<string, object>(s.Key, s.Value))));

		#region Factories

		/// <summary>
		/// These are the types each factory's TryCreate builds itself. They are shared read-only
		/// instances, so every factory of one kind reports the same collection.
		/// </summary>
		static readonly ReadOnlyCollection<Type> CatalogCreatableTypes = new ReadOnlyCollection<Type>(new[] { typeof(CatalogModelInfo), typeof(DirectoryInfo) });
		static readonly ReadOnlyCollection<Type> DomainCreatableTypes = new ReadOnlyCollection<Type>(new[] { typeof(DirectoryInfo) });
		static readonly ReadOnlyCollection<Type> NoCreatableTypes = new ReadOnlyCollection<Type>(new Type[0]);

		/// <summary>
		/// Wraps a catalog row. The service reference supplies the deployment and host storage
		/// folders needed to rebuild the model.
		/// </summary>
		sealed class CatalogItemFactory : ItemFactoryBase, ICatalogItemFactory
		{
			readonly CatalogMetadataService service;
			readonly ICatalogTableItem row;

			public CatalogItemFactory(CatalogMetadataService service, ICatalogTableItem row)
			{
				this.service = service;
				this.row = row;
			}

			public int CatalogId => row.CatalogId;
			public string CatalogName => row.CatalogName;
			public override string ItemType => CatalogItemTypeName;
			public override ReadOnlyCollection<Type> CreatableTypes => CatalogCreatableTypes;
			/// <summary>
			/// A catalog address names only the catalog, and its third part is null.
			/// </summary>
			public override CatalogAddress GetAddress() => new CatalogAddress(CatalogAddressSchemas.Catalog, CatalogName, null);

			/// <summary>The model is read from the index once (it is not stored in the file) and kept on the row.</summary>
			public CatalogModelInfo CreateCatalogModelInfo()
			{
				// The model cached on the row is reused. Rows added by RegisterCatalogs already
				// carry it; otherwise it is built once from the stored XML and version text and
				// then cached through SetCatalogModelInfo.
				var model = row.CatalogModelInfo;
				if (model != null) return model;
				model = CatalogModelInfo.FromParts(row.CatalogLocation, row.CatalogConfigFile, row.CatalogVersionFile, row.CatalogModelBlob, row.CatalogVersionBlob,
					service.DeploymentDirectory, service.RuntimeHostStorageDirectory);
				row.SetCatalogModelInfo(model);
				return model;
			}

			public DirectoryInfo CreateCatalogDirectoryInfo()
			{
				var model = CreateCatalogModelInfo();
				// The folder is BaseDirectory joined with the catalog's relative location, the
				// same join RegisterCatalogs uses to find the version file.
				return new DirectoryInfo(Path.Combine(model.BaseDirectory, model.CatalogLocation));
			}

			public override bool TryCreate(Type typeToBuild, IServiceProvider environment, CreationParameters parameters, out object instance, out Exception exception)
			{
				exception = null;
				// Only CatalogModelInfo and DirectoryInfo are built here. Any other type goes to
				// ItemFactoryBase, whose result and exception are passed through unchanged.
				if (typeToBuild == typeof(CatalogModelInfo)) instance = CreateCatalogModelInfo();
				else if (typeToBuild == typeof(DirectoryInfo)) instance = CreateCatalogDirectoryInfo();
				else return TryToCreateBase(typeToBuild, environment, parameters, out instance, out exception);
				return true;
			}
		}

		sealed class DomainItemFactory : ItemFactoryBase, IDomainItemFactory
		{
			readonly CatalogMetadataService service;
			readonly IDomainTableItem row;

			public DomainItemFactory(CatalogMetadataService service, IDomainTableItem row)
			{
				this.service = service;
				this.row = row;
			}

			public int DomainId => row.DomainId;
			public string DomainName => row.DomainName;
			public int CatalogId => row.CatalogId;
			/// <summary>
			/// The catalog row is looked up on each read rather than being kept by the factory.
			/// </summary>
			public string CatalogName => service.CatalogTable.GetRow(CatalogId).CatalogName;
			public string DomainDirectory => row.DomainDirectory;
			public DateTime LastWriteTime => row.LastWriteTime;
			public override string ItemType => Providers.DomainProvider.DomainItemTypeName;
			public override ReadOnlyCollection<Type> CreatableTypes => DomainCreatableTypes;
			public override CatalogAddress GetAddress() => new CatalogAddress(CatalogAddressSchemas.Catalog, CatalogName, DomainName);

			/// <summary>
			/// This rebuilds the absolute folder from the catalog folder plus the stored relative
			/// path with '/' turned into the platform separator, undoing what RegisterDomain
			/// stored. For example, catalog folder D:\c and stored "a/b" give D:\c\a\b on Windows.
			/// </summary>
			public DirectoryInfo CreateDomainDirectoryInfo() =>
				new DirectoryInfo(Path.Combine(service.GetCatalog(CatalogId).CreateCatalogDirectoryInfo().FullName, DomainDirectory.Replace('/', Path.DirectorySeparatorChar)));

			/// <summary>
			/// The attribute table is queried on every call, and ToArray materializes the settings
			/// at once, so later enumeration does not read the table again.
			/// </summary>
			public IEnumerable<CatalogSettingInfo> CreateDomainSettings() =>
				service.DomainAttributeTable.GetRowsWhere(service.DomainAttributeTable.DomainIdColumn, DomainId)
					.Select(a => CatalogSettingInfo.FromParts(a.AttributeName, a.AttributeType, a.AttributeValue)).ToArray();

			public bool TryCreateDomainSetting(string domainSettingName, out CatalogSettingInfo settingInfo)
			{
				// Names match ignoring case. When two settings differ only by case, the first one
				// found wins.
				settingInfo = CreateDomainSettings().FirstOrDefault(s => string.Equals(s.Name, domainSettingName, StringComparison.OrdinalIgnoreCase));
				return settingInfo != null;
			}

			public override bool TryCreate(Type typeToBuild, IServiceProvider environment, CreationParameters parameters, out object instance, out Exception exception)
			{
				// Only DirectoryInfo is built here. Every other type is handed to ItemFactoryBase
				// together with its result and exception.
				if (typeToBuild != typeof(DirectoryInfo)) return TryToCreateBase(typeToBuild, environment, parameters, out instance, out exception);
				instance = CreateDomainDirectoryInfo();
				exception = null;
				return true;
			}
		}

		sealed class GroupItemFactory : ItemFactoryBase, IGroupItemFactory
		{
			readonly IGroupTableItem row;
			public GroupItemFactory(IGroupTableItem row) { this.row = row; }
			public int GroupId => row.GroupId;
			public string GroupName => row.GroupName;
			public int ProviderId => row.ProviderId;
			public override string ItemType => Providers.GroupProvider.GroupItemTypeName;
			public override ReadOnlyCollection<Type> CreatableTypes => NoCreatableTypes;
			public override CatalogAddress GetAddress() => new CatalogAddress(CatalogAddressSchemas.Catalog, null, null, GroupName, null);
			public override bool TryCreate(Type typeToBuild, IServiceProvider environment, CreationParameters parameters, out object instance, out Exception exception) =>
				TryToCreateBase(typeToBuild, environment, parameters, out instance, out exception);
		}

		sealed class ItemTypeFactory : ItemFactoryBase, IItemTypeFactory
		{
			readonly IItemTypeTableItem row;
			public ItemTypeFactory(IItemTypeTableItem row) { this.row = row; }
			public int ItemTypeId => row.ItemTypeId;
			public string ItemTypeName => row.ItemTypeName;
			public int ProviderId => row.ProviderId;
			public override string ItemType => ItemTypeItemTypeName;
			public override ReadOnlyCollection<Type> CreatableTypes => NoCreatableTypes;
			/// <summary>
			/// An item type is addressed through a type filter on a bare catalog-scheme address,
			/// not through a path.
			/// </summary>
			public override CatalogAddress GetAddress() => new CatalogAddress(CatalogAddressSchemas.Catalog) { QueryTypeFilter = ItemTypeName };
			public override bool TryCreate(Type typeToBuild, IServiceProvider environment, CreationParameters parameters, out object instance, out Exception exception) =>
				TryToCreateBase(typeToBuild, environment, parameters, out instance, out exception);
		}

		#endregion
	}
}
