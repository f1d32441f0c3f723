/*
 * Answers catalog queries for domain items. It turns a CatalogRequest into column conditions over
 * the domain table and resolves each matching id to a domain factory through the metadata service.
 * Initialize must run first, because it fetches the domain and attribute tables that every query
 * dereferences. Attribute filters are answered in two steps: the attribute table is queried first,
 * and the domain ids of its matching rows become an extra condition on the domain table. Index
 * building is refused, so the shown code only reads these tables.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LorreNor.PygmyDatabase;
using LorreNor.Shared;
using LorreNor.Validation;

namespace LorreNor.Catalog.Providers
{
    public sealed class DomainProvider : CatalogProviderBase
    {
        /// <summary>
        /// Both table fields stay null until Initialize; the null-forgiving uses below assume it
        /// has already run.
        /// </summary>
        private DomainTable? domainTable;
        private DomainAttributeTable? domainAttributeTable;

        public override CatalogProviderSpec ProviderSpec => PrivateProviderSpec;

        #region —— инициализация ———————————————————————————————————————————————————————————————

        public override void Initialize(ICatalogInteractionBus interactionBus, IDatabase database)
        {
            base.Initialize(interactionBus, database);
            this.domainTable = database.GetTable<DomainTable>();
            this.domainAttributeTable = database.GetTable<DomainAttributeTable>();
        }

        #endregion

        #region —— операции с каталогом ————————————————————————————————————————————————————————

        /// <summary>
        /// Always throws NotSupportedException naming the catalog, so indexing a catalog through
        /// this provider fails at this step.
        /// </summary>
        public override void MakeIndexByCatalog(ICatalogItemFactory catalog, IValidationScope validationScope)
        {
            throw new NotSupportedException(string.Format("Ошибка в реализации алгоритма индексации каталога [{0}]: создание индекса встроенным провайдером доменов не поддерживается.", catalog.CatalogName));
        }

        #endregion

        #region —— операции с внешними запросами ———————————————————————————————————————————————

        public override void Search(CatalogRequest request, CatalogSearchResult result)
        {
            if(request == null) throw new ArgumentNullException("request");
            if(result == null) throw new ArgumentNullException("result");

            IList<ColumnCondition> conditions;
            // Any outcome other than Success returns without adding factories to result. This
            // includes NoResults, when no domain carries the requested attributes.
            if(TryCreateConditions(request, result, out conditions) != CreateConditionsResult.Success) return;

            // Each matching row index of the domain table is turned into a domain factory by the
            // metadata service.
            result.AddFoundFactories(domainTable!.GetIndicesWhere(conditions).Select(id => InteractionBus.MetadataService.GetDomain(id)));
        }

        /// <summary>
        /// itemType is only null-checked; elementId goes straight to the metadata service as a
        /// domain id.
        /// </summary>
        public override IItemFactory GetFactory(IItemTypeFactory itemType, int elementId)
        {
            if(itemType == null) throw new ArgumentNullException("itemType");
            return InteractionBus.MetadataService.GetDomain(elementId);
        }

        /// <summary>
        /// Takes the same path as Search: both build identical conditions and add the same domain
        /// factories.
        /// </summary>
        public override void SearchEntire(CatalogRequest request, CatalogSearchResult result)
        {
            if(request == null) throw new ArgumentNullException("request");
            if(result == null) throw new ArgumentNullException("result");

            IList<ColumnCondition> conditions;
            if(TryCreateConditions(request, result, out conditions) != CreateConditionsResult.Success) return;

            result.AddFoundFactories(domainTable!.GetIndicesWhere(conditions).Select(id => InteractionBus.MetadataService.GetDomain(id)));
        }

        public override IItemFactory GetEntireFactory(IItemTypeFactory itemType, int elementId)
        {
            if(itemType == null) throw new ArgumentNullException("itemType");
            return InteractionBus.MetadataService.GetDomain(elementId);
        }

        /// <summary>
        /// Returns Fault when result reports a failure, NoResults when attribute filters match no
        /// attribute row, and Success otherwise with conditions filled.
        /// </summary>
        private CreateConditionsResult TryCreateConditions(CatalogRequest request, CatalogSearchResult result, out IList<ColumnCondition> conditions)
        {
            if(request == null) throw new ArgumentNullException("request");

            // Item path and group filters are rejected with ArgumentException instead of being
            // reported on result.
            if(request.HasItemPath) throw new ArgumentException("Фильтр по пути к элементу не поддерживается при запросе к провайдеру [" + GetType().Name + "].", "request");
            if(request.HasGroup) throw new ArgumentException("Фильтр по группе элемента не поддерживается при запросе к провайдеру [" + GetType().Name + "].", "request");

            // The capacity is only a starting size; name filters may add more, and attribute
            // filters go to a separate list.
            conditions = new List<ColumnCondition>(request.ConditionsCount);
            if(request.HasCatalog) conditions.Add(domainTable!.CatalogIdColumn.CreateInCondition(request.Catalog.CatalogId));
            if(request.HasDomain) conditions.Add(domainTable!.DomainIdColumn.CreateInCondition(request.Domain.DomainId));

            List<ColumnCondition> attributeConditions = new List<ColumnCondition>();
            if(request.HasFilters)
            {
                for(int i = request.Filters.Length, index = 0; index < i; index++)
                {
                    KeyValuePair<string, string> kvp = request.Filters[index];
                    if(string.Equals(kvp.Key, FilterNames.Name, StringComparison.OrdinalIgnoreCase)) conditions.Add(domainTable!.DomainNameColumn.CreateInCondition(kvp.Value));  // Фильтр по имени домена
                    else
                    {
                        // Любой другой фильтр считается фильтром по атрибуту
                        attributeConditions.Add(domainAttributeTable!.AttributeNameColumn.CreateInCondition(kvp.Key));
                        // Each non-name filter adds two conditions, attribute name then value, to
                        // the list sent to the attribute table. For example, filters Name=A and
                        // Region=North give one domain-name condition and two attribute
                        // conditions.
                        attributeConditions.Add(domainAttributeTable!.AttributeValueColumn.CreateInCondition(kvp.Value));
                    }
                }
            }

            // Checked after all filters are turned into conditions, so a failure already held by
            // result stops the search before the attribute table is queried.
            if(!result.Success) return CreateConditionsResult.Fault;

            if(attributeConditions.Count < 1) return CreateConditionsResult.Success;

            // Есть условия по атрибутам. Надо найти идентификаторы сооветствующих доменов
            int[] domainIds = domainAttributeTable!.GetRowCursorWhere(attributeConditions).Select(cur => domainAttributeTable!.GetDomainIdValue(cur.TableRowPartId, cur.TableRowInPartIndex)).ToArray();
            // No matching attribute rows means no domain id to filter by, so NoResults ends the
            // search without querying the domain table.
            if(domainIds.Length < 1) return CreateConditionsResult.NoResults;

            // The domain ids taken from the attribute rows become an IN condition placed first,
            // ahead of the catalog, domain and name conditions.
            conditions.Insert(0, domainTable!.DomainIdColumn.CreateInCondition(domainIds));
            return CreateConditionsResult.Success;
        }

        #endregion

        #region —— константы провайдера ————————————————————————————————————————————————————————

        public static class FilterNames
        {
            public const string Name = "Name"; // Фильтр по названию домена
        }

        #endregion

        #region —— спецификация провайдера —————————————————————————————————————————————————————

        /// <summary>Имя типа элементов каталога, обслуживаемого провайдером.</summary>
        public const string DomainItemTypeName = "Domain";

        /// <summary>Спецификация провайдера доменов.</summary>
        private static readonly CatalogProviderSpec PrivateProviderSpec = new CatalogProviderSpec(typeof(DomainProvider), new[] { DomainItemTypeName }, ZeroLengthArrays.StringArray, ZeroLengthArrays.StringArray, ZeroLengthArrays.StringArray, CatalogPurposeMask.CatalogSearchWithItemPathAndIndexation);

        #endregion
    }
}
