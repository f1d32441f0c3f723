/*
 * Indexes the .config files that FileProvider finds in a catalog as rows of a ConfigurationTable,
 * and rejects an index that holds duplicate configurations. Search turns the catalog, domain, item
 * path and Name filter of a request into column conditions. It wraps each matching row in a
 * factory that stores only the row position and reads column values from the table on demand. That
 * factory opens the file with System.Configuration and caches the result by configuration id. It
 * returns either the whole Configuration or one section, chosen by the section part of the item
 * path or by the requested section type. Initialize must run before any other member, because it
 * sets the file provider, the table and the cache.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Text;

using LorreNor.Caching;
using LorreNor.Catalog.Caching;
using LorreNor.PygmyDatabase;
using LorreNor.Shared;
using LorreNor.Validation;

namespace LorreNor.Catalog.Providers
{
  using Configuration = System.Configuration.Configuration;
  [CatalogProvider(Groups = new[] { ConfigurationProvider.ConfigurationGroupName }, ItemTypes = new[] { ConfigurationProvider.ConfigurationItemTypeName }, BaseItemTypes = new[] { "File" })]
  public sealed partial class ConfigurationProvider: CatalogProviderBase
  {
    // Used in the provider attribute and as the group part of every CatalogAddress built by the
    // factories.
    public const string ConfigurationGroupName = "Configuration";

    public const string ConfigurationItemTypeName = "ConfigurationProfile";

    // Search compares ConfigurationName with the file name stripped of this extension, and
    // FullName and the duplicate report append it. Names in the table are therefore kept without
    // the extension.
    public const string ConfigFileExtension = ".config";

    // Keyed by ConfigurationId; Initialize sets it to a null-object provider when no caching
    // service is available.
    private ICatalogCachingProvider<int, Configuration> configurationCache;

    private ConfigurationTable configurationTable;

    private FileProvider fileProvider;

    // The base call validates the arguments and sets InteractionBus, which the following lines
    // read. In StaticIndexation mode a new table is added to the database for filling; in other
    // modes the existing table is fetched.
    public override void Initialize(ICatalogInteractionBus interactionBus, IDatabase database)
    {
      base.Initialize(interactionBus, database);

      this.fileProvider = this.InteractionBus.GetProviderInstance<FileProvider>();

      this.configurationTable = interactionBus.WorkMode == CatalogWorkMode.StaticIndexation
        ? database.AddNewTable<ConfigurationTable>()
        : database.GetTable<ConfigurationTable>();

      // The 'as' cast gives null both when the service is missing and when it has another type;
      // both cases fall back to the null cache.
      var cachingService = this.InteractionBus.DefaultServiceProvider.GetService(typeof(ICachingService)) as ICachingService;

      if (cachingService == null)
      {
        this.configurationCache = NullCatalogCachingProvider<int, Configuration>.Instance;
        return;
      }

      ICacheRegion region = cachingService.GetContext().AcquireRegion(typeof(ConfigurationProvider).Name, true);
      this.configurationCache = new CachingServiceCatalogCachingProvider<Configuration>(region);
    }

    // Adds one row for each .config file of the catalog without checking for repeats; duplicates
    // are detected later in StabilizeIndex.
    public override void MakeIndexByCatalog(ICatalogItemFactory catalog, IValidationScope validationScope)
    {
      if (catalog == null) throw new ArgumentNullException("catalog");
      if (validationScope == null) throw new ArgumentNullException("validationScope");

      foreach (var file in this.fileProvider.GetFactoriesByCatalogAndExtension(catalog, ConfigFileExtension))
      {
        var item = new ConfigurationTableItem
        {
          CatalogId = file.CatalogId,
          ConfigurationName = file.FileName,
          DomainId = file.DomainId,
          FileId = file.FileId
        };

        this.configurationTable.AddRow(item);
      }
    }

    // Runs only when the table has an active part. Duplicates found on "UqKey" become a single
    // error message in validationScope. Only a table without duplicates is sorted by "PKey", and
    // the method returns true in both cases. Consecutive duplicate entries that share a
    // StandardRowIndex produce a single numbered line for that standard row.
    public override bool StabilizeIndex(System.Collections.Generic.IList<IIndexationContext> contexts, IValidationScope validationScope)
    {
      byte activePartNum;
      if (this.configurationTable.TryGetActivePartId(out activePartNum))
      {
        var duplicateInfos = this.configurationTable.FindDuplicates(activePartNum, "UqKey");
        var report = new StringBuilder();
        bool duplicatesExist = false;
        int lastStandardInfo = -1;
        int issueCount = 1;
        foreach (var duplicateInfo in duplicateInfos)
        {
          duplicatesExist = true;
          if (lastStandardInfo != duplicateInfo.StandardRowIndex)
          {
            lastStandardInfo = duplicateInfo.StandardRowIndex;
            string catalogName, domainName;
            this.InteractionBus.MetadataService.GetCatalogDomainNames(this.configurationTable.GetDomainIdValue(duplicateInfo.PartId, duplicateInfo.StandardRowIndex), out catalogName, out domainName);
            report.Append(issueCount++);
            report.Append(". конфигурационный файл [");
            report.Append(this.configurationTable.GetConfigurationNameValue(duplicateInfo.PartId, duplicateInfo.StandardRowIndex));
            report.Append(ConfigurationProvider.ConfigFileExtension);
            report.Append("] домена [");
            report.Append(domainName);
            report.Append("] каталога [");
            report.Append(catalogName);
            report.Append("], ");
            report.Append(Environment.NewLine);
          }
        }

        if (duplicatesExist)
        {
          // Removes the trailing ", " and newline of the last entry and ends it with a period.
          // Example: "2. ... каталога [Main], " plus a newline becomes "2. ... каталога [Main].".
          report.Length -= (2 + Environment.NewLine.Length);
          report.Append('.');
          // The inserts at position 0 run in reverse order, so the final text reads: header,
          // newline, newline, entries.
          report.Insert(0, Environment.NewLine);
          report.Insert(0, Environment.NewLine);
          report.Insert(0, "Обнаружены дубликаты конфигурационных файлов: ");
          validationScope.AddErrorMessage(report.ToString());
        }
        else
        {
          this.configurationTable.SortActivePartByKey("PKey");
        }
      }

      return true;
    }

    // Returns without adding results when building the conditions fails. Otherwise every matching
    // row becomes a ConfigurationFactory that carries the section name taken from the item path.
    public override void Search(CatalogRequest request, CatalogSearchResult result)
    {
      if (request == null) throw new ArgumentNullException("request");
      if (result == null) throw new ArgumentNullException("result");

      IList<ColumnCondition> conditions;
      string sectionName;
      if (!this.TryCreateConditions(request, result, out conditions, out sectionName)) return;
      result.AddFoundFactories(this.configurationTable.GetRowCursorWhere(conditions).Select(cursor => new ConfigurationFactory(this, cursor.TableRowPartId, cursor.TableRowInPartIndex, sectionName)));
    }

    // elementId is treated as a configuration id; the constructor throws
    // ArgumentOutOfRangeException when no row has it.
    public override IItemFactory GetFactory(IItemTypeFactory itemType, int elementId)
    {
      return new ConfigurationFactory(this, elementId, string.Empty);
    }

    // Matches Search, but yields EntireConfigurationFactory objects, which cannot build a
    // Configuration or a section.
    public override void SearchEntire(CatalogRequest request, CatalogSearchResult result)
    {
      if (request == null) throw new ArgumentNullException("request");
      if (result == null) throw new ArgumentNullException("result");

      IList<ColumnCondition> conditions;
      string sectionName;
      if (!this.TryCreateConditions(request, result, out conditions, out sectionName)) return;
      result.AddFoundFactories(this.configurationTable.GetRowCursorWhere(conditions).Select(cursor => new EntireConfigurationFactory(this, cursor.TableRowPartId, cursor.TableRowInPartIndex, sectionName)));
    }

    public override IItemFactory GetEntireFactory(IItemTypeFactory itemType, int elementId)
    {
      return new EntireConfigurationFactory(this, elementId, string.Empty);
    }

    public IConfigurationFactory GetFactoryByConfigurationId(int configurationId)
    {
      return new ConfigurationFactory(this, configurationId, string.Empty);
    }

    // The factories carry no section name, so each one addresses the whole file.
    public IEnumerable<IConfigurationFactory> GetFactoriesByCatalog(ICatalogItemFactory catalog)
    {
      if (catalog == null) throw new ArgumentNullException("catalog");

      return this.configurationTable.GetRowCursorWhere(this.configurationTable.CatalogIdColumn, catalog.CatalogId)
        .Select(cur => new ConfigurationFactory(this, cur.TableRowPartId, cur.TableRowInPartIndex, string.Empty));
    }

    // Builds one condition per catalog, domain, item path and accepted Name filter. Path errors
    // throw ArgumentException, while bad filters are only reported to result and skipped. Example:
    // "App.config/appSettings" splits into "App.config" and "appSettings". The file name must
    // yield an extension equal to ".config", ignoring case. Its base name "App" becomes the name
    // condition and "appSettings" becomes sectionName. The caller continues only when
    // result.Success is true.
    private bool TryCreateConditions(CatalogRequest request, CatalogSearchResult result, out IList<ColumnCondition> conditions, out string sectionName)
    {
      if (request == null) throw new ArgumentNullException("request");

      conditions = new List<ColumnCondition>(request.ConditionsCount);

      if (request.HasCatalog)
        conditions.Add(this.configurationTable.CatalogIdColumn.CreateInCondition(request.Catalog.CatalogId));

      if (request.HasDomain)
        conditions.Add(this.configurationTable.DomainIdColumn.CreateInCondition(request.Domain.DomainId));

      if (request.HasItemPath)
      {
        string fileName;

        // Returns 0 for an empty path or a leading or trailing separator, which is rejected here.
        // A path without a separator returns 1 and leaves sectionName null.
        int parts = SplitItemPath(request.ItemPath, out fileName, out sectionName);
        if (parts < 1) throw new ArgumentException("Неверный формат пути [" + request.ItemPath + "] до элемента, соответствующего конфигурации.");
        string fileNameBase, fileExtension;
        if (!FileProvider.TrySplitFileNameAndExtension(fileName, out fileNameBase, out fileExtension))
          throw new ArgumentException("Неверный формат пути [" + request.ItemPath + "] для элемента, соответствующего конфигурации.");
        if (!string.Equals(fileExtension, ConfigurationProvider.ConfigFileExtension, StringComparison.OrdinalIgnoreCase))
          throw new ArgumentException("Неверный формат пути [" + request.ItemPath + "] для элемента, соответствующего конфигурации: " +
            "расширение файла конфигурации должно быть равно [" + ConfigurationProvider.ConfigFileExtension + "].");
        conditions.Add(this.configurationTable.ConfigurationNameColumn.CreateInCondition(fileNameBase));
      }
      else
      {
        // An out parameter must be assigned on every path; null means the whole file is addressed.
        sectionName = null;
      }

      if (request.HasFilters)
      {
        int filterCount = request.Filters.Length;
        for (int filterIndex = 0; filterIndex < filterCount; filterIndex++)
        {
          var filter = request.Filters[filterIndex];
          if (FilterNames.Name.Equals(filter.Key, StringComparison.OrdinalIgnoreCase))
          {
            string fileNameBase, fileExtension;
            if (!FileProvider.TrySplitFileNameAndExtension(filter.Value, out fileNameBase, out fileExtension))
            {
              result.ReportUnsupportedFilterValueFormat(filter.Key, filter.Value);
              continue;
            }

            if (!string.Equals(fileExtension, ConfigurationProvider.ConfigFileExtension, StringComparison.OrdinalIgnoreCase))
            {
              result.ReportUnsupportedFilterValueFormat(filter.Key, filter.Value);
              continue;
            }
            conditions.Add(this.configurationTable.ConfigurationNameColumn.CreateInCondition(fileNameBase));
          }
          else result.ReportUnsupportedFilterName(filter.Key);
        }
      }

      return result.Success;
    }

    // Advertises no creatable types. TryCreate bypasses the Configuration and section branches of
    // the base class, and direct calls to CreateConfiguration or CreateSection throw
    // RequestedTypeNotSupported.
    private sealed class EntireConfigurationFactory: ConfigurationFactory
    {
      private static readonly ReadOnlyCollection<Type> PrivateCreatableTypes = new ReadOnlyCollection<Type>(ZeroLengthArrays.TypeArray);

      public EntireConfigurationFactory(ConfigurationProvider provider, int configurationId, string sectionName)
        : base(provider, configurationId, sectionName)
      { }

      public EntireConfigurationFactory(ConfigurationProvider provider, byte partId, int inPartIndex, string sectionName)
        : base(provider, partId, inPartIndex, sectionName)
      { }

      public override ReadOnlyCollection<Type> CreatableTypes
      {
        get { return PrivateCreatableTypes; }
      }

      public override bool TryCreate(Type typeToBuild, IServiceProvider environment, CreationParameters parameters, out object instance, out Exception exception)
      {
        return this.TryToCreateBase(typeToBuild, environment, parameters, out instance, out exception);
      }

      public override System.Configuration.Configuration CreateConfiguration()
      {
        throw new ItemFactoryException(this.GetAddress(), CoreTypeConstants.TypeOfConfiguration, ItemFactoryErrorCode.RequestedTypeNotSupported);
      }

      public override ConfigurationSection CreateSection(Type sectionType)
      {
        throw new ItemFactoryException(this.GetAddress(), CoreTypeConstants.TypeOfConfigurationSection, ItemFactoryErrorCode.RequestedTypeNotSupported);
      }
    } // End of nested type: EntireConfigurationFactory

    // Holds only the row position and the section name. Each data property reads the table at call
    // time, so values come from whatever row occupies that position then.
    private class ConfigurationFactory: ItemFactoryBase, IConfigurationFactory
    {
      private static readonly ReadOnlyCollection<Type> PrivateCreatableTypes = new ReadOnlyCollection<Type>(
        new[] { CoreTypeConstants.TypeOfConfiguration, CoreTypeConstants.TypeOfConfigurationSection }
      );

      /// <summary>
      /// Used to accept the AppSettingsSection named "appSettings" when a section is chosen by type
      /// alone.
      /// </summary>
      private const string KnownAppSettingsSectionName = "appSettings";

      private readonly ConfigurationProvider provider;

      private readonly byte partId;

      private readonly int inPartIndex;

      private readonly string sectionName;

      public ConfigurationFactory(ConfigurationProvider provider, int configurationId, string sectionName)
      {
        if (provider == null) throw new ArgumentNullException("provider");
        this.provider = provider;
        this.sectionName = sectionName;

        if (!this.provider.configurationTable.TryGetTableRow(configurationId, out this.partId, out this.inPartIndex))
          throw new ArgumentOutOfRangeException("configurationId");
      }

      /// <summary>
      /// The row position is not validated here; a bad position fails only when a property reads
      /// the table.
      /// </summary>
      public ConfigurationFactory(ConfigurationProvider provider, byte partId, int inPartIndex, string sectionName)
      {
        if (provider == null) throw new ArgumentNullException("provider");
        this.provider = provider;
        this.sectionName = sectionName;
        this.partId = partId;
        this.inPartIndex = inPartIndex;
      }

      public override ReadOnlyCollection<Type> CreatableTypes
      {
        get { return PrivateCreatableTypes; }
      }

      public override string ItemType
      {
        get { return ConfigurationItemTypeName; }
      }

      /// <summary>
      /// Names come from the metadata service for the row's domain, and FullName supplies the path,
      /// as in "App.config/appSettings".
      /// </summary>
      public override CatalogAddress GetAddress()
      {
        string catalogName, domainName;
        this.provider.InteractionBus.MetadataService.GetCatalogDomainNames(this.DomainId, out catalogName, out domainName);
        return new CatalogAddress(CatalogAddressSchemas.Default, catalogName, domainName, ConfigurationGroupName, this.FullName);
      }

      /// <summary>
      /// The exact Configuration type goes to CreateConfiguration, and any type derived from
      /// ConfigurationSection goes to CreateSection. Other types go to the base implementation.
      /// Exceptions thrown by the two create methods propagate instead of being returned through
      /// exception.
      /// </summary>
      public override bool TryCreate(Type typeToBuild, IServiceProvider environment, CreationParameters parameters, out object instance, out Exception exception)
      {
        if (typeToBuild == null) throw new ArgumentNullException("typeToBuild");
        if (parameters == null) throw new ArgumentNullException("parameters");
        if (typeToBuild == CoreTypeConstants.TypeOfConfiguration)
        {
          instance = this.CreateConfiguration();
          exception = null;
          return true;
        }

        if (CoreTypeConstants.TypeOfConfigurationSection.IsAssignableFrom(typeToBuild))
        {
          instance = this.CreateSection(typeToBuild);
          exception = null;
          return true;
        }
        return TryToCreateBase(typeToBuild, environment, parameters, out instance, out exception);
      }

      public int ConfigurationId
      {
        get { return this.provider.configurationTable.GetConfigurationIdValue(this.partId, this.inPartIndex); }
      }

      public int CatalogId
      {
        get { return this.provider.configurationTable.GetCatalogIdValue(this.partId, this.inPartIndex); }
      }

      public int DomainId
      {
        get { return this.provider.configurationTable.GetDomainIdValue(this.partId, this.inPartIndex); }
      }

      public string ConfigurationName
      {
        get { return this.provider.configurationTable.GetConfigurationNameValue(this.partId, this.inPartIndex); }
      }

      public int FileId
      {
        get { return this.provider.configurationTable.GetFileIdValue(this.partId, this.inPartIndex); }
      }

      public string SectionName
      {
        get { return sectionName; }
      }

      public string FullName
      {
        // A section name that is only whitespace counts as absent. Example: ConfigurationName
        // "App" with section "appSettings" gives "App.config/appSettings".
        get { return string.IsNullOrWhiteSpace(this.sectionName) ? (this.ConfigurationName + ConfigurationProvider.ConfigFileExtension) : (this.ConfigurationName + ConfigurationProvider.ConfigFileExtension + '/' + this.sectionName); }
      }

      /// <summary>
      /// File existence is checked before the cache lookup, so a cached Configuration is not
      /// returned after its file disappears. On a miss, the file is opened as a mapped exe
      /// configuration at ConfigurationUserLevel.None, which leaves out per-user files, and is then
      /// stored under ConfigurationId.
      /// </summary>
      public virtual Configuration CreateConfiguration()
      {
        var fileFactory = this.provider.fileProvider.GetFactoryByFileId(this.FileId);
        var fileInfo = fileFactory.CreateFileInfo();
        if (!fileInfo.Exists)
          throw new InvalidOperationException("Конфигурационный файл по пути [" + fileInfo.FullName + "] не существует.");

        Configuration result;
        if (this.provider.configurationCache.TryGet(ConfigurationId, out result, null)) return result;

        result = ConfigurationManager.OpenMappedExeConfiguration(
          new ExeConfigurationFileMap { ExeConfigFilename = fileInfo.FullName },
          ConfigurationUserLevel.None);

        this.provider.configurationCache.Put(ConfigurationId, result);
        return result;
      }

      /// <summary>
      /// With a section name from the item path, the named section must be an instance of
      /// sectionType. Without one, the first section in config.Sections whose type matches is
      /// returned, and the iteration order decides between several matches. Any AppSettingsSection
      /// not named "appSettings" is skipped.
      /// </summary>
      public virtual ConfigurationSection CreateSection(Type sectionType)
      {
        var config = this.CreateConfiguration();
        if (!string.IsNullOrWhiteSpace(sectionName))
        {
          // Часть пути была задана при заказе элемента.
          // Будем считать, что это путь к имени секции, которую следует вернуть.
          var cs = config.GetSection(this.sectionName);
          if (sectionType.IsInstanceOfType(cs)) return cs;
          throw new InvalidOperationException("Конфигурационная секция с именем [" + sectionName + "] типа ["
            + cs.GetType().AssemblyQualifiedName + "] не совместима с запрошенным типом секции ["
            + sectionType.AssemblyQualifiedName + "].");
        }

        foreach (ConfigurationSection cs in config.Sections)
        {
          if (!sectionType.IsInstanceOfType(cs)) continue;
          if ((cs is AppSettingsSection) && (cs.SectionInformation.SectionName != KnownAppSettingsSectionName)) continue;
          return cs;
        }

        throw new InvalidOperationException("Конфигурационная секция запрошенного типа [" + sectionType.AssemblyQualifiedName
          + "] не обнаружена в конфигурационном файле по пути [" + config.FilePath + "].");
      }
    } // End of nested type: ConfigurationFactory

    // The public view of a configuration row, returned by GetFactoryByConfigurationId and
    // GetFactoriesByCatalog.
    public interface IConfigurationFactory: IItemFactory
    {
      int ConfigurationId { get; }

      int CatalogId { get; }

      int DomainId { get; }

      string ConfigurationName { get; }

      int FileId { get; }

      string SectionName { get; }
      
      string FullName { get; }

      Configuration CreateConfiguration();

      ConfigurationSection CreateSection(Type sectionType);
    } // End of nested type: IConfigurationFactory
  } // End of class: ConfigurationProvider

  partial class ConfigurationProvider
  {
    public static class FilterNames
    {
      /// <summary>
      /// Compared with filter keys ignoring case; the filter value must be a file name with the
      /// .config extension.
      /// </summary>
      public const string Name = "Name";
    } // End of nested type: FilterNames
  } // End of partial class: ConfigurationProvider
}
