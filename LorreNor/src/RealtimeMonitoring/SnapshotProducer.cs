/*
 * Converts an arbitrary object into a tree of IRealtimeMonitoringNamedItem nodes: scalars,
 * property groups, dictionaries, arrays and key/value pairs. TrySnapshotValue builds a
 * SnapshotProduceSettings and calls MakeSnapshotExpression. That method takes a compiled per-type
 * SnapshotAction from an ActionCache, runs it into a new properties node, and unwraps a lone child
 * whose name is empty or matches. Each action either passes the whole object to one
 * SnapshotHandlers method or reads its members through such handlers, behind checks built from
 * RealtimeMonitoringIgnoreAttribute levels. Handlers recurse into MakeSnapshotExpression, Depths
 * bounds the nesting, and exceptions share an ItemsCache that stops cycles.
 */
#region Using directives

using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Threading;

using LorreNor.Catalog;
using LorreNor.Instrumentation;

#endregion

namespace LorreNor.RealtimeMonitoring
{
  public class SnapshotProducer
  {
    /// <summary>
    /// DefaultArrayDepth is the one of these used inside this class. The shorter TrySnapshotValue
    /// overloads pass it as arrayDepth, and the handlers also read it directly to cap dictionary
    /// entries, enumerated items and copied simple-array elements.
    /// </summary>
    public const int DefaultDepth = 2;
    public const int DefaultMonitoringLevel = 3;
    public const int DefaultArrayDepth = 100;
    [Obsolete("Атрибуты применяются всегда")]
    // ReSharper disable once InconsistentNaming
    public const bool DefaultApplyAttributes = true;

    /// <summary>
    /// Flags for finding the private static handler methods of SnapshotHandlers by name.
    /// </summary>
    private const BindingFlags PrivateStaticFlags = BindingFlags.Static | BindingFlags.NonPublic;

    /// <summary>
    /// Read from types, properties and fields, without inheritance, to get minimal monitoring
    /// levels. SnapshotFieldsAttributeType marks types whose fields are read as well as their
    /// properties.
    /// </summary>
    private static readonly Type IgnoreAttributeType = typeof(RealtimeMonitoringIgnoreAttribute);
    private static readonly Type SnapshotFieldsAttributeType = typeof(RealtimeMonitoringSnapshotAttribute);
    /// <summary>
    /// Open generic definition, compared with GetGenericTypeDefinition() so that Lazy&lt;T&gt; is
    /// routed to SnapshotLazy.
    /// </summary>
    private static readonly Type LazyType = typeof(Lazy<>);

    /// <summary>
    /// Two separate caches keyed by item type. TypesCache builds actions that first try a specific
    /// handler for the whole type. TypePropertiesCache always reads the members. SnapshotObject and
    /// SnapshotException use the latter, so a type that has its own handler, such as Exception, is
    /// expanded instead of being sent back to that handler.
    /// </summary>
    private static readonly ActionCache TypesCache = new ActionCache(PrepareAction);
    private static readonly ActionCache TypePropertiesCache = new ActionCache(PrepareActionProperties);

    /// <summary>
    /// Exact-type handlers, consulted after TrySelectSnapshotHandler and before the assignability
    /// scan of SnapshotBaseTypes. Both entries record the value as a scalar.
    /// </summary>
    private static readonly Dictionary<Type, MethodInfo> SnapshotSpecificTypes = new Dictionary<Type, MethodInfo>
    {
        {typeof(Version), SnapshotHandlers.SnapshotPrimitiveMethodInfo.MakeGenericMethod(typeof(Version))},
        {typeof(Guid), SnapshotHandlers.SnapshotPrimitiveMethodInfo.MakeGenericMethod(typeof(Guid))},
      };

    /// <summary>
    /// Scanned in enumeration order, and the first key the item type is assignable to wins, so a
    /// type that implements several of these gets only one handler. SnapshotEnumerable still
    /// redirects anything that is also an IDictionary to SnapshotDictionary.
    /// </summary>
    private static readonly Dictionary<Type, MethodInfo> SnapshotBaseTypes = new Dictionary<Type, MethodInfo>()
    {
      {typeof(IComponent), SnapshotHandlers.SnapshotComponentMethodInfo},
      {typeof(Exception),SnapshotHandlers.SnapshotExceptionMethodInfo },
      {typeof(Stopwatch),SnapshotHandlers.SnapshotStopwatchMethodInfo},
      {typeof(IRealtimeMonitoringNamedItem),SnapshotHandlers.SnapshotRealtimeMonitoringNamedItemMethodInfo},
      {typeof(IEnumerable<IRealtimeMonitoringNamedItem>),SnapshotHandlers.SnapshotRealtimeMonitoringNamedItemCollectionMethodInfo},
      {typeof(IDictionary),SnapshotHandlers.SnapshotDictionaryMethodInfo },
      {typeof(IEnumerable),SnapshotHandlers.SnapshotEnumerableMethodInfo },
    };

    /// <summary>
    /// These fields must stay textually above the reflection lookups below. Static initializers run
    /// in declaration order, so moving the lookups above them would make the lookups see null
    /// types.
    /// </summary>
    private static readonly Type RealtimeMonitoringPropertiesType = typeof(RealtimeMonitoringProperties);
    private static readonly Type SnapshotProduceSettingsType = typeof(SnapshotProduceSettings);
    private static readonly Type MetadataContainerType = typeof(RealtimeMonitoringMetadataContainer);
    private static readonly Type IRealtimeMonitoringNamedItemType = typeof(IRealtimeMonitoringNamedItem);
    private static readonly Type ObjectType = typeof(object);
    private static readonly Type StringType = typeof(string);
    private static readonly Type IntType = typeof(int);
    private static readonly Type KeyValuePairType = typeof(KeyValuePair<,>);
    private static readonly Type TimeSpanType = typeof(TimeSpan);
    private static readonly Type DateTimeOffsetType = typeof(DateTimeOffset);
    private static readonly Type GuidType = typeof(Guid);
    private static readonly Type VersionType = typeof(Version);

    /// <summary>
    /// Members that the compiled expressions touch directly: settings.MonitoringLevel for level
    /// checks, properties.Values with List.Add for appending results, and the (name, value) scalar
    /// constructor for the error marker. Values must be typed so that it can be the target of
    /// List&lt;IRealtimeMonitoringNamedItem&gt;.Add, or building any action throws.
    /// </summary>
    private static readonly FieldInfo SnapshotProduceSettingsMonitoringLevelField = SnapshotProduceSettingsType.GetField("MonitoringLevel");
    private static readonly PropertyInfo RealtimeMonitoringPropertiesValuesProperty = RealtimeMonitoringPropertiesType.GetProperty("Values");
    private static readonly MethodInfo RealtimeMonitoringPropertiesAddMethod = typeof(List<IRealtimeMonitoringNamedItem>).GetMethod("Add");
    private static readonly ConstructorInfo RealtimeMonitoringScalarConstructor = typeof(RealtimeMonitoringScalar).GetConstructor(new[] { StringType, StringType });

    /// <summary>
    /// Counts lookups that missed the read-only tier and is shared by both ActionCache instances.
    /// Reaching 150 schedules one Resort, which sets it back to 0. Further increments past 150
    /// before that reset do not queue another Resort.
    /// </summary>
    private static int resortFlag;

    /// <summary>
    /// Thread-safe, two-tier map from item type to compiled SnapshotAction. Reads first hit a plain
    /// dictionary that is never changed after it is published, so it is read without locks; misses
    /// go to a ConcurrentDictionary. Resort folds the concurrent entries into a new plain
    /// dictionary and swaps the volatile reference. A null action, for a type that is always
    /// ignored, is cached like any other, so ignored types are not examined again.
    /// </summary>
    private sealed class ActionCache
    {
      /// <summary>
      /// Builder called on a miss with (baseType, itemType): PrepareAction or
      /// PrepareActionProperties.
      /// </summary>
      private readonly Func<Type, Type, SnapshotAction> prepareFunc;
      private readonly ConcurrentDictionary<Type, SnapshotAction> typeCache = new ConcurrentDictionary<Type, SnapshotAction>();
      /// <summary>
      /// Replaced as a whole and never changed in place. Being volatile makes the swapped reference
      /// visible to readers on other threads.
      /// </summary>
      private volatile Dictionary<Type, SnapshotAction> readOnlyTypeCache = new Dictionary<Type, SnapshotAction>();

