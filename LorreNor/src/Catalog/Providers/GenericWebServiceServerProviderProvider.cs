/*
 * Indexes catalog types marked with GenericWebServiceServerProviderAttribute into a
 * GenericWebServiceServerProviderTable and serves them back as item factories. Initialize must run
 * before any other member, because it sets both the TypeProvider reference and the table that
 * every other method reads. MakeIndexByCatalog checks each marked type and adds one row for each
 * type that passes. StabilizeIndex then reports rows that clash on the table's UqKey and, only
 * when there are none, sorts the active part by PKey. Search, SearchEntire and the GetFactory
 * methods wrap table rows in WebProxyFactory or EntireWebProxyFactory objects. These factories
 * read their fields from the table on each access and resolve the CLR type lazily through the
 * TypeProvider.
 */
using System;
using System.ComponentModel.Composition;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;

using LorreNor.PygmyDatabase;
using LorreNor.GenericPlatform.GenericServiceModel;
using GenericWebServiceServerProviderAttribute = LorreNor.GenericPlatform.GenericServiceModel.GenericWebServiceServerProviderAttribute;
using LorreNor.Shared;
using LorreNor.Validation;

namespace LorreNor.Catalog.Providers
{
  /// <summary>
  /// Реализует поставщика типов обобщенных веб-сервисов из каталога.
  /// </summary>
  [CatalogProvider(ItemTypes = new[] { GenericWebServiceServerProviderItemTypeName }, 
    BaseItemTypes = new[] { "Type" },
    Groups = new[] { GenericWebServiceServerProviderGroupName })]
  public sealed class GenericWebServiceServerProviderProvider : CatalogProviderBase
  {
    // Cached Type of the marker attribute, used to find candidate factories, read attributes off
    // loaded types and fill error messages.
    private static readonly Type TypeOfGenericWebServiceServerProviderAttribute = typeof(GenericWebServiceServerProviderAttribute);

    // Every indexed type must be assignable to this interface; TryCreate also uses it to decide
    // whether a requested type can be built as an instance.
    private static readonly Type TypeOfIGenericWebServiceServerProvider = typeof(IGenericWebServiceServerProvider);

    // Requesting this type from TryCreate returns the factory itself; it is the only creatable
    // type shared by both nested factory classes.
    private static readonly Type TypeOfIGenericWebServiceServerProviderDescriptor = typeof(IGenericWebServiceServerProviderDescriptor);

    /// <summary>Идентификатор обобщенного веб-сервера.</summary>
    public const string GenericWebServiceServerProviderGroupName = "GenericWebServiceServerProviderTypes";

    /// <summary>Тип элементов для обобщенного веб-сервера.</summary>
    public const string GenericWebServiceServerProviderItemTypeName = "GenericWebServiceServerProviderType";

    // Set in Initialize; used to enumerate marked types during indexing and to map a stored TypeId
    // back to a type factory.
    private TypeProvider typeProvider;

    // Set in Initialize; holds one row per accepted type, and every nested factory reads its
    // values through this field of its owning provider.
    private GenericWebServiceServerProviderTable gwsServerProviderTable;

    /// <summary>
    /// Переводит поставщик в режим работы с каталогом.
    /// </summary>
    /// <param name="interactionBus">[in] Шина для взаимодействия между 
    /// поставщиками типов каталога.</param>
    /// <param name="database">[in] База данных каталога.</param>
    public override void Initialize(ICatalogInteractionBus interactionBus, LorreNor.PygmyDatabase.IDatabase database)
    {
      // The base call must come first, because the InteractionBus property read on the next line
      // is only available after it.
      base.Initialize(interactionBus, database);

      // Must run after base.Initialize, because it reads the inherited InteractionBus property
      // rather than the parameter.
      typeProvider = InteractionBus.GetProviderInstance<TypeProvider>();
      // Only the static indexation mode creates a fresh table to be filled by MakeIndexByCatalog;
      // every other mode opens the table already stored in the database.
      gwsServerProviderTable = interactionBus.WorkMode == CatalogWorkMode.StaticIndexation ?
        database.AddNewTable<GenericWebServiceServerProviderTable>() : database.GetTable<GenericWebServiceServerProviderTable>();
    }

