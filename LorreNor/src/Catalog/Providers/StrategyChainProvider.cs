namespace LorreNor.Catalog.Providers
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Diagnostics;
    using System.Linq;
    using System.ServiceModel;
    using System.Text;

    using LorreNor.GenericHost.Configuration;
    using LorreNor.PygmyDatabase;
    using LorreNor.Shared;
    using LorreNor.Validation;

    /// <summary>
    /// Провайдер элементов, соответствующих цепочкам стратегий.
    /// </summary>
    [CatalogProvider(Groups = new[] { StrategyChainsGroupName }, ItemTypes = new[] { StrategyChainTypeName }, BaseItemTypes = new[] { "ConfigurationProfile" })]
    public sealed class StrategyChainProvider : CatalogProviderBase
    {
        #region Public constants.

        public const string StrategyChainTypeName = "StrategyChain";

        public const string StrategyChainsGroupName = "StrategyChains";


        #region Nested types declaration.

        /// <summary>
        /// Имена свойств элементов, поддерживаемых фильтрами.
        /// </summary>
        public static class FilterNames
        {
            public const string Name = "Name";
        }


        #endregion
        #endregion
        #region Private fields.

        /// <summary>
        /// Таблица цепочек стратегий.
        /// </summary>
        private StrategyChainTable strategyChainTable;
        private ConfigurationProvider configurationProvider;


        #endregion
        #region Inherited interface.

        public override void Initialize(ICatalogInteractionBus interactionBus, IDatabase database)
        {
            base.Initialize(interactionBus, database);

            configurationProvider = interactionBus.GetProviderInstance<ConfigurationProvider>();

            // Static indexation creates a new table; other work modes expect it to exist already.
            strategyChainTable = interactionBus.WorkMode == CatalogWorkMode.StaticIndexation ? database.AddNewTable<StrategyChainTable>() : database.GetTable<StrategyChainTable>();
        }

        // Adds one row per chain declared in the strategy section of each configuration of the
        // catalog.
        public override void MakeIndexByCatalog(ICatalogItemFactory catalog, IValidationScope validationScope)
        {
            if (catalog == null) throw new ArgumentNullException("catalog");
            if (validationScope == null) throw new ArgumentNullException("validationScope");

            var configurations = configurationProvider.GetFactoriesByCatalog(catalog);
            foreach (var configuration in configurations)
            {
                // SingleOrDefault throws when a configuration holds more than one strategy
                // section; configurations without one are skipped.
                var section = configuration.CreateConfiguration().Sections.OfType<StrategyConfigurationSection>().SingleOrDefault();
                if (section == null) continue;

                var sectionName = section.SectionInformation.Name;
                // Chains are read with an explicit cast because the collection is enumerated
                // untyped.
                foreach (ChainItemSettings chain in section.Chains)
                {
                    var item = new StrategyChainTableItem
                                {
                                    CatalogId = catalog.CatalogId,
                                    DomainId = configuration.DomainId,
                                    ConfigurationId = configuration.ConfigurationId,
                                    ConfigurationName = configuration.ConfigurationName,
                                    SectionName = sectionName,
                                    ChainName = chain.Name
                                };

                    strategyChainTable.AddRow(item);
                }
            }
        }

        public override bool StabilizeIndex(IList<IIndexationContext> contexts, IValidationScope validationScope)
        {
            byte partId;
            if (strategyChainTable.TryGetActivePartId(out partId))
            {
                // Same reporting scheme as the metadata provider: each duplicated standard row is
                // listed once, then the part is sorted only when none were found.
                var duplicates = strategyChainTable.FindDuplicates(partId, "UqKey");
                var duplicatesReport = new StringBuilder();
                bool hasDuplicates = false;
                int previousRowIndex = -1;
                int reportI = 1;
                foreach (var duplicate in duplicates)
                {
                    hasDuplicates = true;
                    // FindDuplicates may yield the same standard row more than once; only its
                    // first occurrence is numbered in the report.
                    if (previousRowIndex == duplicate.StandardRowIndex) continue;
                    previousRowIndex = duplicate.StandardRowIndex;

                    string catalogName, domainName;
                    InteractionBus.MetadataService.GetCatalogDomainNames(strategyChainTable.GetDomainIdValue(duplicate.PartId, duplicate.StandardRowIndex), out catalogName, out domainName);

                    duplicatesReport.Append(reportI++);
                    duplicatesReport.Append(". цепочка стратегий [");
                    duplicatesReport.Append(strategyChainTable.GetConfigurationNameValue(duplicate.PartId, duplicate.StandardRowIndex));
                    // The stored configuration name has no extension, so ".config" is added back
                    // to show the declaring file, for example "app.config/Main".
                    duplicatesReport.Append(".config");
                    duplicatesReport.Append('/');
                    duplicatesReport.Append(strategyChainTable.GetChainNameValue(duplicate.PartId, duplicate.StandardRowIndex));
                    duplicatesReport.Append("] домена [");
                    duplicatesReport.Append(domainName);
                    duplicatesReport.Append("] каталога [");
                    duplicatesReport.Append(catalogName);
                    duplicatesReport.Append("], ");
                    duplicatesReport.Append(Environment.NewLine);
                }

                if (hasDuplicates)
                {
                    // Drops the trailing ", " and newline after the last entry; safe because this
                    // runs only when at least one entry was appended.
                    duplicatesReport.Length -= 2 + Environment.NewLine.Length;
                    duplicatesReport.Append('.');
                    duplicatesReport.Insert(0, Environment.NewLine);
                    duplicatesReport.Insert(0, Environment.NewLine);
                    duplicatesReport.Insert(0, "Обнаружены дубликаты файлов: ");
                    validationScope.AddErrorMessage(duplicatesReport.ToString());
                }
                else
                {
                    // Sorting by the primary key is done only on a duplicate-free part.
                    strategyChainTable.SortActivePartByKey("PKey");
                }
            }

            // Returns true regardless; duplicates are reported only as errors in the validation
            // scope.
            return true;
        }

        public override void Search(CatalogRequest request, CatalogSearchResult result)
        {
            if (request == null) throw new ArgumentNullException("request");
            if (result == null) throw new ArgumentNullException("result");

            IList<ColumnCondition> conditions;
            if (!TryCreateConditions(request, result, out conditions)) return;

            result.AddFoundFactories(strategyChainTable.GetRowCursorWhere(conditions).Select(cur => (IItemFactory)new StrategyChainFactory(this, cur.TableRowPartId, cur.TableRowInPartIndex)));
        }

        public override IItemFactory GetFactory(IItemTypeFactory itemType, int elementId)
        {
            if (itemType == null) throw new ArgumentNullException("itemType");

            return new StrategyChainFactory(this, elementId);
        }

        public override void SearchEntire(CatalogRequest request, CatalogSearchResult result)
        {
            if (request == null) throw new ArgumentNullException("request");
            if (result == null) throw new ArgumentNullException("result");

            IList<ColumnCondition> conditions;
            if (!TryCreateConditions(request, result, out conditions)) return;

            result.AddFoundFactories(strategyChainTable.GetRowCursorWhere(conditions).Select(cur => (IItemFactory)new EntireStrategyChainFactory(this, cur.TableRowPartId, cur.TableRowInPartIndex)));
        }

        public override IItemFactory GetEntireFactory(IItemTypeFactory itemType, int elementId)
        {
            if (itemType == null) throw new ArgumentNullException("itemType");

            return new EntireStrategyChainFactory(this, elementId);
        }


        #endregion
        #region Utility methods.

        private bool TryCreateConditions(CatalogRequest request, CatalogSearchResult result, out IList<ColumnCondition> conditions)
        {
            if (request == null) throw new ArgumentNullException("request");

            conditions = new List<ColumnCondition>(request.ConditionsCount);

            if (request.HasCatalog)
                conditions.Add(strategyChainTable.CatalogIdColumn.CreateInCondition(request.Catalog.CatalogId));
            if (request.HasDomain)
                conditions.Add(strategyChainTable.DomainIdColumn.CreateInCondition(request.Domain.DomainId));

            if (request.HasItemPath)
            {
                string configurationName, chainName;
                // An item path must have at least two components, the configuration file name and
                // the chain name, as in "app.config/Main".
                var componentsCount = CatalogProviderBase.SplitItemPath(request.ItemPath, out configurationName, out chainName);
                // A bad item path throws, whereas the same defects in a Name filter value are only
                // reported in the result.
                if (componentsCount < 2) throw new InvalidOperationException("Неверный формат пути [" + request.ItemPath + "] до элемента, соответствующего цепочке стратегий.");
                string fileName, fileExtension;
                if (!FileProvider.TrySplitFileNameAndExtension(configurationName, out fileName, out fileExtension)) throw new ArgumentException("Неверный формат пути [" + request.ItemPath + "] для элемента, соответствующего цепочки стратегий.");
                // Only ".config" files, compared case-insensitively, can hold chains; the
                // extension is dropped because the table stores the bare configuration name.
                if (!string.Equals(fileExtension, ".config", StringComparison.OrdinalIgnoreCase)) throw new ArgumentException("Неверный формат пути [" + request.ItemPath + "] для элемента, соответствующего цепочке стратегий: расширение файла конфигурации должно быть равно [" + ".config" + "].");
                conditions.Add(strategyChainTable.ConfigurationNameColumn.CreateInCondition(fileName));
                conditions.Add(strategyChainTable.ChainNameColumn.CreateInCondition(chainName));
            }

            if (request.HasFilters)
            {
                for (int i = request.Filters.Length, j = 0; j < i; j++)
                {
                    var filter = request.Filters[j];
                    // The Name filter takes the same "file.config/chain" form as the item path.
                    if (FilterNames.Name.Equals(filter.Key, StringComparison.OrdinalIgnoreCase))
                    {
                        string configurationName, chainName;
                        var componentsCount = CatalogProviderBase.SplitItemPath(filter.Value, out configurationName, out chainName);
                        if (componentsCount < 2)
                        {
                            result.ReportUnsupportedFilterValueFormat(filter.Key, filter.Value);
                            continue;
                        }
                        string fileName, fileExtension;
                        if (!FileProvider.TrySplitFileNameAndExtension(configurationName, out fileName, out fileExtension))
                        {
                            result.ReportUnsupportedFilterValueFormat(filter.Key, filter.Value);
                            continue;
                        }
                        if (!string.Equals(fileExtension, ".config", StringComparison.OrdinalIgnoreCase))
                        {
                            result.ReportUnsupportedFilterValueFormat(filter.Key, filter.Value);
                            continue;
                        }
                        conditions.Add(strategyChainTable.ConfigurationNameColumn.CreateInCondition(fileName));
                        conditions.Add(strategyChainTable.ChainNameColumn.CreateInCondition(chainName));
                    }
                    else result.ReportUnsupportedFilterName(filter.Key);
                }
            }

            // Returns false if any filter was reported unsupported, and callers then add no
            // results.
            return result.Success;
        }


        #endregion
        #region Nested types declaration.

        /// <summary>
        /// Интерфейс отложенной фабрики элементов, свободной от окружения, позволяющей создавать
        /// цепочки стратегий.
        /// </summary>
        public interface IStrategyChainFactory : IItemFactory
        {
            /// <summary>
            /// Внутренний идентификатор элемента, соответствующего цепочке стратегий.
            /// </summary>
            int StrategyChainId { get; }

            /// <summary>
            /// Внутренний идентификатор каталога, предоставляющего фабрику.
            /// </summary>
            int CatalogId { get; }

            /// <summary>
            /// Внутренний идентификатор домена каталога, определившего цепочку стратегий.
            /// </summary>
            int DomainId { get; }

            /// <summary>
            /// Полное имя файла конфигурации, в котором описана цепочка стратегий.
            /// </summary>
            string ConfigurationName { get; }

            /// <summary>
            /// Имя цепочки стратегий.
            /// </summary>
            string ChainName { get; }

            /// <summary>
            /// Внутренний идентификатор конфигурационного файла, содержащего объявление цепочки
            /// стратегий.
            /// </summary>
            int ConfigurationId { get; }

            /// <summary>
            /// Имя секции объявления конфигурации, определившей цепочку стратегий.
            /// </summary>
            string SectionName { get; }

            /// <summary>
            /// Полное имя элемента.
            /// </summary>
            string FullName { get; }

            /// <summary>
            /// Раскрывает цепочку стратегий, соответствующую инкапсулированному элементу.
            /// </summary>
            IStrategyChain CreateStrategyChain();
        }

        // Reads every property from the provider's table row on each access, so the factory is
        // valid only while that row stays at the same part and index.
        private class StrategyChainFactory : ItemFactoryBase, IStrategyChainFactory
        {
            #region Private fields.

            /// <summary>
            /// Кэшированный набор типов, которые могут быть созданы с помощью фабрики.
            /// </summary>
            private static readonly ReadOnlyCollection<Type> PrivateCreatableTypes =
                new ReadOnlyCollection<Type>(new[] { CoreTypeConstants.TypeOfIStrategyChain });

            /// <summary>
            /// Провайдер каталогов, предоставивший фабрику.
            /// </summary>
            private readonly StrategyChainProvider provider;

            /// <summary>
            /// Идентификатор раздела таблицы цепочек стратегий, содержащей информацию о создаваемой
            /// конфигурации.
            /// </summary>
            private readonly byte partId;

            /// <summary>
            /// Индекс строки таблицы цепочек стратегий, содержащей информацию о создаваемой
            /// конфигурации.
            /// </summary>
            private readonly int inPartIndex;


            #endregion
            #region Public constructors.

            /// <summary>
            /// Initializes new instance of the class.
            /// </summary>
            /// <param name="provider">Провайдер каталогов, создавший фабрику.</param>
            /// <param name="strategyChainId">Идентификатор цепочки стратегий.</param>
            /// <exception cref="ArgumentOutOfRangeException">Цепочка стратегий с идентификатором <paramref name="strategyChainId"/> не найдена.</exception>
            public StrategyChainFactory(StrategyChainProvider provider, int strategyChainId)
            {
                this.provider = provider;
                if (!this.provider.strategyChainTable.TryGetTableRow(strategyChainId, out partId, out inPartIndex)) throw new ArgumentOutOfRangeException("strategyChainId");
            }

            public StrategyChainFactory(StrategyChainProvider provider, byte partId, int inPartIndex)
            {
                this.provider = provider;
                this.partId = partId;
                this.inPartIndex = inPartIndex;
            }


            #endregion
            #region IItemFactory properties.

            /// <summary>
            /// Метод, возвращающий коллекцию типов, экземпляры которых могут быть получены из фабрики.
            /// </summary>
            public override ReadOnlyCollection<Type> CreatableTypes
            {
                get { return PrivateCreatableTypes; }
            }


            #endregion
            #region IItemFactory members.

            /// <summary>
            /// Метод, возвращающий адрес элемента, соответсвующего фабрике.
            /// </summary>
            public override CatalogAddress GetAddress()
            {
                string catalogName, domainName;
                provider.InteractionBus.MetadataService.GetCatalogDomainNames(DomainId, out catalogName, out domainName);

                return new CatalogAddress(CatalogAddressSchemas.AutoSchema, catalogName, domainName, StrategyChainsGroupName, FullName);
            }

            /// <summary>
            /// Тип элемента, соответствующего фабрике.
            /// </summary>
            public override string ItemType
            {
                get { return StrategyChainTypeName; }
            }

            /// <summary>
            /// Метод, вызывающий создание экземпляра заданного типа с помощью фабрики.
            /// </summary>
            /// <param name="typeToBuild">Тип, экземпляр которого требуется создать.</param>
            /// <param name="environment">Провайдер служб, обычно доступный для создающей сущности через свойства.</param>
            /// <param name="parameters">Параметры создания экземпляра.</param>
            /// <param name="instance">В случае успешного создания, ссылка на созданный экземпляр.</param>
            /// <param name="exception">В случае ошибки при создании экземпляра, ссылка на возбуждённое исключение.</param>
            /// <returns>Значение <c>true</c> в случае успешного создания экземпляра фабрикой.</returns>
            public override bool TryCreate(Type typeToBuild, IServiceProvider environment, CreationParameters parameters, out object instance, out Exception exception)
            {
                // Only an exact match with IStrategyChain is built here; base interfaces or other
                // types go to the base creation logic.
                if (typeToBuild == CoreTypeConstants.TypeOfIStrategyChain)
                {
                    instance = CreateStrategyChain();
                    exception = null;
                    return true;
                }

                return TryToCreateBase(typeToBuild, environment, parameters, out instance, out exception);
            }


            #endregion
            #region Utility methods and properties.

            /// <summary>
            /// Внутренний идентификатор элемента, соответствующего цепочке стратегий.
            /// </summary>
            public int StrategyChainId
            {
                get { return provider.strategyChainTable.GetStrategyChainIdValue(partId, inPartIndex); }
            }

            /// <summary>
            /// Внутренний идентификатор каталога, предоставляющего фабрику.
            /// </summary>
            public int CatalogId
            {
                get { return provider.strategyChainTable.GetCatalogIdValue(partId, inPartIndex); }
            }

            /// <summary>
            /// Внутренний идентификатор домена каталога, определившего цепочку стратегий.
            /// </summary>
            public int DomainId
            {
                get { return provider.strategyChainTable.GetDomainIdValue(partId, inPartIndex); }
            }

            /// <summary>
            /// Полное имя файла конфигурации, в котором описана цепочка стратегий.
            /// </summary>
            public string ConfigurationName
            {
                get { return provider.strategyChainTable.GetConfigurationNameValue(partId, inPartIndex); }
            }

            /// <summary>
            /// Имя цепочки стратегий.
            /// </summary>
            public string ChainName
            {
                get { return provider.strategyChainTable.GetChainNameValue(partId, inPartIndex); }
            }

            /// <summary>
            /// Внутренний идентификатор конфигурационного файла, содержащего объявление цепочки
            /// стратегий.
            /// </summary>
            public int ConfigurationId
            {
                get { return provider.strategyChainTable.GetConfigurationIdValue(partId, inPartIndex); }
            }

            /// <summary>
            /// Имя секции объявления конфигурации, определившей цепочку стратегий.
            /// </summary>
            public string SectionName
            {
                get { return provider.strategyChainTable.GetSectionNameValue(partId, inPartIndex); }
            }

            /// <summary>
            /// Полное имя элемента.
            /// </summary>
            public string FullName
            {
                // Rebuilds the item path, for example "app" and "Main" give "app.config/Main", so
                // an address round-trips through the item path parser.
                get { return ConfigurationName + ".config" + '/' + ChainName; }
            }

            /// <summary>
            /// Раскрывает цепочку стратегий, соответствующую инкапсулированному элементу.
            /// </summary>
            public virtual IStrategyChain CreateStrategyChain()
            {
                // Reloads the configuration and section on every call, so the chain reflects the
                // file's current content rather than the indexed snapshot.
                var section = provider.configurationProvider.GetFactoryByConfigurationId(ConfigurationId).CreateConfiguration().GetSection(SectionName) as StrategyConfigurationSection;
                Debug.Assert(section != null, "section != null");
                // Single throws if the chain is no longer declared or appears more than once,
                // compared case-insensitively.
                var chain = section.Chains.Cast<ChainItemSettings>().Single(i => i.Name.Equals(ChainName, StringComparison.OrdinalIgnoreCase));
                var chainSettings = chain.GetChainSettings();

                // Each call builds a new chain object.
                return StrategyChainBuilder.BuildChain(chainSettings, null);
            }


            #endregion
        }

        // Factory returned by the "entire" searches: no creatable types are advertised and chain
        // creation always throws.
        private sealed class EntireStrategyChainFactory : StrategyChainFactory
        {
            #region Private fields.

            /// <summary>
            /// Кэшированный набор типов, которые могут быть созданы с помощью фабрики.
            /// </summary>
            private static readonly ReadOnlyCollection<Type> PrivateCreatableTypes =
                new ReadOnlyCollection<Type>(ZeroLengthArrays.TypeArray);


            #endregion
            #region Public constructors.

            /// <summary>
            /// Initializes new instance of the class.
            /// </summary>
            /// <param name="provider">Провайдер каталогов, создавший фабрику.</param>
            /// <param name="strategyChainId">Идентификатор цепочки стратегий.</param>
            /// <exception cref="ArgumentOutOfRangeException">Цепочка стратегий с идентификатором <paramref name="strategyChainId"/> не найдена.</exception>
            public EntireStrategyChainFactory(StrategyChainProvider provider, int strategyChainId)
                : base(provider, strategyChainId)
            { }

            /// <summary>
            /// Initializes new instance of the class.
            /// </summary>
            /// <param name="provider">Провайдер каталогов, создавший фабрику.</param>
            /// <param name="partId">Идентификатор раздела таблицы цепочек стратегий, содержащей
            /// информацию о создаваемой конфигурации.</param>
            /// <param name="inPartIndex">Индекс строки таблицы цепочек стратегий, содержащей
            /// информацию о создаваемой конфигурации.</param>
            public EntireStrategyChainFactory(StrategyChainProvider provider, byte partId, int inPartIndex)
                : base(provider, partId, inPartIndex)
            { }


            #endregion
            #region IItemFactory properties.

            /// <summary>
            /// Метод, возвращающий коллекцию типов, экземпляры которых могут быть получены из фабрики.
            /// </summary>
            public override ReadOnlyCollection<Type> CreatableTypes
            {
                get { return PrivateCreatableTypes; }
            }


            #endregion
            #region IItemFactory members.

            /// <summary>
            /// Метод, вызывающий создание экземпляра заданного типа с помощью фабрики.
            /// </summary>
            /// <param name="typeToBuild">Тип, экземпляр которого требуется создать.</param>
            /// <param name="environment">Провайдер служб, обычно доступный для создающей сущности через свойства.</param>
            /// <param name="parameters">Параметры создания экземпляра.</param>
            /// <param name="instance">В случае успешного создания, ссылка на созданный экземпляр.</param>
            /// <param name="exception">В случае ошибки при создании экземпляра, ссылка на возбуждённое исключение.</param>
            /// <returns>Значение <c>true</c> в случае успешного создания экземпляра фабрикой.</returns>
            public override bool TryCreate(Type typeToBuild, IServiceProvider environment, CreationParameters parameters, out object instance, out Exception exception)
            {
                return TryToCreateBase(typeToBuild, environment, parameters, out instance, out exception);
            }


            #endregion
            #region Utility methods and properties.

            /// <summary>
            /// Метод, вызывающий создание постоянной сущности.
            /// </summary>
            public override IStrategyChain CreateStrategyChain()
            {
                // Also prevents the base TryCreate path from building a chain, since TryCreate is
                // overridden to skip it.
                throw new ItemFactoryException(GetAddress(), CoreTypeConstants.TypeOfIStrategyChain, ItemFactoryErrorCode.RequestedTypeNotImplemented);
            }


            #endregion
        }


        #endregion
    }
}