      public ActionCache(Func<Type, Type, SnapshotAction> prepareFunc)
      {
        this.prepareFunc = prepareFunc;
      }

      /// <summary>
      /// Only itemType is the key. An action therefore keeps whatever baseType was passed when it
      /// was first built, and later calls with another baseType reuse it.
      /// </summary>
      public SnapshotAction GetAction(Type baseType, Type itemType)
      {
        SnapshotAction action;
        if (readOnlyTypeCache.TryGetValue(itemType, out action)) {
          return action;
        }

        // Two threads that miss at the same time may both compile an action. TryAdd keeps the
        // first one, but each caller still returns the action it built itself.
        if (!typeCache.TryGetValue(itemType, out action)) {
          action = prepareFunc(baseType, itemType);
          typeCache.TryAdd(itemType, action);
        }

        // Every lookup that reaches this point counts, including hits in the concurrent tier.
        // After 150 such lookups across both caches, only the instance whose call reached 150 has
        // its entries merged, on a pool thread.
        if (Interlocked.Increment(ref resortFlag) == 150) {
          ThreadPool.QueueUserWorkItem(Resort);
        }

        return action;
      }

      private void Resort(object state)
      {
        // Copies the current read-only tier and adds each concurrent entry it lacks. Keys already
        // present keep their existing action.
        var newReadOnlyCache = new Dictionary<Type, SnapshotAction>(readOnlyTypeCache);
        foreach (var pair in typeCache) {
          if (!newReadOnlyCache.ContainsKey(pair.Key))
            newReadOnlyCache.Add(pair.Key, pair.Value);
        }

        // The new tier is published before pruning, so a reader never finds a type missing from
        // both tiers.
        readOnlyTypeCache = newReadOnlyCache;

        // Drops the merged keys from the concurrent tier. Entries added after the copy above stay
        // there for the next Resort.
        foreach (var pair in readOnlyTypeCache) {
          SnapshotAction action;
          typeCache.TryRemove(pair.Key, out action);
        }
        // Resetting lets the count climb to 150 again and trigger the next merge.
        Interlocked.Exchange(ref resortFlag, 0);
      }
    }

    /// <summary>
    /// The applyAttributes argument is dropped; attributes are applied either way.
    /// </summary>
    [Obsolete("Используйте метод без указания applyAttributes")]
    public static bool TrySnapshotValue(
      out IRealtimeMonitoringNamedItem snapshot,
      string name,
      object monitoringItem,
      int monitoringLevel,
      int depth,
      bool applyAttributes)
    {
      return TrySnapshotValue(out snapshot, name, monitoringItem, monitoringLevel, depth);
    }

    /// <summary>
    /// Discards the metadata containers and caps collections at DefaultArrayDepth.
    /// </summary>
    public static bool TrySnapshotValue(
      out IRealtimeMonitoringNamedItem snapshot,
      string name,
      object monitoringItem,
      int monitoringLevel,
      int depth)
    {
      IRealtimeMonitoringMetadataContainer[] dummy;
      return TrySnapshotValue(out snapshot, out dummy, name, monitoringItem, monitoringLevel, depth, DefaultArrayDepth);
    }


    /// <summary>
    /// Same as the full overload, with arrayDepth fixed to DefaultArrayDepth.
    /// </summary>
    public static bool TrySnapshotValue(
      out IRealtimeMonitoringNamedItem snapshot,
      out IRealtimeMonitoringMetadataContainer[] metadataContainers,
      string name,
      object monitoringItem,
      int monitoringLevel,
      int depth)
    {
      return TrySnapshotValue(out snapshot, out metadataContainers, name, monitoringItem, monitoringLevel, depth, DefaultArrayDepth);
    }

    /// <summary>
    ///   Метод формирует снимок для объекта.
    /// </summary>
    /// <param name="snapshot">
    ///   Сформированный объект типа <see cref="IRealtimeMonitoringNamedItem"/>.
    /// </param>
    /// <param name="metadataContainers">
    ///   Контейнеры метаданных типа объекта.
    /// </param>
    /// <param name="name">
    ///   Имя формируемого объекта.
    /// </param>
    /// <param name="monitoringItem">
    ///   Объект, для которого формируется снимок.
    /// </param>
    /// <param name="monitoringLevel">
    ///   Уровень детализации снимка.
    /// </param>
    /// <param name="depth">
    ///   Глубина рекурсивного построения снимка.
    /// </param>
    /// <param name="arrayDepth">
    ///   Доступное число элементов в списках, объектах типов реализующих <see cref="IEnumerable"/> или <see cref="IDictionary"/>.
    /// </param>
    /// <returns>
    ///   Возвращает true если снимок успешно сформирован.
    /// </returns>
    public static bool TrySnapshotValue(
      out IRealtimeMonitoringNamedItem snapshot,
      out IRealtimeMonitoringMetadataContainer[] metadataContainers,
      string name,
      object monitoringItem,
      int monitoringLevel,
      int depth,
      int arrayDepth)
    {
      // Callers always get a container array. It stays this empty value unless the snapshot
      // succeeds, including when the ToString fallback below is used.
      metadataContainers = RealtimeMonitoringMetadataContainer.EmptyContainer;
      // A null object needs no type information. It yields a named scalar with a null value and
      // counts as success.
      if (monitoringItem == null) {
        snapshot = new RealtimeMonitoringScalar(name, null);
        return true;
      }

      var type = monitoringItem.GetType();
      // The container is built from the runtime type, used as both base and item type. Whether it
      // differs from Nothing becomes the settings' HasMetadata flag.
      var metadataContainer = RealtimeMonitoringMetadataContainer.Create(type, type);

      // One settings object per call. The root type becomes BaseType, and ItemsCache starts null
      // until an exception is snapshotted.
      var settings = new SnapshotProduceSettings(
        type,
        monitoringLevel,
        depth,
        arrayDepth,
        metadataContainer != RealtimeMonitoringMetadataContainer.Nothing);

      // If building, compiling or running an action fails, the result falls back to the object's
      // ToString() as a single scalar. If ToString() itself throws, that exception leaves this
      // method.
      try {
        snapshot = MakeSnapshotExpression(name, monitoringItem, settings, type, metadataContainer);
        metadataContainers = RealtimeMonitoringMetadataContainer.GetTypeContainers(type);
      }
      catch {
        var monitoringItemString = monitoringItem.ToString();
        snapshot = new RealtimeMonitoringScalar(name, monitoringItemString);
      }

      // False only when the type's action is null, which happens when the type carries an ignore
      // attribute with level int.MaxValue. The catch path always produces a scalar.
      return snapshot != null;
    }

    /// <summary>
    /// Recursion step shared by the top-level call and the handlers. It builds a properties node
    /// for the name and metadata, runs the cached action for itemType into it, and returns either
    /// that node or its single child.
    /// </summary>
    private static IRealtimeMonitoringNamedItem MakeSnapshotExpression(string name, object monitoringItem, SnapshotProduceSettings settings, Type itemType, ActionCache actionCache, RealtimeMonitoringMetadataContainer metadataContainer)
    {
      var properties = CreateProperties(name, metadataContainer);

      // Type names that start with '<' are not recorded as ItemType.
      if (itemType.Name[0] != '<')
        properties.ItemType = itemType.FullName;

      // When depth is used up, the value becomes one scalar instead of having its members
      // expanded. AnalyzeScalarValue gives its ToString() text unless it is a simple type. For
      // example, with depth 2 the root reads its properties at Depths 2. An object-valued property
      // goes through SnapshotObject and Down to Depths 1 and is expanded. An object one level
      // deeper arrives with Depths 0 and is shown as text.
      if (settings.Depths <= 0)
      {
        return CreateScalar(name, AnalyzeScalarValue(monitoringItem), metadataContainer);
      }

      var action = actionCache.GetAction(settings.BaseType, itemType);

      // A null action means the type is ignored outright. Callers treat a null result as nothing
      // to add.
      if (action == null)
        return null;

      // The action appends to properties.Values. It adds nothing when a type-level check returns
      // early.
      action(properties, monitoringItem, settings, metadataContainer);

      // Unwraps a single child that has the container's name or no name. Actions that send the
      // whole object to a specific handler use a null name. So an int snapshotted as "Count" comes
      // back as a scalar renamed "Count", not as a group holding one unnamed scalar. A lone child
      // with another name, such as a single property, stays wrapped.
      if (properties.Values.Count == 1)
      {
        var namedItem = properties.Values[0];
        if (namedItem.Name == properties.Name || string.IsNullOrEmpty(namedItem.Name))
        {
          namedItem.Name = properties.Name;
          return namedItem;
        }
      }

      return properties;
    }