    /// <summary>
    /// Выполняет построение индексного файла для каталога.
    /// </summary>
    /// <param name="catalog">[in] Каталог, по которому создается индекс.</param>
    /// <param name="validationScope">[in] Контейнер для проверки всех ссылок каталога.</param>
    public override void MakeIndexByCatalog(ICatalogItemFactory catalog, IValidationScope validationScope)
    {
      // Both arguments are checked before the loop so that a null fails at once instead of after
      // part of the catalog has been indexed.
      if (catalog == null) throw new ArgumentNullException("catalog");
      if (validationScope == null) throw new ArgumentNullException("validationScope");

      // Only types that carry the attribute are visited, so an unmarked type is never checked or
      // indexed here.
      foreach (var cur in typeProvider.GetFactoriesByCatalogAndCustomAttribute(catalog, TypeOfGenericWebServiceServerProviderAttribute))
      {
        // Each type is handled inside its own try block, so one failing type is logged and the
        // loop goes on to the next one.
        try
        {
          // The type is loaded for execution, not reflection-only, because GetCustomAttributes on
          // a reflection-only type throws instead of returning attribute instances.
          var type = cur.CreateCorrespondingType(false);
          // Inherited attributes are ignored; if the attribute is present only on a base class,
          // the type is skipped silently by the next line.
          var attributes = type.GetCustomAttributes(TypeOfGenericWebServiceServerProviderAttribute, false);
          if (attributes.Length < 1) continue;
          var attribute = (GenericWebServiceServerProviderAttribute)attributes[0];

          // The checks run in a fixed order: interface, then not abstract, then sealed, then name.
          // The first failure logs one error and skips the type, so a type with several faults
          // reports only the first.
          if (!TypeOfIGenericWebServiceServerProvider.IsAssignableFrom(type))
          {
            // Catalog and domain names are looked up only when an error is reported, so valid
            // types cost no metadata lookup.
            string catalogName, domainName;
            InteractionBus.MetadataService.GetCatalogDomainNames(cur.DomainId, out catalogName, out domainName);
            validationScope.AddErrorMessage(
              "Тип [" + type.FullName + "] сборки [" + type.Assembly.FullName + "] домена [" + domainName + "] каталога [" + catalogName +
              "], помеченный атрибутом [" + TypeOfGenericWebServiceServerProviderAttribute.Name + "] не реализует интерфейс [" + TypeOfIGenericWebServiceServerProvider.FullName +
              "]. Обобщенные веб-прокси должны быть наследованы от одного из указанных базовых классов.");
            continue;
          }

          if (type.IsAbstract)
          {
            string catalogName, domainName;
            InteractionBus.MetadataService.GetCatalogDomainNames(cur.DomainId, out catalogName, out domainName);
            validationScope.AddErrorMessage(
              "Тип [" + type.FullName + "] сборки [" + type.Assembly.FullName + "] домена [" + domainName + "] каталога [" + catalogName +
              "], помеченный атрибутом [" + TypeOfGenericWebServiceServerProviderAttribute.Name + "] абстрактный (abstract). Обобщенные веб-прокси не могут быть абстрактными типами.");
            continue;
          }

          // An abstract class is never sealed, but it is caught by the earlier check with its own
          // message, so this branch only sees concrete types that are not sealed.
          if (!type.IsSealed)
          {
            string catalogName, domainName;
            InteractionBus.MetadataService.GetCatalogDomainNames(cur.DomainId, out catalogName, out domainName);
            validationScope.AddErrorMessage(
              "Тип [" + type.FullName + "] сборки [" + type.Assembly.FullName + "] домена [" + domainName + "] каталога [" + catalogName +
              "], помеченный атрибутом [" + TypeOfGenericWebServiceServerProviderAttribute.Name + "] не является запечатанным (sealed). Обобщенные веб-прокси должны быть запечатанными.");
            continue;
          }

          // The name comes from the attribute, not from the type, so two different types can claim
          // the same name; such clashes are found later in StabilizeIndex.
          string name = attribute.Name;
          string message;
          // The overload with a message is used here so that the concrete reason goes into the
          // validation error.
          if (!CheckGenericWebServiceName(name, out message))
          {
            string catalogName, domainName;
            InteractionBus.MetadataService.GetCatalogDomainNames(cur.DomainId, out catalogName, out domainName);
            validationScope.AddErrorMessage(
              "Ошибка при проверке имени обобщенного веб-сервиса [" + type.FullName + "] сборки [" + type.Assembly.FullName + "] домена [" + domainName + "] каталога [" + catalogName +
              "], заданного в атрибуте [" + TypeOfGenericWebServiceServerProviderAttribute.Name + "]: " + message);
            continue;
          }

          // The usage scope enum is stored as an int and cast back in
          // WebProxyFactory.ProviderUsageScope, so the two enum and column types must stay in
          // step.
          gwsServerProviderTable.AddRow(new GenericWebServiceServerProviderTableItem()
          {
            CatalogId = cur.CatalogId,
            DomainId = cur.DomainId,
            ProviderEnvironment = (int)attribute.ProviderUsageScope,
            TypeId = cur.TypeId,
            Name = name,
            Description = attribute.Description
          });
        }
        catch (Exception ex)
        {
          // The error uses names from the catalog factory (cur) rather than from the loaded type,
          // because the failure may have happened while loading that type.
          string catalogName, domainName;
          InteractionBus.MetadataService.GetCatalogDomainNames(cur.DomainId, out catalogName, out domainName);
          validationScope.AddErrorMessage("Ошибка при индексации обобщенного веб-сервиса [" + cur.TypeFullName + "] сборки [" + cur.TypeAssemblyName + "] домена [" + domainName + "] каталога [" + catalogName +
              "], помеченного атрибутом [" + TypeOfGenericWebServiceServerProviderAttribute.Name + "] (" + ex.Message + ").", ex);
        }
      }
    }

