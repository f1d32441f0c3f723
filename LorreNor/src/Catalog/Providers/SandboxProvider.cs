/*
 * Reads every sandbox settings file that the file provider finds in a catalog and stores it in two
 * tables: one row per sandbox holding its name and strategy chain, and one row per remaining
 * setting as a sandbox attribute. Initialize must run first, because it binds the file provider
 * and both tables that every later method uses. MakeIndexByCatalog fills the tables, and
 * StabilizeIndex then either reports duplicate rows or sorts each table by its primary key. Search
 * and GetFactory turn matching rows into factories that address a row by part id and in-part
 * index. Those factories rebuild a SandboxSettings object from both tables.
 */
using JetBrains.Annotations;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.Composition;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;
using LorreNor.PygmyDatabase;
using LorreNor.Validation;
using LorreNor.Security;
using LorreNor.GenericHost;

namespace LorreNor.Catalog.Providers {
	[CatalogProvider(Groups = new[] {"Sandboxes"}, ItemTypes = new[] {"Sandbox"}, 
		BaseItemTypes = new string [] {"File"})]
    [CatalogProviderPurpose(CatalogPurposeMask.All & ~(CatalogPurposeMask.Directory))]
	public sealed class SandboxProvider : CatalogProviderBase {
		// Group name that GetAddress places between the domain name and the sandbox name in every
		// sandbox address.
		public const string SandboxesGroupName = "Sandboxes";
		// Value returned by ItemType for both factory classes.
		public const string SandboxItemTypeName = "Sandbox";

		//стандартные расширения файлов с настройками доменов каталога
		private const string SandboxSettingsFileExtension = ".SandboxSettings";
		// Required setting that supplies the sandbox name; MakeIndexByCatalog trims it and does
		// not copy it into the attribute table.
		private const string NameSettingName = "SandBoxName";
		// Required setting that names the strategy chain; like the name, it is trimmed and kept
		// out of the attribute table.
		private const string ChainToCreateSettingName = "ChainToCreate";

	    // Holds one row per indexed sandbox; the factories read their properties from this table
	    // by part id and in-part index.
	    private SandboxTable sandboxTable;
        // Holds one row per extra setting, linked to its sandbox through the SandboxId column.
        private SandboxAttributeTable sandboxAttributeTable;
		// Used only to list the settings files in a catalog that have the sandbox extension.
		private FileProvider fileProvider;

		#region Implementation of ICatalogProvider

		// Binds the file provider and the two tables; the other methods assume this has already
		// run.
		public override void Initialize(ICatalogInteractionBus interactionBus, IDatabase database) {
            base.Initialize(interactionBus, database);
            fileProvider = interactionBus.GetProviderInstance<FileProvider>();

            // Static indexation creates empty tables for MakeIndexByCatalog to fill; every other
            // work mode opens tables that already exist in the database.
            if (interactionBus.WorkMode == CatalogWorkMode.StaticIndexation) {
                sandboxTable = database.AddNewTable<SandboxTable>();
                sandboxAttributeTable = database.AddNewTable<SandboxAttributeTable>();
            } else {
                sandboxTable = database.GetTable<SandboxTable>();
                sandboxAttributeTable = database.GetTable<SandboxAttributeTable>();
            }
        }

