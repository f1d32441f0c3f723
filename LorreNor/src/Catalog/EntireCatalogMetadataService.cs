/*
 * Builds the role map for the deployed system version around the current role. The constructor
 * takes the current role's runtime metadata service and looks at the parent of its deployment
 * directory. When that parent holds SystemVersionMetadata.xml, it reads the system version and
 * registers each sibling directory that has DeploymentRoleMetadata.xml as another role, rejecting
 * duplicate role names. Otherwise only the current role is known and the version is 0.0. Lookups
 * by role name ignore case, and the metadata service and index database of any other role are
 * created only on first access through the nested container.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using LorreNor.Catalog.Configuration;
using LorreNor.PygmyDatabase;

namespace LorreNor.Catalog
{
	public sealed class EntireCatalogMetadataService: IEntireCatalogMetadataService
	{
		#region Constructors

		#region (+) EntireCatalogMetadataService(RuntimeCatalogMetadataService)

		/// <summary>
		/// All state is computed here once and is readonly afterwards. A failure to read either
		/// kind of metadata file surfaces from this constructor as an InvalidOperationException.
		/// </summary>
		public EntireCatalogMetadataService(RuntimeCatalogMetadataService currentRoleVersionMetadataService)
		{
			if (currentRoleVersionMetadataService == null) throw new ArgumentNullException("currentRoleVersionMetadataService");

			this.currentRoleVersionMetadataService = currentRoleVersionMetadataService;

			string currentDeploymentRole = currentRoleVersionMetadataService.DeploymentRoleName;
			Version currentDeploymentVersion = currentRoleVersionMetadataService.DeploymentRoleVersion;
			// The current directory is normalized with the same routine and separator as the
			// sibling paths below, so the two can be compared as strings when the loop skips the
			// current role.
			string currentDeploymentDirectory = DirectoryPathUtils.NormalizeDirectoryPath(currentRoleVersionMetadataService.DeploymentDirectory, Path.DirectorySeparatorChar);
			DirectoryInfo currentDeploymentDirectoryInfo = new DirectoryInfo(currentDeploymentDirectory);

			RoleVersionMetadataContainer currentRoleMetadataContainer = new RoleVersionMetadataContainer(
				currentDeploymentRole,
				currentDeploymentVersion,
				currentDeploymentDirectory,
				currentRoleVersionMetadataService);

			// The system version root is the directory one level above the role's deployment; for
			// example, roles deployed in X\Web and X\Api share X. A null parent, as for a drive
			// root, leaves only the current role known.
			DirectoryInfo systemVersionRoot = currentDeploymentDirectoryInfo.Parent;
			if (systemVersionRoot == null)
			{
				currentSystemDeploymentDirectory = null;
				currentSystemVersionMetadataFilePath = null;
				currentSystemVersionMetadataFileExists = false;
				currentSystemVersion = DefaultSystemVersionValue;

				currentVersionMetadataContainers = new RoleVersionMetadataContainer[] { currentRoleMetadataContainer };
			}
			else
			{
				currentSystemDeploymentDirectory = DirectoryPathUtils.NormalizeDirectoryPath(systemVersionRoot.FullName, Path.DirectorySeparatorChar);
				// The metadata file path is recorded even when the file is missing, so
				// CurrentSystemVersionMetadataFilePath is null only when there is no parent
				// directory.
				FileInfo currentSystemVersionMetadataFile = new FileInfo(Path.Combine(currentSystemDeploymentDirectory, "SystemVersionMetadata.xml"));
				currentSystemVersionMetadataFilePath = currentSystemVersionMetadataFile.FullName;

				if (!currentSystemVersionMetadataFile.Exists)
				{
					currentSystemVersion = DefaultSystemVersionValue;
					currentSystemVersionMetadataFileExists = false;

					currentVersionMetadataContainers = new RoleVersionMetadataContainer[] { currentRoleMetadataContainer };
				}
				else
				{
					SystemVersionMetadataInfo currentSystemVersionMetadata;
					// A read failure is rethrown with the file path in the message and the
					// original exception as the inner exception.
					try
					{
						currentSystemVersionMetadata = SystemVersionMetadataInfo.FromFile(currentSystemVersionMetadataFile.FullName);
						currentSystemVersion = currentSystemVersionMetadata.SystemVersion;
						currentSystemVersionMetadataFileExists = true;
					}
					catch (Exception ex) { throw new InvalidOperationException(
						"Ошибка чтения файла метаданных версии системы [" + currentSystemVersionMetadataFile.FullName + "].",
						ex); }

					DirectoryInfo[] roleDirectories = systemVersionRoot.GetDirectories();
					int directoriesLength = roleDirectories.Length;

					// Заполняем карту с метаданными ролей:
					currentVersionMetadataContainers = new RoleVersionMetadataContainer[Math.Max(directoriesLength, 1)];
					// The array has one slot per subdirectory, and at least one. Slot 0 holds the
					// current role, whose own directory the loop skips, and c counts the slots
					// filled so far.
					currentVersionMetadataContainers[0] = currentRoleMetadataContainer;

					int c = 1;
					for (int i = 0; i < directoriesLength; i++)
					{
						DirectoryInfo roleDirectory = roleDirectories[i];
						string roleDirectoryPath = DirectoryPathUtils.NormalizeDirectoryPath(roleDirectory.FullName, Path.DirectorySeparatorChar);

						// Skipping the current directory keeps the current role from being added a
						// second time; its container already carries the live metadata service.
						if (String.Equals(roleDirectoryPath, currentDeploymentDirectory, StringComparison.OrdinalIgnoreCase))
						{
							continue;
						}
						else
						{ // Признак наличия роли = наличие файла метаданных:
							// A subdirectory counts as a role only if it contains
							// DeploymentRoleMetadata.xml. Other folders are passed over silently,
							// while a file that exists but cannot be read aborts construction.
							FileInfo roleMetadataFile = new FileInfo(Path.Combine(roleDirectoryPath, "DeploymentRoleMetadata.xml"));
							if (!roleMetadataFile.Exists) continue;

							try
							{
								DeploymentRoleMetadataInfo otherRoleMetadata = DeploymentRoleMetadataInfo.FromFile(roleMetadataFile.FullName);

								string otherRoleName = otherRoleMetadata.RoleName;
								Version otherRoleVersion = otherRoleMetadata.Version.NormalizeDistributionVersion();

								// Sibling containers are built without a metadata service;
								// MetadataService creates one on first use.
								currentVersionMetadataContainers[c++] = new RoleVersionMetadataContainer(otherRoleName, otherRoleVersion, roleDirectoryPath);
							}
							catch (Exception ex) { throw new InvalidOperationException(
								"Ошибка чтения файла метаданных роли развертывания по пути [" + roleMetadataFile.FullName + "].",
								ex); }
						}
					}

					// Trims unused slots. Example: three subdirectories (the current one, one role
					// with metadata and one folder without) give length 3, with the current role
					// at 0 and the other role at 1. c ends at 2, so the array shrinks to 2.
					if (c < directoriesLength) Array.Resize(ref currentVersionMetadataContainers, c);

					// Проверяем дублирование ролей:

					StringBuilder errorMessageBuilder = new StringBuilder("Ошибка развертывания версии системы: обнаружено дублирование ролей: ");

					bool duplicateRoleFound = false;
					// Groups containers by role name ignoring case and keeps the groups with more
					// than one member (Skip(1).Any()). The current role takes part too, so a
					// sibling that declares the current role's name also counts as a duplicate.
					foreach (IGrouping<string, RoleVersionMetadataContainer> roleMetadataGroup in currentVersionMetadataContainers
						.GroupBy(container => container.DeploymentRole, StringComparer.OrdinalIgnoreCase)
						.Where(g => g.Skip(1).Any()))
					{
						duplicateRoleFound = true;

						errorMessageBuilder.AppendLine();
						errorMessageBuilder.AppendLine("[" + roleMetadataGroup.Key + "]:");

						foreach (RoleVersionMetadataContainer roleMetadataContainer in roleMetadataGroup)
							errorMessageBuilder.AppendLine(" - [" + roleMetadataContainer.BasePath + "];");
					}

					// All duplicate groups are gathered before throwing, so one exception lists
					// every clashing role with each of its base paths, for example "[Web]:"
					// followed by both directories.
					if (duplicateRoleFound)
						throw new InvalidOperationException(errorMessageBuilder.ToString());
				}
			}
		}

		#endregion

		#endregion

		#region Instance data

		private readonly string currentSystemDeploymentDirectory;
		private readonly string currentSystemVersionMetadataFilePath;
		private readonly Version currentSystemVersion;
		private readonly bool currentSystemVersionMetadataFileExists;

		#endregion

		#region Class data

		/// <summary>
		/// new Version() is 0.0, which is reported as the system version when no
		/// SystemVersionMetadata.xml is read.
		/// </summary>
		private static readonly Version DefaultSystemVersionValue = new Version();

		#endregion

		#region IEntireCatalogMetadataService 

		#region Instance data

		private readonly RuntimeCatalogMetadataService currentRoleVersionMetadataService;
		/// <summary>
		/// Role containers for the current system version. Index 0 is the current role, and after
		/// construction no two entries share a role name, ignoring case.
		/// </summary>
		private readonly RoleVersionMetadataContainer[] currentVersionMetadataContainers;

		#endregion

		#region Properties

		public string CurrentSystemDeploymentDirectory { get { return currentSystemDeploymentDirectory; } }
		public string CurrentSystemVersionMetadataFilePath { get { return currentSystemVersionMetadataFilePath; } }
		public bool CurrentSystemVersionMetadataFileExists { get { return currentSystemVersionMetadataFileExists; } }
		public Version CurrentSystemVersion { get { return currentSystemVersion; } }

		#endregion

		#region Methods

		#region (+) 1. IEntireCatalogMetadataService.CurrentRoleVersionMetadataService - свойство взаимодействия с IEntireCatalogMetadataService 

		ICatalogMetadataService IEntireCatalogMetadataService.CurrentRoleVersionMetadataService { get { return currentRoleVersionMetadataService; } }

		#endregion
		#region (+) 2. IEntireCatalogMetadataService.GetCurrentVersionRoleNames() - метод взаимодействия с IEntireCatalogMetadataService 

		/// <summary>
		/// Returns a fresh array on each call, in container order: the current role first, then the
		/// siblings in the order GetDirectories returned them.
		/// </summary>
		string[] IEntireCatalogMetadataService.GetCurrentVersionRoleNames()
		{
			int containersLength = currentVersionMetadataContainers.Length;
			string[] roleNames = new string[containersLength];
			for (int i = 0; i < containersLength; i++)
			{
				RoleVersionMetadataContainer container = currentVersionMetadataContainers[i];
				roleNames[i] = container.DeploymentRole;
			}

			return roleNames;
		}

		#endregion
		#region (+) 3. IEntireCatalogMetadataService.TryGetCurrentVersionMetadataService(roleName, out roleMetadataService) - метод взаимодействия с IEntireCatalogMetadataService 

		bool IEntireCatalogMetadataService.TryGetCurrentVersionMetadataService(string roleName, out ICatalogMetadataService roleMetadataService)
		{
			// Null, empty and whitespace-only names all raise ArgumentNullException rather than
			// returning false.
			if (String.IsNullOrWhiteSpace(roleName)) throw new ArgumentNullException("roleName");

			RoleVersionMetadataContainer container;
			if (!TryGetCurrentVersionRoleMetadataContainer(roleName, out container))
			{
				roleMetadataService = null;
				return false;
			}
			else
			{
				roleMetadataService = container.MetadataService;
				return true;
			}
		}

		#endregion
		#region (+) 4. TryGetCurrentVersionRoleMetadataContainer(roleName, out container) - специализированный метод доступа к карте метаданных 

		/// <summary>
		/// Linear scan with an ordinal case-insensitive comparison that returns the first match;
		/// for example, "web" finds a role named "Web". Because role names are unique, the first
		/// match is the only one.
		/// </summary>
		internal bool TryGetCurrentVersionRoleMetadataContainer(string roleName, out RoleVersionMetadataContainer container)
		{
			int containersLength = currentVersionMetadataContainers.Length;
			for (int i = 0; i < containersLength; i++)
			{
				RoleVersionMetadataContainer cont = currentVersionMetadataContainers[i];
				if (!String.Equals(cont.DeploymentRole, roleName, StringComparison.OrdinalIgnoreCase)) continue;

				container = cont;
				return true;
			}

			container = null;
			return false;
		}

		#endregion

		#endregion

		#endregion

		#region Nested Types

		#region Class RoleVersionMetadataContainer 
		// ReSharper disable MemberCanBePrivate.Global

		internal sealed class RoleVersionMetadataContainer
		{
			/// <summary>
			/// Holds one role's name, version and directory. The current role's instance receives
			/// its service at construction; the others build an index database and service lazily,
			/// guarded by locker.
			/// </summary>
			public readonly string DeploymentRole;
			public readonly Version DeploymentVersion;
			public readonly string BasePath;

			#region Constructors

			internal RoleVersionMetadataContainer(string deploymentRole, Version deploymentVersion, string basePath) {
				DeploymentRole = deploymentRole;
				DeploymentVersion = deploymentVersion;
				BasePath = basePath;
			}

			internal RoleVersionMetadataContainer(string deploymentRole, Version deploymentVersion, string basePath, RuntimeCatalogMetadataService metadataService) :
				this(deploymentRole, deploymentVersion, basePath)
			{
				this.metadataService = metadataService;
			}

			#endregion

			#region Instance data

			/// <summary>
			/// Shared by MetadataService and Database, so a lazily created service sits on the same
			/// database object that Database returns.
			/// </summary>
			private RuntimeCatalogMetadataService metadataService;
			private IDatabase database;
			private readonly object locker = new object();

			#endregion

			#region Properties

			public IInternalCatalogMetadataService MetadataService
			{
				get
				{
					// The field is read once without the lock for the common case. Under the lock
					// both fields are checked again, so concurrent first callers create at most
					// one database and one service.
					RuntimeCatalogMetadataService ms = metadataService;
					if (ms != null) return ms;

					lock (locker)
					{
						if (database == null) database = LoadDatabase();
						if (metadataService == null) metadataService = new RuntimeCatalogMetadataService(database, BasePath, BasePath);

						return metadataService;
					}
				}
			}

			/// <summary>
			/// For the current role's container this still loads the index from disk on first
			/// access, since only the metadata service was supplied at construction.
			/// </summary>
			public IDatabase Database
			{
				get
				{
					IDatabase db = database;
					if (db != null) return db;

					lock (locker)
					{
						if (database == null) database = LoadDatabase();

						return database;
					}
				}
			}

			private IDatabase LoadDatabase()
			{
				// Loads the part Index.pgmdb from the CatalogIndex folder under BasePath into a
				// database named CatalogIndex. A failed load throws InvalidOperationException with
				// the loader's error as the inner exception. Nothing is cached in that case, so a
				// later access tries again.
				IDatabaseManagement createdDatabase = DatabaseFactory.CreateDatabaseForLoad("CatalogIndex");
				Exception error;
				if (!createdDatabase.TryLoadPart(Path.Combine(BasePath, "CatalogIndex"), "Index.pgmdb", out error))
					throw new InvalidOperationException(
						"Не удалось выполнить загрузку индекса статической части внешнего каталога по пути [" + BasePath + "]. " +
						"Вероятная причина: не выполнена индексация статической части внешнего каталога.", error);

				return createdDatabase.Database;
			}

			#endregion
		}

		// ReSharper restore MemberCanBePrivate.Global
		#endregion

		#endregion
	}
}