    /// <summary>
    /// Выполняет завершение построения индекса каталога, проверяя полноту и правильность
    /// метаданных каталога.
    /// </summary>
    /// <remarks>
    /// Метод не должен выполнять никаких иных действий кроме завершения построения индекса.
    /// Также метод должен использоваться только для проверок, недоступных для проверки в
    /// методе MakeIndexByCatalog. Проверки, реализуемые в MakeIndexByCatalog, выполнялись бы
    /// быстрее.
    /// </remarks>
    /// <param name="contexts">[in] Список контекстов индексации каталога.</param>
    /// <param name="validationScope">[in] Контейнер для проверки дубликатов.</param>
    public override bool StabilizeIndex(IList<IIndexationContext> contexts, IValidationScope validationScope)
    {
      // Duplicates are checked only when the table has an active part; otherwise nothing is
      // validated and the method still returns true.
      byte partId;
      if (gwsServerProviderTable.TryGetActivePartId(out partId))
      {
        // Each entry returned pairs a standard row with one of its duplicates, found by the UqKey
        // columns.
        var dupes = gwsServerProviderTable.FindDuplicates(partId, "UqKey");
        var messageText = new StringBuilder();
        bool dupesExist = false;
        // prevRowIndex starts at -1, which no row index can equal, so the first entry always opens
        // a new numbered heading.
        int prevRowIndex = -1;
        int messageItemIndex = 1;
        foreach (var dupRow in dupes)
        {
          dupesExist = true;
          // A new heading is written each time the standard row changes, so consecutive entries
          // that share a standard row are listed under one heading. For example, a standard row 4
          // with duplicate rows 9 and 12 gives one heading for row 4 and two type lines under it.
          if (prevRowIndex != dupRow.StandardRowIndex)
          {
            prevRowIndex = dupRow.StandardRowIndex;
            // The heading uses the domain and name of the standard row, while the type lines below
            // come from each duplicate row.
            int domainId = gwsServerProviderTable.GetDomainIdValue(dupRow.PartId, dupRow.StandardRowIndex);
            string catalogName, domainName;
            InteractionBus.MetadataService.GetCatalogDomainNames(domainId, out catalogName, out domainName);
            messageText.AppendLine();
            messageText.Append(messageItemIndex++);
            messageText.Append(@". Обобщенный веб-прокси с именем [");
            messageText.Append(gwsServerProviderTable.GetNameValue(dupRow.PartId, dupRow.StandardRowIndex));
            messageText.Append("], принадлежащий домену [");
            messageText.Append(domainName);
            messageText.Append("] каталога [");
            messageText.Append(catalogName);
            messageText.Append("], задается: ");
            messageText.AppendLine();
          }

          // The TypeId of the duplicate row is mapped back to its type factory so that the message
          // can show the type and assembly names.
          int typeId = gwsServerProviderTable.GetTypeIdValue(dupRow.PartId, dupRow.DuplicateRowIndex);
          var typeFactory = typeProvider.GetFactoryByTypeId(typeId);
          messageText.Append("  - типом [");
          messageText.Append(typeFactory.TypeFullName);
          messageText.Append("] сборки [");
          messageText.Append(typeFactory.TypeAssemblyName);
          messageText.Append("]; ");
          messageText.AppendLine();
        }

        // The header is inserted at position 0 in reverse order, so the final text reads header,
        // blank line, then the numbered items. Sorting by PKey happens only when no duplicates
        // were found.
        if (dupesExist)
        {
          messageText.Insert(0, Environment.NewLine);
          messageText.Insert(0, Environment.NewLine);
          messageText.Insert(0, "Обнаружены дубликаты обобщенных веб-прокси по набору имя + версия: ");
          validationScope.AddErrorMessage(messageText.ToString());
        }
        else gwsServerProviderTable.SortActivePartByKey("PKey");
      }

      // True is returned whether or not duplicates were found; duplicates show up only as an error
      // in validationScope.
      return true;
    }