        // Indexes each settings file in turn. A file that lacks either required setting, or has a
        // blank value for one, adds an error to the scope and is skipped, so no partial row is
        // written.
        public override void MakeIndexByCatalog(ICatalogItemFactory catalog, IValidationScope validationScope) {
            if (catalog == null) throw new ArgumentNullException("catalog");
            if (validationScope == null) throw new ArgumentNullException("validationScope");

			foreach (FileProvider.IFileFactory sandboxSettingsFileFactory 
				in fileProvider.GetFactoriesByCatalogAndExtension(catalog, SandboxSettingsFileExtension)) {
                // The whole settings file is parsed from the factory's stream before any setting
                // is checked.
                var dsi = Configuration.DomainSettingsInfo.FromStream(sandboxSettingsFileFactory.CreateStream());
				string sandboxName = null;
				string chainToCreate = null;
				bool success = true;
				Configuration.CatalogSettingInfo settingInfo;
				// Both required settings are checked before the file is skipped, so a file missing
				// both produces two error messages rather than one.
				if (!dsi.Settings.TryGetValue(NameSettingName, out settingInfo)) {
					validationScope.AddErrorMessage("Файл настроек песочницы по адресу ["
						+(string)sandboxSettingsFileFactory.GetAddress()+"] не содержит обязательную настройку ["
						+ NameSettingName +"], задающую имя песочницы.");
					success = false;
				} else {
					sandboxName = settingInfo.StringValue;
					if (String.IsNullOrWhiteSpace(sandboxName)) {
						validationScope.AddErrorMessage("Файл настроек песочницы по адресу ["
							+ (string)sandboxSettingsFileFactory.GetAddress() + "] содержит пустое значение обязательной настройки ["
							+ NameSettingName + "], задающей имя песочницы.");
						success = false;
					} else {
						// Leading and trailing spaces are removed so that values such as "  A "
						// and "A" are stored the same way.
						sandboxName = sandboxName.Trim();
					}
				}
				if (!dsi.Settings.TryGetValue(ChainToCreateSettingName, out settingInfo)) {
					validationScope.AddErrorMessage("Файл настроек песочницы по адресу ["
						+ (string)sandboxSettingsFileFactory.GetAddress() + "] не содержит обязательную настройку ["
						+ ChainToCreateSettingName + "], задающую имя цепочки стратегий, используемой для создания песочницы.");
					success = false;
				} else {
					chainToCreate = settingInfo.StringValue;
					if (String.IsNullOrWhiteSpace(chainToCreate)) {
						validationScope.AddErrorMessage("Файл настроек песочницы по адресу ["
							+ (string)sandboxSettingsFileFactory.GetAddress() + "] содержит пустое значение обязательной настройки ["
							+ ChainToCreateSettingName + "], задающей имя цепочки стратегий, используемой для создания песочницы.");
						success = false;
					} else {
						chainToCreate = chainToCreate.Trim();
					}
				}
				// success is false if either required setting was missing or blank; the whole file
				// is then skipped.
				if (!success) {//не все обязательные настройки определены
                    continue;
				}
				var sandboxTableItem = new SandboxTableItem {
						CatalogId = sandboxSettingsFileFactory.CatalogId,
                        DomainId = sandboxSettingsFileFactory.DomainId,
                        FileId = sandboxSettingsFileFactory.FileId,
					    SandboxName = sandboxName,
					    ChainToCreate = chainToCreate
					};
                // The sandbox row is added first; its SandboxId is read from the item afterwards
                // to link each attribute row below.
                sandboxTable.AddRow(sandboxTableItem);

				// Every other setting becomes an attribute row with its name kept as written and
				// its value taken as a string.
				foreach (var csi in dsi.Settings.Values) {
					if (NameSettingName.Equals(csi.Name, StringComparison.OrdinalIgnoreCase) 
						|| ChainToCreateSettingName.Equals(csi.Name, StringComparison.OrdinalIgnoreCase)) {//имена атрибутов песочницы - регистронезависимы
						continue;
					}
					sandboxAttributeTable.AddRow(new SandboxAttributeTableItem {
						SandboxId = sandboxTableItem.SandboxId,
						AttributeName = csi.Name,
						AttributeValue = csi.StringValue
					});
				}
            }
        }

