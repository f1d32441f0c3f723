/*
 * Indexes and serves catalog items of type Environment, backed by one shared environment table.
 * During indexation, MakeIndexByCatalog adds one row (catalog, domain, configuration, environment
 * name) for each configuration of the catalog that has an "environment" section. StabilizeIndex
 * then checks the table's active part for duplicates on "UqKey": if there are any, it reports
 * them, and otherwise it sorts the part by "PKey". Search and SearchEntire turn a request into
 * column conditions and wrap each matching row in a factory, while GetFactory and GetEntireFactory
 * resolve a single element id. Factories keep only a part id and a row index and read every value
 * through the provider's table, so Initialize must run before any of these calls.
 */
namespace LorreNor.Catalog.Providers
{
  using System;
  using System.Collections.Generic;
  using System.Configuration;
  using System.Linq;
  using System.Text;
  using Collections;
  using LorreNor.CompositeEnvironment;
  using LorreNor.CompositeEnvironment.Configuration;
  using Validation;

  /// <summary>
  /// Registers the provider for the Environments group and the Environment item type, with
  /// ConfigurationProfile as the base item type.
  /// </summary>
  [CatalogProvider(Groups = new string[] { EnvironmentsGroupName },
                   ItemTypes = new string[] { EnvironmentItemTypeName },
                   BaseItemTypes = new string[] { "ConfigurationProfile" })]
  public sealed class EnvironmentProvider : CatalogProviderBase
  {
    public const string EnvironmentItemTypeName = "Environment";
    public const string EnvironmentsGroupName = "Environments";
    public const string SectionName = "environment";

    // Assigned in Initialize and null before it; every factory created by this provider reads its
    // row values from this table.
    private EnvironmentTable environmentTable;
    // Used twice: by MakeIndexByCatalog to list configurations, and by the factories to reload a
    // configuration by its id when they create items.
    private ConfigurationProvider configurationProvider;

    /// <summary>
    /// Ленивый глобальный инстанс сервиса сборки окружений.
    /// </summary>
    private readonly Lazy<IEnvironmentComposablePartLocator> globalEnvironmentServiceLazy;

    // Runs on the first access to the Lazy value rather than in the constructor, so the
    // interaction bus is queried only when a locator is first needed. The "as" cast gives null if
    // no service of that type is registered, and Lazy caches that null for the provider's
    // lifetime.
    private IEnvironmentComposablePartLocator GlobalEnvironmentServiceFactory()
    {
      return InteractionBus.DefaultServiceProvider.GetService(Shared.CoreTypeConstants.TypeOfIEnvironmentComposablePartLocator) as IEnvironmentComposablePartLocator;
    }


    public EnvironmentProvider()
    {
      this.globalEnvironmentServiceLazy = new Lazy<IEnvironmentComposablePartLocator>(this.GlobalEnvironmentServiceFactory);
    }

    // In StaticIndexation mode a new environment table is added to the database. In every other
    // mode the existing table is opened, so those modes need a database where indexation already
    // built it.
    public override void Initialize(ICatalogInteractionBus interactionBus, LorreNor.PygmyDatabase.IDatabase database)
    {
      base.Initialize(interactionBus, database);

      // The configuration provider is taken from the bus here because both indexing and item
      // creation depend on it.
      this.configurationProvider = interactionBus.GetProviderInstance<ConfigurationProvider>();

      this.environmentTable = interactionBus.WorkMode == CatalogWorkMode.StaticIndexation ?
                              database.AddNewTable<EnvironmentTable>() :
                              database.GetTable<EnvironmentTable>();
    }
    