    /// <summary>
    /// Выполняет поиск в каталоге. Найденные элементы добавляет в результат поиска.
    /// </summary>
    /// <param name="request">[in] Объект, задающий критерий поиска.</param>
    /// <param name="result">[in,out] Объект, содержащий результаты поиска.</param>
    public override void Search(CatalogRequest request, CatalogSearchResult result)
    {
      if (request == null) throw new ArgumentNullException("request");
      if (result == null) throw new ArgumentNullException("result");

      IList<ColumnCondition> conditions;
      // When the request holds an unsupported filter or other failure, TryCreateConditions returns
      // false and the search adds nothing to the result.
      if (!TryCreateConditions(request, result, out conditions))
        return;

      // The query is deferred: rows are read and factories created only when the result enumerates
      // it. Each row becomes a WebProxyFactory that can create types and instances.
      var factories = from cursor in gwsServerProviderTable.GetRowCursorWhere(conditions)
                      select (IItemFactory)new WebProxyFactory(this, cursor.TableRowPartId, cursor.TableRowInPartIndex);
      result.AddFoundFactories(factories);
    }

    /// <summary>
    /// Возвращает фабрику элемента каталога по заданному идентификатору.
    /// </summary>
    /// <param name="itemType">[in] Фабрика типа элемента каталога.</param>
    /// <param name="elementId">[in] Идентификатор искомого элемента.</param>
    /// <returns>Фабрика  элемента каталога.</returns>
    public override IItemFactory GetFactory(IItemTypeFactory itemType, int elementId)
    {
      // The constructor looks the id up in the table and throws ArgumentOutOfRangeException when
      // no row matches.
      return new WebProxyFactory(this, elementId);
    }

    /// <summary>
    /// Выполняет поиск в каталоге. Найденные элементы добавляет в результат поиска.
    /// </summary>
    /// <param name="request">[in] Объект, задающий критерий поиска.</param>
    /// <param name="result">[in,out] Объект, содержащий результаты поиска.</param>
    public override void SearchEntire(CatalogRequest request, CatalogSearchResult result)
    {
      if (request == null) throw new ArgumentNullException("request");
      if (result == null) throw new ArgumentNullException("result");

      IList<ColumnCondition> conditions;
      if (!TryCreateConditions(request, result, out conditions))
        return;

      // Same conditions as Search, but each row becomes an EntireWebProxyFactory, which can only
      // return its descriptor and refuses type and instance creation.
      var factories = from cursor in gwsServerProviderTable.GetRowCursorWhere(conditions)
                      select (IItemFactory)new EntireWebProxyFactory(this, cursor.TableRowPartId, cursor.TableRowInPartIndex);
      result.AddFoundFactories(factories);
    }

    /// <summary>
    /// Возвращает фабрику элемента каталога по заданному идентификатору.
    /// </summary>
    /// <param name="itemType">[in] Фабрика типа элемента каталога.</param>
    /// <param name="elementId">[in] Идентификатор искомого элемента.</param>
    /// <returns>Фабрика  элемента каталога.</returns>
    public override IItemFactory GetEntireFactory(IItemTypeFactory itemType, int elementId)
    {
      // Same lookup as GetFactory, so an unknown id throws ArgumentOutOfRangeException, but the
      // factory returned cannot create types or instances.
      return new EntireWebProxyFactory(this, elementId);
    }

    // Returns full WebProxyFactory objects for every row of one catalog, filtered only by
    // CatalogId; the query is deferred like the search queries.
    internal IEnumerable<IWebProxyFactory> GetFactoriesByCatalog(ICatalogItemFactory catalog)
    {
      if (catalog == null) throw new ArgumentNullException("catalog");

      return from cur in gwsServerProviderTable.GetRowCursorWhere(gwsServerProviderTable.CatalogIdColumn, catalog.CatalogId)
             select new WebProxyFactory(this, cur.TableRowPartId, cur.TableRowInPartIndex);
    }