    private static IRealtimeMonitoringNamedItem MakeSnapshotExpression(string name, object monitoringItem, SnapshotProduceSettings settings, Type itemType, RealtimeMonitoringMetadataContainer metadataContainer)
    {
      return MakeSnapshotExpression(name, monitoringItem, settings, itemType, TypesCache, metadataContainer);
    }

    /// <summary>
    /// Uses the compile-time type TItemType instead of the runtime type. For example, a
    /// Lazy&lt;object&gt; value is treated as object whatever it holds. Settings pass through
    /// unchanged, so depth is not reduced here.
    /// </summary>
    private static IRealtimeMonitoringNamedItem MakeSnapshotExpressionGeneric<TItemType>(string name, TItemType monitoringItem, SnapshotProduceSettings settings, RealtimeMonitoringMetadataContainer metadataContainer)
    {
      var itemType = typeof(TItemType);
      return MakeSnapshotExpression(name, monitoringItem, settings, itemType, TypesCache, metadataContainer);
    }

    /// <summary>
    /// Same as above, but with a chosen cache; SnapshotObject passes TypePropertiesCache.
    /// </summary>
    private static IRealtimeMonitoringNamedItem MakeSnapshotExpressionGeneric<TItemType>(string name, TItemType monitoringItem, SnapshotProduceSettings settings,
      ActionCache actionCache, RealtimeMonitoringMetadataContainer metadataContainer)
    {
      var itemType = typeof(TItemType);
      return MakeSnapshotExpression(name, monitoringItem, settings, itemType, actionCache, metadataContainer);
    }

    /// <summary>
    /// Routing by exact kind. Types best shown as one scalar get SnapshotPrimitive, and
    /// Lazy&lt;T&gt; and KeyValuePair&lt;TKey,TValue&gt; get their own generic handlers closed over
    /// the type arguments. Returns false so the caller can try the fixed-type and interface tables.
    /// </summary>
    private static bool TrySelectSnapshotHandler(Type itemType, out MethodInfo methodInfo)
    {
      // Primitives and anything in the System.Reflection namespace, such as MethodInfo or
      // Assembly, are printed, not expanded.
      if (itemType.IsPrimitive || itemType.Namespace == "System.Reflection") {
        methodInfo = SnapshotHandlers.SnapshotPrimitiveMethodInfo.MakeGenericMethod(itemType);
        return true;
      }

      // IConvertible covers string, enums, DateTime, decimal and similar types, and IFormattable
      // covers many other value types. All of these become scalars, and AnalyzeScalarValue later
      // decides whether the value is kept or turned into text.
      if (typeof(IConvertible).IsAssignableFrom(itemType) || typeof(IFormattable).IsAssignableFrom(itemType)) {
        methodInfo = SnapshotHandlers.SnapshotPrimitiveMethodInfo.MakeGenericMethod(itemType);
        return true;
      }

      // More reference types that are shown as text: string and CatalogAddress by exact type, and
      // Type, CultureInfo and Uri by assignability.
      if (itemType == StringType
          || typeof(Type).IsAssignableFrom(itemType)
          || typeof(CultureInfo).IsAssignableFrom(itemType)
          || typeof(Uri).IsAssignableFrom(itemType)
          || itemType == typeof(CatalogAddress)) {
        methodInfo = SnapshotHandlers.SnapshotPrimitiveMethodInfo.MakeGenericMethod(itemType);
        return true;
      }

      if (itemType.IsGenericType) {
        var genericTypeDefinition = itemType.GetGenericTypeDefinition();

        if (genericTypeDefinition == LazyType) {
          // For a Lazy<T>, GenericTypeArguments holds T, and the handler is closed over it.
          var valueType = itemType.GenericTypeArguments.FirstOrDefault();
          if (valueType != null) {
            methodInfo = SnapshotHandlers.SnapshotLazyMethodInfo.MakeGenericMethod(valueType);
            return true;
          }
        }
        else if (genericTypeDefinition == KeyValuePairType) {
          // Closed over both type arguments of the pair.
          methodInfo = SnapshotHandlers.SnapshotKeyValuePairMethodInfo.MakeGenericMethod(itemType.GenericTypeArguments);
          return true;
        }
      }

      methodInfo = null;
      return false;
    }

    /// <summary>
    /// Минимальный уровень монитоирнга, указанный в атрибутах типа.
    /// </summary>
    /// <param name="itemType">Тип контейнера.</param>
    /// <returns>Если информации о мониторинге не указано, то возвращается <see cref="int.MinValue"/>, если указан атрибут <see cref="RealtimeMonitoringIgnoreAttribute"/>, то возвращается минимальный из уровней (обычно, <see cref="int.MaxValue"/>)</returns>
    private static int GetTypeMonitoringLevel(Type itemType)
    {
      // Starts at int.MinValue, the answer when no attribute is present. Among several attributes
      // the largest MinimalMonitoringLevel wins. Types in namespaces starting with "System" are
      // never inspected, and only attributes declared directly on the type count. Callers treat a
      // result below 0 as no check and int.MaxValue as never snapshot. For example, levels 2 and 5
      // give 5, so the type appears only when level 5 or more is requested.
      var level = int.MinValue;

      if ((itemType.Namespace == null || !itemType.Namespace.StartsWith("System")) && itemType.IsDefined(IgnoreAttributeType, false))
      {
        var attributes = itemType.GetCustomAttributes(IgnoreAttributeType, false);
        for (var i = 0; i < attributes.Length; i++)
        {
          var attribute = (RealtimeMonitoringIgnoreAttribute)attributes[i];
          if (attribute.MinimalMonitoringLevel > level)
            level = attribute.MinimalMonitoringLevel;
        }
      }

      return level;
    }

    /// <summary>
    /// Есть ли атрибут анализа полей типа
    /// </summary>
    /// <param name="itemType"></param>
    /// <returns></returns>
    private static bool SnapshotFields(Type itemType)
    {
      // True only for non-System types that carry the snapshot attribute directly.
      // PrepareProperties uses it to decide whether fields are read at all.
      return (itemType.Namespace == null || !itemType.Namespace.StartsWith("System")) && itemType.IsDefined(SnapshotFieldsAttributeType, false);
    }

    /// <summary>
    /// Минимальный уровень монитоирнга, указанный в атрибутах свойства.
    /// </summary>
    /// <param name="property">Свойство типа.</param>
    /// <returns>Если информации о мониторинге не указано, то возвращается <see cref="int.MinValue"/>, если указан атрибут <see cref="RealtimeMonitoringIgnoreAttribute"/>, то возвращается минимальный из уровней (обычно, <see cref="int.MaxValue"/>)</returns>
    /// <remarks>Помимо <see cref="PropertyInfo"/> может использоваться в <see cref="FieldInfo"/>.</remarks>
    private static int GetPropertyMonitoringLevel(MemberInfo property)
    {
      // Same rule as GetTypeMonitoringLevel, for one property or field: the largest level among
      // directly declared ignore attributes, or int.MinValue when there are none. No namespace
      // filter applies here.
      var level = int.MinValue;

      if (property.IsDefined(IgnoreAttributeType, false))
      {
        var attributes = property.GetCustomAttributes(IgnoreAttributeType, false);
        for (var i = 0; i < attributes.Length; i++)
        {
          var attribute = (RealtimeMonitoringIgnoreAttribute)attributes[i];
          if (attribute.MinimalMonitoringLevel > level)
            level = attribute.MinimalMonitoringLevel;
        }
      }

      return level;
    }