    // Configurations whose "environment" section is missing, or is not an EnvironmentSection, are
    // skipped without error. Duplicate names are not checked at this stage; StabilizeIndex checks
    // them after all catalogs are indexed.
    public override void MakeIndexByCatalog(ICatalogItemFactory catalog, LorreNor.Validation.IValidationScope validationScope)
    {
      if (catalog == null)
        throw new ArgumentNullException("catalog");

      var configurationFactories = this.configurationProvider.GetFactoriesByCatalog(catalog);

      foreach (var configurationFactory in configurationFactories)
      {
        var environmentSection = configurationFactory.CreateConfiguration().GetSection(EnvironmentProvider.SectionName) as EnvironmentSection;

        if (environmentSection == null)
          continue;

        var tableItem = new EnvironmentTableItem
        {
          CatalogId = catalog.CatalogId,
          DomainId = configurationFactory.DomainId,
          ConfigurationId = configurationFactory.ConfigurationId,
          EnvironmentName = environmentSection.Name
        };
        this.environmentTable.AddRow(tableItem);
      } // foreach
    }

    // If the table has no active part, nothing happens. The method returns true in every case;
    // duplicates are reported only through validationScope.
    public override bool StabilizeIndex(System.Collections.Generic.IList<IIndexationContext> contexts, IValidationScope validationScope)
    {
      byte partId;
      if (this.environmentTable.TryGetActivePartId(out partId))
      {
        var environmentTablePartActivePart = partId;
        var environmentTable = this.environmentTable;

        // Several duplicate entries can share one StandardRowIndex. Only a repeat that directly
        // follows the previous entry is skipped, so for standard rows 5, 5, 9 the message lists
        // row 5 as item 1 and row 9 as item 2.
        var duplicatesInfo = environmentTable.FindDuplicates(environmentTablePartActivePart, "UqKey");
        var errMsg = new StringBuilder();
        var wasDups = false;
        var prevDupRowIndex = -1;
        var dupCtr = 1;
        foreach (var dupInfo in duplicatesInfo)
        {
          // Set before the skip check, so even an entry that repeats the previous standard row
          // marks the part as having duplicates.
          wasDups = true;
          if (prevDupRowIndex == dupInfo.StandardRowIndex)
            continue;
          prevDupRowIndex = dupInfo.StandardRowIndex;
          string catalogName, domainName;
          // The catalog and domain names in the message are looked up from the domain id stored in
          // the standard row.
          this.InteractionBus.MetadataService.GetCatalogDomainNames(environmentTable.GetDomainIdValue(dupInfo.PartId, dupInfo.StandardRowIndex), out catalogName, out domainName);

          // Every entry is written as "N. среда [name] домена [domain] каталога [catalog], "
          // followed by a newline, and the counter numbers only the entries that were not skipped.
          errMsg.Append(dupCtr++);
          errMsg.Append(". среда [");
          errMsg.Append(environmentTable.GetEnvironmentNameValue(dupInfo.PartId, dupInfo.StandardRowIndex));
          errMsg.Append("] домена [");
          errMsg.Append(domainName);
          errMsg.Append("] каталога [");
          errMsg.Append(catalogName);
          errMsg.Append("], ");
          errMsg.Append(System.Environment.NewLine);
        }

        if (wasDups)
        {
          // Removes the trailing ", " and newline of the last entry (4 characters when the newline
          // is "\r\n") and ends the list with a period. The two newlines and then the header are
          // each inserted at position 0, so the final text reads: header, newline, newline,
          // numbered list.
          errMsg.Length -= 2 + System.Environment.NewLine.Length;
          errMsg.Append('.');
          errMsg.Insert(0, System.Environment.NewLine);
          errMsg.Insert(0, System.Environment.NewLine);
          errMsg.Insert(0, "Обнаружены дубликаты сред исполнения (Environments): ");
          validationScope.AddErrorMessage(errMsg.ToString());
        }
        else
        {
          // The part is sorted by PKey only when there are no duplicates; a part with duplicates
          // is left unsorted.
          environmentTable.SortActivePartByKey("PKey");
        }
      }

      return true;
    }