    private bool TryCreateConditions(CatalogRequest request, CatalogSearchResult result, out IList<ColumnCondition> conditions)
    {
      if (request == null) throw new ArgumentNullException("request");

      // Conditions are collected one for each part of the request that is present; with no
      // catalog, domain, path or filter the list stays empty.
      conditions = new List<ColumnCondition>();
      if (request.HasCatalog)
        conditions.Add(gwsServerProviderTable.CatalogIdColumn.CreateInCondition(request.Catalog.CatalogId));
      if (request.HasDomain)
        conditions.Add(gwsServerProviderTable.DomainIdColumn.CreateInCondition(request.Domain.DomainId));
      if (request.HasItemPath)
      {
        string typeName, k3Version;
        string message;
        // Only a split result of 1 is accepted; that case validates the single name part and turns
        // it into a Name condition, and any other value throws.
        switch (SplitItemPath(request.ItemPath, out typeName, out k3Version))
        {
          case (1):
            // A malformed path name throws here, unlike a malformed Name filter below, which is
            // only reported on the result.
            if (!CheckGenericWebServiceName(typeName, out message))
              throw new ArgumentException(@"Неверный формат пути [" + request.ItemPath + "] для элемента, соответствующего опубликованному типу: " + message);
            conditions.Add(gwsServerProviderTable.NameColumn.CreateInCondition(typeName));
            break;
          default:
            throw new ArgumentException(@"Неверный формат пути [" + request.ItemPath + "] для элемента, соответствующего опубликованному типу.");
        }
      }
      if (request.HasFilters)
      {
        for (int i = 0, count = request.Filters.Length; i < count; i++)
        {
          var filter = request.Filters[i];
          // The filter key is compared without regard to case, so "name" and "NAME" match the same
          // filter as FilterNames.Name.
          if ("Name".Equals(filter.Key, StringComparison.OrdinalIgnoreCase))
          {
            // An invalid value is reported on the result but its condition is still added; whether
            // the search goes on is decided by result.Success at the end.
            if (!CheckGenericWebServiceName(filter.Value))
              result.ReportUnsupportedFilterValueFormat(filter.Key, filter.Value);
            conditions.Add(gwsServerProviderTable.NameColumn.CreateInCondition(filter.Value));
          }
          else
            result.ReportUnsupportedFilterName(filter.Key);
        }
      }

      // The return value comes from the result, so any problem reported while building conditions,
      // including unsupported filter names, makes the caller skip the search.
      return result.Success;
    }

    // Same rules as the overload without a message: the first character must be an ASCII letter,
    // and each later one an ASCII letter, a char.IsDigit digit or '-'. For example, "Svc-2"
    // passes, "2Svc" fails at the first character and "Svc_1" fails at position 3. The two
    // overloads must be changed together.
    private static bool CheckGenericWebServiceName(string name, out string message)
    {
      if (name == null)
      {
        message = "Не задано имя обобщенного веб-сервиса. Имя обобщенного веб-сервиса должно быть непустым и состоять из латинских букв и цифр и начинаться с латинской буквы.";
        return false;
      }

      int length = name.Length;
      if (length < 1)
      {
        message = "Задано пустое имя обобщенного веб-сервиса. Имя обобщенного веб-сервиса должно быть непустым и состоять из латинских букв и цифр и начинаться с латинской буквы.";
        return false;
      }

      char cur = name[0];
      if (((cur < 'a') || (cur > 'z')) && ((cur < 'A') || (cur > 'Z')))
      {
        message = "Задано некорректное значение имени обобщенного веб-сервиса [" + name
          + "]: заданное значение начинается с символа '" + cur
          + "', не являющегося заглавной латинской буквой. "
          + "Имя обобщенного веб-сервиса должно быть непустым и состоять из латинских букв и цифр и начинаться с латинской буквы.";
        return false;
      }

      // The loop starts at 1 because the first character was already checked against the stricter
      // letter-only rule.
      for (int i = 1; i < length; i++)
      {
        cur = name[i];
        // char.IsDigit accepts any Unicode decimal digit, not only '0' to '9', so such digits also
        // pass this check.
        if (((cur < 'a') || (cur > 'z')) && ((cur < 'A') || (cur > 'Z'))
          && !char.IsDigit(cur) && (cur != '-'))
        {
          message = "Задано некорректное значение имени обобщенного веб-сервиса [" + name
            + "]: заданное значение содержит символ '" + cur
            + "' в позиции [" + i
            + "], не являющийся латинской буквой или цифрой."
          + " Имя обобщенного веб-сервиса должно быть непустым и состоять из латинских букв и цифр и начинаться с латинской буквы.";
          return false;
        }
      }

      message = null;
      return true;
    }

    // Used where only pass or fail is needed, as for search filter values, and avoids building a
    // message string.
    private static bool CheckGenericWebServiceName(string name)
    {
      if (name == null) return false;

      int length = name.Length;
      if (length < 1) return false;

      char cur = name[0];
      if (((cur < 'a') || (cur > 'z')) && ((cur < 'A') || (cur > 'Z')))
        return false;

      for (int i = 1; i < length; i++)
      {
        cur = name[i];
        if (((cur < 'a') || (cur > 'z')) && ((cur < 'A') || (cur > 'Z'))
          && !char.IsDigit(cur) && (cur != '-'))
          return false;
      }

      return true;
    }