    private static MethodInfo GetSnapshotHandler(Type itemType)
    {
      // Used for members. A member type with no specific handler falls back to SnapshotObject<T>,
      // closed over the declared member type.
      var specificHandler = GetSpecificSnapshotHandler(itemType);
      if (specificHandler != null)
        return specificHandler;

      return SnapshotHandlers.SnapshotMethodInfo.MakeGenericMethod(itemType);
    }

    private static MethodInfo GetSpecificSnapshotHandler(Type itemType)
    {
      MethodInfo info;
      // Первым делом ищем точное совпадение
      if (TrySelectSnapshotHandler(itemType, out info)) {
        return info;
      }

      // Потом ищем явное указание для фиксированных типов
      if (SnapshotSpecificTypes.TryGetValue(itemType, out info)) {
        return info;
      }

      // Потом пытаемся по присутствию известных интерфейсов
      foreach (var pair in SnapshotBaseTypes) {
        if (pair.Key.IsAssignableFrom(itemType)) {
          return pair.Value;
        }
      }

      //Иначе по умолчанию объект будет инкапсулирован
      return null;
    }

    /// <summary>
    /// Builds and compiles the TypesCache action for itemType. The generated code is roughly: item
    /// = (itemType)monitoringItem; if (typeLevel &gt; settings.MonitoringLevel) return. It then
    /// makes either one handler call for the whole item under a null name, or one guarded handler
    /// call per readable member. Returns null without compiling when the type's level is
    /// int.MaxValue.
    /// </summary>
    private static SnapshotAction PrepareAction(Type baseType, Type itemType)
    {
      var properties = Expression.Parameter(RealtimeMonitoringPropertiesType, "properties");
      var monitoringItem = Expression.Parameter(ObjectType, "monitoringItem");
      var settings = Expression.Parameter(SnapshotProduceSettingsType, "settings");
      var metadataContainer = Expression.Parameter(MetadataContainerType, "metadataContainer");

      // A typed local, so that member access and handler calls bind to itemType instead of object.
      var item = Expression.Variable(itemType, "item");
      var itemAssign = Expression.Assign(item, EnsureCastExpression(monitoringItem, itemType));
      var expressions = new List<Expression> { itemAssign };

      var monitoringLevel = SnapshotProduceSettingsMonitoringLevelField;
      var monitoringLevelExpression = Expression.MakeMemberAccess(settings, monitoringLevel);

      var returnTarget = Expression.Label();

      var typeMonitoringLevel = GetTypeMonitoringLevel(itemType);
      // Only non-negative levels add a runtime check. For example, level 3 produces if (3 >
      // settings.MonitoringLevel) return. A call at level 2 then yields an empty group, while
      // level 3 or higher proceeds.
      if (typeMonitoringLevel >= 0) {
        if (typeMonitoringLevel == int.MaxValue)
          return null; // Если нет смысла выполнять построение для типа, то обходим его стороной

        var typeMonitoringLevelConstant = Expression.Constant(typeMonitoringLevel, IntType);
        var typeMonitoringLevelCheck = Expression.GreaterThan(typeMonitoringLevelConstant, monitoringLevelExpression);
        var ifTypeLevelCheck = Expression.IfThen(typeMonitoringLevelCheck, Expression.Return(returnTarget));
        expressions.Add(ifTypeLevelCheck);
      }

      // Dispatches the whole object. The result is added under a null name so
      // MakeSnapshotExpression can unwrap it and give it the caller's name. The item's own
      // metadata parameter is passed on to the handler.
      var specificHandler = GetSpecificSnapshotHandler(itemType);
      if (specificHandler != null) {
        var nameExpression = Expression.Constant(null, StringType);
        var addPropertyExpriession = MakeAddPropertyExpression(specificHandler, nameExpression, item, settings, properties, metadataContainer);
        expressions.Add(addPropertyExpriession);
      }
      else {
        PrepareProperties(baseType, itemType, expressions, item, monitoringLevelExpression, settings, properties);
      }

      // The return label must be the block's last expression, so the early return in the level
      // check jumps past every member.
      expressions.Add(Expression.Label(returnTarget));
      var block = Expression.Block(new[] { item }, expressions);

      // Compiled once per type and then cached; the four parameters match SnapshotAction.
      var expression = Expression.Lambda<SnapshotAction>(block, properties, monitoringItem, settings, metadataContainer);
      return expression.Compile();
    }

    /// <summary>
    /// Appends one add-expression to expressions for each readable property, then for each field
    /// when the type opts in. A member whose expression cannot be built is skipped silently by the
    /// empty catches.
    /// </summary>
    private static void PrepareProperties(Type baseType, Type itemType, List<Expression> expressions,
      ParameterExpression itemExpression, MemberExpression monitoringLevelExpression, ParameterExpression settings,
      ParameterExpression properties)
    {
      // By default no fields and only public instance properties are read. A
      // RealtimeMonitoringSnapshotAttribute on a non-System type replaces both sets of flags.
      var fieldBindingFlags = BindingFlags.Default;
      var propertyBindingFlags = BindingFlags.Instance | BindingFlags.Public;

      if ((itemType.Namespace == null || !itemType.Namespace.StartsWith("System")) && itemType.IsDefined(SnapshotFieldsAttributeType, false)) {
        var attribute = itemType.GetCustomAttribute<RealtimeMonitoringSnapshotAttribute>();
        if (attribute != null) {
          fieldBindingFlags = attribute.FieldFlags;
          propertyBindingFlags = attribute.PropertyFlags;
        }
      }

      // Instance and GetProperty are forced on and Static is forced off. Attribute flags can widen
      // visibility but cannot bring in static properties.
      var properyInfos = itemType.GetProperties((propertyBindingFlags | BindingFlags.Instance | BindingFlags.GetProperty) & ~BindingFlags.Static);

      foreach (var propertyInfo in properyInfos) {
        try {
          // GetGetMethod(false) returns only a public getter. A property found through NonPublic
          // flags is still skipped unless its getter is public.
          var getMethodInfo = propertyInfo.GetGetMethod(false);
          if (getMethodInfo == null) {
            continue; // Пропускаем свойства без get-а
          }

          if (getMethodInfo.GetParameters().Length != 0) {
            continue; // Пропускаем индексированные свойства
          }


          // int.MaxValue drops the property when the action is built. A non-negative level becomes
          // a runtime comparison, and any other level adds the property unconditionally.
          var propertyMonitoringLevel = GetPropertyMonitoringLevel(propertyInfo);
          if (propertyMonitoringLevel == int.MaxValue) {
            continue; // Если нет смысла выполнять построение для свойства, то обходим его стороной
          }

          // The check skips only this property: members after a property whose level is above
          // the requested one are still read.
          Expression propertyMonitoringLevelCheck = null;
          if (propertyMonitoringLevel >= 0) {
            var propertyMonitoringLevelConstant = Expression.Constant(propertyMonitoringLevel, IntType);
            // For example, level 4 gives 4 <= settings.MonitoringLevel, so the property is
            // included when level 4 or more is requested.
            propertyMonitoringLevelCheck = Expression.LessThanOrEqual(propertyMonitoringLevelConstant, monitoringLevelExpression);
          }

          // Per-member metadata is built only when the member declares metadata attributes, and it
          // is baked into the action as a constant.
          var metadataContainer = RealtimeMonitoringMetadataContainer.Nothing;
          var metadataAttributes = propertyInfo.GetCustomAttributes<RealtimeMonitoringMetadataBaseAttribute>(false).ToArray();
          if (metadataAttributes.Length > 0)
            metadataContainer = RealtimeMonitoringMetadataContainer.Create(baseType, itemType, propertyInfo, metadataAttributes);

          // Chosen by the declared property type, not the type of the runtime value. A property
          // declared as object goes to SnapshotObject<object>, which finds no public properties on
          // object and produces an empty group.
          var specificHandler = GetSnapshotHandler(propertyInfo.PropertyType);
          var nameExpression = Expression.Constant(propertyInfo.Name, StringType);
          // The property is read inside the generated try block. A getter that throws yields the
          // <<<GetValue-Exception>>> scalar instead of aborting the snapshot.
          var propertyExpression = Expression.MakeMemberAccess(itemExpression, propertyInfo);
          var metadataExpression = Expression.Constant(metadataContainer, MetadataContainerType);
          var addPropertyExpriession = MakeAddPropertyExpression(specificHandler, nameExpression, propertyExpression, settings, properties, metadataExpression);

          expressions.Add(propertyMonitoringLevelCheck == null ? (Expression)addPropertyExpriession : Expression.IfThen(propertyMonitoringLevelCheck, addPropertyExpriession));
        }
        catch {
        }
      }

      // Fields are read only when SnapshotFields is true. Reflection returns no fields for
      // Instance alone, without Public or NonPublic, so the attribute's FieldFlags must include
      // one of those for any field to appear.
      if (SnapshotFields(itemType)) {
        var fieldInfos = itemType.GetFields((fieldBindingFlags | BindingFlags.Instance) & ~BindingFlags.Static);

        foreach (var fieldInfo in fieldInfos) {
          try {
            // Same level and metadata rules as for properties.
            var propertyMonitoringLevel = GetPropertyMonitoringLevel(fieldInfo);

            if (propertyMonitoringLevel == int.MaxValue) {
              continue; // Если нет смысла выполнять построение для поля, то обходим его стороной
            }

            Expression propertyMonitoringLevelCheck = null;
            if (propertyMonitoringLevel >= 0) {
              var propertyMonitoringLevelConstant = Expression.Constant(propertyMonitoringLevel, IntType);
              propertyMonitoringLevelCheck = Expression.LessThanOrEqual(propertyMonitoringLevelConstant, monitoringLevelExpression);
            }

            var metadataContainer = RealtimeMonitoringMetadataContainer.Nothing;
            var metadataAttributes = fieldInfo.GetCustomAttributes<RealtimeMonitoringMetadataBaseAttribute>(false).ToArray();
            if (metadataAttributes.Length > 0)
              metadataContainer = RealtimeMonitoringMetadataContainer.Create(baseType, itemType, fieldInfo, metadataAttributes);

            var specificHandler = GetSnapshotHandler(fieldInfo.FieldType);

            var nameExpression = Expression.Constant(fieldInfo.Name, StringType);
            var fieldExpression = Expression.MakeMemberAccess(itemExpression, fieldInfo);
            var metadataExpression = Expression.Constant(metadataContainer, MetadataContainerType);
            var addPropertyExpriession = MakeAddPropertyExpression(specificHandler, nameExpression, fieldExpression, settings, properties, metadataExpression);

            expressions.Add(propertyMonitoringLevelCheck == null ? (Expression)addPropertyExpriession : Expression.IfThen(propertyMonitoringLevelCheck, addPropertyExpriession));
          }
          catch {
          }
        }
      }
    }