    /// <summary>
    /// Выполняет поиск фабрик сред исполнения в текущем каталоге, удовлетворяющих запросу,
    /// и заносит их в результат поиска.
    /// </summary>
    /// <param name="request">Запрос поиска.</param>
    /// <param name="result">Результат работы с таблицами файловых окружений.</param>
    public override void Search(CatalogRequest request, CatalogSearchResult result)
    {
      if (request == null)
        throw new System.ArgumentNullException("request");
      if (result == null)
        throw new System.ArgumentNullException("result");

      System.Collections.Generic.IList<PygmyDatabase.ColumnCondition> conditions;
      // A false result means the search result has already recorded a failure, such as an
      // unsupported filter, so no factories are added.
      if (!this.TryCreateConditions(request, result, out conditions))
        return;

      // Select is lazy, so a factory is created for each matching row only when AddFoundFactories
      // enumerates the sequence; every factory stores just that row's part id and index.
      result.AddFoundFactories(
        this.environmentTable.GetRowCursorWhere(conditions).Select(
                                                                     cur => (IItemFactory)new EnvironmentFactory(this, cur.TableRowPartId, cur.TableRowInPartIndex)));
    }

    // The item type is only null-checked. If elementId is not in the table, the factory
    // constructor throws ArgumentOutOfRangeException.
    public override IItemFactory GetFactory(IItemTypeFactory itemType, int elementId)
    {
      if (itemType == null)
        throw new System.ArgumentNullException("itemType");

      return new EnvironmentFactory(this, elementId);
    }

    /// <summary>
    /// Выполняет поиск фабрик компонуемых сред исполнения в текущем каталоге, удовлетворяющих запросу,
    /// и заносит их в результат поиска.
    /// </summary>
    /// <param name="request">Запрос поиска.</param>
    /// <param name="result">Результат работы с таблицами файловых окружений.</param>
    public override void SearchEntire(CatalogRequest request, CatalogSearchResult result)
    {
      if (request == null)
        throw new System.ArgumentNullException("request");
      if (result == null)
        throw new System.ArgumentNullException("result");

      System.Collections.Generic.IList<PygmyDatabase.ColumnCondition> conditions;
      // Uses the same conditions as Search; only the kind of factory created for each row differs.
      if (!this.TryCreateConditions(request, result, out conditions))
        return;

      result.AddFoundFactories(
        this.environmentTable.GetRowCursorWhere(conditions).Select(
                                                                     cur => (IItemFactory)new EntireEnvironmentFactory(this, cur.TableRowPartId, cur.TableRowInPartIndex)));
    }
    // Resolves elementId the same way as GetFactory, but returns the factory variant that creates
    // no item types of its own.
    public override IItemFactory GetEntireFactory(IItemTypeFactory itemType, int elementId)
    {
      if (itemType == null)
        throw new System.ArgumentNullException("itemType");

      return new EntireEnvironmentFactory(this, elementId);
    }

    // Adds one condition for each of catalog, domain and item path when the request has them, plus
    // one for every filter whose key is "Name" in any letter case. Both the item path and a Name
    // filter add a separate condition on the environment name column.
    private bool TryCreateConditions(CatalogRequest request, CatalogSearchResult result, out System.Collections.Generic.IList<PygmyDatabase.ColumnCondition> conditions)
    {
      if (request == null)
        throw new System.ArgumentNullException("request");

      // Starts the list with the capacity given by request.ConditionsCount.
      conditions = new System.Collections.Generic.List<PygmyDatabase.ColumnCondition>(request.ConditionsCount);

      if (request.HasCatalog)
        conditions.Add(this.environmentTable.CatalogIdColumn.CreateInCondition(new[] { request.Catalog.CatalogId }));

      if (request.HasDomain)
        conditions.Add(this.environmentTable.DomainIdColumn.CreateInCondition(new int[] { request.Domain.DomainId }));

      if (request.HasItemPath)
        conditions.Add(this.environmentTable.EnvironmentNameColumn.CreateInCondition(new string[] { request.ItemPath }));


      if (request.HasFilters)
      {
        // The loop does not stop at an unknown filter key, so every unsupported key is reported to
        // the result.
        for (int i = 0, iCnt = request.Filters.Length; i < iCnt; i++)
        {
          var filter = request.Filters[i];
          if (FilterNames.Name.Equals(filter.Key, StringComparison.OrdinalIgnoreCase))
          {
            conditions.Add(this.environmentTable.EnvironmentNameColumn.CreateInCondition(new string[] { filter.Value }));
          }
          else
            result.ReportUnsupportedFilterName(filter.Key);
        }
      }

      // Returns result.Success, so a single reported unsupported filter is enough to make the
      // caller skip the search.
      return result.Success;
    }