    #region Nested types

    // Points at one table row by part id and index within the part; every property reads the
    // current value from the provider's table rather than copying it.
    private class WebProxyFactory : ItemFactoryBase, IWebProxyFactory, IGenericWebServiceServerProviderDescriptor
    {
      /// <summary>
      /// Shared by all instances; lists the descriptor interface, Type and object, which match the
      /// three explicit branches of TryCreate.
      /// </summary>
      private static readonly ReadOnlyCollection<Type> PrivateCreatableTypes = new ReadOnlyCollection<Type>(
        new[] { TypeOfIGenericWebServiceServerProviderDescriptor, CoreTypeConstants.TypeOfType, CoreTypeConstants.TypeOfObject });

      private readonly GenericWebServiceServerProviderProvider provider;

      private readonly byte partId;

      private readonly int inPartIndex;

      /// <summary>
      /// Cached on first use by GetTypeFactory, so the TypeProvider lookup runs at most once for
      /// each factory instance.
      /// </summary>
      private TypeProvider.ITypeFactory typeFactory;

      /// <summary>
      /// Resolves the row from an element id and throws ArgumentOutOfRangeException when the table
      /// has no such row, so a constructed factory always points at an existing row.
      /// </summary>
      public WebProxyFactory(GenericWebServiceServerProviderProvider provider, int typeId)
      {
        this.provider = provider;
        if (!this.provider.gwsServerProviderTable.TryGetTableRow(typeId, out partId, out inPartIndex))
          throw new ArgumentOutOfRangeException("typeId");
      }

      /// <summary>
      /// Takes the row position as it is and does not check it; used with positions that come
      /// straight from table cursors.
      /// </summary>
      public WebProxyFactory(GenericWebServiceServerProviderProvider provider, byte partId, int inPartIndex)
      {
        this.provider = provider;
        this.partId = partId;
        this.inPartIndex = inPartIndex;
      }

      public override ReadOnlyCollection<Type> CreatableTypes
      {
        get { return PrivateCreatableTypes; }
      }

      /// <summary>
      /// The address is built from the row's domain, the provider's group name and the row's Name.
      /// </summary>
      public override CatalogAddress GetAddress()
      {
        string catalogName, domainName;
        provider.InteractionBus.MetadataService.GetCatalogDomainNames(DomainId, out catalogName, out domainName);
        return new CatalogAddress(CatalogAddressSchemas.Unknown, catalogName, domainName, GenericWebServiceServerProviderGroupName, Name);
      }

      public override string ItemType
      {
        get { return GenericWebServiceServerProviderItemTypeName; }
      }

      /// <summary>
      /// Requests are handled in order: the descriptor interface returns this factory itself; Type
      /// returns the loaded type, optionally reflection-only; object or a type assignable to the provider
      /// interface creates an instance from the raw arguments; anything else goes to the base.
      /// </summary>
      public override bool TryCreate(Type typeToBuild, IServiceProvider environment, CreationParameters parameters, out object instance, out Exception exception)
      {
        if (typeToBuild == null) throw new ArgumentNullException("typeToBuild");
        if (parameters == null) throw new ArgumentNullException("parameters");

        if (typeToBuild == TypeOfIGenericWebServiceServerProviderDescriptor)
        {
          instance = this;
          exception = null;
          return true;
        }
        else if (typeToBuild == CoreTypeConstants.TypeOfType)
        {
          bool reflectionOnly;
          // When the argument cannot be read, the method returns false with the exception set by
          // the helper and creates no type.
          if (!TryGetArgumentIfAny(typeToBuild, parameters, false, out reflectionOnly, out exception))
          {
            instance = null;
            return false;
          }

          instance = GetTypeFactory().CreateCorrespondingType(reflectionOnly);
          exception = null;
          return true;
        }
        else if (typeToBuild == CoreTypeConstants.TypeOfObject || TypeOfIGenericWebServiceServerProvider.IsAssignableFrom(typeToBuild))
        {
          // Unlike TryCreateInstance, exceptions from creating the instance are not caught here
          // and reach the caller.
          instance = GetTypeFactory().CreateTypeInstance(environment, parameters.Arguments);
          exception = null;
          return true;
        }
        else
          return TryToCreateBase(typeToBuild, environment, parameters, out instance, out exception);
      }

