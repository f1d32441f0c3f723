using System;
using System.ComponentModel.Composition;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using LorreNor.PygmyDatabase;
using LorreNor.Shared;
using LorreNor.Validation;

namespace LorreNor.Catalog.Providers
{
  /// <summary>
  /// Реализует поставщика каталога, проверяющий уникальность
  /// имен обобщенных веб-контентов и обобщенных веб-прокси в каталоге.
  /// </summary>
  [CatalogProvider(
    ItemTypes = new string[0],
    BaseItemTypes = new[] { "GenericWebContentProfile", "GenericWebProxyType" },
    Groups = new string[0])]
  public sealed class GenericWebServiceServiceNameValidationProvider : CatalogProviderBase
  {
    // MakeIndexByCatalog stores the catalog for StabilizeIndex to use later. StabilizeIndex
    // depends on MakeIndexByCatalog having run first.
    private ICatalogItemFactory catalogItemFactory;

    /// <summary>
    /// Выполняет построение индексного файла для каталога.
    /// </summary>
    /// <param name="catalog">[in] Каталог, по которому создается индекс.</param>
    /// <param name="validationScope">[in] Контейнер для проверки всех ссылок каталога.</param>
    public override void MakeIndexByCatalog(ICatalogItemFactory catalog, IValidationScope validationScope)
    {
      catalogItemFactory = catalog ?? throw new ArgumentNullException("catalog");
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
      var gwsContentProvider = InteractionBus.GetProviderInstance<GenericWebServiceContentProvider>();
      var gwsProxyProvider = InteractionBus.GetProviderInstance<GenericWebServiceProxyProvider>();

      // Names are compared ignoring case, so "Svc" and "svc" clash. Content and proxy names share
      // this one dictionary, so a content item and a proxy with the same name are reported as
      // duplicates.
      var checkNameDictionary = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
      StringBuilder messageText = new StringBuilder();
      int messageItemIndex = 1;
      bool dupesExist = false;

      foreach (var gwsContentFactory in gwsContentProvider.GetFactoriesByCatalog(catalogItemFactory))
      {
        string catalogName, domainName;
        InteractionBus.MetadataService.GetCatalogDomainNames(gwsContentFactory.DomainId, out catalogName, out domainName);

        // The item number is taken for every item, duplicate or not, so the numbers in the message
        // can have gaps. For example, with items 1 and 3 clashing, the message shows 1 and 3.
        var dupInfo = new StringBuilder();        
        dupInfo.AppendLine();
        dupInfo.Append(messageItemIndex++);
        dupInfo.Append(@". Обобщенный веб-контент с именем [");
        dupInfo.Append(gwsContentFactory.Name);
        dupInfo.Append("], принадлежащий домену [");
        dupInfo.Append(domainName);
        dupInfo.Append("] каталога [");
        dupInfo.Append(catalogName);
        dupInfo.Append("]");
        dupInfo.AppendLine();
        string previouslyFoundDup;
        // For a repeated name, the stored text of the first occurrence is written again before
        // each new duplicate. Three items with one name therefore produce the first entry twice.
        if (checkNameDictionary.TryGetValue(gwsContentFactory.Name, out previouslyFoundDup))
        {
          messageText.Append(previouslyFoundDup);
          messageText.Append(dupInfo);
          dupInfo.AppendLine();
          dupesExist = true;
        }
        else
        {
          // Only the first occurrence of a name is stored. Later matches are written to the
          // message and do not replace it.
          checkNameDictionary.Add(gwsContentFactory.Name, dupInfo.ToString());
        }
      }

      // Proxies are checked after content items, so when a content item and a proxy clash, the
      // content item is the one recorded first.
      foreach (var proxyFactory in gwsProxyProvider.GetFactoriesByCatalog(catalogItemFactory))
      {
        string catalogName, domainName;
        InteractionBus.MetadataService.GetCatalogDomainNames(proxyFactory.DomainId, out catalogName, out domainName);

        var dupInfo = new StringBuilder();
        dupInfo.AppendLine();
        dupInfo.Append(messageItemIndex++);
        dupInfo.Append(@". Обобщенный веб-прокси с именем [");
        dupInfo.Append(proxyFactory.Name);
        dupInfo.Append("], принадлежащий домену [");
        dupInfo.Append(domainName);
        dupInfo.Append("] каталога [");
        dupInfo.Append(catalogName);
        dupInfo.Append("]");
        dupInfo.AppendLine();
        string previouslyFoundDup;
        if (checkNameDictionary.TryGetValue(proxyFactory.Name, out previouslyFoundDup))
        {
          messageText.Append(previouslyFoundDup);
          messageText.Append(dupInfo);
          dupInfo.AppendLine();
          dupesExist = true;
        }
        else
        {
          checkNameDictionary.Add(proxyFactory.Name, dupInfo.ToString());
        }
      }

      // All name clashes go out as a single error message. The method returns true whether or not
      // duplicates were found.
      if (dupesExist)
      {
        messageText.Insert(0, Environment.NewLine);
        messageText.Insert(0, Environment.NewLine);
        messageText.Insert(0, "Обнаружены дубликаты обобщенных веб-прокси по имени: ");
        validationScope.AddErrorMessage(messageText.ToString());
      }

      return true;
    }

    /// <summary>
    /// Выполняет поиск в каталоге. Найденные элементы добавляет в результат поиска.
    /// </summary>
    /// <param name="request">[in] Объект, задающий критерий поиска.</param>
    /// <param name="result">[in,out] Объект, содержащий результаты поиска.</param>
    public override void Search(CatalogRequest request, CatalogSearchResult result)
    {
      // This provider only validates during indexing and has no searchable items, so every search
      // and lookup entry point throws.
      throw new NotSupportedException();
    }

    /// <summary>
    /// Возвращает фабрику элемента каталога по заданному идентификатору.
    /// </summary>
    /// <param name="itemType">[in] Фабрика типа элемента каталога.</param>
    /// <param name="elementId">[in] Идентификатор искомого элемента.</param>
    /// <returns>Фабрика  элемента каталога.</returns>
    public override IItemFactory GetFactory(IItemTypeFactory itemType, int elementId)
    {
      throw new NotSupportedException();
    }

    /// <summary>
    /// Выполняет поиск в каталоге. Найденные элементы добавляет в результат поиска.
    /// </summary>
    /// <param name="request">[in] Объект, задающий критерий поиска.</param>
    /// <param name="result">[in,out] Объект, содержащий результаты поиска.</param>
    public override void SearchEntire(CatalogRequest request, CatalogSearchResult result)
    {
      throw new NotSupportedException();
    }

    /// <summary>
    /// Возвращает фабрику элемента каталога по заданному идентификатору.
    /// </summary>
    /// <param name="itemType">[in] Фабрика типа элемента каталога.</param>
    /// <param name="elementId">[in] Идентификатор искомого элемента.</param>
    /// <returns>Фабрика  элемента каталога.</returns>
    public override IItemFactory GetEntireFactory(IItemTypeFactory itemType, int elementId)
    {
      throw new NotSupportedException();
    }
  }
}