    /// <summary>
    /// Builds the TypePropertiesCache action. It is the same as PrepareAction except that the
    /// type's own specific handler is never consulted, so the members are always read. This lets
    /// SnapshotException and SnapshotObject expand an object without sending it back to the handler
    /// that called them.
    /// </summary>
    private static SnapshotAction PrepareActionProperties(Type baseType, Type itemType)
    {
      var properties = Expression.Parameter(RealtimeMonitoringPropertiesType, "properties");
      var monitoringItem = Expression.Parameter(ObjectType, "monitoringItem");
      var settings = Expression.Parameter(SnapshotProduceSettingsType, "settings");
      var metadataContainer = Expression.Parameter(MetadataContainerType, "metadataContainer");

      var item = Expression.Variable(itemType, "item");
      var itemAssign = Expression.Assign(item, EnsureCastExpression(monitoringItem, itemType));
      var expressions = new List<Expression> { itemAssign };

      var monitoringLevel = SnapshotProduceSettingsMonitoringLevelField;
      var monitoringLevelExpression = Expression.MakeMemberAccess(settings, monitoringLevel);

      var returnTarget = Expression.Label();

      var typeMonitoringLevel = GetTypeMonitoringLevel(itemType);
      if (typeMonitoringLevel >= 0) {
        if (typeMonitoringLevel == int.MaxValue)
          return null; // Если нет смысла выполнять построение для типа, то обходим его стороной

        var typeMonitoringLevelConstant = Expression.Constant(typeMonitoringLevel, IntType);
        var typeMonitoringLevelCheck = Expression.GreaterThan(typeMonitoringLevelConstant, monitoringLevelExpression);
        var ifTypeLevelCheck = Expression.IfThen(typeMonitoringLevelCheck, Expression.Return(returnTarget));
        expressions.Add(ifTypeLevelCheck);
      }

      PrepareProperties(baseType, itemType, expressions, item, monitoringLevelExpression, settings, properties);

      expressions.Add(Expression.Label(returnTarget));
      var block = Expression.Block(new[] { item }, expressions);

      var expression = Expression.Lambda<SnapshotAction>(block, properties, monitoringItem, settings, metadataContainer);
      return expression.Compile();
    }

    /// <summary>
    /// Wraps one handler call as: try { snapshot = handler(name, value, settings, metadata); if
    /// (snapshot != null) properties.Values.Add(snapshot); } catch (Exception) { add scalar(name,
    /// "&lt;&lt;&lt;GetValue-Exception&gt;&gt;&gt;") }. Handler methods must therefore take exactly
    /// these four arguments in this order. A null result, such as SnapshotObject returns after a
    /// failure, adds nothing.
    /// </summary>
    private static TryExpression MakeAddPropertyExpression(MethodInfo handler, Expression nameExpression, Expression itemExpression,
      Expression paramSettingsExpression, Expression paramPropertiesExpression, Expression paramMetadataExpression)
    {
      // IRealtimeMonitoringNamedItem snapshot = Handler(name, item, settings, metadataContainer);
      var itemCallExpression = Expression.Call(handler, nameExpression, itemExpression, paramSettingsExpression, paramMetadataExpression);
      var snapshot = Expression.Variable(IRealtimeMonitoringNamedItemType, "snapshot");
      var snapshotAssign = Expression.Assign(snapshot, itemCallExpression);

      // properties.Values.Add(snapshot);
      var valuesAccess = Expression.MakeMemberAccess(paramPropertiesExpression, RealtimeMonitoringPropertiesValuesProperty);
      var add = Expression.Call(valuesAccess, RealtimeMonitoringPropertiesAddMethod, snapshot);

      // if (snapshot != null) properties.Values.Add(snapshot)
      var valueNullCheck = Expression.NotEqual(snapshot, Expression.Constant(null, IRealtimeMonitoringNamedItemType));
      var condition = Expression.IfThen(valueNullCheck, add);

      // The marker scalar carries no metadata, even when the member has some.
      var catchValue = Expression.New(RealtimeMonitoringScalarConstructor, nameExpression, Expression.Constant("<<<GetValue-Exception>>>", StringType));
      var addNoValue = Expression.Call(valuesAccess, RealtimeMonitoringPropertiesAddMethod, catchValue);

      var block = Expression.Block(new[] { snapshot }, new Expression[] { snapshotAssign, condition });
      var catchBlock = Expression.Catch(typeof(Exception), addNoValue);
      var tryBlock = Expression.TryCatch(block, catchBlock);

      return tryBlock;
    }

    /// <summary>
    /// Produces an expression of targetType from an object-typed parameter. Identical or
    /// reference-assignable types need no conversion. Value types are unboxed, with null mapped to
    /// default, so a null passed for an int item becomes 0 instead of throwing. Other reference
    /// types get a cast, which throws if the object has another type.
    /// </summary>
    private static Expression EnsureCastExpression(Expression expression, Type targetType)
    {
      var expressionType = expression.Type;

      if (expressionType == targetType || (!expressionType.IsValueType && targetType.IsAssignableFrom(expressionType))) {
        return expression;
      }

      if (targetType.IsValueType) {
        var unbox = Expression.Unbox(expression, targetType);
        return Expression.Condition(
          Expression.Equal(expression, Expression.Constant(null, ObjectType)),
          Expression.Default(targetType),
          unbox);
      }

      return Expression.Convert(expression, targetType);
    }

