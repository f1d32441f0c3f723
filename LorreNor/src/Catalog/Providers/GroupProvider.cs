/*
 * Serves groups from tables that are filled elsewhere; it reads and searches them but never builds
 * them, because MakeIndexByCatalog always throws. Request filters become group-name conditions. A
 * catalog is translated into a set of group ids through CatalogGroupTable. Search and SearchEntire
 * run the same query and return group factories from the metadata service. The provider spec is a
 * fixed static instance rather than one built lazily from the type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LorreNor.Shared;
using LorreNor.Validation;

namespace LorreNor.Catalog.Providers
{
  public sealed partial class GroupProvider: CatalogProviderBase
  {
    public const string GroupItemTypeName = "Group";

    private GroupTable groupTable;

    private CatalogGroupTable catalogGroupTable;

    /// <summary>
    /// Returned by the ProviderSpec override in place of the lazily built spec of the base class,
    /// and lists "Group" as the only item type.
    /// </summary>
    private static readonly CatalogProviderSpec PrivateProviderSpec = new CatalogProviderSpec(
      typeof(GroupProvider),
      new string[] { GroupItemTypeName },
      ZeroLengthArrays.StringArray,
      ZeroLengthArrays.StringArray,
      ZeroLengthArrays.StringArray,
      CatalogPurposeMask.Read | CatalogPurposeMask.Indexation | CatalogPurposeMask.Modification | CatalogPurposeMask.Validation
    );

    public override CatalogProviderSpec ProviderSpec
    {
      get { return PrivateProviderSpec; }
    }

    /// <summary>
    /// Both tables are fetched and never added, whatever the work mode, so they must already exist
    /// in the database.
    /// </summary>
    public override void Initialize(ICatalogInteractionBus interactionBus, PygmyDatabase.IDatabase database)
    {
      base.Initialize(interactionBus, database);
      this.groupTable = database.GetTable<GroupTable>();
      this.catalogGroupTable = database.GetTable<CatalogGroupTable>();
    }

    public override void MakeIndexByCatalog(ICatalogItemFactory catalog, IValidationScope validationScope)
    {
      // This provider never builds an index, so the call always throws NotSupportedException with
      // the catalog name.
      throw new NotSupportedException(string.Format("Ошибка в реализации алгоритма индексации каталога [{0}]: создание индекса встроенным провайдером групп не поддерживается.", catalog.CatalogName));
    }

    /// <summary>
    /// The catalog condition goes to position 0, ahead of the filter conditions. A catalog with no
    /// groups returns early, which leaves the result empty. Each value from GetIndicesWhere is
    /// passed to MetadataService.GetGroup.
    /// </summary>
    public override void Search(CatalogRequest request, CatalogSearchResult result)
    {
      if (request == null) throw new ArgumentNullException("request");
      if (result == null) throw new ArgumentNullException("result");

      IList<PygmyDatabase.ColumnCondition> conditions;
      if (!this.TryCreateConditions(request, result, out conditions)) return;

      if (request.HasCatalog)
      {
        PygmyDatabase.ColumnCondition catalogCondition;
        if (!this.CreateGroupIdsByCatalogCondition(request.Catalog, out catalogCondition)) return;
        conditions.Insert(0, catalogCondition);
      }

      result.AddFoundFactories(
        from id in this.groupTable.GetIndicesWhere(conditions)
        select this.InteractionBus.MetadataService.GetGroup(id)
      );
    }

    /// <summary>
    /// itemType is only checked for null; elementId goes straight to the metadata service.
    /// </summary>
    public override IItemFactory GetFactory(IItemTypeFactory itemType, int elementId)
    {
      if (itemType == null) throw new ArgumentNullException("itemType");

      return this.InteractionBus.MetadataService.GetGroup(elementId);
    }

    /// <summary>
    /// Runs the same query as Search; this provider has no separate whole-item form.
    /// </summary>
    public override void SearchEntire(CatalogRequest request, CatalogSearchResult result)
    {
      if (request == null) throw new ArgumentNullException("request");
      if (result == null) throw new ArgumentNullException("result");

      IList<PygmyDatabase.ColumnCondition> conditions;
      if (!this.TryCreateConditions(request, result, out conditions)) return;

      if (request.HasCatalog)
      {
        PygmyDatabase.ColumnCondition catalogGroupIdCondition;
        if (!this.CreateGroupIdsByCatalogCondition(request.Catalog, out catalogGroupIdCondition)) return;
        conditions.Insert(0, catalogGroupIdCondition);
      }

      result.AddFoundFactories(
        from id in this.groupTable.GetIndicesWhere(conditions)
        select this.InteractionBus.MetadataService.GetGroup(id)
      );
    }

    public override IItemFactory GetEntireFactory(IItemTypeFactory itemType, int elementId)
    {
      if (itemType == null) throw new ArgumentNullException("itemType");

      return this.InteractionBus.MetadataService.GetGroup(elementId);
    }

    /// <summary>
    /// Each Name filter value becomes a name condition unchanged. Unsupported keys are reported to
    /// result, and the caller goes on only if result.Success stays true.
    /// </summary>
    private bool TryCreateConditions(CatalogRequest request, CatalogSearchResult result, out IList<PygmyDatabase.ColumnCondition> conditions)
    {
      if (request == null) throw new ArgumentNullException("request");

      conditions = new List<PygmyDatabase.ColumnCondition>(request.ConditionsCount);

      if (request.HasFilters)
      {
        int filterCount = request.Filters.Length;
        for (int filterIndex = 0; filterIndex < filterCount; filterIndex++)
        {
          var filter = request.Filters[filterIndex];
          if (FilterNames.Name.Equals(filter.Key, StringComparison.OrdinalIgnoreCase))
            conditions.Add(this.groupTable.GroupNameColumn.CreateInCondition(filter.Value));
          else result.ReportUnsupportedFilterName(filter.Key);
        }
      }

      return result.Success;
    }

    /// <summary>
    /// Gathers the group id of every CatalogGroupTable row for the catalog. Rows with groups 3 and
    /// 7 give an IN condition on GroupIdColumn with 3 and 7. No rows gives false and a null
    /// condition.
    /// </summary>
    private bool CreateGroupIdsByCatalogCondition(ICatalogItemFactory catalog, out PygmyDatabase.ColumnCondition condition)
    {
      var condVals = (
        from cursor in this.catalogGroupTable.GetRowCursorWhere(this.catalogGroupTable.CatalogIdColumn, catalog.CatalogId)
        select this.catalogGroupTable.GetGroupIdValue(cursor.TableRowPartId, cursor.TableRowInPartIndex)).ToArray();

      if (condVals.Length < 1)
      {
        condition = null;
        return false;
      }

      condition = this.groupTable.GroupIdColumn.CreateInCondition(condVals);
      return true;
    }
  } // End of class: GroupProvider

  partial class GroupProvider
  {
    public static class FilterNames
    {
      /// <summary>
      /// Compared with filter keys ignoring case.
      /// </summary>
      public const string Name = "Name";
    } // End of nested type: FilterNames

  } // End of partial class: GroupProvider
}
