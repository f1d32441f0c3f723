/*
 * Names strategy types and resolves them back to types by that name. During catalog indexing,
 * BeforeMakeIndex stores an empty list of name/type pairs in the indexation context, MakeIndex
 * appends one pair for each unit marked with this attribute, and AfterMakeIndex reads that list
 * back to report names shared by more than one type. MakeIndex and AfterMakeIndex therefore rely
 * on BeforeMakeIndex having run first for the same context. GetStrategiesTypes later queries the
 * catalog by the same item type name and builds a name-to-type dictionary from the attributes it
 * finds.
 */
using System; using System.Collections.Generic; using System.Linq; using System.Text; using LorreNor.Catalog; using LorreNor.Catalog.Units; 

namespace LorreNor.Shared {

    /// <summary>
    /// Маркер для стратегий, опередяющих тип стратегии
    /// </summary>
    /// <sample>
    /// // так в классе MiniSnowBallStrategy маркер generic стратегии тегируется именем стратегии, в данном случае “MiniSnowBall”
    /// // этот маркер позволяет контейнерам композиции находить требуемые реализации в каталоге юнитов
    /// [GenericStrategy("MiniSnowBall")]
    /// public class MiniSnowBallStrategy: IStrategy, IRegisterLogsInLogServices, IMortgageDataProvider {
    /// }
    /// </sample>
    /// <seealso cref="GenericStrategyAttribute"/>
    [UnitMarkerAttributeDefinition(
        new[] { GroupName },
        new[] { ItemTypeName }
    )]
    public sealed class GenericStrategyAttribute: UnitMarkerAttribute {

        // Item type that the catalog query in GetStrategiesTypes filters on, so it must match the
        // value given to the marker definition above.
        private const string ItemTypeName = "ComposableStrategy";
        private const string GroupName    = "ComposableStrategies";

        /// <summary>
        /// Конструктор атрибута
        /// </summary>
        public GenericStrategyAttribute(string name) {
            // An empty name is rejected with the same exception as null.
            if (string.IsNullOrEmpty(name)) throw new ArgumentNullException("name");
            this.name = name;
        }

        // Becomes the unit name during indexing and the dictionary key in GetStrategiesTypes.
        readonly string name;

        internal static void BeforeMakeIndex(UnitMarkerAttributeIndexationContext context, IUnitIndexationLog log) {
            context.SetValue(new List<KeyValuePair<string, Type>>());
        }

        internal static void AfterMakeIndex(UnitMarkerAttributeIndexationContext context, IUnitIndexationLog log) {
            var items = context.GetValue<List<KeyValuePair<string, Type>>>();
            var sb    = new StringBuilder();
            // список дублей
            // группируем
            int errCode = 1;
            // Grouping ignores case, and Skip(1).Any keeps only groups with at least two entries;
            // for names "Ball", "ball" and "Cube", one group of two types is reported and "Cube"
            // is skipped.
            foreach (var g in items.GroupBy(p => p.Key, StringComparer.OrdinalIgnoreCase).Where(g => g.Skip(1).Any())) {
                // добавляем только если дубли
                // добавляем код ошибки
                sb.Append(Environment.NewLine);
                sb.Append(errCode++);
                sb.Append(". Имя стратегии [");
                sb.Append(g.Key);
                sb.Append("] дублируется для следующих типов: ");
                sb.Append(Environment.NewLine);
                foreach (KeyValuePair<string, Type> kvPair in g) {
                    sb.Append("  - тип [");
                    sb.Append(kvPair.Value.AssemblyQualifiedName);
                    sb.Append("];");
                    sb.Append(Environment.NewLine);
                }
            }

            // Nothing is logged when no duplicates were found; the three inserts at position 0 run
            // in reverse, so the message starts with a newline, then the header, then another
            // newline.
            if (sb.Length > 0) {
                sb.Insert(0, Environment.NewLine);
                sb.Insert(0, "Обнаружено дублирование стратегий по имени: ");
                sb.Insert(0, Environment.NewLine);

                log.AddErrorMessage(sb.ToString());
            }
        }

        // Overwrites the unit name with the attribute's name before recording the pair.
        internal override void MakeIndex(UnitMarkerAttributeIndexationContext context, IUnitIndexationLog log, UnitRecord unit) {
            unit.UnitName = this.name;
            var items = context.GetValue<List<KeyValuePair<string, Type>>>();
            items.Add(new KeyValuePair<string, Type>(unit.UnitName, unit.UnitType));
        }

        /// <summary>
        /// Найти типы стратегий, если найденный тип не содержит атрибута <see cref="GenericStrategyAttribute"/>,
        /// то будет выброшено исключение
        /// </summary>
        /// <param name="catalogService">Сервис каталога</param>
        internal static IDictionary<string, Type> GetStrategiesTypes(ICatalogService catalogService) {
            // все сборки содержащие стратегии
            CatalogAddress        catalogAddress = new CatalogAddress(CatalogAddressSchemas.LogicalCatalog) { QueryTypeFilter = ItemTypeName };
            CatalogSearchResult   catalogResult  = catalogService.Search(catalogAddress);
            // A failed search, for example one caused by duplicates, stops the whole lookup
            // instead of returning a partial result.
            if (!catalogResult.Success) {
                // ошибка поиска ассемблиз, например дубли
                throw new InvalidOperationException("Не удалось найти стратегии в каталогах. Ошибка: '" + catalogResult.GetErrorMessage() + "'.");
            }
            IEnumerable<IItemFactory> founds = catalogResult.FoundFactories;
            // найти все типы, пытаемся сформировать тип из фабрики
            Dictionary<string, Type> types = new Dictionary<string, Type>();
            foreach (IItemFactory itemFactory in founds) {
                Type type;
                Exception ex;
                // Any factory that cannot produce a Type aborts the lookup, and its exception
                // message is put into the new error.
                if (!itemFactory.TryCreate<Type>(out type, out ex)) {
                    throw new InvalidOperationException("Не удалось сформировать тип стратегии из фабрики с типом '" + itemFactory.GetType().AssemblyQualifiedName + "', ошибка: '" + ex.Message + "'. " + Environment.NewLine);
                } else {
                    // имя стратегии
                    var attr = type.GetCustomAttributes(typeof(GenericStrategyAttribute), false).SingleOrDefault() as GenericStrategyAttribute;
                    // A type found by the item type filter must still carry this attribute,
                    // because its name is needed as the key.
                    if (attr == null) {
                        throw new InvalidOperationException("Тип стратегии '" + type.AssemblyQualifiedName + "' найденный по ItemTypeName = '" + ItemTypeName + "' не использует '" + typeof(GenericStrategyAttribute).Name + "'. " + Environment.NewLine);
                    } else {
                        // Dictionary.Add throws if two types carry exactly the same name; this
                        // dictionary compares keys case-sensitively, unlike the duplicate check
                        // made during indexing.
                        types.Add(attr.name, type);
                    }
                }
            }

            return types;
        }

    }

}