        // Checks both tables for rows that collide on UqKey and joins all collisions of a table
        // into a single error message. A table is sorted by PKey only when it has no duplicates.
        // Problems are reported through validationScope, and the method always returns true.
        public override bool StabilizeIndex(IList<IIndexationContext> contexts, IValidationScope validationScope) {
			//проверить таблицу песочниц
			byte partId;
			// A table with no active part has nothing to check or sort and is skipped.
			if (sandboxTable.TryGetActivePartId(out partId)) {
				var duplicates = sandboxTable.FindDuplicates(partId, "UqKey");
				StringBuilder duplicatesInfo = new StringBuilder();
				bool hasErrors = false;
				int prevIdx = -1;
				int indx = 1;
				foreach (var dr in duplicates) {
					hasErrors = true;
					// Consecutive entries that share a row index describe the same row, so each
					// row is listed only once; hasErrors is still set for them.
					if (prevIdx == dr.StandardRowIndex) {//пропустить дубликат
						continue;
					}
					prevIdx = dr.StandardRowIndex;
					string catalogName, domainName; 
					InteractionBus.MetadataService.GetCatalogDomainNames(
						sandboxTable.GetDomainIdValue(dr.PartId, dr.StandardRowIndex),
						out catalogName, out domainName);
					// Entries are numbered from 1, for example "1. sandbox [A] …", "2. sandbox [A]
					// …".
					duplicatesInfo.Append(indx++);
					duplicatesInfo.Append(". песочница [");
					duplicatesInfo.Append(sandboxTable.GetSandboxNameValue(dr.PartId, dr.StandardRowIndex));
					duplicatesInfo.Append("] домена [");
					duplicatesInfo.Append(domainName);
					duplicatesInfo.Append("] каталога [");
					duplicatesInfo.Append(catalogName);
					duplicatesInfo.Append("], ");
					duplicatesInfo.Append(Environment.NewLine);
				}
				if (hasErrors) {//нельзя отсортировать
					// Removes the trailing ", " and the newline after the last entry. Where
					// NewLine is "\r\n", that is 2 + 2 = 4 characters.
					duplicatesInfo.Length -= 2 + Environment.NewLine.Length;//удалить перевод строки
					// The header ends up followed by two newlines, which leaves a blank line
					// before the numbered list.
					duplicatesInfo.Insert(0, Environment.NewLine);
					duplicatesInfo.Insert(0, Environment.NewLine);
					duplicatesInfo.Insert(0, "Обнаружены дубликаты песочниц: ");
					duplicatesInfo.Append('.');
					validationScope.AddErrorMessage(duplicatesInfo.ToString());
				} else {
					sandboxTable.SortActivePartByKey("PKey");
				}
			}
			//проверить таблицу атрибутов песочниц
			if (sandboxAttributeTable.TryGetActivePartId(out partId)) {
				var duplicates = sandboxAttributeTable.FindDuplicates(partId, "UqKey");
				StringBuilder duplicatesInfo = new StringBuilder();
				bool hasErrors = false;
				int prevIdx = -1;
				foreach (var dr in duplicates) {
					hasErrors = true;
					if (prevIdx == dr.StandardRowIndex) {//пропустить дубликат
						continue;
					}
					prevIdx = dr.StandardRowIndex;
					// Attribute rows store only the sandbox id, so the sandbox row is looked up to
					// report its name, domain and catalog.
					var sandboxId = sandboxAttributeTable.GetSandboxIdValue(dr.PartId, dr.StandardRowIndex);
					byte sandboxPartId;
					int sandboxInPartIndex;
					// The result of TryGetTableRow is not checked; the part id and index it
					// returns are used as they are.
					sandboxTable.TryGetTableRow(sandboxId, out sandboxPartId, out sandboxInPartIndex);
					string catalogName, domainName;
					InteractionBus.MetadataService.GetCatalogDomainNames(
						sandboxTable.GetDomainIdValue(sandboxPartId, sandboxInPartIndex),
						out catalogName, out domainName);
					duplicatesInfo.Append("атрибут [");
					duplicatesInfo.Append(sandboxAttributeTable.GetAttributeNameValue(dr.PartId, dr.StandardRowIndex));
					duplicatesInfo.Append("] песочницы [");
					duplicatesInfo.Append(sandboxTable.GetSandboxNameValue(sandboxPartId, sandboxInPartIndex));
					duplicatesInfo.Append("] домена [");
					duplicatesInfo.Append(domainName);
					duplicatesInfo.Append("] каталога [");
					duplicatesInfo.Append(catalogName);
					duplicatesInfo.Append("], ");
					duplicatesInfo.Append(Environment.NewLine);
				}
				if (hasErrors) {//нельзя отсортировать
					// This message is not numbered and has a single newline after its header,
					// unlike the sandbox message above.
					duplicatesInfo.Length -= 2 + Environment.NewLine.Length;//удалить перевод строки
					duplicatesInfo.Append('.');
					duplicatesInfo.Insert(0, Environment.NewLine);
					duplicatesInfo.Insert(0, "Обнаружены дубликаты атрибутов песочниц: ");
					validationScope.AddErrorMessage(duplicatesInfo.ToString());
				} else {
					sandboxAttributeTable.SortActivePartByKey("PKey");
				}
			}
			return true;
        }

        // Builds column conditions from the request and returns one SandboxFactory for each
        // matching row. The factory refers to the row through the cursor's part id and in-part
        // index.
        public override void Search(CatalogRequest request, CatalogSearchResult result) {
            if (request == null) throw new ArgumentNullException("request");
            if (result == null) throw new ArgumentNullException("result");
            IList<ColumnCondition> conditions;
            // When the request contains an unsupported filter, the result is no longer successful
            // and no factories are added.
            if (!TryCreateConditions(request, result, out conditions)) return;
            result.AddFoundFactories(sandboxTable.GetRowCursorWhere(conditions).Select(cur
                => (IItemFactory) (new SandboxFactory(this, cur.TableRowPartId, cur.TableRowInPartIndex))));
        }

        // elementId is treated as a SandboxId; the factory constructor throws
        // ArgumentOutOfRangeException when no row has that id.
        public override IItemFactory GetFactory(IItemTypeFactory itemType, int elementId) {
            if (itemType == null) throw new ArgumentNullException("itemType");
            return new SandboxFactory(this, elementId);
        }