      #region IWebProxyFactory Members

      public int GenericWebServiceServerProviderId
      {
        // Like the other row properties below, this reads the table on each call using the stored
        // part id and index within the part.
        get { return provider.gwsServerProviderTable.GetGenericWebServiceServerProviderIdValue(partId, inPartIndex); }
      }

      public int CatalogId
      {
        get { return provider.gwsServerProviderTable.GetCatalogIdValue(partId, inPartIndex); }
      }

      public int DomainId
      {
        get { return provider.gwsServerProviderTable.GetDomainIdValue(partId, inPartIndex); }
      }

      public string Name
      {
        get { return provider.gwsServerProviderTable.GetNameValue(partId, inPartIndex); }
      }

      public string Description
      {
        get { return provider.gwsServerProviderTable.GetDescriptionValue(partId, inPartIndex); }
      }

      public WebServiceServerProviderUsageScope ProviderUsageScope
      {
        // Casts back the int written from attribute.ProviderUsageScope during indexing.
        get { return (WebServiceServerProviderUsageScope)provider.gwsServerProviderTable.GetProviderEnvironmentValue(partId, inPartIndex); }
      }

      public int TypeId
      {
        get { return provider.gwsServerProviderTable.GetTypeIdValue(partId, inPartIndex); }
      }

      /// <summary>
      /// Virtual so that EntireWebProxyFactory can replace it with a version that always throws.
      /// </summary>
      public virtual Type CreateCorrespondingType(bool reflectionOnly)
      {
        return GetTypeFactory().CreateCorrespondingType(reflectionOnly);
      }

      /// <summary>
      /// Virtual for the same reason; EntireWebProxyFactory overrides it to throw.
      /// </summary>
      public virtual object CreateTypeInstance(IServiceProvider environment, object[] arguments)
      {
        return GetTypeFactory().CreateTypeInstance(environment, arguments);
      }

      /// <summary>
      /// Returns the factory itself, because it implements the descriptor interface directly.
      /// </summary>
      public IGenericWebServiceServerProviderDescriptor CreateDescriptor()
      {
        return this;
      }



      /// <summary>
      /// Looks up the type factory by the row's TypeId on first call and keeps it in the field;
      /// later calls return the cached value.
      /// </summary>
      private TypeProvider.ITypeFactory GetTypeFactory()
      {
        if (typeFactory != null)
          return typeFactory;

        return typeFactory = provider.typeProvider.GetFactoryByTypeId(TypeId);
      }

      #endregion

      #region IGenericWebServiceServerProviderDescriptor Members

      /// <summary>
      /// The descriptor members go through GetTypeFactory directly, not through the virtual
      /// creation methods, so they also work on an EntireWebProxyFactory.
      /// </summary>
      string IGenericWebServiceServerProviderDescriptor.FullTypeName
      {
        get { return GetTypeFactory().TypeFullName; }
      }

      string IGenericWebServiceServerProviderDescriptor.AssemblyQualifiedTypeName
      {
        get { return GetTypeFactory().TypeAssemblyQualifiedName; }
      }

      void IGenericWebServiceServerProviderDescriptor.GetCatalogDomainName(out string catalogName, out string domainName)
      {
        provider.InteractionBus.MetadataService.GetCatalogDomainNames(DomainId, out catalogName, out domainName);
      }

      #endregion

      #region IObjectProvider Members

      /// <summary>
      /// Создает экземпляр компонента для работы в режиме рантайма.
      /// </summary>
      /// <typeparam name="TInstance">Тип компонента.</typeparam>
      /// <param name="environment">Окружение создаваемого компонента.</param>
      /// <param name="instance">Созданный компонент.</param>
      /// <param name="exception">Ошибка при создании компонента.</param>
      public bool TryCreateInstance<TInstance>(IServiceProvider environment, out TInstance instance, out Exception exception)
      {
        // Passes null arguments to CreateTypeInstance, and any exception, including a failed cast
        // to TInstance, is returned through exception instead of being thrown.
        try
        {
          instance = (TInstance)CreateTypeInstance(environment, null);
          exception = null;
          return true;
        }
        catch (Exception ex)
        {
          instance = default(TInstance);
          exception = ex;
          return false;
        }
      }

      /// <summary>
      /// Создает тип компонента в соответствии с заданным окружением.
      /// </summary>
      /// <returns>Созданный тип компонента.</returns>
      public Type CreateCorrespondingType()
      {
        // Always loads the type for execution, not reflection-only.
        return CreateCorrespondingType(false);
      }

      #endregion
    }