    /// <summary>
    /// Each factory below returns the plain node when the container is the Nothing sentinel and the
    /// WithMetadata variant otherwise, so metadata is attached only where it exists.
    /// </summary>
    private static RealtimeMonitoringProperties CreateProperties(string name, IEnumerable<IRealtimeMonitoringNamedItem> collection, RealtimeMonitoringMetadataContainer metadataContainer)
    {
      if (metadataContainer == RealtimeMonitoringMetadataContainer.Nothing)
        return new RealtimeMonitoringProperties(name, collection);

      return new RealtimeMonitoringPropertiesWithMetadata(name, collection, metadataContainer);
    }

    private static RealtimeMonitoringProperties CreateProperties(string name, RealtimeMonitoringMetadataContainer metadataContainer, int capacity = 1)
    {
      if (metadataContainer == RealtimeMonitoringMetadataContainer.Nothing)
        return new RealtimeMonitoringProperties(name, capacity);

      return new RealtimeMonitoringPropertiesWithMetadata(name, metadataContainer, capacity);
    }

    private static RealtimeMonitoringDictionary CreateDictionary(string name, RealtimeMonitoringMetadataContainer metadataContainer)
    {
      if (metadataContainer == RealtimeMonitoringMetadataContainer.Nothing)
        return new RealtimeMonitoringDictionary(name);

      return new RealtimeMonitoringDictionaryWithMetadata(name, metadataContainer);
    }

    private static RealtimeMonitoringKeyValuePair CreateKeyValuePair(string name, IRealtimeMonitoringNamedItem keySnapshot,
      IRealtimeMonitoringNamedItem valueSnapshot, RealtimeMonitoringMetadataContainer metadataContainer)
    {
      if (metadataContainer == RealtimeMonitoringMetadataContainer.Nothing)
        return new RealtimeMonitoringKeyValuePair(name, keySnapshot, valueSnapshot);

      return new RealtimeMonitoringKeyValuePairWithMetadata(name, keySnapshot, valueSnapshot, metadataContainer);
    }

    private static RealtimeMonitoringScalar CreateScalar(string name, object value, RealtimeMonitoringMetadataContainer metadataContainer)
    {
      if (metadataContainer == RealtimeMonitoringMetadataContainer.Nothing)
        return new RealtimeMonitoringScalar(name, value);

      return new RealtimeMonitoringScalarWithMetadata(name, value, metadataContainer);
    }

    private static RealtimeMonitoringArray CreateArray(string name, Array array, Type elementType, RealtimeMonitoringMetadataContainer metadataContainer)
    {
      if (metadataContainer == RealtimeMonitoringMetadataContainer.Nothing)
        return new RealtimeMonitoringArray(name, array, elementType);

      return new RealtimeMonitoringArrayWithMetadata(name, array, elementType, metadataContainer);
    }

    /// <summary>
    /// Signature of every compiled action. It appends to properties and returns nothing.
    /// </summary>
    private delegate void SnapshotAction(RealtimeMonitoringProperties properties, object monitoringItem, SnapshotProduceSettings settings, RealtimeMonitoringMetadataContainer metadataContainer);

    /// <summary>
    /// Per-call state carried through the recursion. Its fields are readonly apart from the
    /// contents of the shared ItemsCache dictionary. Down and InitialForException create new
    /// instances instead of changing this one.
    /// </summary>
    private sealed class SnapshotProduceSettings
    {
      public readonly Type BaseType;
      /// <summary>
      /// Null until the first exception is reached. After that, every settings object derived from
      /// it shares one dictionary of the exceptions already seen.
      /// </summary>
      public readonly Dictionary<object, IRealtimeMonitoringNamedItem> ItemsCache;
      public readonly int MonitoringLevel;
      /// <summary>
      /// Remaining nesting allowance. MakeSnapshotExpression turns the value into a scalar once it
      /// reaches 0 or below.
      /// </summary>
      public readonly int Depths;
      public readonly int ArrayDepth;
      public readonly bool HasMetadata;

      /// <summary>
      /// The depth the call started with, kept so that InitialForException can restart from it.
      /// </summary>
      private readonly int primaryDepths;

      public SnapshotProduceSettings(Type baseType, int monitoringLevel, int depths, int arrayDepth, bool hasMetadata)
      {
        BaseType = baseType;
        ArrayDepth = arrayDepth;
        HasMetadata = hasMetadata;

        MonitoringLevel = monitoringLevel;
        primaryDepths = Depths = depths;
        ItemsCache = null;
      }

      private SnapshotProduceSettings(Type baseType, int monitoringLevel, int depths, int primaryDepths, int arrayDepth, bool hasMetadata, Dictionary<object, IRealtimeMonitoringNamedItem> exceptionsSet)
      {
        BaseType = baseType;
        MonitoringLevel = monitoringLevel;
        Depths = depths;
        this.primaryDepths = primaryDepths;
        ArrayDepth = arrayDepth;
        HasMetadata = hasMetadata;

        ItemsCache = exceptionsSet;
      }

      /// <summary>
      /// One level deeper: Depths minus one and the same ItemsCache reference. Every other field is
      /// carried over except HasMetadata, which the caller supplies.
      /// </summary>
      public SnapshotProduceSettings Down(bool hasMetadata)
      {
        return new SnapshotProduceSettings(BaseType, MonitoringLevel, Depths - 1, primaryDepths, ArrayDepth, hasMetadata, ItemsCache);
      }

      private static readonly ReferenceComparer Comparer = new ReferenceComparer();

      /// <summary>
      /// Gives an exception's subtree a new budget of the starting depth plus two, however deep the
      /// exception was found. For example, a call started with depth 2 expands any exception with
      /// Depths 4. Reuses the existing ItemsCache or creates one with ReferenceComparer.
      /// </summary>
      public SnapshotProduceSettings InitialForException()
      {
        return new SnapshotProduceSettings(BaseType, MonitoringLevel, primaryDepths + 2,
          primaryDepths, ArrayDepth, HasMetadata, ItemsCache ?? new Dictionary<object, IRealtimeMonitoringNamedItem>(Comparer));
      }

      /// <summary>
      /// Two distinct Exception instances count as the same entry when their type, Message, Source
      /// and InnerException reference all match. Any other objects are equal only when they are the
      /// same reference. Hashing exceptions by type alone keeps equal exceptions in the same
      /// bucket.
      /// </summary>
      private sealed class ReferenceComparer : IEqualityComparer<object>
      {
        bool IEqualityComparer<object>.Equals(object x, object y)
        {
          if (x == y)
            return true;

          var ex = x as Exception;
          var ey = y as Exception;

          if (ex == null || ey == null)
            return false;

          return ex.GetType() == ey.GetType() && ex.Message == ey.Message
            && ex.InnerException == ey.InnerException && ex.Source == ey.Source;
        }

        int IEqualityComparer<object>.GetHashCode(object obj)
        {
          if (obj == null)
            return 0;

          var ex = obj as Exception;
          if (ex != null)
            return ex.GetType().GetHashCode();

          return obj.GetHashCode();
        }
      }
    }