		// Matches rows in the same way as Search but returns EntireSandboxFactory instances.
		public override void SearchEntire(CatalogRequest request, CatalogSearchResult result) {
			if (request == null) throw new ArgumentNullException("request");
			if (result == null) throw new ArgumentNullException("result");
			IList<ColumnCondition> conditions;
			if (!TryCreateConditions(request, result, out conditions)) return;
			result.AddFoundFactories(sandboxTable.GetRowCursorWhere(conditions).Select(cur
				=> (IItemFactory)(new EntireSandboxFactory(this, cur.TableRowPartId, cur.TableRowInPartIndex))));
		}

		public override IItemFactory GetEntireFactory(IItemTypeFactory itemType, int elementId) {
			if (itemType == null) throw new ArgumentNullException("itemType");
			return new EntireSandboxFactory(this, elementId);
		}

		// Each part the request carries adds one IN condition: catalog id, domain id, the item
		// path matched against the sandbox name, and each Name filter. The list is pre-sized to
		// the request's ConditionsCount.
		private bool TryCreateConditions(CatalogRequest request, CatalogSearchResult result, 
            out IList<ColumnCondition> conditions) {
            if (request == null) throw new ArgumentNullException("request");
            conditions = new List<ColumnCondition>(request.ConditionsCount);
            if (request.HasCatalog) {
                conditions.Add(
                    sandboxTable.CatalogIdColumn.CreateInCondition(request.Catalog.CatalogId));
            }
            if (request.HasDomain) {
                conditions.Add(
                    sandboxTable.DomainIdColumn.CreateInCondition(request.Domain.DomainId));
            }
            if (request.HasItemPath) {
                conditions.Add(
                    sandboxTable.SandboxNameColumn.CreateInCondition(request.ItemPath));
            }
            if (request.HasFilters) {
                var filters = request.Filters;
                int length = filters.Length;
                for (int idx = 0; idx < length; idx++) {
                    var nameValue = filters[idx];
                    // Only the filter key "Name" is recognised, compared with the default ordinal
                    // string equality; each other key is reported to the result as unsupported.
                    if (FilterNames.Name.Equals(nameValue.Key)) {
                        conditions.Add(
                            sandboxTable.SandboxNameColumn.CreateInCondition(nameValue.Value));
                        continue;
                    }
                    result.ReportUnsupportedFilterName(nameValue.Key);
                }
            }
            // The result's success flag tells callers whether any filter was rejected.
            return result.Success;
        }

        #endregion //Implementation of ICatalogProvider

        // Refers to one row of the sandbox table through a part id and in-part index. Every
        // property reads the table again on each access rather than caching a value.
        private class SandboxFactory : ItemFactoryBase, ISandboxFactory {
            private static readonly ReadOnlyCollection<Type> PrivateCreatableTypes
                = new ReadOnlyCollection<Type>(new [] {TypeOfSandboxSetting});
			private readonly SandboxProvider provider;
            private readonly byte partId;
            private readonly int inPartIndex;

            /// <summary>
            /// Resolves the sandbox id to its part and index, and throws
            /// ArgumentOutOfRangeException when no row has that id.
            /// </summary>
            public SandboxFactory([NotNull]SandboxProvider provider, int sandboxId) {
                this.provider = provider;
                if (!this.provider.sandboxTable.TryGetTableRow(sandboxId, out partId, out inPartIndex)) 
                    throw new ArgumentOutOfRangeException("sandboxId");
            }

            /// <summary>
            /// Takes a position already produced by a cursor, as used by Search, without any
            /// lookup.
            /// </summary>
            public SandboxFactory([NotNull]SandboxProvider provider, byte partId, int inPartIndex) {
                this.provider = provider;
                this.partId = partId;
                this.inPartIndex = inPartIndex;
            }

            public override ReadOnlyCollection<Type> CreatableTypes {
                get { return PrivateCreatableTypes; }
            }

            /// <summary>
            /// Builds the address from catalog, domain, group and sandbox name. The catalog and
            /// domain names are resolved from DomainId through the metadata service on each call.
            /// </summary>
            public override CatalogAddress GetAddress() {
                string catalogName, domainName;
                provider.InteractionBus.MetadataService.GetCatalogDomainNames(DomainId, out catalogName, out domainName);
                return new CatalogAddress(CatalogAddressSchemas.Catalog, catalogName, domainName,
                    SandboxesGroupName, SandboxName);
            }

            public override string ItemType {
                get { return SandboxItemTypeName; }
            }