    /// <summary>
    /// Фабрика объектов, создающих экземпляры сред исполнения.
    /// </summary>
    private class EnvironmentFactory : ItemFactoryBase, IEnvironmentFactory
    {
      /// <summary>
      /// Shared by all instances, this is the list returned by CreatableTypes; it contains only
      /// IServiceCollection.
      /// </summary>
      private static readonly System.Collections.ObjectModel.ReadOnlyCollection<Type> PrivateCreatableTypes =
        new System.Collections.ObjectModel.ReadOnlyCollection<Type>(
          new[] { LorreNor.Shared.CoreTypeConstants.TypeOfIServiceCollection });

      /// <summary>
      /// Together with partId and inPartIndex, this locates the factory's row in the provider's
      /// environment table; all three stay fixed for the factory's lifetime.
      /// </summary>
      private readonly EnvironmentProvider provider;
      private readonly byte partId;
      private readonly int inPartIndex;

      /// <summary>
      /// Converts an environment id into a part and row location, and throws
      /// ArgumentOutOfRangeException when the table has no row with that id.
      /// </summary>
      public EnvironmentFactory(EnvironmentProvider provider, int environmentId)
      {
        this.provider = provider;
        if (!this.provider.environmentTable.TryGetTableRow(environmentId, out this.partId, out this.inPartIndex))
          throw new ArgumentOutOfRangeException("environmentId");
      }

      /// <summary>
      /// Takes a row location that a table cursor has already produced, so it does not check it.
      /// </summary>
      public EnvironmentFactory(EnvironmentProvider provider, byte partId, int inPartIndex)
      {
        this.provider = provider;
        this.partId = partId;
        this.inPartIndex = inPartIndex;
      }


      #region IItemFactory

      public override System.Collections.ObjectModel.ReadOnlyCollection<Type> CreatableTypes
      {
        get { return PrivateCreatableTypes; }
      }

      /// <summary>
      /// The catalog and domain names are looked up again on every call; the address uses schema
      /// None, the Environments group and the environment name as the item.
      /// </summary>
      public override CatalogAddress GetAddress()
      {
        string catalogName, domainName;
        this.provider.InteractionBus.MetadataService.GetCatalogDomainNames(this.DomainId, out catalogName, out domainName);

        return new CatalogAddress(CatalogAddressSchemas.None, catalogName, domainName, EnvironmentsGroupName, this.EnvironmentName);
      }

      public override string ItemType
      {
        get { return EnvironmentItemTypeName; }
      }