    /// <summary>
    /// Snapshot strategies. MakeAddPropertyExpression calls each one with (name, value, settings,
    /// metadata). Most return a metadata-aware null scalar for null input.
    /// </summary>
    private static class SnapshotHandlers
    {
      /// <summary>
      /// Found by method name. Renaming a handler without updating its string leaves the field
      /// null, which makes type initialization or action building throw.
      /// </summary>
      public static readonly MethodInfo SnapshotPrimitiveMethodInfo = typeof(SnapshotHandlers).GetMethod("SnapshotPrimitive", PrivateStaticFlags);
      public static readonly MethodInfo SnapshotComponentMethodInfo = typeof(SnapshotHandlers).GetMethod("SnapshotComponent", PrivateStaticFlags);
      public static readonly MethodInfo SnapshotExceptionMethodInfo = typeof(SnapshotHandlers).GetMethod("SnapshotException", PrivateStaticFlags);
      public static readonly MethodInfo SnapshotStopwatchMethodInfo = typeof(SnapshotHandlers).GetMethod("SnapshotStopwatch", PrivateStaticFlags);
      public static readonly MethodInfo SnapshotRealtimeMonitoringNamedItemMethodInfo = typeof(SnapshotHandlers).GetMethod("SnapshotRealtimeMonitoringNamedItem", PrivateStaticFlags);
      public static readonly MethodInfo SnapshotRealtimeMonitoringNamedItemCollectionMethodInfo = typeof(SnapshotHandlers).GetMethod("SnapshotRealtimeMonitoringNamedItemCollection", PrivateStaticFlags);
      public static readonly MethodInfo SnapshotDictionaryMethodInfo = typeof(SnapshotHandlers).GetMethod("SnapshotDictionary", PrivateStaticFlags);
      public static readonly MethodInfo SnapshotEnumerableMethodInfo = typeof(SnapshotHandlers).GetMethod("SnapshotEnumerable", PrivateStaticFlags);
      public static readonly MethodInfo SnapshotLazyMethodInfo = typeof(SnapshotHandlers).GetMethod("SnapshotLazy", PrivateStaticFlags);
      public static readonly MethodInfo SnapshotMethodInfo = typeof(SnapshotHandlers).GetMethod("SnapshotObject", PrivateStaticFlags);
      public static readonly MethodInfo SnapshotKeyValuePairMethodInfo = typeof(SnapshotHandlers).GetMethod("SnapshotKeyValuePair", PrivateStaticFlags);

      /// <summary>
      /// Null becomes a null scalar. Otherwise AnalyzeScalarValue keeps simple values as they are
      /// and turns the rest, such as an enum or a Uri, into their ToString() text.
      /// </summary>
      private static IRealtimeMonitoringNamedItem SnapshotPrimitive<T>(string name, T monitoringItem,
        SnapshotProduceSettings settings, RealtimeMonitoringMetadataContainer metadataContainer)
      {
        if (monitoringItem == null)
          return CreateScalar(name, null, metadataContainer);

        return CreateScalar(name, AnalyzeScalarValue(monitoringItem), metadataContainer);
      }

      private static IRealtimeMonitoringNamedItem SnapshotComponent(string name, IComponent monitoringItem,
        SnapshotProduceSettings settings, RealtimeMonitoringMetadataContainer metadataContainer)
      {
        if (monitoringItem == null)
          return CreateScalar(name, null, metadataContainer);

        // Components are never expanded; only a fixed marker text is recorded.
        return CreateScalar(name, "is IComponent", metadataContainer);
      }

      private static IRealtimeMonitoringNamedItem SnapshotException(string name, Exception monitoringItem,
        SnapshotProduceSettings settings, RealtimeMonitoringMetadataContainer metadataContainer)
      {
        try {
          if (monitoringItem == null)
            return CreateScalar(name, null, metadataContainer);

          // Cycle guard shared across a whole exception tree. Once more than 10 exceptions are
          // recorded, expansion stops. A finished entry is reused, and an entry still being built
          // (null) means the graph led back to it.
          if (settings.ItemsCache != null) {
            if (settings.ItemsCache.Count > 10) {
              return CreateScalar(name, "PROTECT: PF-MONITOR-CYCLICITY", metadataContainer);
            }
            
            if (settings.ItemsCache.TryGetValue(monitoringItem, out var snapshot)) {
              // ReSharper disable once ConvertIfStatementToNullCoalescingExpression
              if (snapshot != null)
                return snapshot;
              else
                return CreateScalar(name, "PROTECT: PF-MONITOR-CYCLICITY", metadataContainer);
            }
          }

          // The exception is marked as in progress before it is expanded, so a property path that
          // leads back to it hits the null entry above. For example, with exception A and
          // InnerException B: A is added as null, B is reached through A's properties and added as
          // null, B finishes and is stored, and then A finishes.
          var settingsForException = settings.InitialForException();
          settingsForException.ItemsCache.Add(monitoringItem, null); // Уничтоежние рекурсии (маловероятное, но возможное)

          // Uses the runtime type with TypePropertiesCache, so the exception's properties are read
          // instead of sending it back to this handler.
          var result = MakeSnapshotExpression(name, monitoringItem, settingsForException, monitoringItem.GetType(), TypePropertiesCache, metadataContainer);
          // ReSharper disable once ConvertIfStatementToConditionalTernaryExpression
          // ReSharper disable once ConvertIfStatementToSwitchStatement
          if (settings.ItemsCache == null)
            settingsForException.ItemsCache.Clear();
          else
            settingsForException.ItemsCache[monitoringItem] = result;

          return result;
        }
        catch (Exception e) {
          var message = "<<Exception: " + e.GetType() + ">>";
          return CreateScalar(name, message, metadataContainer);
        }
      }

      private static IRealtimeMonitoringNamedItem SnapshotStopwatch(string name, Stopwatch monitoringItem,
        SnapshotProduceSettings settings, RealtimeMonitoringMetadataContainer metadataContainer)
      {
        if (monitoringItem == null)
          return CreateScalar(name, null, metadataContainer);

        // Recorded as the elapsed TimeSpan, which AnalyzeScalarValue keeps as a value.
        return CreateScalar(name, AnalyzeScalarValue(monitoringItem.Elapsed), metadataContainer);
      }

      private static IRealtimeMonitoringNamedItem SnapshotRealtimeMonitoringNamedItem(string name, IRealtimeMonitoringNamedItem monitoringItem,
        SnapshotProduceSettings settings, RealtimeMonitoringMetadataContainer metadataContainer)
      {
        if (monitoringItem == null)
          return CreateScalar(name, null, metadataContainer);

        // Already a snapshot node, so it is returned unchanged and keeps its own name, even when
        // it is added for a member with another name.
        return monitoringItem;
      }

      private static IRealtimeMonitoringNamedItem SnapshotRealtimeMonitoringNamedItemCollection(string name, IEnumerable<IRealtimeMonitoringNamedItem> monitoringItem,
        SnapshotProduceSettings settings, RealtimeMonitoringMetadataContainer metadataContainer)
      {
        if (monitoringItem == null)
          return CreateScalar(name, null, metadataContainer);

        // Wraps the existing nodes in a properties node under the member's name; they are not
        // snapshotted again.
        return CreateProperties(name, monitoringItem, metadataContainer);
      }

      private static IRealtimeMonitoringNamedItem SnapshotDictionary(string name, IDictionary monitoringItem,
        SnapshotProduceSettings settings, RealtimeMonitoringMetadataContainer metadataContainer)
      {
        try {
          if (monitoringItem == null)
            return CreateScalar(name, null, metadataContainer);

          // Entries are named item000, item001 and so on, using D3 formatting. Each becomes a
          // key/value node whose key and value are snapshotted by runtime type at one level less
          // depth.
          var properties = CreateDictionary(name, metadataContainer);
          
          var localSettings = settings.Down(metadataContainer != RealtimeMonitoringMetadataContainer.Nothing);

          var itemIndex = 0;
          foreach (DictionaryEntry current in monitoringItem) {
            var propertyName = "item" + itemIndex.ToString("D3");

            var snapshot = SnapshotKeyValuePairInternal(propertyName, current.Key, current.Value, localSettings, RealtimeMonitoringMetadataContainer.Nothing);
            properties.Add(snapshot);

            itemIndex++;
            // Stops after DefaultArrayDepth entries, so at most item000 to item099 appear.
            if (itemIndex >= DefaultArrayDepth) {
              break;
            }
          }
          return properties;
        }
        catch (Exception e) {
          var message = "<<Exception: " + e.GetType() + ">>";
          return CreateScalar(name, message, metadataContainer);
        }
      }