            [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope",
                Justification = "Streams are disposed by the caller or access to the streams is returned.")]
            public override bool TryCreate(Type typeToBuild, IServiceProvider environment, 
                CreationParameters parameters, out object instance, out Exception exception) {
                if (typeToBuild == null) throw new ArgumentNullException("typeToBuild");
                if (parameters == null) throw new ArgumentNullException("parameters");
                // The only type built here is SandboxSettings; any other type is passed on to the
                // base implementation.
                if (typeToBuild == TypeOfSandboxSetting) {
                    instance = CreateSandboxSetting();
                    exception = null;
                    return true;
                }
				return TryToCreateBase(typeToBuild, environment, parameters, out instance, out exception);
            }

			#region Implementation of ISandboxFactory

			public int SandboxId {
				get { return provider.sandboxTable.GetSandboxIdValue(partId, inPartIndex); }
			}

			public int CatalogId {
				get { return provider.sandboxTable.GetCatalogIdValue(partId, inPartIndex); }
			}

			public int DomainId {
				get { return provider.sandboxTable.GetDomainIdValue(partId, inPartIndex); }
			}

			public int FileId {
				get { return provider.sandboxTable.GetFileIdValue(partId, inPartIndex); }
			}

			public string SandboxName {
				get { return provider.sandboxTable.GetSandboxNameValue(partId, inPartIndex); }
			}

			public string ChainToCreate {
				get { return provider.sandboxTable.GetChainToCreateValue(partId, inPartIndex); }
			}

			/// <summary>
			/// Collects every attribute row whose SandboxId equals this sandbox's id into a
			/// dictionary, then combines it with the name and strategy chain. Dictionary.Add throws
			/// if two rows carry the same attribute name under the default case-sensitive comparer.
			/// </summary>
			public SandboxSettings CreateSandboxSetting() {
				var saTable = provider.sandboxAttributeTable;
				var attrs = new Dictionary<string, string>();
				foreach (var row in saTable.GetRowCursorWhere(saTable.SandboxIdColumn, SandboxId)) {
					var name = saTable.GetAttributeNameValue(row.TableRowPartId, row.TableRowInPartIndex);
					var value = saTable.GetAttributeValueValue(row.TableRowPartId, row.TableRowInPartIndex);
					attrs.Add(name, value);
				}
				var setting = new SandboxSettings(SandboxName, ChainToCreate, attrs);
				return setting;
			}

			#endregion
		}

		// Shared by both factory classes, both in CreatableTypes and in the type test inside
		// TryCreate.
		private static readonly Type TypeOfSandboxSetting = typeof(SandboxSettings);

		// Built by SearchEntire and GetEntireFactory; it has the same constructors and row access
		// as SandboxFactory.
		private sealed class EntireSandboxFactory : SandboxFactory {
			private static readonly ReadOnlyCollection<Type> PrivateCreatableTypes
				= new ReadOnlyCollection<Type>(new[] { TypeOfSandboxSetting });

			public EntireSandboxFactory([NotNull]SandboxProvider provider, int sandboxId)
				: base (provider,sandboxId) {
				// Nothing to do here.
			}

			public EntireSandboxFactory([NotNull]SandboxProvider provider, byte partId, int inPartIndex)
				: base(provider, partId, inPartIndex) {
				// Nothing to do here.
			}

			/// <summary>
			/// Returns its own static list, which contains the single SandboxSettings type.
			/// </summary>
			public override ReadOnlyCollection<Type> CreatableTypes {
				get { return PrivateCreatableTypes; }
			}

			[SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope",
				Justification = "Streams are disposed by the caller or access to the streams is returned.")]
			public override bool TryCreate(Type typeToBuild, IServiceProvider environment, 
				CreationParameters parameters, out object instance, out Exception exception) {
				if (typeToBuild == null) throw new ArgumentNullException("typeToBuild");
				if (parameters == null) throw new ArgumentNullException("parameters");
				// As in SandboxFactory, only SandboxSettings is created here, and all other types
				// go to TryToCreateBase.
				if (typeToBuild == TypeOfSandboxSetting) {
					instance = CreateSandboxSetting();
					exception = null;
					return true;
				}
				return TryToCreateBase(typeToBuild, environment, parameters, out instance, out exception);
			}
		}

		// Filter keys accepted by TryCreateConditions; any other key is reported to the result as
		// unsupported.
		public static class FilterNames {
            public const string Name = "Name";
        }

        // Exposes the sandbox row's columns together with the method that builds its
        // SandboxSettings.
        public interface ISandboxFactory : IItemFactory {
			int SandboxId { get; }
			int CatalogId { get; }
			int DomainId { get; }
			int FileId { get; }
			string SandboxName { get; }
			string ChainToCreate { get; }

			SandboxSettings CreateSandboxSetting();
        }
	}
}