      /// <summary>
      /// Создает экземпляр интересующего типа.
      /// </summary>
      /// <param name="typeToBuild">Тип создаваемого экземпляра.</param>
      /// <param name="environment">Среда исполнения.</param>
      /// <param name="parameters">Доплнительные параметры.</param>
      /// <param name="instance">Созданный экземпляр.</param>
      /// <param name="exception">При неудаче - возникшее исключение.</param>
      /// <returns>Успех операции.</returns>
      public override bool TryCreate(Type typeToBuild, IServiceProvider environment, CreationParameters parameters, out object instance, out Exception exception)
      {
        // Handles two types directly, IServiceCollection and EnvironmentSection, and passes every
        // other type to TryToCreateBase. Bad arguments are returned through exception with a false
        // result, but errors raised inside CreateServiceCollection or CreateEnvironmentSection are
        // thrown to the caller.
        if (typeToBuild == null)
          throw new ArgumentNullException("typeToBuild");

        if (parameters == null)
          throw new ArgumentNullException("parameters");

        // Every creation argument must be a non-null IReadOnlyServiceCollection, and the arguments
        // become the base environments in their given order. With no arguments, the shared
        // zero-length array is used.
        if (typeToBuild == LorreNor.Shared.CoreTypeConstants.TypeOfIServiceCollection)
        {
          object[] args = parameters.Arguments;
          int argsLen = args.Length;

          LorreNor.Shared.IReadOnlyServiceCollection[] baseEnvs;
          if (argsLen < 1)
          {
            baseEnvs = LorreNor.Shared.ZeroLengthArrays.ReadOnlyServiceCollectionArray;
          }
          else
          {
            baseEnvs = new LorreNor.Shared.IReadOnlyServiceCollection[argsLen];
            for (int i = 0; i < argsLen; i++)
            {
              object arg = args[i];
              // A null argument stops the method at the first offending position, and the
              // NotSupportedException it returns includes the item's address.
              if (arg == null)
              {
                instance = null;
                exception = new NotSupportedException(string.Format("Ошибка создания среды с адресом \"{0}\": провайдер сред \"{1}\" не пустые значения \"null\" для создания \"{2}\".", this.GetAddress(), typeof(EnvironmentProvider).FullName, typeToBuild.FullName));
                return false;
              }
              LorreNor.Shared.IReadOnlyServiceCollection baseEnv = arg as LorreNor.Shared.IReadOnlyServiceCollection;
              if (baseEnv == null)
              {
                instance = null;
                exception = new NotSupportedException(string.Format("Ошибка создания среды с адресом \"{0}\": провайдер сред \"{1}\" не поддерживает параметры типа \"{2}\" для создания \"{3}\".", this.GetAddress(), typeof(EnvironmentProvider).FullName, arg.GetType(), typeToBuild.FullName));
                return false;
              }
              baseEnvs[i] = baseEnv;
            }
          }

          instance = this.CreateServiceCollection(environment, baseEnvs);
          exception = null;
          return true;
        }
        // The section is reloaded from the configuration on each request; CreatableTypes does not
        // list this type.
        if (typeToBuild == LorreNor.Shared.CoreTypeConstants.TypeOfEnvironmentSection)
        {
          instance = this.CreateEnvironmentSection(environment);
          exception = null;
          return true;
        }
        return this.TryToCreateBase(typeToBuild, environment, parameters, out instance, out exception);
      }

      #endregion IItemFactory

      #region IEnvironmentFactory

      /// <summary>
      /// Like each property below, this reads the value from the table on every access, so nothing
      /// is copied into the factory.
      /// </summary>
      public int EnvironmentId
      {
        get { return this.provider.environmentTable.GetEnvironmentIdValue(this.partId, this.inPartIndex); }
      }

      public int CatalogId
      {
        get { return this.provider.environmentTable.GetCatalogIdValue(this.partId, this.inPartIndex); }
      }

      public int DomainId
      {
        get { return this.provider.environmentTable.GetDomainIdValue(this.partId, this.inPartIndex); }
      }

      public string EnvironmentName
      {
        get { return this.provider.environmentTable.GetEnvironmentNameValue(this.partId, this.inPartIndex); }
      }

      public int ConfigurationId
      {
        get { return this.provider.environmentTable.GetConfigurationIdValue(this.partId, this.inPartIndex); }
      }