      private static IRealtimeMonitoringNamedItem SnapshotEnumerable(string name, IEnumerable monitoringItem,
        SnapshotProduceSettings settings, RealtimeMonitoringMetadataContainer metadataContainer)
      {
        try {
          if (monitoringItem == null)
            return CreateScalar(name, null, metadataContainer);

          // Dictionaries that reach the IEnumerable entry are sent to the dictionary handler so
          // they get key/value nodes.
          var dictionary = monitoringItem as IDictionary;
          if (dictionary != null) {
            return SnapshotDictionary(name, dictionary, settings, metadataContainer);
          }

          // Arrays with a simple element type are copied, not snapshotted element by element. An
          // int[250] becomes a new int[100] holding the first 100 values, and a string[3] is
          // copied whole. Arrays of enums or objects fall through to enumeration.
          var array = monitoringItem as Array;
          Type elementType;
          if (array != null && IsSimpleTypeArray(array, out elementType)) {
            Array copyArray;
            if (array.Length > DefaultArrayDepth)
              copyArray = Array.CreateInstance(elementType, DefaultArrayDepth);
            else
              copyArray = Array.CreateInstance(elementType, array.Length);

            Array.Copy(array, copyArray, copyArray.Length);
            return CreateArray(name, copyArray, elementType, metadataContainer);
          }

          // Other sequences are enumerated at one level less depth. Each non-null element is
          // snapshotted by its runtime type through TypesCache and receives the collection's
          // metadata container.
          var localSettings = settings.Down(metadataContainer != RealtimeMonitoringMetadataContainer.Nothing);
          var properties = CreateProperties(name, metadataContainer, 1);
          var enumeratorIndex = 0;

          foreach (var item in monitoringItem) {
            // The index is incremented before the limit test, so reaching the element that would
            // be named [99] ends the loop. At most 99 elements, [0] to [98], are added.
            var propertyName = "[" + enumeratorIndex++ + "]";
            if (enumeratorIndex >= DefaultArrayDepth) {
              break;
            }

            // Null elements become plain scalars without metadata.
            if (item == null) {
              properties.Values.Add(new RealtimeMonitoringScalar(propertyName, null));
            }
            else {
              var snapshot = MakeSnapshotExpression(propertyName, item, localSettings, item.GetType(), metadataContainer);
              if (snapshot != null) {
                properties.Values.Add(snapshot);
              }
            }
          }

          return properties;
        }
        catch (Exception e) {
          var message = "<<Exception: " + e.GetType() + ">>";
          return CreateScalar(name, message, metadataContainer);
        }
      }

      private static IRealtimeMonitoringNamedItem SnapshotLazy<T>(string name, Lazy<T> monitoringItem,
        SnapshotProduceSettings settings, RealtimeMonitoringMetadataContainer metadataContainer)
      {
        try {
          if (monitoringItem == null)
            return CreateScalar(name, null, metadataContainer);

          // A Lazy that has not been created is reported, never forced, so taking a snapshot does
          // not run its factory.
          if (!monitoringItem.IsValueCreated) {
            return CreateScalar(name, "<<< Lazy: Not Created >>>", metadataContainer);
          }

          // The value is snapshotted by T, its declared type, with the current settings, so the
          // Lazy wrapper does not use up depth.
          return MakeSnapshotExpressionGeneric(name, monitoringItem.Value, settings, metadataContainer);
        }
        catch (Exception e) {
          var message = "<<Exception: " + e.GetType() + ">>";
          return CreateScalar(name, message, metadataContainer);
        }
      }

      private static IRealtimeMonitoringNamedItem SnapshotObject<T>(string name, T monitoringItem,
        SnapshotProduceSettings settings, RealtimeMonitoringMetadataContainer metadataContainer)
      {
        // Fallback for member types with no specific handler. Depth drops by one before the
        // members are read. T is the member's declared type, so for a property declared as a base
        // class only that class's properties appear. Any exception returns null, which
        // MakeAddPropertyExpression treats as nothing to add, so the member is left out instead of
        // showing an error.
        try {
          if (monitoringItem == null)
            return CreateScalar(name, null, metadataContainer);

          var localSettings = settings.Down(metadataContainer != RealtimeMonitoringMetadataContainer.Nothing);
          return MakeSnapshotExpressionGeneric(name, monitoringItem, localSettings, TypePropertiesCache, metadataContainer);
        }
        catch (Exception) {
          return null;
        }
      }

      private static IRealtimeMonitoringNamedItem SnapshotKeyValuePair<TKey, TValue>(string name, KeyValuePair<TKey, TValue> monitoringItem,
        SnapshotProduceSettings settings, RealtimeMonitoringMetadataContainer metadataContainer)
      {
        // Key and Value are snapshotted by their declared types, with unchanged settings and no
        // metadata. Only the pair node gets the member's metadata.
        var keyItem = MakeSnapshotExpressionGeneric("Key", monitoringItem.Key, settings, RealtimeMonitoringMetadataContainer.Nothing);
        var valueItem = MakeSnapshotExpressionGeneric("Value", monitoringItem.Value, settings, RealtimeMonitoringMetadataContainer.Nothing);

        return CreateKeyValuePair(name, keyItem, valueItem, metadataContainer);
      }

      private static IRealtimeMonitoringKeyValuePair SnapshotKeyValuePairInternal(string name, object monitoringItemKey, object monitoringItemValue,
        SnapshotProduceSettings settings, RealtimeMonitoringMetadataContainer metadataContainer)
      {
        // Used for dictionary entries: key and value are snapshotted by runtime type. A null value
        // becomes a "Value" scalar carrying the given metadata, which the dictionary handler
        // passes as Nothing.
        var keyItem = MakeSnapshotExpression("Key", monitoringItemKey, settings, monitoringItemKey.GetType(), RealtimeMonitoringMetadataContainer.Nothing);
        var valueItem = monitoringItemValue == null
                          ? CreateScalar("Value", null, metadataContainer)
                          : MakeSnapshotExpression("Value", monitoringItemValue, settings, monitoringItemValue.GetType(), RealtimeMonitoringMetadataContainer.Nothing);

        return CreateKeyValuePair(name, keyItem, valueItem, metadataContainer);
      }
    }

    #region Helper Methods

    /// <summary>
    /// Проверка того, является ли данный тип одним из простых типов .Net
    /// </summary>
    /// <param name="type">тип</param>
    /// <returns>true - является простым типом .Net</returns>
    private static bool IsSimpleType(Type type)
    {
      if (type == null) {
        return false;
      }

      // Enums are excluded even though their TypeCode is that of the underlying integer type.
      // AnalyzeScalarValue therefore turns them into their ToString() text.
      if (type.IsEnum) {
        return false;
      }

      // These types report TypeCode.Object, so they are admitted explicitly before the switch.
      if (type == TimeSpanType || type == DateTimeOffsetType || type == GuidType || type == VersionType) {
        return true;
      }

      // The remaining TypeCodes, such as Boolean, Char, the numeric types, Decimal, DateTime and
      // String, count as simple.
      switch (Type.GetTypeCode(type)) {
        case TypeCode.Object:
        case TypeCode.Empty:
        case TypeCode.DBNull:
          return false;

        default:
          return true;
      }
    }

    /// <summary>
    /// Проверка на то, что массив содержит простые типы
    /// </summary>
    /// <param name="array">массив</param>
    /// <param name="elementType">Тип элементов массива</param>
    /// <returns>true - все элементы массива простые типы .Net</returns>
    private static bool IsSimpleTypeArray(Array array, out Type elementType)
    {
      if (array == null) {
        elementType = null;
        return false;
      }

      // Decided by the declared element type, not by the elements: an object[] that holds only
      // ints is not simple.
      var arrayType = array.GetType();
      elementType = arrayType.GetElementType();
      return IsSimpleType(elementType);
    }

    /// <summary>
    /// Keeps null and simple values unchanged and replaces anything else with its ToString()
    /// result. For example, 5 stays an int and a TimeSpan stays a TimeSpan, while a List&lt;int&gt;
    /// becomes the text its ToString() returns.
    /// </summary>
    private static object AnalyzeScalarValue(object value)
    {
      if (value != null) {
        var itemType = value.GetType();
        if (!IsSimpleType(itemType)) {
          return value.ToString();
        }
      }

      return value;
    }

    #endregion
  }
}