    /// <summary>
    /// Имена фильтров поиска.
    /// </summary>
    public static class FilterNames
    {
      /// <summary>Фильтр по имени.</summary>
      public const string Name = "Name";
    }

    // Row-level view of an indexed provider type, returned by GetFactoriesByCatalog so that
    // internal callers can read ids and names and create types without the concrete class.
    internal interface IWebProxyFactory : IItemFactory
    {
      int GenericWebServiceServerProviderId { get; }

      int CatalogId { get; }

      int DomainId { get; }

      string Name { get; }

      int TypeId { get; }

      /// <summary>
      /// Создает тип компонента в соответствии с заданным окружением.
      /// </summary>
      /// <param name="reflectionOnly"><c>true</c>, если создаваемый тип используется только для отражения;
      /// iначе <c>false</c>.</param>
      /// <returns>
      /// Созданный тип API-компонента.
      /// </returns>
      Type CreateCorrespondingType(bool reflectionOnly);

      /// <summary>
      /// Создает экземпляр API-компонента.
      /// </summary>
      /// <param name="environment">Окружение создаваемого компонента.</param>
      /// <param name="arguments">Аргументы, используемые при создании.</param>
      /// <returns>
      /// Созданный компонент.
      /// </returns>
      object CreateTypeInstance(IServiceProvider environment, object[] arguments);

      /// <summary>
      /// Implemented by WebProxyFactory as a return of itself.
      /// </summary>
      IGenericWebServiceServerProviderDescriptor CreateDescriptor();
    }


    // Factory used by SearchEntire and GetEntireFactory: it reads the same table row but only
    // hands out its descriptor, and throws on any attempt to create a type or an instance.
    private sealed class EntireWebProxyFactory : WebProxyFactory
    {
      /// <summary>
      /// Only the descriptor interface is listed, matching the single branch of its TryCreate.
      /// </summary>
      private static readonly ReadOnlyCollection<Type> PrivateCreatableTypes = new ReadOnlyCollection<Type>(
        new[] { TypeOfIGenericWebServiceServerProviderDescriptor });

      public EntireWebProxyFactory(GenericWebServiceServerProviderProvider provider, int typeId)
        : base(provider, typeId)
      {
      }

      public EntireWebProxyFactory(GenericWebServiceServerProviderProvider provider, byte partId, int inPartIndex)
        : base(provider, partId, inPartIndex)
      {
      }

      public override ReadOnlyCollection<Type> CreatableTypes
      {
        get { return PrivateCreatableTypes; }
      }

      /// <summary>
      /// Type and object are not handled here, so such requests go straight to the base handling
      /// instead of loading the type.
      /// </summary>
      public override bool TryCreate(Type typeToBuild, IServiceProvider environment, CreationParameters parameters, out object instance, out Exception exception)
      {
        if (typeToBuild == null) throw new ArgumentNullException("typeToBuild");
        if (parameters == null) throw new ArgumentNullException("parameters");

        if (typeToBuild == TypeOfIGenericWebServiceServerProviderDescriptor)
        {
          instance = this;
          exception = null;
          return true;
        }
        else
          return TryToCreateBase(typeToBuild, environment, parameters, out instance, out exception);
      }

      /// <summary>
      /// Создает тип компонента в соответствии с заданным окружением.
      /// </summary>
      /// <param name="reflectionOnly"><c>true</c>, если создаваемый тип используется только для отражения;
      /// iначе <c>false</c>.</param>
      /// <returns>
      /// Созданный тип API-компонента.
      /// </returns>
      public override Type CreateCorrespondingType(bool reflectionOnly)
      {
        // Because this override throws, the inherited CreateCorrespondingType() without arguments
        // also throws, with the row's address in the exception.
        throw new ItemFactoryException(GetAddress(), CoreTypeConstants.TypeOfObject, ItemFactoryErrorCode.RequestedTypeNotSupported, "Создание заданного типа не поддерживается в среде полного каталога.");
      }

      /// <summary>
      /// Создает экземпляр API-компонента.
      /// </summary>
      /// <param name="environment">Окружение создаваемого компонента.</param>
      /// <param name="arguments">Аргументы, используемые при создании.</param>
      /// <returns>
      /// Созданный компонент.
      /// </returns>
      public override object CreateTypeInstance(IServiceProvider environment, object[] arguments)
      {
        // Because this override throws, the inherited TryCreateInstance catches this exception and
        // returns false.
        throw new ItemFactoryException(GetAddress(), CoreTypeConstants.TypeOfObject, ItemFactoryErrorCode.RequestedTypeNotSupported, "Создание заданного типа не поддерживается в среде полного каталога.");
      }
    }

    #endregion
  }
}