      /// <summary>
      /// Reloads the configuration by ConfigurationId, takes its environment section, chooses a
      /// part locator, and passes the section, the locator, the address and configuration file
      /// name, and the base environments to CreateEnvironmentCore. If the section is missing, it
      /// throws NotSupportedException with the configuration's file path.
      /// </summary>
      public virtual LorreNor.Shared.IServiceCollection CreateServiceCollection(IServiceProvider environment,
                                                                                            LorreNor.Shared.IReadOnlyServiceCollection[] baseEnvironments)
      {
        var configFactory = this.provider.configurationProvider.GetFactoryByConfigurationId(this.ConfigurationId);
        var config = configFactory.CreateConfiguration();
        var environmentSection = config.GetSection(SectionName) as EnvironmentSection;

        if (environmentSection == null)
          throw
            new NotSupportedException(string.Format("Ошибка создания среды с адресом \"{0}\": конфигурационная секция сред исполнения \"{1}\" в файле \"{2}\" не найдена.",
                                                    this.GetAddress(), EnvironmentProvider.SectionName, config.FilePath));

        IEnvironmentComposablePartLocator localEnvironmentService;
        // The supplied environment is used only when it is non-null and is not the bus's default
        // provider. In that case, if it has no locator, the method throws instead of falling back
        // to the global locator.
        if (environment != null && !ReferenceEquals(environment, this.provider.InteractionBus.DefaultServiceProvider))
        {
          localEnvironmentService = environment.GetService(Shared.CoreTypeConstants.TypeOfIEnvironmentComposablePartLocator) as IEnvironmentComposablePartLocator;
        }
        else
        {
          // Otherwise the lazily resolved global locator is used, and a null result leads to the
          // exception below.
          localEnvironmentService = this.provider.globalEnvironmentServiceLazy.Value; // может вернуть null
        }

        if (localEnvironmentService == null)
          throw
            new System.InvalidOperationException(string.Format("Ошибка создания среды с адресом \"{0}\": сервис создания сред \"{1}\" недоступен.",
                                                               this.GetAddress(), Shared.CoreTypeConstants.TypeOfIEnvironmentComposablePartLocator.FullName));

        var sourceArgs = new[]
          {
            new KeyValuePair<string, object>("EnvironmentAddress", this.GetAddress()),
            new KeyValuePair<string, object>("ConfigFileName", configFactory.FullName)
          };

        return LorreNor.CompositeEnvironment.EnvironmentFactory.CreateEnvironmentCore(environmentSection, localEnvironmentService, sourceArgs,
                                               baseEnvironments);
      }

      /// <summary>
      /// Loads the same section as CreateServiceCollection and returns it directly, throwing
      /// NotSupportedException when it is missing.
      /// </summary>
      public virtual LorreNor.CompositeEnvironment.Configuration.EnvironmentSection CreateEnvironmentSection(IServiceProvider environment)
      {
        var config = this.provider.configurationProvider.GetFactoryByConfigurationId(this.ConfigurationId).CreateConfiguration();
        var environmentSection = config.GetSection(SectionName) as EnvironmentSection;
        if (environmentSection == null)
          throw
            new NotSupportedException(string.Format("Ошибка создания среды с адресом \"{0}\": конфигурационная секция сред исполнения \"{1}\" в файле \"{2}\" не найдена.",
                                                    this.GetAddress(), EnvironmentProvider.SectionName, config.FilePath));

        return environmentSection;
      }
      #endregion IEnvironmentFactory
    }

    /// <summary>
    /// Фабрика объектов, создающих экземпляры сред исполнения.
    /// </summary>
    private sealed class EntireEnvironmentFactory : EnvironmentFactory
    {
      /// <summary>
      /// An empty list, so this factory reports that it creates no types itself.
      /// </summary>
      private static readonly System.Collections.ObjectModel.ReadOnlyCollection<Type> PrivateCreatableTypes = new System.Collections.ObjectModel.ReadOnlyCollection<Type>(LorreNor.Shared.ZeroLengthArrays.TypeArray);

      public EntireEnvironmentFactory(EnvironmentProvider provider, int environmentId)
        : base(provider, environmentId)
      {
      }

      public EntireEnvironmentFactory(EnvironmentProvider provider, byte partId, int inPartIndex)
        : base(provider, partId, inPartIndex)
      {
      }


      #region EnvironmentFactory

      public override System.Collections.ObjectModel.ReadOnlyCollection<Type> CreatableTypes
      {
        get { return PrivateCreatableTypes; }
      }

      /// <summary>
      /// Создает экземпляр интересующего типа.
      /// </summary>
      /// <param name="typeToBuild">Тип создаваемого экземпляра.</param>
      /// <param name="environment">Среда исполнения.</param>
      /// <param name="parameters">Доплнительные параметры.</param>
      /// <param name="instance">Созданный экземпляр.</param>
      /// <param name="exception">При неудаче - возникшее исключение.</param>
      /// <returns>Успех операции.</returns>
      public override bool TryCreate(Type typeToBuild, IServiceProvider environment, CreationParameters parameters, out object instance, out Exception exception)
      {
        // Skips the IServiceCollection and EnvironmentSection branches of the base class and goes
        // straight to TryToCreateBase.
        return this.TryToCreateBase(typeToBuild, environment, parameters, out instance, out exception);
      }

      /// <summary>
      /// Throws ItemFactoryException with RequestedTypeNotImplemented, so building a service
      /// collection through IEnvironmentFactory on an entire factory always fails.
      /// </summary>
      public override LorreNor.Shared.IServiceCollection CreateServiceCollection(
        IServiceProvider environment, LorreNor.Shared.IReadOnlyServiceCollection[] baseEnvironments)
      {
        throw new ItemFactoryException(this.GetAddress(), LorreNor.Shared.CoreTypeConstants.TypeOfIServiceCollection, ItemFactoryErrorCode.RequestedTypeNotImplemented);
      }

      /// <summary>
      /// Fails in the same way for environment sections.
      /// </summary>
      public override LorreNor.CompositeEnvironment.Configuration.EnvironmentSection CreateEnvironmentSection(IServiceProvider environment)
      {
        throw new ItemFactoryException(this.GetAddress(), LorreNor.Shared.CoreTypeConstants.TypeOfEnvironmentSection, ItemFactoryErrorCode.RequestedTypeNotImplemented);
      }
      #endregion EnvironmentFactory
    }

    /// <summary>
    /// Обобщённый фабричный интерфейс сред исполнения.
    /// </summary>
    public interface IEnvironmentFactory : IItemFactory
    {
      /// <summary>
      /// The row's environment id, the same value that GetFactory and GetEntireFactory accept as
      /// elementId.
      /// </summary>
      int EnvironmentId { get; }

      /// <summary>
      /// Внутренний идентификатор каталога.
      /// </summary>
      int CatalogId { get; }

      /// <summary>
      /// Внутренний идентификатор домена.
      /// </summary>
      int DomainId { get; }

      /// <summary>
      /// Внутренние идентификатор и имя среды исполнения.
      /// </summary>
      string EnvironmentName { get; }
      /// <summary>
      /// Внутренний идентификатор конфигурации, определяющей среду.
      /// </summary>
      int ConfigurationId { get; }

      /// <summary>
      /// Builds a service collection from the environment's configuration on top of the given base
      /// environments, in their given order.
      /// </summary>
      LorreNor.Shared.IServiceCollection CreateServiceCollection(IServiceProvider environment,
        LorreNor.Shared.IReadOnlyServiceCollection[] baseEnvironments);

      LorreNor.CompositeEnvironment.Configuration.EnvironmentSection CreateEnvironmentSection(IServiceProvider environment);
    }

    // Filter keys are compared with these names ignoring case; any other key is reported as
    // unsupported.
    public static class FilterNames
    {
      public const string Name = "Name";
    }
  }
}
