namespace LorreNor.Catalog.Providers
{
	using System.Reflection;
	using System.Runtime.CompilerServices;
	using System.Linq;
	using System.Xml.Serialization;
	using System.Xml.Schema;
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Diagnostics;
	using System.Text;
	using LorreNor.Instrumentation;
	using LorreNor.PygmyDatabase;
	using LorreNor.Shared;
	using LorreNor.Validation;

	/// <summary>
	/// Провайдер, создающий элементы каталога для источников событий (EventSource),
	/// идентификаторов событий (<see cref="LogEntryTemplate.EventId"/> полей-шаблонов
	/// <see cref="LogEntryTemplate"/> в классах, помеченных атрибутом
	/// <see cref="EventIdContainerAttribute"/>), интервалов идентификаторов событий
	/// (полей типа <see cref="IdInterval"/>, помеченных атрибутом
	/// <see cref="EventIdIntervalAttribute"/>), а так же счетчиков
	/// производительности.
	/// </summary>
	[CatalogProvider(Groups = new[] { InstrumentationArtifactProvider.EventSourcesGroupName, InstrumentationArtifactProvider.PerformanceCountersGroupName },
		ItemTypes = new[] { InstrumentationArtifactProvider.EventSourceItemTypeName, InstrumentationArtifactProvider.EventIdItemTypeName, InstrumentationArtifactProvider.EventIdIntervalItemTypeName, InstrumentationArtifactProvider.PerformanceCounterItemTypeName },
		BaseItemTypes = new String[] { "Type" })]
	[CatalogProviderPurpose(CatalogPurposeMask.RegularIndexation | CatalogPurposeMask.RemoteExecution)]
	public sealed class InstrumentationArtifactProvider : CatalogProviderBase
	{
		#region Константы

		/// <summary>
		/// Имя группы элементов источников событий.
		/// </summary>
		public const String EventSourcesGroupName = "EventSources";


		/// <summary>
		/// Содержит имя типа элемента для одного источника событий, соответствующего
		/// открытому статическому полю типа <see cref="String"/> в классе, помеченном
		/// атрибутом <see cref="LorreNor.Instrumentation.EventSourcesAttribute"/>.
		/// </summary>
		public const String EventSourceItemTypeName = "EventSource";


		/// <summary>
		/// Содержит имя типа элемента для одного идентификатора типа события,
		/// соответствующего полю типа <see cref="LorreNor.Instrumentation.LogEntryTemplate"/>,
		/// помеченному атрибутом <see cref="LorreNor.Instrumentation.EventIdAttribute"/>
		/// в классе, помеченном атрибутом <see cref="LorreNor.Instrumentation.EventIdContainerAttribute"/>.
		/// </summary>
		public const String EventIdItemTypeName = "EventId";


		/// <summary>
		/// Содержит имя типа элемента для интервала идентификаторов событий,
		/// соответствующего полю типа <see cref="LorreNor.Instrumentation.IdInterval"/>,
		/// помеченному атрибутом <see cref="LorreNor.Instrumentation.EventIdIntervalAttribute"/>,
		/// который указывает на назначение интервала.
		/// </summary>
		public const String EventIdIntervalItemTypeName = "EventIdInterval";


		/// <summary>
		/// Содержит имя группы элементов, являющихся счетчиками производительности.
		/// </summary>
		public const String PerformanceCountersGroupName = "PerformanceCounters";


		/// <summary>
		/// Содержит имя типа элементов, соответствующих классам (типам),
		/// помеченным атрибутом <see cref="LorreNor.Instrumentation.PerformanceCounterAttribute"/>.
		/// </summary>
		public const String PerformanceCounterItemTypeName = "PerformanceCounter";

		#endregion


		#region Закрытые константы

		/// <summary>
		/// Флаги поиска открытых статических полей, объявленных непосредственно в типе.
		/// </summary>
		private const BindingFlags StaticFieldBindingFlags = BindingFlags.DeclaredOnly | BindingFlags.Static | BindingFlags.Public;


		/// <summary>
		/// Имя уникального ключа таблицы счетчиков производительности, построенного
		/// по базовому счетчику.
		/// </summary>
		private const String PerformanceCounterTableBaseUqKey = "UqBaseKey";
		#endregion


		#region Закрытые поля

		/// <summary>
		/// Таблица источников событий.
		/// </summary>
		private EventSourceTable eventSourceTable;


		/// <summary>
		/// Таблица идентификаторов событий.
		/// </summary>
		private EventIdTable eventIdTable;


		/// <summary>
		/// Таблица интервалов идентификаторов событий.
		/// </summary>
		private EventIdIntervalTable eventIdIntervalTable;


		/// <summary>
		/// Таблица счетчиков производительности.
		/// </summary>
		private PerformanceCounterTable performanceCounterTable;


		/// <summary>
		/// Провайдер типов.
		/// </summary>
		private TypeProvider typeProvider;
		#endregion


		#region Общие закрытые статические данное

		/// <summary>
		/// Тип атрибута <see cref="LorreNor.Instrumentation.EventSourcesAttribute"/>.
		/// </summary>
		private static readonly Type EventSourcesAttributeType = typeof(LorreNor.Instrumentation.EventSourcesAttribute);


		/// <summary>
		/// Тип атрибута <see cref="LorreNor.Instrumentation.EventIdContainerAttribute"/>.
		/// </summary>
		private static readonly Type EventIdContainerAttributeType = typeof(LorreNor.Instrumentation.EventIdContainerAttribute);


		/// <summary>
		/// Тип атрибута <see cref="LorreNor.Instrumentation.EventIdAttribute"/>.
		/// </summary>
		private static readonly Type EventIdAttributeType = typeof(LorreNor.Instrumentation.EventIdAttribute);


		/// <summary>
		/// Тип атрибута <see cref="LorreNor.Instrumentation.EventIdIntervalAttribute"/>.
		/// </summary>
		private static readonly Type EventIdIntervalAttributeType = typeof(LorreNor.Instrumentation.EventIdIntervalAttribute);


		/// <summary>
		/// Содержит тип атрибута счетчика производительности.
		/// </summary>
		private static readonly Type PerformanceCounterAttributeType = typeof(LorreNor.Instrumentation.PerformanceCounterAttribute);


		/// <summary>
		/// Содержит тип <see cref="System.String"/>.
		/// </summary>
		private static readonly Type StringType = typeof(String);


		/// <summary>
		/// Содержит тип <see cref="LorreNor.Instrumentation.IdInterval"/>.
		/// </summary>
		private static readonly Type IdIntervalType = typeof(LorreNor.Instrumentation.IdInterval);


		/// <summary>
		/// Содержит тип <see cref="LorreNor.Instrumentation.LogEntryTemplate"/>.
		/// </summary>
		private static readonly Type LogEntryTemplateType = typeof(LorreNor.Instrumentation.LogEntryTemplate);
		#endregion


		#region Переопределенные методы класса CatalogProviderBase

		/// <summary>
		/// Инициализирует провайдер: получает провайдер типов и таблицы базы данных.
		/// </summary>
		/// <param name="interactionBus">
		/// Шина взаимодействия каталога.
		/// </param>
		/// <param name="database">
		/// База данных провайдера.
		/// </param>
		public override void Initialize(ICatalogInteractionBus interactionBus, IDatabase database)
		{
			base.Initialize(interactionBus, database);
			this.typeProvider = interactionBus.GetProviderInstance<TypeProvider>();
			if (interactionBus.WorkMode == CatalogWorkMode.StaticIndexation)
			{
				this.eventSourceTable = database.AddNewTable<EventSourceTable>();
				this.eventIdTable = database.AddNewTable<EventIdTable>();
				this.eventIdIntervalTable = database.AddNewTable<EventIdIntervalTable>();
				this.performanceCounterTable = database.AddNewTable<PerformanceCounterTable>();
			}
			else
			{
				this.eventSourceTable = database.GetTable<EventSourceTable>();
				this.eventIdTable = database.GetTable<EventIdTable>();
				this.eventIdIntervalTable = database.GetTable<EventIdIntervalTable>();
				this.performanceCounterTable = database.GetTable<PerformanceCounterTable>();
			}
		}


		/// <summary>
		/// Индексирует источники событий, идентификаторы событий, интервалы
		/// идентификаторов событий и счетчики производительности указанного каталога.
		/// </summary>
		/// <param name="catalog">
		/// Каталог для индексации.
		/// </param>
		/// <param name="validationScope">
		/// Область проверки, в которую записываются ошибки.
		/// </param>
		public override void MakeIndexByCatalog(ICatalogItemFactory catalog, IValidationScope validationScope)
		{
			if (catalog == null)
				throw new ArgumentNullException("catalog");
			if (validationScope == null)
				throw new ArgumentNullException("validationScope");

			// Only public static fields of type String declared directly in the type are indexed
			// here, and no per-field attribute is required. Every such field becomes one event
			// source row whose value is read when the row is built.
			foreach (TypeProvider.ITypeFactory typeFactory in this.typeProvider.GetFactoriesByCatalogAndCustomAttribute(catalog, InstrumentationArtifactProvider.EventSourcesAttributeType))
			{
				// The type is loaded for real execution, not reflection-only, because GetValue
				// below reads static field values, and that may run the type's static initializer.
				Type type = typeFactory.CreateCorrespondingType(false);
				MemberInfo[] fields = type.FindMembers(MemberTypes.Field, InstrumentationArtifactProvider.StaticFieldBindingFlags,
					(memberInfo, criteria) => ((FieldInfo)memberInfo).FieldType == InstrumentationArtifactProvider.StringType, null);
				for (Int32 i = 0; i < fields.Length; i++)
				{
					FieldInfo field = (FieldInfo)fields[i];
					EventSourceTableItem row = new EventSourceTableItem()
					{
						DomainId = typeFactory.DomainId,
						CatalogId = typeFactory.CatalogId,
						TypeId = typeFactory.TypeId,
						TypeNamespace = typeFactory.TypeNamespace,
						DeclaringTypeNames = typeFactory.DeclaringTypeNames,
						TypeName = typeFactory.TypeName,
						FieldName = field.Name,
						Value = (String)field.GetValue(null),
					};
					this.eventSourceTable.AddRow(row);
				}
			}

			// In a container type only two field kinds are indexed. IdInterval fields need
			// EventIdIntervalAttribute and LogEntryTemplate fields need EventIdAttribute. Fields
			// of any other type, or without the matching attribute, are skipped silently.
			foreach (TypeProvider.ITypeFactory typeFactory in this.typeProvider.GetFactoriesByCatalogAndCustomAttribute(catalog, InstrumentationArtifactProvider.EventIdContainerAttributeType))
			{
				Type type = typeFactory.CreateCorrespondingType(false);
				MemberInfo[] fields = type.FindMembers(MemberTypes.Field, InstrumentationArtifactProvider.StaticFieldBindingFlags, null, null);
				for (Int32 i = 0; i < fields.Length; i++)
				{
					FieldInfo field = (FieldInfo)fields[i];
					if (field.FieldType == InstrumentationArtifactProvider.IdIntervalType)
					{
						Object[] attributes = field.GetCustomAttributes(InstrumentationArtifactProvider.EventIdIntervalAttributeType, false);
						if (attributes.Length < 1)
							continue;
						EventIdIntervalAttribute attribute = (EventIdIntervalAttribute)attributes[0];
						IdInterval interval = (IdInterval)field.GetValue(null);
						EventIdIntervalTableItem row = new EventIdIntervalTableItem()
						{
							DomainId = typeFactory.DomainId,
							CatalogId = typeFactory.CatalogId,
							TypeId = typeFactory.TypeId,
							TypeNamespace = typeFactory.TypeNamespace,
							DeclaringTypeNames = typeFactory.DeclaringTypeNames,
							TypeName = typeFactory.TypeName,
							FieldName = field.Name,
							Description = (attribute.Description ?? String.Empty).Trim(),
							MinValue = interval.Min,
							MaxValue = interval.Max,
						};
						this.eventIdIntervalTable.AddRow(row);
					}
					else if (field.FieldType == InstrumentationArtifactProvider.LogEntryTemplateType)
					{
						Object[] attributes = field.GetCustomAttributes(InstrumentationArtifactProvider.EventIdAttributeType, false);
						if (attributes.Length < 1)
							continue;
						EventIdAttribute attribute = (EventIdAttribute)attributes[0];
						EventIdTableItem row = new EventIdTableItem()
						{
							DomainId = typeFactory.DomainId,
							CatalogId = typeFactory.CatalogId,
							TypeId = typeFactory.TypeId,
							TypeNamespace = typeFactory.TypeNamespace,
							DeclaringTypeNames = typeFactory.DeclaringTypeNames,
							TypeName = typeFactory.TypeName,
							FieldName = field.Name,
							Value = ((LogEntryTemplate)field.GetValue(null)).EventId,
							Description = (attribute.Description ?? String.Empty).Trim(),
						};
						this.eventIdTable.AddRow(row);
					}
				}
			}

			// Each counter type goes through a three-way check. Base counter types must not name a
			// base. Types that need a base must name one. All other types must not name one. A
			// type that breaks the rule is reported and gets no row, so the table only holds
			// consistent declarations.
			foreach (TypeProvider.ITypeFactory typeFactory in this.typeProvider.GetFactoriesByCatalogAndCustomAttribute(catalog, InstrumentationArtifactProvider.PerformanceCounterAttributeType))
			{
				Type type = typeFactory.CreateCorrespondingType(false);
				Object[] attributes = type.GetCustomAttributes(InstrumentationArtifactProvider.PerformanceCounterAttributeType, false);
				if (attributes.Length < 1)
					continue;
				PerformanceCounterAttribute attribute = (PerformanceCounterAttribute)attributes[0];
				PerformanceCounterType counterType = attribute.CounterType;
				Type baseCounterType = attribute.BaseCounterType;
				// IsBaseCounter and NeedsBaseCounter are disjoint, so at most one of the first two
				// branches applies.
				if (InstrumentationArtifactProvider.IsBaseCounter(counterType))
				{
					if (baseCounterType != null)
					{
						validationScope.AddErrorMessage("Для типа [" + type.AssemblyQualifiedName + "], помеченного атрибутом [" +
							InstrumentationArtifactProvider.PerformanceCounterAttributeType.Name + "] задан тип счетчика [" + counterType.ToString() +
							"], являющийся базовым, и в атрибуте [" + InstrumentationArtifactProvider.PerformanceCounterAttributeType.Name +
							"] задан тип базового счетчика [" + baseCounterType.AssemblyQualifiedName +
							"]. Задание базового счетчика для счетчиков, являющихся базовыми, не допускается.");
						continue;
					}
				}
				else if (InstrumentationArtifactProvider.NeedsBaseCounter(counterType))
				{
					if (baseCounterType == null)
					{
						validationScope.AddErrorMessage("Для типа [" + type.AssemblyQualifiedName + "], помеченного атрибутом [" +
							InstrumentationArtifactProvider.PerformanceCounterAttributeType.Name + "] задан тип счетчика [" + counterType.ToString() +
							"], нуждающийся в базовом, однако в атрибуте [" + InstrumentationArtifactProvider.PerformanceCounterAttributeType.Name +
							"] отсутствует указание типа, являющегося объявлением базового счетчика.");
						continue;
					}
				}
				else if (baseCounterType != null)
				{
					validationScope.AddErrorMessage("Для типа [" + type.AssemblyQualifiedName + "], помеченного атрибутом [" +
						InstrumentationArtifactProvider.PerformanceCounterAttributeType.Name + "] задан тип счетчика [" + counterType.ToString() +
						"], который не предполагает использование в паре с базовым счетчиком, однако в атрибуте [" +
						InstrumentationArtifactProvider.PerformanceCounterAttributeType.Name + "] задан тип базового счетчика [" +
						baseCounterType.AssemblyQualifiedName + "].");
					continue;
				}
				PerformanceCounterTableItem row = new PerformanceCounterTableItem()
				{
					DomainId = typeFactory.DomainId,
					CatalogId = typeFactory.CatalogId,
					TypeId = typeFactory.TypeId,
					TypeNamespace = typeFactory.TypeNamespace,
					DeclaringTypeNames = typeFactory.DeclaringTypeNames,
					TypeName = typeFactory.TypeName,
					CounterName = attribute.CounterName ?? typeFactory.TypeName,
					Level = (Int32)attribute.Level,
					CategoryName = attribute.CategoryName,
					CategoryHelp = attribute.CategoryHelp,
					CounterHelp = attribute.CounterHelp,
					CategoryType = (Int32)attribute.CategoryType,
					CounterType = (Int32)counterType,
					BaseCounterId = baseCounterType == null ? -1 : -2,
					SettingsName = attribute.SettingsName,
				};
				this.performanceCounterTable.AddRow(row);
			}
		}


		/// <summary>
		/// Связывает счетчики производительности с их базовыми счетчиками, проверяет
		/// таблицы индекса на дубликаты и сортирует их.
		/// </summary>
		/// <param name="contexts">
		/// Контексты индексации.
		/// </param>
		/// <param name="validationScope">
		/// Область проверки, в которую записываются ошибки.
		/// </param>
		/// <returns>
		/// Всегда <see langword="true"/>.
		/// </returns>
		public override Boolean StabilizeIndex(IList<IIndexationContext> contexts, IValidationScope validationScope)
		{
			if (contexts == null)
				throw new ArgumentNullException("contexts");
			if (validationScope == null)
				throw new ArgumentNullException("validationScope");

			// Base counters are linked before the duplicate checks below, because the check on the
			// base-counter key reads the resolved BaseCounterId values. Rows that stay unresolved
			// keep a negative value.
			Int32 counterCount = this.performanceCounterTable.Count;
			Byte activePartId;
			if (counterCount > 0)
			{
				IPerformanceCounterTableItem[] counters = new IPerformanceCounterTableItem[counterCount];
				Int32[] counterTypeIds = new Int32[counterCount];
				// The buffer starts at half the row count and grows by 100 when full. With a
				// single row it starts at length 0 and is resized on the first counter that has a
				// base.
				IPerformanceCounterTableItem[] countersWithBase = new IPerformanceCounterTableItem[counterCount / 2];
				Int32 withBaseCount = 0;
				Int32 index = 0;
				foreach (IPerformanceCounterTableItem row in this.performanceCounterTable.GetRows())
				{
					counters[index] = row;
					counterTypeIds[index] = row.TypeId;
					// Below -1 means the -2 marker written during indexing: a base type was
					// declared but not yet resolved.
					if (row.BaseCounterId < -1)
					{
						if (withBaseCount >= countersWithBase.Length)
							Array.Resize(ref countersWithBase, withBaseCount + 100);
						countersWithBase[withBaseCount++] = row;
					}
					index++;
				}
				if (withBaseCount > 0)
				{
					// This is a keyed sort: counters is reordered together with counterTypeIds, so
					// counters[i] still belongs to counterTypeIds[i]. Array.BinarySearch below
					// needs the ids in ascending order, so this sort must come first. It only runs
					// when at least one counter needs linking.
					Array.Sort(counterTypeIds, counters);
					for (Int32 i = 0; i < withBaseCount; i++)
					{
						IPerformanceCounterTableItem counter = countersWithBase[i];
						// The attribute is read again from the type because the row keeps only the
						// -2 marker, not the declared base type. Index 0 is safe to use because
						// indexing only added rows for types that carry the attribute.
						Type counterType = this.typeProvider.GetFactoryByTypeId(counter.TypeId).Create<Type>();
						PerformanceCounterAttribute attribute = (PerformanceCounterAttribute)counterType.GetCustomAttributes(InstrumentationArtifactProvider.PerformanceCounterAttributeType, false)[0];
						Type baseCounterType = attribute.BaseCounterType;
						TypeProvider.ITypeFactory baseTypeFactory;
						// The first error means the base type is not known to the type provider at
						// all. The second error, below, means it is known but has no counter row.
						if (!this.typeProvider.TryGetFactoryByType(baseCounterType, out baseTypeFactory))
						{
							validationScope.AddErrorMessage("В атрибуте счетчика производительности [" + InstrumentationArtifactProvider.PerformanceCounterAttributeType.Name +
								"], которым декорирован тип [" + counterType.AssemblyQualifiedName + "], указан базовый тип счетчика [" +
								baseCounterType.AssemblyQualifiedName + "], не представленный в индексе типов. " +
								"Вероятная причина: базовый тип не помечен атрибутом счетчика производительности.");
						}
						else
						{
							// A negative result from BinarySearch means no counter row has the
							// base type's TypeId.
							Int32 baseIndex = Array.BinarySearch(counterTypeIds, baseTypeFactory.TypeId);
							if (baseIndex < 0)
							{
								validationScope.AddErrorMessage("В атрибуте счетчика производительности [" + InstrumentationArtifactProvider.PerformanceCounterAttributeType.Name +
									"], которым декорирован тип [" + counterType.AssemblyQualifiedName + "], указан базовый тип счетчика [" +
									baseCounterType.AssemblyQualifiedName + "], не представленный в индексе счетчиков производительности. " +
									"Вероятная причина: базовый тип не помечен атрибутом счетчика производительности.");
							}
							else
							{
								Int32 baseCounterId = counters[baseIndex].CounterId;
								// The row is rewritten as a whole with the same data and the
								// resolved BaseCounterId. The key is this counter's CounterId, not
								// its position in the sorted arrays.
								this.performanceCounterTable.UpdateRow(counter.CounterId, new PerformanceCounterTableItem()
								{
									DomainId = counter.DomainId,
									CatalogId = counter.CatalogId,
									TypeId = counter.TypeId,
									TypeNamespace = counter.TypeNamespace,
									DeclaringTypeNames = counter.DeclaringTypeNames,
									TypeName = counter.TypeName,
									CounterName = counter.CounterName,
									Level = counter.Level,
									CategoryName = counter.CategoryName,
									CategoryHelp = counter.CategoryHelp,
									CounterHelp = counter.CounterHelp,
									CategoryType = counter.CategoryType,
									CounterType = counter.CounterType,
									BaseCounterId = baseCounterId,
								});
							}
						}
					}
				}
			}

			// Duplicate checking and sorting only run when the table has an active part. When
			// duplicates are found, the part is left unsorted and an error is reported instead.
			if (this.eventSourceTable.TryGetActivePartId(out activePartId))
			{
				IEnumerable<DuplicateRowInfo> duplicates = this.eventSourceTable.FindDuplicates(activePartId, "UqKey");
				StringBuilder message = new StringBuilder();
				Boolean hasDuplicates = false;
				Int32 lastRowIndex = -1;
				Int32 number = 1;
				// FindDuplicates can return several entries for the same standard row. A
				// consecutive entry with the same StandardRowIndex is skipped, so each standard
				// row is listed once. The flag is still set before the skip.
				foreach (DuplicateRowInfo duplicate in duplicates)
				{
					hasDuplicates = true;
					if (lastRowIndex == duplicate.StandardRowIndex)
						continue;
					lastRowIndex = duplicate.StandardRowIndex;
					String catalogName;
					String domainName;
					this.InteractionBus.MetadataService.GetCatalogDomainNames(this.eventSourceTable.GetDomainIdValue(duplicate.PartId, duplicate.StandardRowIndex), out catalogName, out domainName);
					message.Append(number++);
					message.Append(". источник событий [");
					message.Append(InstrumentationArtifactProvider.CombineFullTypeFieldName(
						this.eventSourceTable.GetTypeNamespaceValue(duplicate.PartId, duplicate.StandardRowIndex),
						this.eventSourceTable.GetDeclaringTypeNamesValue(duplicate.PartId, duplicate.StandardRowIndex),
						this.eventSourceTable.GetTypeNameValue(duplicate.PartId, duplicate.StandardRowIndex),
						this.eventSourceTable.GetFieldNameValue(duplicate.PartId, duplicate.StandardRowIndex)));
					message.Append("] домена [");
					message.Append(domainName);
					message.Append("] каталога [");
					message.Append(catalogName);
					message.Append("], ");
					message.Append(Environment.NewLine);
				}
				if (hasDuplicates)
				{
					// This removes the trailing ", " and line break appended after the last entry.
					// With a two-character line break, 4 characters are cut, and the list ends
					// with "." instead.
					message.Length -= 2 + Environment.NewLine.Length;
					message.Append('.');
					// Insert(0, ...) prepends, so the calls run in reverse. The final text is the
					// header, two line breaks, then the numbered list.
					message.Insert(0, Environment.NewLine);
					message.Insert(0, Environment.NewLine);
					message.Insert(0, "Обнаружены дубликаты источников событий (EventSources): ");
					validationScope.AddErrorMessage(message.ToString());
				}
				else
				{
					// The table is sorted by primary key only when it has no duplicates.
					this.eventSourceTable.SortActivePartByKey("PKey");
				}
			}

			if (this.eventIdTable.TryGetActivePartId(out activePartId))
			{
				// Same reporting scheme as for event sources: each standard row once, trailing
				// separator replaced by a period, header prepended.
				IEnumerable<DuplicateRowInfo> duplicates = this.eventIdTable.FindDuplicates(activePartId, "UqKey");
				StringBuilder message = new StringBuilder();
				Boolean hasDuplicates = false;
				Int32 lastRowIndex = -1;
				Int32 number = 1;
				foreach (DuplicateRowInfo duplicate in duplicates)
				{
					hasDuplicates = true;
					if (lastRowIndex == duplicate.StandardRowIndex)
						continue;
					lastRowIndex = duplicate.StandardRowIndex;
					String catalogName;
					String domainName;
					this.InteractionBus.MetadataService.GetCatalogDomainNames(this.eventIdTable.GetDomainIdValue(duplicate.PartId, duplicate.StandardRowIndex), out catalogName, out domainName);
					message.Append(number++);
					message.Append(". идентификатор событий [");
					message.Append(InstrumentationArtifactProvider.CombineFullTypeFieldName(
						this.eventIdTable.GetTypeNamespaceValue(duplicate.PartId, duplicate.StandardRowIndex),
						this.eventIdTable.GetDeclaringTypeNamesValue(duplicate.PartId, duplicate.StandardRowIndex),
						this.eventIdTable.GetTypeNameValue(duplicate.PartId, duplicate.StandardRowIndex),
						this.eventIdTable.GetFieldNameValue(duplicate.PartId, duplicate.StandardRowIndex)));
					message.Append("] домена [");
					message.Append(domainName);
					message.Append("] каталога [");
					message.Append(catalogName);
					message.Append("], ");
					message.Append(Environment.NewLine);
				}
				if (hasDuplicates)
				{
					message.Length -= 2 + Environment.NewLine.Length;
					message.Append('.');
					message.Insert(0, Environment.NewLine);
					message.Insert(0, Environment.NewLine);
					message.Insert(0, "Обнаружены дубликаты идентификаторов событий, задаваемых шаблонами событий (LogEntryTemplate): ");
					validationScope.AddErrorMessage(message.ToString());
				}
				else
				{
					this.eventIdTable.SortActivePartByKey("PKey");
				}
			}

			if (this.eventIdIntervalTable.TryGetActivePartId(out activePartId))
			{
				// Same reporting scheme as for event sources, applied to event identifier
				// intervals.
				IEnumerable<DuplicateRowInfo> duplicates = this.eventIdIntervalTable.FindDuplicates(activePartId, "UqKey");
				StringBuilder message = new StringBuilder();
				Boolean hasDuplicates = false;
				Int32 lastRowIndex = -1;
				Int32 number = 1;
				foreach (DuplicateRowInfo duplicate in duplicates)
				{
					hasDuplicates = true;
					if (lastRowIndex == duplicate.StandardRowIndex)
						continue;
					lastRowIndex = duplicate.StandardRowIndex;
					String catalogName;
					String domainName;
					this.InteractionBus.MetadataService.GetCatalogDomainNames(this.eventIdIntervalTable.GetDomainIdValue(duplicate.PartId, duplicate.StandardRowIndex), out catalogName, out domainName);
					message.Append(number++);
					message.Append(". интервал идентификаторов событий [");
					message.Append(InstrumentationArtifactProvider.CombineFullTypeFieldName(
						this.eventIdIntervalTable.GetTypeNamespaceValue(duplicate.PartId, duplicate.StandardRowIndex),
						this.eventIdIntervalTable.GetDeclaringTypeNamesValue(duplicate.PartId, duplicate.StandardRowIndex),
						this.eventIdIntervalTable.GetTypeNameValue(duplicate.PartId, duplicate.StandardRowIndex),
						this.eventIdIntervalTable.GetFieldNameValue(duplicate.PartId, duplicate.StandardRowIndex)));
					message.Append("] домена [");
					message.Append(domainName);
					message.Append("] каталога [");
					message.Append(catalogName);
					message.Append("], ");
					message.Append(Environment.NewLine);
				}
				if (hasDuplicates)
				{
					message.Length -= 2 + Environment.NewLine.Length;
					message.Append('.');
					message.Insert(0, Environment.NewLine);
					message.Insert(0, Environment.NewLine);
					message.Insert(0, "Обнаружены дубликаты интервалов идентификаторов событий (EventIdInterval): ");
					validationScope.AddErrorMessage(message.ToString());
				}
				else
				{
					this.eventIdIntervalTable.SortActivePartByKey("PKey");
				}
			}

			if (this.performanceCounterTable.TryGetActivePartId(out activePartId))
			{
				// hasErrors is shared by the duplicate check and the base-counter check, so an
				// error from either one leaves the counter table unsorted at the end.
				Boolean hasErrors = false;
				IEnumerable<DuplicateRowInfo> duplicates = this.performanceCounterTable.FindDuplicates(activePartId, "UqKey");
				StringBuilder message = new StringBuilder();
				Int32 lastRowIndex = -1;
				Int32 number = 1;
				foreach (DuplicateRowInfo duplicate in duplicates)
				{
					hasErrors = true;
					if (lastRowIndex == duplicate.StandardRowIndex)
						continue;
					lastRowIndex = duplicate.StandardRowIndex;
					String catalogName;
					String domainName;
					this.InteractionBus.MetadataService.GetCatalogDomainNames(this.performanceCounterTable.GetDomainIdValue(duplicate.PartId, duplicate.StandardRowIndex), out catalogName, out domainName);
					message.Append(number++);
					message.Append(". счетчик производительности [");
					// Counters are identified by type name without a field part, because each row
					// comes from a type, not a field.
					message.Append(TypeProvider.CombineFullTypeName(
						this.performanceCounterTable.GetTypeNamespaceValue(duplicate.PartId, duplicate.StandardRowIndex),
						this.performanceCounterTable.GetDeclaringTypeNamesValue(duplicate.PartId, duplicate.StandardRowIndex),
						this.performanceCounterTable.GetTypeNameValue(duplicate.PartId, duplicate.StandardRowIndex)));
					message.Append("] домена [");
					message.Append(domainName);
					message.Append("] каталога [");
					message.Append(catalogName);
					message.Append("], ");
					message.Append(Environment.NewLine);
				}
				if (hasErrors)
				{
					message.Length -= 2 + Environment.NewLine.Length;
					message.Append('.');
					message.Insert(0, Environment.NewLine);
					message.Insert(0, Environment.NewLine);
					message.Insert(0, "Обнаружены дубликаты счетчиков производительности: ");
					validationScope.AddErrorMessage(message.ToString());
				}

				// Rows with the same base counter are duplicates under the base-counter key. A
				// group whose standard row has BaseCounterId below 1 is skipped: the -1 "no base"
				// rows and unresolved -2 rows share a key value but are not a base shared by
				// several counters.
				IEnumerable<DuplicateRowInfo> baseDuplicates = this.performanceCounterTable.FindDuplicates(activePartId, InstrumentationArtifactProvider.PerformanceCounterTableBaseUqKey);
				StringBuilder baseMessage = new StringBuilder();
				Boolean hasBaseDuplicates = false;
				Int32 lastBaseRowIndex = -1;
				Int32 baseNumber = 1;
				Int32 childNumber = 1;
				Boolean skipGroup = true;
				foreach (DuplicateRowInfo duplicate in baseDuplicates)
				{
					// A new StandardRowIndex starts a new group, which has one base counter and
					// its children. skipGroup carries the decision for that group to the child
					// entries that follow it.
					if (lastBaseRowIndex != duplicate.StandardRowIndex)
					{
						lastBaseRowIndex = duplicate.StandardRowIndex;
						Int32 baseCounterId = this.performanceCounterTable.GetBaseCounterIdValue(duplicate.PartId, duplicate.StandardRowIndex);
						skipGroup = baseCounterId < 1;
						if (skipGroup)
							continue;
						hasErrors = true;
						hasBaseDuplicates = true;
						Byte basePartId;
						Int32 baseInPartIndex;
						// The base counter's own row is found through the CounterId stored in the
						// child, so the heading names the base, not the first child.
						this.performanceCounterTable.TryGetTableRow(baseCounterId, out basePartId, out baseInPartIndex);
						String baseCatalogName;
						String baseDomainName;
						this.InteractionBus.MetadataService.GetCatalogDomainNames(this.performanceCounterTable.GetDomainIdValue(basePartId, baseInPartIndex), out baseCatalogName, out baseDomainName);
						// Before a new group heading, the previous group's trailing ", " and line
						// break are replaced by a period and a line break.
						if (baseMessage.Length > 0)
						{
							baseMessage.Length -= 2 + Environment.NewLine.Length;
							baseMessage.Append('.');
							baseMessage.Append(Environment.NewLine);
						}
						baseMessage.Append(Environment.NewLine);
						baseMessage.Append(baseNumber++);
						baseMessage.Append(". счетчик [");
						baseMessage.Append(TypeProvider.CombineFullTypeName(
							this.performanceCounterTable.GetTypeNamespaceValue(basePartId, baseInPartIndex),
							this.performanceCounterTable.GetDeclaringTypeNamesValue(basePartId, baseInPartIndex),
							this.performanceCounterTable.GetTypeNameValue(basePartId, baseInPartIndex)));
						baseMessage.Append("] домена [");
						baseMessage.Append(baseDomainName);
						baseMessage.Append("] каталога [");
						baseMessage.Append(baseCatalogName);
						baseMessage.Append("] задан в качестве базового для счетчиков: ");
						baseMessage.Append(Environment.NewLine);
						childNumber = 1;
					}
					if (!skipGroup)
					{
						String catalogName;
						String domainName;
						// Child lines use DuplicateRowIndex, the row that repeats the base, while
						// the heading used the base's own row.
						this.InteractionBus.MetadataService.GetCatalogDomainNames(this.performanceCounterTable.GetDomainIdValue(duplicate.PartId, duplicate.DuplicateRowIndex), out catalogName, out domainName);
						baseMessage.Append("    ");
						baseMessage.Append(childNumber++);
						baseMessage.Append(") счетчик [");
						baseMessage.Append(TypeProvider.CombineFullTypeName(
							this.performanceCounterTable.GetTypeNamespaceValue(duplicate.PartId, duplicate.DuplicateRowIndex),
							this.performanceCounterTable.GetDeclaringTypeNamesValue(duplicate.PartId, duplicate.DuplicateRowIndex),
							this.performanceCounterTable.GetTypeNameValue(duplicate.PartId, duplicate.DuplicateRowIndex)));
						baseMessage.Append("] домена [");
						baseMessage.Append(domainName);
						baseMessage.Append("] каталога [");
						baseMessage.Append(catalogName);
						baseMessage.Append("], ");
						baseMessage.Append(Environment.NewLine);
					}
				}
				if (hasBaseDuplicates)
				{
					// The last group's trailing separator is replaced by a period. A header with
					// one line break is prepended, and a closing explanation follows after two
					// line breaks.
					baseMessage.Length -= 2 + Environment.NewLine.Length;
					baseMessage.Append('.');
					baseMessage.Insert(0, Environment.NewLine);
					baseMessage.Insert(0, "Обнаружены множественные использования одного и того же счетчика производительности в качестве базового: ");
					baseMessage.Append(Environment.NewLine);
					baseMessage.Append(Environment.NewLine);
					baseMessage.Append("Задание одного и того же счетчика производительности в качестве базового для более чем одного дочернего счетчика не поддерживается.");
					validationScope.AddErrorMessage(baseMessage.ToString());
				}
				// The counter table is sorted by primary key only when neither duplicate check
				// reported anything.
				if (!hasErrors)
					this.performanceCounterTable.SortActivePartByKey("PKey");
			}
			return true;
		}


		/// <summary>
		/// Проверяет согласованность типов и описаний категорий счетчиков
		/// производительности.
		/// </summary>
		/// <param name="contexts">
		/// Контексты индексации.
		/// </param>
		/// <param name="validationScope">
		/// Область проверки, в которую записываются ошибки и предупреждения.
		/// </param>
		public override void ValidateIndex(IList<IIndexationContext> contexts, IValidationScope validationScope)
		{
			if (contexts == null)
				throw new ArgumentNullException("contexts");
			if (validationScope == null)
				throw new ArgumentNullException("validationScope");
			// Counters are grouped by category name without regard to case, so names that differ
			// only in case are checked as one category.
			ILookup<String, PerformanceCounterFactory> countersByCategory = this.performanceCounterTable.GetRowCursor()
				.Select(cursor => new PerformanceCounterFactory(this, cursor.TableRowPartId, cursor.TableRowInPartIndex))
				.ToLookup(factory => factory.CategoryName, StringComparer.OrdinalIgnoreCase);
			foreach (IGrouping<String, PerformanceCounterFactory> category in countersByCategory)
			{
				Dictionary<Int32, IPerformanceCounterFactory> categoryTypes = new Dictionary<Int32, IPerformanceCounterFactory>();
				Dictionary<String, IPerformanceCounterFactory> categoryHelps = new Dictionary<String, IPerformanceCounterFactory>(StringComparer.Ordinal);
				foreach (PerformanceCounterFactory factory in category)
				{
					// Keying by category type keeps one sample factory per distinct type, with the
					// last one winning. More than one key means the category is declared with
					// conflicting types.
					categoryTypes[factory.CategoryType] = factory;
					String categoryHelp = factory.CategoryHelp;
					// Help texts are compared exactly (ordinal). Empty or whitespace-only texts
					// are ignored, so a counter that leaves the category help blank does not
					// trigger the warning.
					if (!String.IsNullOrWhiteSpace(categoryHelp))
						categoryHelps[categoryHelp] = factory;
				}
				if (categoryTypes.Count > 1)
				{
					// A type conflict is an error, while differing help texts below only produce a
					// warning.
					validationScope.AddErrorMessage("Для категории счетчиков производительности [" + category.Key +
						"] обнаружены различные типы, указанные в атрибутах типов: " + Environment.NewLine + " - " +
						String.Join(Environment.NewLine + " - ", categoryTypes.Select(pair =>
							((PerformanceCounterCategoryType)pair.Key).ToString() + " : " + pair.Value.CreateCorrespondingType(true).AssemblyQualifiedName)));
				}
				if (categoryHelps.Count > 1)
				{
					validationScope.AddWarningMessage("Для категории счетчиков производительности [" + category.Key +
						"] обнаружены различные описания, указанные в атрибутах типов: " + Environment.NewLine + " - " +
						String.Join(Environment.NewLine + " - ", categoryHelps.Select(pair =>
							"\"" + pair.Key + "\" : " + pair.Value.CreateCorrespondingType(true).AssemblyQualifiedName)));
				}
			}
		}


		/// <summary>
		/// Выполняет поиск элементов каталога по запросу.
		/// </summary>
		/// <param name="request">
		/// Запрос к каталогу.
		/// </param>
		/// <param name="result">
		/// Результат поиска.
		/// </param>
		public override void Search(CatalogRequest request, CatalogSearchResult result)
		{
			if (request == null)
				throw new ArgumentNullException("request");
			if (result == null)
				throw new ArgumentNullException("result");
			// An item type takes precedence over a group. When neither is given, all four tables
			// are searched.
			if (request.HasItemType)
			{
				IItemTypeFactory itemType = request.ItemType;
				switch (itemType.ItemTypeName)
				{
					case InstrumentationArtifactProvider.EventSourceItemTypeName:
						this.SearchEventSources(request, result);
						return;
					case InstrumentationArtifactProvider.EventIdItemTypeName:
						this.SearchEventIds(request, result);
						return;
					case InstrumentationArtifactProvider.EventIdIntervalItemTypeName:
						this.SearchEventIdIntervals(request, result);
						return;
					case InstrumentationArtifactProvider.PerformanceCounterItemTypeName:
						this.SearchPerformanceCounters(request, result);
						return;
					default:
						throw new InvalidOperationException("Провайдер [" + this.GetType().Name + "] не поддерживает создание элементов типа [" + itemType.ItemTypeName + "]");
				}
			}
			if (request.HasGroup)
			{
				IGroupItemFactory group = request.Group;
				switch (group.GroupName)
				{
					// The EventSources group covers three item types: event sources, event
					// identifiers and event identifier intervals.
					case InstrumentationArtifactProvider.EventSourcesGroupName:
						this.SearchEventSources(request, result);
						this.SearchEventIds(request, result);
						this.SearchEventIdIntervals(request, result);
						return;
					case InstrumentationArtifactProvider.PerformanceCountersGroupName:
						this.SearchPerformanceCounters(request, result);
						return;
					default:
						throw new InvalidOperationException("Провайдер [" + this.GetType().Name + "] не поддерживает создание элементов группы [" + group.GroupName + "]");
				}
			}
			this.SearchEventSources(request, result);
			this.SearchEventIds(request, result);
			this.SearchEventIdIntervals(request, result);
			this.SearchPerformanceCounters(request, result);
		}


		/// <summary>
		/// Получает фабрику элемента указанного типа по его идентификатору.
		/// </summary>
		/// <param name="itemType">
		/// Тип элемента.
		/// </param>
		/// <param name="elementId">
		/// Идентификатор элемента.
		/// </param>
		/// <returns>
		/// Фабрика элемента.
		/// </returns>
		public override IItemFactory GetFactory(IItemTypeFactory itemType, Int32 elementId)
		{
			if (itemType == null)
				throw new ArgumentNullException("itemType");
			// elementId is the row identifier in the matching table. The factory constructors
			// throw ArgumentOutOfRangeException when no row has that identifier.
			switch (itemType.ItemTypeName)
			{
				case InstrumentationArtifactProvider.EventSourceItemTypeName:
					return new EventSourceFactory(this, elementId);
				case InstrumentationArtifactProvider.EventIdItemTypeName:
					return new EventIdFactory(this, elementId);
				case InstrumentationArtifactProvider.EventIdIntervalItemTypeName:
					return new EventIdIntervalFactory(this, elementId);
				case InstrumentationArtifactProvider.PerformanceCounterItemTypeName:
					return new PerformanceCounterFactory(this, elementId);
				default:
					throw new InvalidOperationException("Провайдер [" + this.GetType().Name + "] не поддерживает создание элементов типа [" + itemType.ItemTypeName + "]");
			}
		}


		/// <summary>
		/// Выполняет поиск элементов каталога по запросу, возвращая фабрики
		/// с полным доступом к метаинформации.
		/// </summary>
		/// <param name="request">
		/// Запрос к каталогу.
		/// </param>
		/// <param name="result">
		/// Результат поиска.
		/// </param>
		public override void SearchEntire(CatalogRequest request, CatalogSearchResult result)
		{
			if (request == null)
				throw new ArgumentNullException("request");
			if (result == null)
				throw new ArgumentNullException("result");
			// Same dispatch as Search, except that the factories returned are the Entire variants.
			if (request.HasItemType)
			{
				IItemTypeFactory itemType = request.ItemType;
				switch (itemType.ItemTypeName)
				{
					case InstrumentationArtifactProvider.EventSourceItemTypeName:
						this.SearchEventSourcesEntire(request, result);
						return;
					case InstrumentationArtifactProvider.EventIdItemTypeName:
						this.SearchEventIdsEntire(request, result);
						return;
					case InstrumentationArtifactProvider.EventIdIntervalItemTypeName:
						this.SearchEventIdIntervalsEntire(request, result);
						return;
					case InstrumentationArtifactProvider.PerformanceCounterItemTypeName:
						this.SearchPerformanceCountersEntire(request, result);
						return;
					default:
						throw new InvalidOperationException("Провайдер [" + this.GetType().Name + "] не поддерживает создание элементов типа [" + itemType.ItemTypeName + "]");
				}
			}
			if (request.HasGroup)
			{
				IGroupItemFactory group = request.Group;
				switch (group.GroupName)
				{
					case InstrumentationArtifactProvider.EventSourcesGroupName:
						this.SearchEventSourcesEntire(request, result);
						this.SearchEventIdsEntire(request, result);
						this.SearchEventIdIntervalsEntire(request, result);
						return;
					case InstrumentationArtifactProvider.PerformanceCountersGroupName:
						this.SearchPerformanceCountersEntire(request, result);
						return;
					default:
						throw new InvalidOperationException("Провайдер [" + this.GetType().Name + "] не поддерживает создание элементов группы [" + group.GroupName + "]");
				}
			}
			this.SearchEventSourcesEntire(request, result);
			this.SearchEventIdsEntire(request, result);
			this.SearchEventIdIntervalsEntire(request, result);
			this.SearchPerformanceCountersEntire(request, result);
		}


		/// <summary>
		/// Получает фабрику с полным доступом к метаинформации элемента указанного
		/// типа по его идентификатору.
		/// </summary>
		/// <param name="itemType">
		/// Тип элемента.
		/// </param>
		/// <param name="elementId">
		/// Идентификатор элемента.
		/// </param>
		/// <returns>
		/// Фабрика элемента.
		/// </returns>
		public override IItemFactory GetEntireFactory(IItemTypeFactory itemType, Int32 elementId)
		{
			if (itemType == null)
				throw new ArgumentNullException("itemType");
			// Same mapping as GetFactory, except that the factories returned are the Entire
			// variants.
			switch (itemType.ItemTypeName)
			{
				case InstrumentationArtifactProvider.EventSourceItemTypeName:
					return new EntireEventSourceFactory(this, elementId);
				case InstrumentationArtifactProvider.EventIdItemTypeName:
					return new EntireEventIdFactory(this, elementId);
				case InstrumentationArtifactProvider.EventIdIntervalItemTypeName:
					return new EntireEventIdIntervalFactory(this, elementId);
				case InstrumentationArtifactProvider.PerformanceCounterItemTypeName:
					return new EntirePerformanceCounterFactory(this, elementId);
				default:
					throw new InvalidOperationException("Провайдер [" + this.GetType().Name + "] не поддерживает создание элементов типа [" + itemType.ItemTypeName + "]");
			}
		}
		#endregion


		#region Открытые методы

		/// <summary>
		/// Создает условия поиска по таблице источников событий.
		/// </summary>
		/// <param name="request">
		/// Запрос к каталогу.
		/// </param>
		/// <param name="result">
		/// Результат поиска, в который сообщается о неподдерживаемых фильтрах.
		/// </param>
		/// <param name="conditions">
		/// Созданные условия.
		/// </param>
		/// <returns>
		/// Признак успешности поиска.
		/// </returns>
		public Boolean TryCreateEventSourceConditions(CatalogRequest request, CatalogSearchResult result, out IList<ColumnCondition> conditions)
		{
			if (request == null)
				throw new ArgumentNullException("request");
			// Each present part of the request adds one exact-match condition, and the conditions
			// are combined by the table query. The item path must have the form
			// "namespace.Type.Field" and is split into four column conditions.
			conditions = new List<ColumnCondition>(request.ConditionsCount);
			if (request.HasCatalog)
				conditions.Add(this.eventSourceTable.CatalogIdColumn.CreateInCondition(new Int32[] { request.Catalog.CatalogId }));
			if (request.HasDomain)
				conditions.Add(this.eventSourceTable.DomainIdColumn.CreateInCondition(new Int32[] { request.Domain.DomainId }));
			if (request.HasItemPath)
			{
				String typeNamespace;
				String declaringTypeNames;
				String typeName;
				String fieldName;
				// A path that cannot be split is a caller error and throws, rather than just
				// returning no results.
				if (!InstrumentationArtifactProvider.TrySplitTypeFieldName(request.ItemPath, out typeNamespace, out declaringTypeNames, out typeName, out fieldName))
					throw new ArgumentException("Неверный формат пути [" + request.ItemPath + "] до элемента, соответствующего источнику событий.");
				conditions.Add(this.eventSourceTable.TypeNamespaceColumn.CreateInCondition(new String[] { typeNamespace }));
				conditions.Add(this.eventSourceTable.DeclaringTypeNamesColumn.CreateInCondition(new String[] { declaringTypeNames }));
				conditions.Add(this.eventSourceTable.TypeNameColumn.CreateInCondition(new String[] { typeName }));
				conditions.Add(this.eventSourceTable.FieldNameColumn.CreateInCondition(new String[] { fieldName }));
			}
			if (request.HasFilters)
			{
				// This table supports no filters. Each filter name is reported as unsupported,
				// which can make result.Success false and stop the search.
				for (Int32 i = 0; i < request.Filters.Length; i++)
					result.ReportUnsupportedFilterName(request.Filters[i].Key);
			}
			return result.Success;
		}


		/// <summary>
		/// Создает условия поиска по таблице идентификаторов событий.
		/// </summary>
		/// <param name="request">
		/// Запрос к каталогу.
		/// </param>
		/// <param name="result">
		/// Результат поиска, в который сообщается о неподдерживаемых фильтрах.
		/// </param>
		/// <param name="conditions">
		/// Созданные условия.
		/// </param>
		/// <returns>
		/// Признак успешности поиска.
		/// </returns>
		public Boolean TryCreateEventIdsConditions(CatalogRequest request, CatalogSearchResult result, out IList<ColumnCondition> conditions)
		{
			if (request == null)
				throw new ArgumentNullException("request");
			// Same rules as for event sources: catalog, domain and item path become exact-match
			// conditions, and filters are reported as unsupported.
			conditions = new List<ColumnCondition>(request.ConditionsCount);
			if (request.HasCatalog)
				conditions.Add(this.eventIdTable.CatalogIdColumn.CreateInCondition(new Int32[] { request.Catalog.CatalogId }));
			if (request.HasDomain)
				conditions.Add(this.eventIdTable.DomainIdColumn.CreateInCondition(new Int32[] { request.Domain.DomainId }));
			if (request.HasItemPath)
			{
				String typeNamespace;
				String declaringTypeNames;
				String typeName;
				String fieldName;
				if (!InstrumentationArtifactProvider.TrySplitTypeFieldName(request.ItemPath, out typeNamespace, out declaringTypeNames, out typeName, out fieldName))
					throw new ArgumentException("Неверный формат пути [" + request.ItemPath + "] для элемента, соответствующего идентификатору событий.");
				conditions.Add(this.eventIdTable.TypeNamespaceColumn.CreateInCondition(new String[] { typeNamespace }));
				conditions.Add(this.eventIdTable.DeclaringTypeNamesColumn.CreateInCondition(new String[] { declaringTypeNames }));
				conditions.Add(this.eventIdTable.TypeNameColumn.CreateInCondition(new String[] { typeName }));
				conditions.Add(this.eventIdTable.FieldNameColumn.CreateInCondition(new String[] { fieldName }));
			}
			if (request.HasFilters)
			{
				for (Int32 i = 0; i < request.Filters.Length; i++)
					result.ReportUnsupportedFilterName(request.Filters[i].Key);
			}
			return result.Success;
		}


		/// <summary>
		/// Создает условия поиска по таблице интервалов идентификаторов событий.
		/// </summary>
		/// <param name="request">
		/// Запрос к каталогу.
		/// </param>
		/// <param name="result">
		/// Результат поиска, в который сообщается о неподдерживаемых фильтрах.
		/// </param>
		/// <param name="conditions">
		/// Созданные условия.
		/// </param>
		/// <returns>
		/// Признак успешности поиска.
		/// </returns>
		public Boolean TryCreateEventIdIntervalsConditions(CatalogRequest request, CatalogSearchResult result, out IList<ColumnCondition> conditions)
		{
			if (request == null)
				throw new ArgumentNullException("request");
			// Same rules as for event sources, applied to the interval table.
			conditions = new List<ColumnCondition>(request.ConditionsCount);
			if (request.HasCatalog)
				conditions.Add(this.eventIdIntervalTable.CatalogIdColumn.CreateInCondition(new Int32[] { request.Catalog.CatalogId }));
			if (request.HasDomain)
				conditions.Add(this.eventIdIntervalTable.DomainIdColumn.CreateInCondition(new Int32[] { request.Domain.DomainId }));
			if (request.HasItemPath)
			{
				String typeNamespace;
				String declaringTypeNames;
				String typeName;
				String fieldName;
				if (!InstrumentationArtifactProvider.TrySplitTypeFieldName(request.ItemPath, out typeNamespace, out declaringTypeNames, out typeName, out fieldName))
					throw new ArgumentException("Неверный формат пути [" + request.ItemPath + "] для элемента, соответствующего интервалу идентификаторов событий.");
				conditions.Add(this.eventIdIntervalTable.TypeNamespaceColumn.CreateInCondition(new String[] { typeNamespace }));
				conditions.Add(this.eventIdIntervalTable.DeclaringTypeNamesColumn.CreateInCondition(new String[] { declaringTypeNames }));
				conditions.Add(this.eventIdIntervalTable.TypeNameColumn.CreateInCondition(new String[] { typeName }));
				conditions.Add(this.eventIdIntervalTable.FieldNameColumn.CreateInCondition(new String[] { fieldName }));
			}
			if (request.HasFilters)
			{
				for (Int32 i = 0; i < request.Filters.Length; i++)
					result.ReportUnsupportedFilterName(request.Filters[i].Key);
			}
			return result.Success;
		}


		/// <summary>
		/// Создает условия поиска по таблице счетчиков производительности.
		/// </summary>
		/// <param name="request">
		/// Запрос к каталогу.
		/// </param>
		/// <param name="result">
		/// Результат поиска, в который сообщается о неподдерживаемых фильтрах.
		/// </param>
		/// <param name="conditions">
		/// Созданные условия.
		/// </param>
		/// <returns>
		/// Признак успешности поиска.
		/// </returns>
		public Boolean TryCreatePerformanceCountersConditions(CatalogRequest request, CatalogSearchResult result, out IList<ColumnCondition> conditions)
		{
			if (request == null)
				throw new ArgumentNullException("request");
			// For counters the item path is matched as a whole against CounterName, not split into
			// type and field. That column is the type name whenever the attribute gave no counter
			// name.
			conditions = new List<ColumnCondition>(request.ConditionsCount);
			if (request.HasCatalog)
				conditions.Add(this.performanceCounterTable.CatalogIdColumn.CreateInCondition(new Int32[] { request.Catalog.CatalogId }));
			if (request.HasDomain)
				conditions.Add(this.performanceCounterTable.DomainIdColumn.CreateInCondition(new Int32[] { request.Domain.DomainId }));
			if (request.HasItemPath)
				conditions.Add(this.performanceCounterTable.CounterNameColumn.CreateInCondition(new String[] { request.ItemPath }));
			if (request.HasFilters)
			{
				for (Int32 i = 0; i < request.Filters.Length; i++)
					result.ReportUnsupportedFilterName(request.Filters[i].Key);
			}
			return result.Success;
		}


		/// <summary>
		/// Получает фабрику счетчика производительности по его идентификатору.
		/// </summary>
		/// <param name="performanceCounterId">
		/// Идентификатор счетчика производительности.
		/// </param>
		/// <returns>
		/// Фабрика счетчика производительности.
		/// </returns>
		public IPerformanceCounterFactory GetPerformanceCounterFactoryById(Int32 performanceCounterId)
		{
			// Throws ArgumentOutOfRangeException when no counter row has this identifier.
			return new PerformanceCounterFactory(this, performanceCounterId);
		}
		#endregion


		#region Закрытые методы поиска

		/// <summary>
		/// Выполняет поиск источников событий.
		/// </summary>
		private void SearchEventSources(CatalogRequest request, CatalogSearchResult result)
		{
			// When condition building fails, nothing is added to the result. The unsupported
			// filters have already been reported to it.
			IList<ColumnCondition> conditions;
			if (!this.TryCreateEventSourceConditions(request, result, out conditions))
				return;
			// Factories are built from part id and in-part index, so no extra lookup by identifier
			// is needed for each row.
			result.AddFoundFactories(this.eventSourceTable.GetRowCursorWhere(conditions)
				.Select<ITableRowCursor, IItemFactory>(cursor => new EventSourceFactory(this, cursor.TableRowPartId, cursor.TableRowInPartIndex)));
		}


		/// <summary>
		/// Выполняет поиск идентификаторов событий.
		/// </summary>
		private void SearchEventIds(CatalogRequest request, CatalogSearchResult result)
		{
			IList<ColumnCondition> conditions;
			if (!this.TryCreateEventIdsConditions(request, result, out conditions))
				return;
			result.AddFoundFactories(this.eventIdTable.GetRowCursorWhere(conditions)
				.Select<ITableRowCursor, IItemFactory>(cursor => new EventIdFactory(this, cursor.TableRowPartId, cursor.TableRowInPartIndex)));
		}


		/// <summary>
		/// Выполняет поиск интервалов идентификаторов событий.
		/// </summary>
		private void SearchEventIdIntervals(CatalogRequest request, CatalogSearchResult result)
		{
			IList<ColumnCondition> conditions;
			if (!this.TryCreateEventIdIntervalsConditions(request, result, out conditions))
				return;
			result.AddFoundFactories(this.eventIdIntervalTable.GetRowCursorWhere(conditions)
				.Select<ITableRowCursor, IItemFactory>(cursor => new EventIdIntervalFactory(this, cursor.TableRowPartId, cursor.TableRowInPartIndex)));
		}


		/// <summary>
		/// Выполняет поиск счетчиков производительности.
		/// </summary>
		private void SearchPerformanceCounters(CatalogRequest request, CatalogSearchResult result)
		{
			IList<ColumnCondition> conditions;
			if (!this.TryCreatePerformanceCountersConditions(request, result, out conditions))
				return;
			result.AddFoundFactories(this.performanceCounterTable.GetRowCursorWhere(conditions)
				.Select<ITableRowCursor, IItemFactory>(cursor => new PerformanceCounterFactory(this, cursor.TableRowPartId, cursor.TableRowInPartIndex)));
		}


		/// <summary>
		/// Выполняет поиск источников событий с полным доступом к метаинформации.
		/// </summary>
		private void SearchEventSourcesEntire(CatalogRequest request, CatalogSearchResult result)
		{
			IList<ColumnCondition> conditions;
			if (!this.TryCreateEventSourceConditions(request, result, out conditions))
				return;
			result.AddFoundFactories(this.eventSourceTable.GetRowCursorWhere(conditions)
				.Select<ITableRowCursor, IItemFactory>(cursor => new EntireEventSourceFactory(this, cursor.TableRowPartId, cursor.TableRowInPartIndex)));
		}


		/// <summary>
		/// Выполняет поиск идентификаторов событий с полным доступом к метаинформации.
		/// </summary>
		private void SearchEventIdsEntire(CatalogRequest request, CatalogSearchResult result)
		{
			IList<ColumnCondition> conditions;
			if (!this.TryCreateEventIdsConditions(request, result, out conditions))
				return;
			result.AddFoundFactories(this.eventIdTable.GetRowCursorWhere(conditions)
				.Select<ITableRowCursor, IItemFactory>(cursor => new EntireEventIdFactory(this, cursor.TableRowPartId, cursor.TableRowInPartIndex)));
		}


		/// <summary>
		/// Выполняет поиск интервалов идентификаторов событий с полным доступом
		/// к метаинформации.
		/// </summary>
		private void SearchEventIdIntervalsEntire(CatalogRequest request, CatalogSearchResult result)
		{
			IList<ColumnCondition> conditions;
			if (!this.TryCreateEventIdIntervalsConditions(request, result, out conditions))
				return;
			result.AddFoundFactories(this.eventIdIntervalTable.GetRowCursorWhere(conditions)
				.Select<ITableRowCursor, IItemFactory>(cursor => new EntireEventIdIntervalFactory(this, cursor.TableRowPartId, cursor.TableRowInPartIndex)));
		}


		/// <summary>
		/// Выполняет поиск счетчиков производительности с полным доступом
		/// к метаинформации.
		/// </summary>
		private void SearchPerformanceCountersEntire(CatalogRequest request, CatalogSearchResult result)
		{
			IList<ColumnCondition> conditions;
			if (!this.TryCreatePerformanceCountersConditions(request, result, out conditions))
				return;
			result.AddFoundFactories(this.performanceCounterTable.GetRowCursorWhere(conditions)
				.Select<ITableRowCursor, IItemFactory>(cursor => new EntirePerformanceCounterFactory(this, cursor.TableRowPartId, cursor.TableRowInPartIndex)));
		}
		#endregion


		#region Внутренние классы

		/// <summary>
		/// Провайдер элементов каталога типа "EventSource".
		/// </summary>
		private class EventSourceFactory : ItemFactoryBase, IEventSourceFactory
		{
			#region Закрытые статические данные

			/// <summary>
			/// Содержит коллекцию типов объектов, которые могут быть созданы
			/// фабричным методом.
			/// </summary>
			private static readonly ReadOnlyCollection<Type> PrivateCreatableTypes =
				new ReadOnlyCollection<Type>(
					new Type[] { InstrumentationArtifactProvider.StringType });
			#endregion


			#region Открытые конструкторы

			/// <summary>
			/// Конструктор. Создает экземпляр фабрики событий по их идентификатору
			/// события <paramref name="eventSourceId"/>.
			/// </summary>
			/// <param name="provider">
			/// Экземпляр провайдера событий, из которого следует брать метаданные события.
			/// </param>
			/// <param name="eventSourceId">
			/// Идентификатор источника событий.
			/// </param>
			/// <exception cref="System.ArgumentOutOfRangeException">
			/// Часть данных, необходимых для создания, не обнаружена.
			/// </exception>
			public EventSourceFactory(InstrumentationArtifactProvider provider, Int32 eventSourceId)
			{
				// The row position is resolved once here. All property getters then read the table
				// directly at partId and inPartIndex.
				this.provider = provider;
				if (!this.provider.eventSourceTable.TryGetTableRow(eventSourceId, out this.partId, out this.inPartIndex))
					throw new ArgumentOutOfRangeException("eventSourceId");
			}


			/// <summary>
			/// Конструктор. Создает экземпляр фабрики событий по их идентификатору
			/// части (<paramref name="partId"/>) и порядковому номеру строки в части
			/// (<paramref name="inPartIndex"/>).
			/// </summary>
			/// <param name="provider">
			/// Экземпляр провайдера событий, из которого следует брать метаданные события.
			/// </param>
			/// <param name="partId">
			/// Идентификатор части.
			/// </param>
			/// <param name="inPartIndex">
			/// Порядковый номер строки в части <paramref name="partId"/>.
			/// </param>
			public EventSourceFactory(InstrumentationArtifactProvider provider, Byte partId, Int32 inPartIndex)
			{
				// The caller must pass a position that exists in the event source table. It is not
				// checked here.
				this.provider = provider;
				this.partId = partId;
				this.inPartIndex = inPartIndex;
			}
			#endregion


			#region Переопределенные свойства класса ItemFactoryBase

			/// <summary>
			/// Получает коллекцию типов объектов, которые могут быть созданы
			/// фабричным методом.
			/// </summary>
			/// <value>
			/// Один из типов объекта, который может создать фабричный метод, содержащий
			/// эту фабрику, или подкласс абстрактного класса, представляющего тип
			/// объекта, который могут создавать его экземпляры.
			/// </value>
			public override ReadOnlyCollection<Type> CreatableTypes
			{
				get
				{
					return PrivateCreatableTypes;
				}
			}
			#endregion


			#region Переопределенные методы класса ItemFactoryBase

			/// <summary>
			/// Получает адрес элемента в каталоге.
			/// </summary>
			/// <returns>
			/// Адрес элемента в каталоге.
			/// </returns>
			public override CatalogAddress GetAddress()
			{
				String catalogName;
				String domainName;
				// The address places the item in the EventSources group and names it by its full
				// "namespace.Type.Field" name.
				this.provider.InteractionBus.MetadataService.GetCatalogDomainNames(this.DomainId, out catalogName, out domainName);
				String itemName = FullName;
				return new CatalogAddress(CatalogAddressSchemas.Null, catalogName, domainName,
					InstrumentationArtifactProvider.EventSourcesGroupName, itemName);
			}


			/// <summary>
			/// Получает имя типа фабрики элементов.
			/// </summary>
			/// <value>
			/// Имя типа фабрики.
			/// </value>
			public override string ItemType
			{
				get
				{
					return InstrumentationArtifactProvider.EventSourceItemTypeName;
				}
			}


			/// <summary>
			/// Создает экземпляр объекта заданного типа.
			/// </summary>
			/// <param name="typeToBuild">
			/// Тип для создания, будучи ассоциированным с элементом каталога. Если
			/// <paramref name="typeToBuild"/> не равен <see langword="null"/>, этот
			/// параметр фабрики <see cref="LorreNor.Catalog.ICatalogItemFactory"/>
			/// , который передается с помощью метода
			/// <see cref="LorreNor.Catalog.ICatalogItemFactory.GetInstanceFactory(Type)"/>,
			/// указывает на тип создаваемого объекта.
			/// </param>
			/// <param name="environment">
			/// Объект, предоставляющий среду, в котором декоратор может создать
			/// объект. Если <paramref name="typeToBuild"/> имеет значение
			/// <see langword="null"/>, <paramref name="environment"/> указывает на
			/// тип создаваемого объекта.
			/// </param>
			/// <param name="parameters">
			/// Параметры, которые могут использоваться для выбора внутреннего
			/// конструктора из всех возможных.
			/// </param>
			/// <param name="instance">
			/// Созданный объект в случае успешного создания, <see langword="null"/> -
			/// в противном случае.
			/// </param>
			/// <param name="exception">
			/// Исключение, возникшее в процессе создания, или <see langword="null"/>,
			/// если создание завершилось успешно, или в том случае, когда исключение
			/// не содержит полезной или удобочитаемой информации.
			/// </param>
			/// <returns>
			/// <see langword="true"/>, если создание объекта прошло успешно; иначе -
			/// <see langword="false"/>.
			/// </returns>
			public override bool TryCreate(Type typeToBuild, IServiceProvider environment, CreationParameters parameters, out object instance, out Exception exception)
			{
				// String is the only type built here. Any other request goes to the base
				// implementation.
				if (typeToBuild == InstrumentationArtifactProvider.StringType)
				{
					instance = this.Value;
					exception = null;
					return true;
				}
				return this.TryToCreateBase(typeToBuild, environment, parameters, out instance, out exception);
			}
			#endregion


			#region Открытые свойства

			/// <summary>
			/// Получает идентификатор описателя источника событий.
			/// </summary>
			public Int32 EventSourceId
			{
				get
				{
					return this.provider.eventSourceTable.GetEventSourceIdValue(this.partId, this.inPartIndex);
				}
			}


			/// <summary>
			/// Получает идентификатор каталога, в котором содержится
			/// источник событий.
			/// </summary>
			public Int32 CatalogId
			{
				get
				{
					return this.provider.eventSourceTable.GetCatalogIdValue(this.partId, this.inPartIndex);
				}
			}


			/// <summary>
			/// Получает идентификатор домена, в котором содержится
			/// источник событий.
			/// </summary>
			public Int32 DomainId
			{
				get
				{
					return this.provider.eventSourceTable.GetDomainIdValue(this.partId, this.inPartIndex);
				}
			}


			/// <summary>
			/// Получает иерархическое пространство имен типа, к которому
			/// принадлежит источник событий.
			/// </summary>
			public String TypeNamespace
			{
				get
				{
					return this.provider.eventSourceTable.GetTypeNamespaceValue(this.partId, this.inPartIndex);
				}
			}
			

			/// <summary>
			/// Получает дополненное точками справа слева направо иерархическое имя
			/// типа, в котором объявлен источник событий, определяющий принадлежность
			/// к декларируемому типу.
			/// </summary>
			public String DeclaringTypeNames
			{
				get
				{
					return this.provider.eventSourceTable.GetDeclaringTypeNamesValue(this.partId, this.inPartIndex);
				}
			}


			/// <summary>
			/// Получает идентификатор типа, в котором объявлен источник событий.
			/// </summary>
			public Int32 TypeId
			{
				get
				{
					return this.provider.eventSourceTable.GetTypeIdValue(this.partId, this.inPartIndex);
				}
			}


			/// <summary>
			/// Получает имя, под которым тип, в котором содержится источник событий,
			/// регистрируется в указанном домене указанного каталога.
			/// </summary>
			public String TypeName
			{
				get
				{
					return this.provider.eventSourceTable.GetTypeNameValue(this.partId, this.inPartIndex);
				}
			}


			/// <summary>
			/// Получает имя поля, значение которого представляет собой имя источника
			/// событий, публикуемых с его помощью.
			/// </summary>
			public String FieldName
			{
				get
				{
					return this.provider.eventSourceTable.GetFieldNameValue(this.partId, this.inPartIndex);
				}
			}


			/// <summary>
			/// Получает строкое значения источника событий.
			/// </summary>
			public String Value
			{
				get
				{
					return this.provider.eventSourceTable.GetValueValue(this.partId, this.inPartIndex);
				}
			}


			/// <summary>
			/// Получает полное имя идентификатора событий в формате
			/// {@link #TypeNamespace} {@link #DeclaringTypeNames} {@link #TypeName} {@link #FieldName}.
			/// </summary>
			public String FullName
			{
				get
				{
					// Example: namespace "A", no declaring types, type "Log", field "Source" gives
					// the type name from TypeProvider followed by ".Source".
					return InstrumentationArtifactProvider.CombineFullTypeFieldName(
						this.TypeNamespace, this.DeclaringTypeNames, this.TypeName, this.FieldName);
				}
			}
			#endregion


			#region Закрытые свойства

			/// <summary>
			/// Содержит ссылку на провайдер, создаваший эту фабрику.
			/// </summary>
			private readonly InstrumentationArtifactProvider provider;


			/// <summary>
			/// Содержит идентификатор части, в которой содержится соответствующий
			/// идентификатору <see cref="EventSourceId"/> кортеж.
			/// </summary>
			private readonly Byte partId;


			/// <summary>
			/// Содержит порядковый номер строки в части <see cref="partId"/>,
			/// представляющей данные для идентификатора <see cref="EventSourceId"/>.
			/// </summary>
			private readonly Int32 inPartIndex;
			#endregion
		}


		/// <summary>
		/// Фабрика, имеющая доступ к полной информации об одном источнике событий.
		/// </summary>
		private sealed class EntireEventSourceFactory : EventSourceFactory
		{
			#region Закрытые статические данные

			/// <summary>
			/// Содержит коллекцию типов объектов, которые могут быть созданы
			/// фабричным методом.
			/// </summary>
			private static readonly ReadOnlyCollection<Type> PrivateCreatableTypes =
				new ReadOnlyCollection<Type>(
					new Type[] { InstrumentationArtifactProvider.StringType });
			#endregion


			#region Открытые конструкторы

			/// <summary>
			/// Конструктор. Создает экземпляр фабрики событий по их идентификатору
			/// события <paramref name="eventSourceId"/>.
			/// </summary>
			/// <param name="provider">
			/// Экземпляр провайдера событий, из которого следует брать метаданные события.
			/// </param>
			/// <param name="eventSourceId">
			/// Идентификатор источника событий.
			/// </param>
			public EntireEventSourceFactory(InstrumentationArtifactProvider provider, Int32 eventSourceId) :
				base(provider, eventSourceId)
			{
			}


			/// <summary>
			/// Конструктор. Создает экземпляр фабрики событий по их идентификатору
			/// части (<paramref name="partId"/>) и порядковому номеру строки в части
			/// (<paramref name="inPartIndex"/>).
			/// </summary>
			/// <param name="provider">
			/// Экземпляр провайдера событий, из которого следует брать метаданные события.
			/// </param>
			/// <param name="partId">
			/// Идентификатор части.
			/// </param>
			/// <param name="inPartIndex">
			/// Порядковый номер строки в части <paramref name="partId"/>.
			/// </param>
			public EntireEventSourceFactory(InstrumentationArtifactProvider provider, Byte partId, Int32 inPartIndex) :
				base(provider, partId, inPartIndex)
			{
			}
			#endregion


			#region Переопределенные свойства класса ItemFactoryBase

			/// <summary>
			/// Получает коллекцию типов объектов, которые могут быть созданы
			/// фабричным методом.
			/// </summary>
			/// <value>
			/// Один из типов объекта, который может создать фабричный метод, содержащий
			/// эту фабрику, или подкласс абстрактного класса, представляющего тип
			/// объекта, который могут создавать его экземпляры.
			/// </value>
			public override ReadOnlyCollection<Type> CreatableTypes
			{
				get
				{
					return PrivateCreatableTypes;
				}
			}
			#endregion


			#region Переопределенные методы класса ItemFactoryBase

			/// <summary>
			/// Создает экземпляр объекта заданного типа.
			/// </summary>
			/// <param name="typeToBuild">
			/// Тип для создания, будучи ассоциированным с элементом каталога. Если
			/// <paramref name="typeToBuild"/> не равен <see langword="null"/>, этот
			/// параметр фабрики <see cref="LorreNor.Catalog.ICatalogItemFactory"/>
			/// , который передается с помощью метода
			/// <see cref="LorreNor.Catalog.ICatalogItemFactory.GetInstanceFactory(Type)"/>,
			/// указывает на тип создаваемого объекта.
			/// </param>
			/// <param name="environment">
			/// Объект, предоставляющий среду, в котором декоратор может создать
			/// объект. Если <paramref name="typeToBuild"/> имеет значение
			/// <see langword="null"/>, <paramref name="environment"/> указывает на
			/// тип создаваемого объекта.
			/// </param>
			/// <param name="parameters">
			/// Параметры, которые могут использоваться для выбора внутреннего
			/// конструктора из всех возможных.
			/// </param>
			/// <param name="instance">
			/// Созданный объект в случае успешного создания, <see langword="null"/> -
			/// в противном случае.
			/// </param>
			/// <param name="exception">
			/// Исключение, возникшее в процессе создания, или <see langword="null"/>,
			/// если создание завершилось успешно, или в том случае, когда исключение
			/// не содержит полезной или удобочитаемой информации.
			/// </param>
			/// <returns>
			/// <see langword="true"/>, если создание объекта прошло успешно; иначе -
			/// <see langword="false"/>.
			/// </returns>
			public override bool TryCreate(Type typeToBuild, IServiceProvider environment, CreationParameters parameters, out object instance, out Exception exception)
			{
				// Same behaviour as the base class: a String request returns the stored value.
				if (typeToBuild == InstrumentationArtifactProvider.StringType)
				{
					instance = this.Value;
					exception = null;
					return true;
				}
				return this.TryToCreateBase(typeToBuild, environment, parameters, out instance, out exception);
			}
			#endregion
		}


		/// <summary>
		/// Провайдер элементов каталога типа "EventId". Элементы этого типа
		/// представляют собой идентификаторы типов событий, которые могут быть
		/// опубликованы с использованием объекта класса <see cref="LogEntryTemplate"/>.
		/// </summary>
		private class EventIdFactory : ItemFactoryBase, IEventIdFactory
		{
			#region Закрытые статические данные

			/// <summary>
			/// Содержит коллекцию типов объектов, которые могут быть созданы
			/// фабричным методом.
			/// </summary>
			private static readonly ReadOnlyCollection<Type> PrivateCreatableTypes =
				new ReadOnlyCollection<Type>(
					new Type[]
					{
						CoreTypeConstants.TypeOfInt32,
						InstrumentationArtifactProvider.LogEntryTemplateType
					});
			#endregion


			#region Открытые конструкторы

			/// <summary>
			/// Конструктор. Создает экземпляр фабрики событий по их идентификатору
			/// типа события <paramref name="eventIdId"/>.
			/// </summary>
			/// <param name="provider">
			/// Экземпляр провайдера событий, из которого следует брать метаданные события.
			/// </param>
			/// <param name="eventIdId">
			/// Идентификатор типа события.
			/// </param>
			/// <exception cref="System.ArgumentOutOfRangeException">
			/// Часть данных, необходимых для создания, не обнаружена.
			/// </exception>
			public EventIdFactory(InstrumentationArtifactProvider provider, Int32 eventIdId)
			{
				this.provider = provider;
				// Throws ArgumentOutOfRangeException when the event identifier table has no row
				// with this identifier.
				if (!this.provider.eventIdTable.TryGetTableRow(eventIdId, out this.partId, out this.inPartIndex))
					throw new ArgumentOutOfRangeException("eventIdId");
			}


			/// <summary>
			/// Конструктор. Создает экземпляр фабрики событий по их идентификатору
			/// части (<paramref name="partId"/>) и порядковому номеру строки в части
			/// (<paramref name="inPartIndex"/>).
			/// </summary>
			/// <param name="provider">
			/// Экземпляр провайдера событий, из которого следует брать метаданные события.
			/// </param>
			/// <param name="partId">
			/// Идентификатор части.
			/// </param>
			/// <param name="inPartIndex">
			/// Порядковый номер строки в части <paramref name="partId"/>.
			/// </param>
			public EventIdFactory(InstrumentationArtifactProvider provider, Byte partId, Int32 inPartIndex)
			{
				this.provider = provider;
				this.partId = partId;
				this.inPartIndex = inPartIndex;
			}
			#endregion


			#region Переопределенные свойства класса ItemFactoryBase

			/// <summary>
			/// Получает коллекцию типов объектов, которые могут быть созданы
			/// фабричным методом.
			/// </summary>
			/// <value>
			/// Один из типов объекта, который может создать фабричный метод, содержащий
			/// эту фабрику, или подкласс абстрактного класса, представляющего тип
			/// объекта, который могут создавать его экземпляры.
			/// </value>
			public override ReadOnlyCollection<Type> CreatableTypes
			{
				get
				{
					return PrivateCreatableTypes;
				}
			}
			#endregion


			#region Переопределенные методы класса ItemFactoryBase

			/// <summary>
			/// Получает адрес элемента в каталоге.
			/// </summary>
			/// <returns>
			/// Адрес элемента в каталоге.
			/// </returns>
			public override CatalogAddress GetAddress()
			{
				String catalogName;
				String domainName;
				// Event identifier items are also addressed under the EventSources group, the same
				// group that Search uses for them.
				this.provider.InteractionBus.MetadataService.GetCatalogDomainNames(this.DomainId, out catalogName, out domainName);
				String itemName = FullName;
				return new CatalogAddress(CatalogAddressSchemas.Null, catalogName, domainName,
					InstrumentationArtifactProvider.EventSourcesGroupName, itemName);
			}


			/// <summary>
			/// Получает имя типа фабрики элементов.
			/// </summary>
			/// <value>
			/// Имя типа фабрики.
			/// </value>
			public override string ItemType
			{
				get
				{
					return InstrumentationArtifactProvider.EventIdItemTypeName;
				}
			}


			/// <summary>
			/// Создает экземпляр объекта заданного типа.
			/// </summary>
			/// <param name="typeToBuild">
			/// Тип для создания, будучи ассоциированным с элементом каталога. Если
			/// <paramref name="typeToBuild"/> не равен <see langword="null"/>, этот
			/// параметр фабрики <see cref="LorreNor.Catalog.ICatalogItemFactory"/>
			/// , который передается с помощью метода
			/// <see cref="LorreNor.Catalog.ICatalogItemFactory.GetInstanceFactory(Type)"/>,
			/// указывает на тип создаваемого объекта.
			/// </param>
			/// <param name="environment">
			/// Объект, предоставляющий среду, в котором декоратор может создать
			/// объект. Если <paramref name="typeToBuild"/> имеет значение
			/// <see langword="null"/>, <paramref name="environment"/> указывает на
			/// тип создаваемого объекта.
			/// </param>
			/// <param name="parameters">
			/// Параметры, которые могут использоваться для выбора внутреннего
			/// конструктора из всех возможных.
			/// </param>
			/// <param name="instance">
			/// Созданный объект в случае успешного создания, <see langword="null"/> -
			/// в противном случае.
			/// </param>
			/// <param name="exception">
			/// Исключение, возникшее в процессе создания, или <see langword="null"/>,
			/// если создание завершилось успешно, или в том случае, когда исключение
			/// не содержит полезной или удобочитаемой информации.
			/// </param>
			/// <returns>
			/// <see langword="true"/>, если создание объекта прошло успешно; иначе -
			/// <see langword="false"/>.
			/// </returns>
			public override bool TryCreate(Type typeToBuild, IServiceProvider environment, CreationParameters parameters, out object instance, out Exception exception)
			{
				// Int32 returns the stored identifier value. LogEntryTemplate re-reads the live
				// static field. EventIdAttribute is rebuilt from the stored description.
				if (typeToBuild == CoreTypeConstants.TypeOfInt32)
				{
					instance = this.Value;
					exception = null;
					return true;
				}
				if (typeToBuild == InstrumentationArtifactProvider.LogEntryTemplateType)
				{
					instance = this.CreateLogEntryTemplate();
					exception = null;
					return true;
				}
				if (typeToBuild == InstrumentationArtifactProvider.EventIdAttributeType)
				{
					instance = this.CreateEventIdAttribute();
					exception = null;
					return true;
				}
				return this.TryToCreateBase(typeToBuild, environment, parameters, out instance, out exception);
			}
			#endregion


			#region Открытые свойства

			/// <summary>
			/// Получает идентификатор описателя идентификатора события.
			/// </summary>
			public Int32 EventIdId
			{
				get
				{
					return this.provider.eventIdTable.GetEventIdIdValue(this.partId, this.inPartIndex);
				}
			}


			/// <summary>
			/// Получает идентификатор каталога, в котором содержится
			/// идентификатор события.
			/// </summary>
			public Int32 CatalogId
			{
				get
				{
					return this.provider.eventIdTable.GetCatalogIdValue(this.partId, this.inPartIndex);
				}
			}


			/// <summary>
			/// Получает идентификатор домена, в котором содержится
			/// идентификатор события.
			/// </summary>
			public Int32 DomainId
			{
				get
				{
					return this.provider.eventIdTable.GetDomainIdValue(this.partId, this.inPartIndex);
				}
			}


			/// <summary>
			/// Получает иерархическое пространство имен типа, к которому
			/// принадлежит идентификатор события.
			/// </summary>
			public String TypeNamespace
			{
				get
				{
					return this.provider.eventIdTable.GetTypeNamespaceValue(this.partId, this.inPartIndex);
				}
			}


			/// <summary>
			/// Получает дополненное точками справа слева направо иерархическое имя
			/// типа, в котором объявлен идентификатор события, определяющий
			/// принадлежность к декларируемому типу.
			/// </summary>
			public String DeclaringTypeNames
			{
				get
				{
					return this.provider.eventIdTable.GetDeclaringTypeNamesValue(this.partId, this.inPartIndex);
				}
			}


			/// <summary>
			/// Получает идентификатор типа, в котором объявлен
			/// идентификатор события.
			/// </summary>
			public Int32 TypeId
			{
				get
				{
					return this.provider.eventIdTable.GetTypeIdValue(this.partId, this.inPartIndex);
				}
			}


			/// <summary>
			/// Получает имя, под которым тип, в котором содержится
			/// идентификатор события, регистрируется в
			/// указанном домене указанного каталога.
			/// </summary>
			public String TypeName
			{
				get
				{
					return this.provider.eventIdTable.GetTypeNameValue(this.partId, this.inPartIndex);
				}
			}


			/// <summary>
			/// Получает имя поля, значением которого является шаблон публикации
			/// событий типа <see cref="LogEntryTemplate"/>, содержащий соответствующий
			/// идентификатор события.
			/// </summary>
			public String FieldName
			{
				get
				{
					return this.provider.eventIdTable.GetFieldNameValue(this.partId, this.inPartIndex);
				}
			}


			/// <summary>
			/// Получает описание значения идентификатора события.
			/// </summary>
			public String Description
			{
				get
				{
					return this.provider.eventIdTable.GetDescriptionValue(this.partId, this.inPartIndex);
				}
			}


			/// <summary>
			/// Получает значение идентификатора события.
			/// </summary>
			public Int32 Value
			{
				get
				{
					return this.provider.eventIdTable.GetValueValue(this.partId, this.inPartIndex);
				}
			}


			/// <summary>
			/// Получает полное имя идентификатора событий в формате
			/// {@link #TypeNamespace} {@link #DeclaringTypeNames} {@link #TypeName} {@link #FieldName}.
			/// </summary>
			public String FullName
			{
				get
				{
					return InstrumentationArtifactProvider.CombineFullTypeFieldName(
						this.TypeNamespace, this.DeclaringTypeNames, this.TypeName, this.FieldName);
				}
			}
			#endregion


			#region Виртуальные закрытые методы

			/// <summary>
			/// Создает новый экземпляр типа <see cref="LogEntryTemplate"/>, соответствующий
			/// текущему элементу.
			/// </summary>
			/// <returns>
			/// Результат создания экземпляра типа <see cref="LogEntryTemplate"/>.
			/// </returns>
			public virtual LogEntryTemplate CreateLogEntryTemplate()
			{
				// This reads the current static field value through the type provider rather than
				// creating a new template. It throws InvalidOperationException when the field is
				// missing or has an incompatible type.
				LogEntryTemplate result = this.provider.GetTypeStaticFieldValue<LogEntryTemplate>(this.TypeId, this.FieldName);
				return result;
			}
			#endregion


			#region Закрытые методы

			/// <summary>
			/// Создает новый экземпляр атрибута <see cref="EventIdAttribute"/>,
			/// соответствующий текущему элементу.
			/// </summary>
			/// <returns>
			/// Результат создания экземпляра типа <see cref="EventIdAttribute"/>.
			/// </returns>
			public EventIdAttribute CreateEventIdAttribute()
			{
				// The description stored during indexing has already been trimmed, so this
				// attribute may differ in whitespace from the one declared in code.
				EventIdAttribute result = new EventIdAttribute(this.Description);
				return result;
			}
			#endregion


			#region Закрытые свойства

			/// <summary>
			/// Содержит ссылку на провайдер, создаваший эту фабрику.
			/// </summary>
			private readonly InstrumentationArtifactProvider provider;


			/// <summary>
			/// Содержит идентификатор части, в которой содержится соответствующий
			/// идентификатору <see cref="EventIdId"/> кортеж.
			/// </summary>
			private readonly Byte partId;


			/// <summary>
			/// Содержит порядковый номер строки в части <see cref="partId"/>,
			/// представляющей данные для идентификатора <see cref="EventIdId"/>.
			/// </summary>
			private readonly Int32 inPartIndex;
			#endregion
		}


		/// <summary>
		/// Фабрика, имеющая полный доступ к метаинформации об элементе с идентификатором
		/// "EventId".
		/// </summary>
		private sealed class EntireEventIdFactory : EventIdFactory
		{
			#region Закрытые статические данные

			/// <summary>
			/// Содержит коллекцию типов объектов, которые могут быть созданы
			/// фабричным методом.
			/// </summary>
			private static readonly ReadOnlyCollection<Type> PrivateCreatableTypes =
				new ReadOnlyCollection<Type>(
					new Type[]
					{
						CoreTypeConstants.TypeOfInt32
					});
			#endregion


			#region Открытые конструкторы

			/// <summary>
			/// Конструктор. Создает экземпляр фабрики событий по их идентификатору
			/// типа события <paramref name="eventIdId"/>.
			/// </summary>
			/// <param name="provider">
			/// Экземпляр провайдера событий, из которого следует брать метаданные события.
			/// </param>
			/// <param name="eventIdId">
			/// Идентификатор типа события.
			/// </param>
			public EntireEventIdFactory(InstrumentationArtifactProvider provider, Int32 eventIdId) :
				base(provider, eventIdId)
			{
			}


			/// <summary>
			/// Конструктор. Создает экземпляр фабрики событий по их идентификатору
			/// части (<paramref name="partId"/>) и порядковому номеру строки в части
			/// (<paramref name="inPartIndex"/>).
			/// </summary>
			/// <param name="provider">
			/// Экземпляр провайдера событий, из которого следует брать метаданные события.
			/// </param>
			/// <param name="partId">
			/// Идентификатор части.
			/// </param>
			/// <param name="inPartIndex">
			/// Порядковый номер строки в части <paramref name="partId"/>.
			/// </param>
			public EntireEventIdFactory(InstrumentationArtifactProvider provider, Byte partId, Int32 inPartIndex) :
				base(provider, partId, inPartIndex)
			{
			}
			#endregion


			#region Переопределенные свойства базового класса

			/// <summary>
			/// Получает коллекцию типов объектов, которые могут быть созданы
			/// фабричным методом.
			/// </summary>
			/// <value>
			/// Один из типов объекта, который может создать фабричный метод, содержащий
			/// эту фабрику, или подкласс абстрактного класса, представляющего тип
			/// объекта, который могут создавать его экземпляры.
			/// </value>
			public override ReadOnlyCollection<Type> CreatableTypes
			{
				get
				{
					return PrivateCreatableTypes;
				}
			}
			#endregion


			#region Переопределенные методы базового класса

			/// <summary>
			/// Создает экземпляр объекта заданного типа.
			/// </summary>
			/// <param name="typeToBuild">
			/// Тип для создания, будучи ассоциированным с элементом каталога. Если
			/// <paramref name="typeToBuild"/> не равен <see langword="null"/>, этот
			/// параметр фабрики <see cref="LorreNor.Catalog.ICatalogItemFactory"/>
			/// , который передается с помощью метода
			/// <see cref="LorreNor.Catalog.ICatalogItemFactory.GetInstanceFactory(Type)"/>,
			/// указывает на тип создаваемого объекта.
			/// </param>
			/// <param name="environment">
			/// Объект, предоставляющий среду, в котором декоратор может создать
			/// объект. Если <paramref name="typeToBuild"/> имеет значение
			/// <see langword="null"/>, <paramref name="environment"/> указывает на
			/// тип создаваемого объекта.
			/// </param>
			/// <param name="parameters">
			/// Параметры, которые могут использоваться для выбора внутреннего
			/// конструктора из всех возможных.
			/// </param>
			/// <param name="instance">
			/// Созданный объект в случае успешного создания, <see langword="null"/> -
			/// в противном случае.
			/// </param>
			/// <param name="exception">
			/// Исключение, возникшее в процессе создания, или <see langword="null"/>,
			/// если создание завершилось успешно, или в том случае, когда исключение
			/// не содержит полезной или удобочитаемой информации.
			/// </param>
			/// <returns>
			/// <see langword="true"/>, если создание объекта прошло успешно; иначе -
			/// <see langword="false"/>.
			/// </returns>
			public override bool TryCreate(Type typeToBuild, IServiceProvider environment, CreationParameters parameters, out object instance, out Exception exception)
			{
				// Only Int32 is handled directly here. LogEntryTemplate and EventIdAttribute
				// requests go to the base creation path instead.
				if (typeToBuild == CoreTypeConstants.TypeOfInt32)
				{
					instance = this.Value;
					exception = null;
					return true;
				}
				return this.TryToCreateBase(typeToBuild, environment, parameters, out instance, out exception);
			}
			#endregion


			#region Переопределенные методы класса EventIdFactory

			/// <summary>
			/// Создает новый экземпляр типа <see cref="LogEntryTemplate"/>, соответствующий
			/// текущему элементу.
			/// </summary>
			/// <returns>
			/// Результат создания экземпляра типа <see cref="LogEntryTemplate"/>.
			/// </returns>
			/// <exception cref="ItemFactoryException">
			/// Фабрика является представителем и не может создавать объекты этого типа.
			/// </exception>
			public override LogEntryTemplate CreateLogEntryTemplate()
			{
				// The Entire variant refuses to produce live templates and always throws, so code
				// that holds IEventIdFactory must expect this exception.
				throw new ItemFactoryException(this.GetAddress(), InstrumentationArtifactProvider.LogEntryTemplateType, ItemFactoryErrorCode.RequestedTypeNotImplemented);
			}
			#endregion
		}

		
		/// <summary>
		/// Провайдер элементов каталога типа "EventIdInterval". Элементы этого типа
		/// представляют собой интервалы идентификаторов событий, заданные полями
		/// типа <see cref="IdInterval"/>, помеченными атрибутом
		/// <see cref="EventIdIntervalAttribute"/>.
		/// </summary>
		private class EventIdIntervalFactory : ItemFactoryBase, IEventIdIntervalFactory
		{
			#region Закрытые статические данные

			/// <summary>
			/// Содержит коллекцию типов объектов, которые могут быть созданы
			/// фабричным методом.
			/// </summary>
			private static readonly ReadOnlyCollection<Type> PrivateCreatableTypes =
				new ReadOnlyCollection<Type>(
					new Type[]
					{
						InstrumentationArtifactProvider.IdIntervalType
					});
			#endregion


			#region Открытые конструкторы

			/// <summary>
			/// Конструктор. Создает экземпляр фабрики событий по их идентификатору
			/// интервала событий <paramref name="eventIdIntervalId"/>.
			/// </summary>
			/// <param name="provider">
			/// Экземпляр провайдера событий, из которого следует брать метаданные события.
			/// </param>
			/// <param name="eventIdIntervalId">
			/// Идентификатор интервала событий.
			/// </param>
			/// <exception cref="System.ArgumentOutOfRangeException">
			/// Часть данных, необходимых для создания, не обнаружена.
			/// </exception>
			public EventIdIntervalFactory(InstrumentationArtifactProvider provider, Int32 eventIdIntervalId)
			{
				this.provider = provider;
				// Throws ArgumentOutOfRangeException when the interval table has no row with this
				// identifier.
				if (!this.provider.eventIdIntervalTable.TryGetTableRow(eventIdIntervalId, out this.partId, out this.inPartIndex))
					throw new ArgumentOutOfRangeException("eventIdIntervalId");
			}


			/// <summary>
			/// Конструктор. Создает экземпляр фабрики событий по их идентификатору
			/// части (<paramref name="partId"/>) и порядковому номеру строки в части
			/// (<paramref name="inPartIndex"/>).
			/// </summary>
			/// <param name="provider">
			/// Экземпляр провайдера событий, из которого следует брать метаданные события.
			/// </param>
			/// <param name="partId">
			/// Идентификатор части.
			/// </param>
			/// <param name="inPartIndex">
			/// Порядковый номер строки в части <paramref name="partId"/>.
			/// </param>
			public EventIdIntervalFactory(InstrumentationArtifactProvider provider, Byte partId, Int32 inPartIndex)
			{
				this.provider = provider;
				this.partId = partId;
				this.inPartIndex = inPartIndex;
			}
			#endregion


			#region Переопределенные свойства класса ItemFactoryBase

			/// <summary>
			/// Получает коллекцию типов объектов, которые могут быть созданы
			/// фабричным методом.
			/// </summary>
			/// <value>
			/// Один из типов объекта, который может создать фабричный метод, содержащий
			/// эту фабрику, или подкласс абстрактного класса, представляющего тип
			/// объекта, который могут создавать его экземпляры.
			/// </value>
			public override ReadOnlyCollection<Type> CreatableTypes
			{
				get
				{
					return PrivateCreatableTypes;
				}
			}
			#endregion


			#region Переопределенные методы класса ItemFactoryBase

			/// <summary>
			/// Получает адрес элемента в каталоге.
			/// </summary>
			/// <returns>
			/// Адрес элемента в каталоге.
			/// </returns>
			public override CatalogAddress GetAddress()
			{
				String catalogName;
				String domainName;
				// Interval items are also addressed under the EventSources group.
				this.provider.InteractionBus.MetadataService.GetCatalogDomainNames(this.DomainId, out catalogName, out domainName);
				String itemName = FullName;
				return new CatalogAddress(CatalogAddressSchemas.Null, catalogName, domainName,
					InstrumentationArtifactProvider.EventSourcesGroupName, itemName);
			}


			/// <summary>
			/// Получает имя типа фабрики элементов.
			/// </summary>
			/// <value>
			/// Имя типа фабрики.
			/// </value>
			public override string ItemType
			{
				get
				{
					return InstrumentationArtifactProvider.EventIdIntervalItemTypeName;
				}
			}


			/// <summary>
			/// Создает экземпляр объекта заданного типа.
			/// </summary>
			/// <param name="typeToBuild">
			/// Тип для создания, будучи ассоциированным с элементом каталога. Если
			/// <paramref name="typeToBuild"/> не равен <see langword="null"/>, этот
			/// параметр фабрики <see cref="LorreNor.Catalog.ICatalogItemFactory"/>
			/// , который передается с помощью метода
			/// <see cref="LorreNor.Catalog.ICatalogItemFactory.GetInstanceFactory(Type)"/>,
			/// указывает на тип создаваемого объекта.
			/// </param>
			/// <param name="environment">
			/// Объект, предоставляющий среду, в котором декоратор может создать
			/// объект. Если <paramref name="typeToBuild"/> имеет значение
			/// <see langword="null"/>, <paramref name="environment"/> указывает на
			/// тип создаваемого объекта.
			/// </param>
			/// <param name="parameters">
			/// Параметры, которые могут использоваться для выбора внутреннего
			/// конструктора из всех возможных.
			/// </param>
			/// <param name="instance">
			/// Созданный объект в случае успешного создания, <see langword="null"/> -
			/// в противном случае.
			/// </param>
			/// <param name="exception">
			/// Исключение, возникшее в процессе создания, или <see langword="null"/>,
			/// если создание завершилось успешно, или в том случае, когда исключение
			/// не содержит полезной или удобочитаемой информации.
			/// </param>
			/// <returns>
			/// <see langword="true"/>, если создание объекта прошло успешно; иначе -
			/// <see langword="false"/>.
			/// </returns>
			public override bool TryCreate(Type typeToBuild, IServiceProvider environment, CreationParameters parameters, out object instance, out Exception exception)
			{
				// IdInterval is rebuilt from the stored bounds, and the attribute is rebuilt from
				// the stored, trimmed description.
				if (typeToBuild == InstrumentationArtifactProvider.IdIntervalType)
				{
					instance = this.CreateIdInterval();
					exception = null;
					return true;
				}
				if (typeToBuild == InstrumentationArtifactProvider.EventIdIntervalAttributeType)
				{
					instance = this.CreateEventIdIntervalAttribute();
					exception = null;
					return true;
				}
				return this.TryToCreateBase(typeToBuild, environment, parameters, out instance, out exception);
			}
			#endregion


			#region Открытые свойства

			/// <summary>
			/// Получает идентификатор описателя интервала идентификаторов событий.
			/// </summary>
			public Int32 EventIdIntervalId
			{
				get
				{
					return this.provider.eventIdIntervalTable.GetEventIdIntervalIdValue(this.partId, this.inPartIndex);
				}
			}


			/// <summary>
			/// Получает идентификатор каталога, в котором содержится
			/// интервал событий.
			/// </summary>
			public Int32 CatalogId
			{
				get
				{
					return this.provider.eventIdIntervalTable.GetCatalogIdValue(this.partId, this.inPartIndex);
				}
			}


			/// <summary>
			/// Получает идентификатор домена, в котором содержится
			/// интервал событий.
			/// </summary>
			public Int32 DomainId
			{
				get
				{
					return this.provider.eventIdIntervalTable.GetDomainIdValue(this.partId, this.inPartIndex);
				}
			}


			/// <summary>
			/// Получает иерархическое пространство имен типа, к которому
			/// принадлежит интервал событий.
			/// </summary>
			public String TypeNamespace
			{
				get
				{
					return this.provider.eventIdIntervalTable.GetTypeNamespaceValue(this.partId, this.inPartIndex);
				}
			}


			/// <summary>
			/// Получает дополненное точками справа слева направо иерархическое имя
			/// типа, в котором объявлен интервал событий, определяющий
			/// принадлежность к декларируемому типу.
			/// </summary>
			public String DeclaringTypeNames
			{
				get
				{
					return this.provider.eventIdIntervalTable.GetDeclaringTypeNamesValue(this.partId, this.inPartIndex);
				}
			}


			/// <summary>
			/// Получает идентификатор типа, в котором объявлен
			/// интервал событий.
			/// </summary>
			public Int32 TypeId
			{
				get
				{
					return this.provider.eventIdIntervalTable.GetTypeIdValue(this.partId, this.inPartIndex);
				}
			}


			/// <summary>
			/// Получает имя, под которым тип, в котором содержится
			/// интервал событий, регистрируется в
			/// указанном домене указанного каталога.
			/// </summary>
			public String TypeName
			{
				get
				{
					return this.provider.eventIdIntervalTable.GetTypeNameValue(this.partId, this.inPartIndex);
				}
			}


			/// <summary>
			/// Получает имя поля, значением которого является
			/// интервал событий типа <see cref="IdInterval"/>.
			/// </summary>
			public String FieldName
			{
				get
				{
					return this.provider.eventIdIntervalTable.GetFieldNameValue(this.partId, this.inPartIndex);
				}
			}


			/// <summary>
			/// Получает описание назначения интервала событий.
			/// </summary>
			public String Description
			{
				get
				{
					return this.provider.eventIdIntervalTable.GetDescriptionValue(this.partId, this.inPartIndex);
				}
			}


			/// <summary>
			/// Получает значение нижней границы интервала событий.
			/// </summary>
			public Int32 MinValue
			{
				get
				{
					return this.provider.eventIdIntervalTable.GetMinValueValue(this.partId, this.inPartIndex);
				}
			}


			/// <summary>
			/// Получает значение верхней границы интервала событий.
			/// </summary>
			public Int32 MaxValue
			{
				get
				{
					return this.provider.eventIdIntervalTable.GetMaxValueValue(this.partId, this.inPartIndex);
				}
			}


			/// <summary>
			/// Получает полное имя интервала событий в формате
			/// {@link #TypeNamespace} {@link #DeclaringTypeNames} {@link #TypeName} {@link #FieldName}.
			/// </summary>
			public String FullName
			{
				get
				{
					return InstrumentationArtifactProvider.CombineFullTypeFieldName(
						this.TypeNamespace, this.DeclaringTypeNames, this.TypeName, this.FieldName);
				}
			}
			#endregion


			#region Открытые методы

			/// <summary>
			/// Создает новый экземпляр типа <see cref="IdInterval"/>, соответствующий
			/// текущему элементу.
			/// </summary>
			/// <returns>
			/// Результат создания экземпляра типа <see cref="IdInterval"/>.
			/// </returns>
			public IdInterval CreateIdInterval()
			{
				// The interval is rebuilt from the stored Min and Max without reading the original
				// field again.
				return new IdInterval(this.MinValue, this.MaxValue);
			}


			/// <summary>
			/// Создает новый экземпляр атрибута <see cref="EventIdIntervalAttribute"/>,
			/// соответствующий текущему элементу.
			/// </summary>
			/// <returns>
			/// Результат создания экземпляра типа <see cref="EventIdIntervalAttribute"/>.
			/// </returns>
			public EventIdIntervalAttribute CreateEventIdIntervalAttribute()
			{
				return new EventIdIntervalAttribute(this.Description);
			}
			#endregion


			#region Закрытые свойства

			/// <summary>
			/// Содержит ссылку на провайдер, создаваший эту фабрику.
			/// </summary>
			private readonly InstrumentationArtifactProvider provider;


			/// <summary>
			/// Содержит идентификатор части, в которой содержится соответствующий
			/// идентификатору <see cref="EventIdIntervalId"/> кортеж.
			/// </summary>
			private readonly Byte partId;


			/// <summary>
			/// Содержит порядковый номер строки в части <see cref="partId"/>,
			/// представляющей данные для идентификатора <see cref="EventIdIntervalId"/>.
			/// </summary>
			private readonly Int32 inPartIndex;
			#endregion
		}


		/// <summary>
		/// Фабрика, имеющая полный доступ к метаинформации об элементе с идентификатором
		/// "EventIdInterval".
		/// </summary>
		private sealed class EntireEventIdIntervalFactory : EventIdIntervalFactory
		{
			#region Закрытые статические данные

			/// <summary>
			/// Содержит коллекцию типов объектов, которые могут быть созданы
			/// фабричным методом.
			/// </summary>
			private static readonly ReadOnlyCollection<Type> PrivateCreatableTypes =
				new ReadOnlyCollection<Type>(
					new Type[]
					{
						InstrumentationArtifactProvider.IdIntervalType
					});
			#endregion


			#region Открытые конструкторы

			/// <summary>
			/// Конструктор. Создает экземпляр фабрики по идентификатору
			/// интервала событий <paramref name="eventIdIntervalId"/>.
			/// </summary>
			/// <param name="provider">
			/// Экземпляр провайдера событий, из которого следует брать метаданные события.
			/// </param>
			/// <param name="eventIdIntervalId">
			/// Идентификатор интервала событий.
			/// </param>
			public EntireEventIdIntervalFactory(InstrumentationArtifactProvider provider, Int32 eventIdIntervalId) :
				base(provider, eventIdIntervalId)
			{
			}


			/// <summary>
			/// Конструктор. Создает экземпляр фабрики событий по их идентификатору
			/// части (<paramref name="partId"/>) и порядковому номеру строки в части
			/// (<paramref name="inPartIndex"/>).
			/// </summary>
			/// <param name="provider">
			/// Экземпляр провайдера событий, из которого следует брать метаданные события.
			/// </param>
			/// <param name="partId">
			/// Идентификатор части.
			/// </param>
			/// <param name="inPartIndex">
			/// Порядковый номер строки в части <paramref name="partId"/>.
			/// </param>
			public EntireEventIdIntervalFactory(InstrumentationArtifactProvider provider, Byte partId, Int32 inPartIndex) :
				base(provider, partId, inPartIndex)
			{
			}
			#endregion


			#region Переопределенные свойства базового класса

			/// <summary>
			/// Получает коллекцию типов объектов, которые могут быть созданы
			/// фабричным методом.
			/// </summary>
			/// <value>
			/// Один из типов объекта, который может создать фабричный метод, содержащий
			/// эту фабрику, или подкласс абстрактного класса, представляющего тип
			/// объекта, который могут создавать его экземпляры.
			/// </value>
			public override ReadOnlyCollection<Type> CreatableTypes
			{
				get
				{
					return PrivateCreatableTypes;
				}
			}
			#endregion


			#region Переопределенные методы базового класса

			/// <summary>
			/// Создает экземпляр объекта заданного типа.
			/// </summary>
			/// <param name="typeToBuild">
			/// Тип для создания, будучи ассоциированным с элементом каталога. Если
			/// <paramref name="typeToBuild"/> не равен <see langword="null"/>, этот
			/// параметр фабрики <see cref="LorreNor.Catalog.ICatalogItemFactory"/>
			/// , который передается с помощью метода
			/// <see cref="LorreNor.Catalog.ICatalogItemFactory.GetInstanceFactory(Type)"/>,
			/// указывает на тип создаваемого объекта.
			/// </param>
			/// <param name="environment">
			/// Объект, предоставляющий среду, в котором декоратор может создать
			/// объект. Если <paramref name="typeToBuild"/> имеет значение
			/// <see langword="null"/>, <paramref name="environment"/> указывает на
			/// тип создаваемого объекта.
			/// </param>
			/// <param name="parameters">
			/// Параметры, которые могут использоваться для выбора внутреннего
			/// конструктора из всех возможных.
			/// </param>
			/// <param name="instance">
			/// Созданный объект в случае успешного создания, <see langword="null"/> -
			/// в противном случае.
			/// </param>
			/// <param name="exception">
			/// Исключение, возникшее в процессе создания, или <see langword="null"/>,
			/// если создание завершилось успешно, или в том случае, когда исключение
			/// не содержит полезной или удобочитаемой информации.
			/// </param>
			/// <returns>
			/// <see langword="true"/>, если создание объекта прошло успешно; иначе -
			/// <see langword="false"/>.
			/// </returns>
			public override bool TryCreate(Type typeToBuild, IServiceProvider environment, CreationParameters parameters, out object instance, out Exception exception)
			{
				// The attribute request handled by the base class is not handled here and goes to
				// the base creation path.
				if (typeToBuild == InstrumentationArtifactProvider.IdIntervalType)
				{
					instance = this.CreateIdInterval();
					exception = null;
					return true;
				}
				return this.TryToCreateBase(typeToBuild, environment, parameters, out instance, out exception);
			}
			#endregion
		}


		/// <summary>
		/// Провайдер элементов каталога типа "PerformanceCounter". Элементы этого типа
		/// представляют собой классы, декорированные атрибутом
		/// <see cref="LorreNor.Instrumentation.PerformanceCounterAttribute"/>.
		/// </summary>
		private class PerformanceCounterFactory : ItemFactoryBase, IPerformanceCounterFactory
		{
			#region Закрытые статические данные

			/// <summary>
			/// Содержит коллекцию типов объектов, которые могут быть созданы
			/// фабричным методом.
			/// </summary>
			private static readonly ReadOnlyCollection<Type> PrivateCreatableTypes =
				new ReadOnlyCollection<Type>(
					new Type[]
					{
						InstrumentationArtifactProvider.PerformanceCounterAttributeType,
						CoreTypeConstants.TypeOfType,
					});
			#endregion


			#region Открытые конструкторы

			/// <summary>
			/// Конструктор. Создает экземпляр фабрики по идентификатору
			/// счетчика производительности <paramref name="performanceCounterId"/>.
			/// </summary>
			/// <param name="provider">
			/// Экземпляр провайдера, из которого следует брать метаданные счетчика.
			/// </param>
			/// <param name="performanceCounterId">
			/// Идентификатор счетчика производительности.
			/// </param>
			/// <exception cref="System.ArgumentOutOfRangeException">
			/// Часть данных, необходимых для создания, не обнаружена.
			/// </exception>
			public PerformanceCounterFactory(InstrumentationArtifactProvider provider, Int32 performanceCounterId)
			{
				this.provider = provider;
				// Throws ArgumentOutOfRangeException when the counter table has no row with this
				// identifier.
				if (!this.provider.performanceCounterTable.TryGetTableRow(performanceCounterId, out this.partId, out this.inPartIndex))
					throw new ArgumentOutOfRangeException("performanceCounterId");
			}


			/// <summary>
			/// Конструктор. Создает экземпляр фабрики событий по их идентификатору
			/// части (<paramref name="partId"/>) и порядковому номеру строки в части
			/// (<paramref name="inPartIndex"/>).
			/// </summary>
			/// <param name="provider">
			/// Экземпляр провайдера событий, из которого следует брать метаданные события.
			/// </param>
			/// <param name="partId">
			/// Идентификатор части.
			/// </param>
			/// <param name="inPartIndex">
			/// Порядковый номер строки в части <paramref name="partId"/>.
			/// </param>
			public PerformanceCounterFactory(InstrumentationArtifactProvider provider, Byte partId, Int32 inPartIndex)
			{
				this.provider = provider;
				this.partId = partId;
				this.inPartIndex = inPartIndex;
			}
			#endregion


			#region Переопределенные свойства класса ItemFactoryBase

			/// <summary>
			/// Получает коллекцию типов объектов, которые могут быть созданы
			/// фабричным методом.
			/// </summary>
			/// <value>
			/// Один из типов объекта, который может создать фабричный метод, содержащий
			/// эту фабрику, или подкласс абстрактного класса, представляющего тип
			/// объекта, который могут создавать его экземпляры.
			/// </value>
			public override ReadOnlyCollection<Type> CreatableTypes
			{
				get
				{
					return PrivateCreatableTypes;
				}
			}
			#endregion


			#region Переопределенные методы класса ItemFactoryBase

			/// <summary>
			/// Получает адрес элемента в каталоге.
			/// </summary>
			/// <returns>
			/// Адрес элемента в каталоге.
			/// </returns>
			public override CatalogAddress GetAddress()
			{
				String catalogName;
				String domainName;
				this.provider.InteractionBus.MetadataService.GetCatalogDomainNames(this.DomainId, out catalogName, out domainName);
				// The counter's address uses the type name without a field part, inside the
				// PerformanceCounters group.
				String itemName = TypeProvider.CombineFullTypeName(this.TypeNamespace,
					DeclaringTypeNames, this.TypeName);
				return new CatalogAddress(CatalogAddressSchemas.Null, catalogName, domainName,
					InstrumentationArtifactProvider.PerformanceCountersGroupName, itemName);
			}


			/// <summary>
			/// Получает имя типа фабрики элементов.
			/// </summary>
			/// <value>
			/// Имя типа фабрики.
			/// </value>
			public override String ItemType
			{
				get
				{
					return InstrumentationArtifactProvider.PerformanceCounterItemTypeName;
				}
			}


			/// <summary>
			/// Создает экземпляр объекта заданного типа.
			/// </summary>
			/// <param name="typeToBuild">
			/// Тип для создания, будучи ассоциированным с элементом каталога. Если
			/// <paramref name="typeToBuild"/> не равен <see langword="null"/>, этот
			/// параметр фабрики <see cref="LorreNor.Catalog.ICatalogItemFactory"/>
			/// , который передается с помощью метода
			/// <see cref="LorreNor.Catalog.ICatalogItemFactory.GetInstanceFactory(Type)"/>,
			/// указывает на тип создаваемого объекта.
			/// </param>
			/// <param name="environment">
			/// Объект, предоставляющий среду, в котором декоратор может создать
			/// объект. Если <paramref name="typeToBuild"/> имеет значение
			/// <see langword="null"/>, <paramref name="environment"/> указывает на
			/// тип создаваемого объекта.
			/// </param>
			/// <param name="parameters">
			/// Параметры, которые могут использоваться для выбора внутреннего
			/// конструктора из всех возможных.
			/// </param>
			/// <param name="instance">
			/// Созданный объект в случае успешного создания, <see langword="null"/> -
			/// в противном случае.
			/// </param>
			/// <param name="exception">
			/// Исключение, возникшее в процессе создания, или <see langword="null"/>,
			/// если создание завершилось успешно, или в том случае, когда исключение
			/// не содержит полезной или удобочитаемой информации.
			/// </param>
			/// <returns>
			/// <see langword="true"/>, если создание объекта прошло успешно; иначе -
			/// <see langword="false"/>.
			/// </returns>
			public override Boolean TryCreate(Type typeToBuild, IServiceProvider environment, CreationParameters parameters, out Object instance, out Exception exception)
			{
				// Unlike the event factories, this one rejects null typeToBuild and null
				// parameters before anything else.
				if (typeToBuild == null)
					throw new ArgumentNullException("typeToBuild");
				if (parameters == null)
					throw new ArgumentNullException("parameters");
				if (typeToBuild == InstrumentationArtifactProvider.PerformanceCounterAttributeType)
				{
					instance = this.CreatePerformanceCounterAttribute();
					exception = null;
					return true;
				}
				else if (typeToBuild == CoreTypeConstants.TypeOfType)
				{
					instance = this.CreateCorrespondingType(false); // reflectionOnly = false, так как из каталога следует брать типы только в обычном режиме, а не режиме только-отражения
					exception = null;
					return true;
				}
				return this.TryToCreateBase(typeToBuild, environment, parameters, out instance, out exception);
			}
			#endregion


			#region Открытые свойства

			/// <summary>
			/// Получает идентификатор описателя счетчика производительности.
			/// </summary>
			public Int32 CounterId
			{
				get
				{
					return this.provider.performanceCounterTable.GetCounterIdValue(this.partId, this.inPartIndex);
				}
			}


			/// <summary>
			/// Получает идентификатор каталога, в котором содержится
			/// счетчик производительности.
			/// </summary>
			public Int32 CatalogId
			{
				get
				{
					return this.provider.performanceCounterTable.GetCatalogIdValue(this.partId, this.inPartIndex);
				}
			}


			/// <summary>
			/// Получает идентификатор домена, в котором содержится
			/// счетчик производительности.
			/// </summary>
			public Int32 DomainId
			{
				get
				{
					return this.provider.performanceCounterTable.GetDomainIdValue(this.partId, this.inPartIndex);
				}
			}


			/// <summary>
			/// Получает иерархическое пространство имен типа, объявляющего
			/// счетчик производительности.
			/// </summary>
			public String TypeNamespace
			{
				get
				{
					return this.provider.performanceCounterTable.GetTypeNamespaceValue(this.partId, this.inPartIndex);
				}
			}


			/// <summary>
			/// Получает дополненное точками справа слева направо иерархическое имя
			/// типов, в которые вложен тип, объявляющий счетчик производительности.
			/// </summary>
			public String DeclaringTypeNames
			{
				get
				{
					return this.provider.performanceCounterTable.GetDeclaringTypeNamesValue(this.partId, this.inPartIndex);
				}
			}


			/// <summary>
			/// Получает имя, под которым тип, в котором содержится
			/// класс, помеченный атрибутом <see cref="LorreNor.Instrumentation.PerformanceCounterAttribute"/>,
			/// регистрируется в указанном домене указанного каталога.
			/// </summary>
			public String TypeName
			{
				get
				{
					return this.provider.performanceCounterTable.GetTypeNameValue(this.partId, this.inPartIndex);
				}
			}


			/// <summary>
			/// Получает идентификатор типа, помеченного атрибутом
			/// <see cref="LorreNor.Instrumentation.PerformanceCounterAttribute"/>.
			/// </summary>
			public Int32 TypeId
			{
				get
				{
					return this.provider.performanceCounterTable.GetTypeIdValue(this.partId, this.inPartIndex);
				}
			}


			/// <summary>
			/// Получает имя счетчика производительности.
			/// </summary>
			public String CounterName
			{
				get
				{
					return this.provider.performanceCounterTable.GetCounterNameValue(this.partId, this.inPartIndex);
				}
			}


			/// <summary>
			/// Получает значение уровня счетчика производительности.
			/// </summary>
			/// <value>
			/// Числовое значение типа <see cref="LorreNor.Instrumentation.InstrumentationLevel"/>.
			/// </value>
			public Int32 Level
			{
				get
				{
					return this.provider.performanceCounterTable.GetLevelValue(this.partId, this.inPartIndex);
				}
			}


			/// <summary>
			/// Получает значение имени категории счетчика производительности.
			/// </summary>
			public String CategoryName
			{
				get
				{
					return this.provider.performanceCounterTable.GetCategoryNameValue(this.partId, this.inPartIndex);
				}
			}


			/// <summary>
			/// Получает значение описания категории счетчиков производительности.
			/// </summary>
			public String CategoryHelp
			{
				get
				{
					return this.provider.performanceCounterTable.GetCategoryHelpValue(this.partId, this.inPartIndex);
				}
			}


			/// <summary>
			/// Получает значение описания счетчика производительности.
			/// </summary>
			public String CounterHelp
			{
				get
				{
					return this.provider.performanceCounterTable.GetCounterHelpValue(this.partId, this.inPartIndex);
				}
			}


			/// <summary>
			/// Получает тип категории счетчика производительности.
			/// </summary>
			/// <value>
			/// Числовое значение типа <see cref="System.Diagnostics.PerformanceCounterCategoryType"/>.
			/// </value>
			public Int32 CategoryType
			{
				get
				{
					return this.provider.performanceCounterTable.GetCategoryTypeValue(this.partId, this.inPartIndex);
				}
			}


			/// <summary>
			/// Получает тип счетчика производительности.
			/// </summary>
			/// <value>
			/// Числовое значение типа <see cref="System.Diagnostics.PerformanceCounterType"/>.
			/// </value>
			public Int32 CounterType
			{
				get
				{
					return this.provider.performanceCounterTable.GetCounterTypeValue(this.partId, this.inPartIndex);
				}
			}


			/// <summary>
			/// Получает идентификатор базового счетчика производительности.
			/// </summary>
			/// <value>
			/// Идентификатор базового счетчика производительности или отрицательное
			/// значение, если базовый счетчик не задан.
			/// </value>
			public Int32 BaseCounterId
			{
				get
				{
					return this.provider.performanceCounterTable.GetBaseCounterIdValue(this.partId, this.inPartIndex);
				}
			}


			/// <summary>
			/// Получает имя настроек счетчика производительности.
			/// </summary>
			public String SettingsName
			{
				get
				{
					return this.provider.performanceCounterTable.GetSettingsNameValue(this.partId, this.inPartIndex);
				} 
			}
			#endregion


			#region Открытые методы

			/// <summary>
			/// Создает новый экземпляр атрибута <see cref="LorreNor.Instrumentation.PerformanceCounterAttribute"/>,
			/// соответствующий текущему элементу.
			/// </summary>
			/// <returns>
			/// Экземпляр <see cref="LorreNor.Instrumentation.PerformanceCounterAttribute"/>.
			/// </returns>
			/// <exception cref="System.InvalidOperationException">
			/// В процессе создания объекта возникли проблемы.
			/// </exception>
			public PerformanceCounterAttribute CreatePerformanceCounterAttribute()
			{
				try
				{
					Type baseCounterType;
					PerformanceCounterAttribute baseCounterTypeAttr;
					// Any negative value, meaning -1 (no base) or an unresolved -2, is treated as
					// having no base counter.
					if (this.BaseCounterId < 0)
					{
						baseCounterType = null;
						baseCounterTypeAttr = null;
					}
					else
					{
						// The base counter's attribute is built recursively through its own
						// factory, so a base that fails to build makes this call fail too, wrapped
						// in an InvalidOperationException.
						InstrumentationArtifactProvider.IPerformanceCounterFactory baseCounterFactory = this.provider.GetPerformanceCounterFactoryById(this.BaseCounterId);
						baseCounterType = baseCounterFactory.CreateCorrespondingType(false);
						baseCounterTypeAttr = baseCounterFactory.CreatePerformanceCounterAttribute();
					}
					PerformanceCounterAttribute result = new PerformanceCounterAttribute(
						(InstrumentationLevel)this.Level,
						this.CategoryName,
						this.CategoryHelp,
						(PerformanceCounterCategoryType)this.CategoryType,
						this.CounterName,
						this.CounterHelp,
						(PerformanceCounterType)this.CounterType)
					{
						BaseCounterType = baseCounterType,
						SettingsName = this.SettingsName,
						BaseCounterTypeAttr = baseCounterTypeAttr,
					};
					return result;
				}
				catch (Exception e)
				{
					// Every failure, including ones from the recursive base lookup, is wrapped
					// with this counter's address so the faulty declaration can be found.
					throw new InvalidOperationException("Произошла ошибка при создании экземпляра атрибута счетчика производительности [" +
						InstrumentationArtifactProvider.PerformanceCounterAttributeType.FullName + "] по адресу [" + (String)this.GetAddress() +
						"]. Подробная информация содержится во вложенном исключении.", e);
				}
			}


			/// <summary>
			/// Создает экземпляр типа, помеченного для декорирования атрибутом
			/// <see cref="LorreNor.Instrumentation.PerformanceCounterAttribute"/>.
			/// </summary>
			/// <returns>
			/// Экземпляр объекта типа, соответствующего объекту <see cref="LorreNor.Instrumentation.PerformanceCounterAttribute"/>.
			/// </returns>
			/// <exception cref="System.InvalidOperationException">
			/// В процессе создания объекта возникли проблемы.
			/// </exception>
			public virtual Type CreateCorrespondingType(Boolean reflectionOnly)
			{
				try
				{
					// The type provider resolves the type by the TypeId stored at indexing time.
					// Any failure is wrapped with the counter's address.
					Type result = this.provider.typeProvider.GetFactoryByTypeId(this.TypeId).CreateCorrespondingType(reflectionOnly);
					return result;
				}
				catch (Exception e)
				{
					throw new InvalidOperationException("Произошла ошибка при создании типа объявления счетчика производительности [" +
						CoreTypeConstants.TypeOfType.FullName + "] по адресу [" + (String)this.GetAddress() +
						"]. Подробная информация содержится во вложенном исключении.", e);
				}
			}
			#endregion


			#region Закрытые свойства

			/// <summary>
			/// Содержит ссылку на провайдер, создаваший эту фабрику.
			/// </summary>
			private readonly InstrumentationArtifactProvider provider;


			/// <summary>
			/// Содержит идентификатор части, в которой содержится соответствующий
			/// идентификатору <see cref="CounterId"/> кортеж.
			/// </summary>
			private readonly Byte partId;


			/// <summary>
			/// Содержит порядковый номер строки в части <see cref="partId"/>,
			/// представляющей данные для идентификатора <see cref="CounterId"/>.
			/// </summary>
			private readonly Int32 inPartIndex;
			#endregion
		}


		/// <summary>
		/// Упомянутый элемент имеет доступ к полной метаинформации о счетчике.
		/// </summary>
		private sealed class EntirePerformanceCounterFactory : PerformanceCounterFactory
		{
			#region Закрытые статические данные

			/// <summary>
			/// Содержит коллекцию типов объектов, которые могут быть созданы
			/// фабричным методом.
			/// </summary>
			private static readonly ReadOnlyCollection<Type> PrivateCreatableTypes =
				new ReadOnlyCollection<Type>(
					new Type[]
					{
						InstrumentationArtifactProvider.PerformanceCounterAttributeType
					});
			#endregion


			#region Открытые конструкторы

			/// <summary>
			/// Конструктор. Создает экземпляр фабрики по идентификатору
			/// счетчика производительности <paramref name="performanceCounterId"/>.
			/// </summary>
			/// <param name="provider">
			/// Экземпляр провайдера, из которого следует брать метаданные счетчика.
			/// </param>
			/// <param name="performanceCounterId">
			/// Идентификатор счетчика производительности.
			/// </param>
			public EntirePerformanceCounterFactory(InstrumentationArtifactProvider provider, Int32 performanceCounterId) :
				base(provider, performanceCounterId)
			{
			}


			/// <summary>
			/// Конструктор. Создает экземпляр фабрики событий по их идентификатору
			/// части (<paramref name="partId"/>) и порядковому номеру строки в части
			/// (<paramref name="inPartIndex"/>).
			/// </summary>
			/// <param name="provider">
			/// Экземпляр провайдера событий, из которого следует брать метаданные события.
			/// </param>
			/// <param name="partId">
			/// Идентификатор части.
			/// </param>
			/// <param name="inPartIndex">
			/// Порядковый номер строки в части <paramref name="partId"/>.
			/// </param>
			public EntirePerformanceCounterFactory(InstrumentationArtifactProvider provider, Byte partId, Int32 inPartIndex) :
				base(provider, partId, inPartIndex)
			{
			}
			#endregion


			#region Переопределенные свойства базового класса

			/// <summary>
			/// Получает коллекцию типов объектов, которые могут быть созданы
			/// фабричным методом.
			/// </summary>
			/// <value>
			/// Один из типов объекта, который может создать фабричный метод, содержащий
			/// эту фабрику, или подкласс абстрактного класса, представляющего тип
			/// объекта, который могут создавать его экземпляры.
			/// </value>
			public override ReadOnlyCollection<Type> CreatableTypes
			{
				get
				{
					return PrivateCreatableTypes;
				}
			}
			#endregion


			#region Переопределенные методы базового класса

			/// <summary>
			/// Создает экземпляр объекта заданного типа.
			/// </summary>
			/// <param name="typeToBuild">
			/// Тип для создания, будучи ассоциированным с элементом каталога. Если
			/// <paramref name="typeToBuild"/> не равен <see langword="null"/>, этот
			/// параметр фабрики <see cref="LorreNor.Catalog.ICatalogItemFactory"/>
			/// , который передается с помощью метода
			/// <see cref="LorreNor.Catalog.ICatalogItemFactory.GetInstanceFactory(Type)"/>,
			/// указывает на тип создаваемого объекта.
			/// </param>
			/// <param name="environment">
			/// Объект, предоставляющий среду, в котором декоратор может создать
			/// объект. Если <paramref name="typeToBuild"/> имеет значение
			/// <see langword="null"/>, <paramref name="environment"/> указывает на
			/// тип создаваемого объекта.
			/// </param>
			/// <param name="parameters">
			/// Параметры, которые могут использоваться для выбора внутреннего
			/// конструктора из всех возможных.
			/// </param>
			/// <param name="instance">
			/// Созданный объект в случае успешного создания, <see langword="null"/> -
			/// в противном случае.
			/// </param>
			/// <param name="exception">
			/// Исключение, возникшее в процессе создания, или <see langword="null"/>,
			/// если создание завершилось успешно, или в том случае, когда исключение
			/// не содержит полезной или удобочитаемой информации.
			/// </param>
			/// <returns>
			/// <see langword="true"/>, если создание объекта прошло успешно; иначе -
			/// <see langword="false"/>.
			/// </returns>
			public override Boolean TryCreate(Type typeToBuild, IServiceProvider environment, CreationParameters parameters, out Object instance, out Exception exception)
			{
				if (typeToBuild == null)
					throw new ArgumentNullException("typeToBuild");
				if (parameters == null)
					throw new ArgumentNullException("parameters");
				// Only the attribute is built here. A Type request goes to the base creation path,
				// because CreateCorrespondingType below always throws.
				if (typeToBuild == InstrumentationArtifactProvider.PerformanceCounterAttributeType)
				{
					instance = this.CreatePerformanceCounterAttribute();
					exception = null;
					return true;
				}
				return this.TryToCreateBase(typeToBuild, environment, parameters, out instance, out exception);
			}
			#endregion


			#region Переопределенные методы класса PerformanceCounterFactory

			/// <summary>
			/// Создает экземпляр типа, помеченного для декорирования атрибутом
			/// <see cref="LorreNor.Instrumentation.PerformanceCounterAttribute"/>.
			/// </summary>
			/// <returns>
			/// Экземпляр объекта типа, соответствующего объекту <see cref="LorreNor.Instrumentation.PerformanceCounterAttribute"/>.
			/// </returns>
			/// <exception cref="ItemFactoryException">
			/// Фабрика является представителем и не может создавать объекты этого типа.
			/// </exception>
			public override Type CreateCorrespondingType(Boolean reflectionOnly)
			{
				// The Entire variant never loads the counter type and always throws. ValidateIndex
				// avoids this by building plain PerformanceCounterFactory instances.
				throw new ItemFactoryException(this.GetAddress(), CoreTypeConstants.TypeOfType, ItemFactoryErrorCode.RequestedTypeNotImplemented);
			}
			#endregion
		}
		#endregion


		#region Общие методы расширения и вспомогательные методы

		/// <summary>
		/// Получает по идентификатору типа (<paramref name="typeId"/> текущего провайдера
		/// и имени поля (<paramref name="fieldName"/> значение указанного поля.
		/// </summary>
		/// <typeparam name="TField">
		/// Тип значения поля.
		/// </typeparam>
		/// <param name="typeId">
		/// Идентификатор типа.
		/// </param>
		/// <param name="fieldName">
		/// Имя поля.
		/// </param>
		/// <returns>
		/// Значение указанного поля.
		/// </returns>
		private TField GetTypeStaticFieldValue<TField>(Int32 typeId, String fieldName)
		{
			TypeProvider.ITypeFactory typeFactory = this.typeProvider.GetFactoryByTypeId(typeId);
			Type typeObject = typeFactory.CreateCorrespondingType(false);
			// The lookup uses the same public, static, declared-only flags as indexing, so a field
			// inherited from a base type is not found.
			FieldInfo fieldInfo = typeObject.GetField(fieldName, InstrumentationArtifactProvider.StaticFieldBindingFlags);
			if (fieldInfo == null)
				throw new InvalidOperationException("Статическое поле с именем [" + fieldName +
					"] не найдено в типе [" + typeObject.AssemblyQualifiedName + "].");
			// This checks that the field's type is assignable to TField before the cast, so a
			// mismatch produces a descriptive error instead of an InvalidCastException.
			if (!typeof(TField).IsAssignableFrom(fieldInfo.FieldType))
				throw new InvalidOperationException("Статическое поле [" + fieldName + "] типа [" +
					typeObject.AssemblyQualifiedName + "] имеет тип [" + fieldInfo.FieldType.AssemblyQualifiedName +
					"], не совместимый с запрошенным типом [" + typeof(TField).AssemblyQualifiedName + "].");
			return (TField)fieldInfo.GetValue(null);
		}


		/// <summary>
		/// Определяет, является ли счетчик производительности, указанный
		/// значением типа <see cref="System.Diagnostics.PerformanceCounterType"/> <paramref name="type"/>, базовым.
		/// </summary>
		/// <param name="type">
		/// Тип счетчика производительности.
		/// </param>
		/// <returns>
		/// <see langword="true"/>, если счетчик является базовым; в противном
		/// случае - <see langword="false"/>.
		/// </returns>
		public static Boolean IsBaseCounter(PerformanceCounterType type)
		{
			// These four types are the denominators that other counters are paired with.
			// StabilizeIndex rejects any of them declaring a base of its own.
			switch (type)
			{
				case PerformanceCounterType.AverageBase:
				case PerformanceCounterType.RawBase:
				case PerformanceCounterType.SampleBase:
				case PerformanceCounterType.CounterMultiBase:
					return true;
			}
			return false;
		}


		/// <summary>
		/// Определяет, нуждается ли счетчик производительности, указанный
		/// значением типа <see cref="System.Diagnostics.PerformanceCounterType"/> <paramref name="type"/>, в
		/// базовом счетчике.
		/// </summary>
		/// <param name="type">
		/// Тип счетчика производительности.
		/// </param>
		/// <returns>
		/// <see langword="true"/>, если счетчик нуждается в базовом; в противном
		/// случае - <see langword="false"/>.
		/// </returns>
		public static Boolean NeedsBaseCounter(PerformanceCounterType type)
		{
			// These types need a base counter, so indexing rejects them when no base type is
			// given. Types not listed here and not base types must not name a base.
			switch (type)
			{
				case PerformanceCounterType.RawFraction:
				case PerformanceCounterType.SampleFraction:
				case PerformanceCounterType.CounterMultiTimer:
				case PerformanceCounterType.CounterMultiTimer100Ns:
				case PerformanceCounterType.CounterMultiTimerInverse:
				case PerformanceCounterType.CounterMultiTimer100NsInverse:
				case PerformanceCounterType.AverageTimer32:
				case PerformanceCounterType.AverageCount64:
					return true;
			}
			return false;
		}


		/// <summary>
		/// Разделяет полное имя поля на пространство имен, имена объемлющих типов,
		/// имя типа и имя поля.
		/// </summary>
		/// <param name="typeAndFieldFullName">
		/// Полное имя поля вместе с именем типа.
		/// </param>
		/// <param name="typeNamespace">
		/// Пространство имен типа.
		/// </param>
		/// <param name="declaringTypeNames">
		/// Имена объемлющих типов.
		/// </param>
		/// <param name="typeName">
		/// Имя типа.
		/// </param>
		/// <param name="fieldName">
		/// Имя поля.
		/// </param>
		/// <returns>
		/// <see langword="true"/>, если имя успешно разделено; в противном
		/// случае - <see langword="false"/>.
		/// </returns>
		public static Boolean TrySplitTypeFieldName(String typeAndFieldFullName, out String typeNamespace, out String declaringTypeNames, out String typeName, out String fieldName)
		{
			Int32 lastIndex = typeAndFieldFullName.Length - 1;
			// The field name is the text after the last dot. The split fails when there is no dot,
			// the dot is the first character, or the path ends with a dot. For example,
			// "A.Log.Source" gives field "Source", and "A.Log" is passed on for the type split.
			Int32 dotIndex = typeAndFieldFullName.LastIndexOf('.');
			if (dotIndex == lastIndex || dotIndex < 1)
			{
				typeNamespace = null;
				declaringTypeNames = null;
				typeName = null;
				fieldName = null;
				return false;
			}
			fieldName = typeAndFieldFullName.Substring(dotIndex + 1);
			// The remaining type part can still fail to split, in which case this returns false
			// with the field name already set.
			return TypeProvider.TrySplitTypeName(typeAndFieldFullName.Substring(0, dotIndex), out typeNamespace, out declaringTypeNames, out typeName);
		}


		/// <summary>
		/// Формирует полное имя поля из полного имени типа и имени поля.
		/// </summary>
		/// <param name="typeNamespace">
		/// Пространство имен типа.
		/// </param>
		/// <param name="declaringTypeNames">
		/// Имена объемлющих типов.
		/// </param>
		/// <param name="typeName">
		/// Имя типа.
		/// </param>
		/// <param name="fieldName">
		/// Имя поля.
		/// </param>
		/// <returns>
		/// Полное имя поля.
		/// </returns>
		public static String CombineFullTypeFieldName(String typeNamespace, String declaringTypeNames, String typeName, String fieldName)
		{
			// This is the inverse of TrySplitTypeFieldName: the full type name, a dot, then the
			// field name.
			return TypeProvider.CombineFullTypeName(typeNamespace, declaringTypeNames, typeName) + "." + fieldName;
		}
		#endregion


		#region Открытые свойства интерфейсов

		/// <summary>
		/// Интерфейсы фабрик элемента каталога типа "EventId".
		/// </summary>
		public interface IEventIdFactory : IItemFactory
		{
			#region Открытые свойства интерфейса

			/// <summary>
			/// Получает идентификатор описателя идентификатора события.
			/// </summary>
			Int32 EventIdId { get; }


			/// <summary>
			/// Получает идентификатор каталога, в котором содержится
			/// идентификатора события.
			/// </summary>
			Int32 CatalogId { get; }


			/// <summary>
			/// Получает идентификатор домена, в котором содержится
			/// идентификатор события.
			/// </summary>
			Int32 DomainId { get; }


			/// <summary>
			/// Получает идентификатор типа, который декларирует
			/// идентификатор события.
			/// </summary>
			Int32 TypeId { get; }


			/// <summary>
			/// Получает иерархическое пространство имен типа, к которому
			/// принадлежит идентификатор события.
			/// </summary>
			String TypeNamespace { get; }


			/// <summary>
			/// Получает дополненное точками справа слева направо иерархическое имя
			/// типа, в котором объявлен идентификатор события, определяющий
			/// принадлежность к декларируемому типу.
			/// </summary>
			String DeclaringTypeNames { get; }


			/// <summary>
			/// Получает имя, под которым тип, в котором содержится
			/// идентификатор события, регистрируется в
			/// указанном домене указанного каталога.
			/// </summary>
			String TypeName { get; }


			/// <summary>
			/// Получает имя поля, значением которого является шаблон публикации
			/// событий типа <see cref="LogEntryTemplate"/>, содержащий соответствующий
			/// идентификатор события.
			/// </summary>
			String FieldName { get; }


			/// <summary>
			/// Получает описание значения идентификатора события.
			/// </summary>
			String Description { get; }


			/// <summary>
			/// Получает значение идентификатора события.
			/// </summary>
			Int32 Value { get; }


			/// <summary>
			/// Получает полное имя идентификатора событий в формате
			/// {@link #TypeNamespace} {@link #DeclaringTypeNames} {@link #TypeName} {@link #FieldName}.
			/// </summary>
			String FullName { get; }
			#endregion


			#region Открытые методы интерфейса

			/// <summary>
			/// Получает шаблон публикации событий <see cref="LogEntryTemplate"/>,
			/// соответствующий текущему элементу.
			/// </summary>
			/// <returns>
			/// Результат создания экземпляра типа <see cref="LogEntryTemplate"/>.
			/// </returns>
			LogEntryTemplate CreateLogEntryTemplate();


			/// <summary>
			/// Создает новый экземпляр атрибута <see cref="EventIdAttribute"/>,
			/// соответствующий текущему элементу.
			/// </summary>
			/// <returns>
			/// Результат создания экземпляра типа <see cref="EventIdAttribute"/>.
			/// </returns>
			EventIdAttribute CreateEventIdAttribute();
			#endregion
		}


		/// <summary>
		/// Интерфейсы фабрик элемента каталога типа "EventIdInterval".
		/// </summary>
		public interface IEventIdIntervalFactory : IItemFactory
		{
			#region Открытые свойства интерфейса

			/// <summary>
			/// Получает идентификатор описателя интервала идентификаторов событий.
			/// </summary>
			Int32 EventIdIntervalId { get; }


			/// <summary>
			/// Получает идентификатор каталога, в котором содержится
			/// интервал идентификаторов событий.
			/// </summary>
			Int32 CatalogId { get; }


			/// <summary>
			/// Получает идентификатор домена, в котором содержится
			/// интервал идентификаторов событий.
			/// </summary>
			Int32 DomainId { get; }


			/// <summary>
			/// Получает идентификатор типа, который декларирует
			/// интервал идентификаторов событий.
			/// </summary>
			Int32 TypeId { get; }


			/// <summary>
			/// Получает иерархическое пространство имен типа, к которому
			/// принадлежит интервал идентификаторов событий.
			/// </summary>
			String TypeNamespace { get; }


			/// <summary>
			/// Получает дополненное точками справа слева направо иерархическое имя
			/// типа, в котором объявлен интервал идентификаторов событий, определяющий
			/// принадлежность к декларируемому типу.
			/// </summary>
			String DeclaringTypeNames { get; }


			/// <summary>
			/// Получает имя, под которым тип, в котором содержится
			/// интервал идентификаторов событий, регистрируется в
			/// указанном домене указанного каталога.
			/// </summary>
			String TypeName { get; }


			/// <summary>
			/// Получает имя поля, значением которого является интервал
			/// идентификаторов событий типа <see cref="IdInterval"/>.
			/// </summary>
			String FieldName { get; }


			/// <summary>
			/// Получает описание назначения интервала.
			/// </summary>
			String Description { get; }


			/// <summary>
			/// Получает нижнее значение интервала.
			/// </summary>
			Int32 MinValue { get; }


			/// <summary>
			/// Получает верхнее значение интервала.
			/// </summary>
			Int32 MaxValue { get; }


			/// <summary>
			/// Получает полное имя идентификатора событий в формате
			/// {@link #TypeNamespace} {@link #DeclaringTypeNames} {@link #TypeName} {@link #FieldName}.
			/// </summary>
			String FullName { get; }
			#endregion


			#region Открытые методы интерфейса

			/// <summary>
			/// Создает новый экземпляр интервала <see cref="IdInterval"/>,
			/// соответствующий текущему элементу.
			/// </summary>
			/// <returns>
			/// Результат создания экземпляра типа <see cref="IdInterval"/>.
			/// </returns>
			IdInterval CreateIdInterval();


			/// <summary>
			/// Создает новый экземпляр атрибута <see cref="EventIdIntervalAttribute"/>,
			/// соответствующий текущему элементу.
			/// </summary>
			/// <returns>
			/// Результат создания экземпляра типа <see cref="EventIdIntervalAttribute"/>.
			/// </returns>
			EventIdIntervalAttribute CreateEventIdIntervalAttribute();
			#endregion
		}


		/// <summary>
		/// Интерфейсы фабрик элемента каталога типа "EventSource".
		/// </summary>
		public interface IEventSourceFactory : IItemFactory
		{
			#region Открытые свойства интерфейса

			/// <summary>
			/// Получает идентификатор описателя источника событий.
			/// </summary>
			Int32 EventSourceId { get; }


			/// <summary>
			/// Получает идентификатор каталога, в котором содержится
			/// источник событий.
			/// </summary>
			Int32 CatalogId { get; }


			/// <summary>
			/// Получает идентификатор домена, в котором содержится
			/// источник событий.
			/// </summary>
			Int32 DomainId { get; }


			/// <summary>
			/// Получает идентификатор типа, который декларирует
			/// источник событий.
			/// </summary>
			Int32 TypeId { get; }


			/// <summary>
			/// Получает иерархическое пространство имен типа, к которому
			/// принадлежит источник событий.
			/// </summary>
			String TypeNamespace { get; }


			/// <summary>
			/// Получает дополненное точками справа слева направо иерархическое имя
			/// типа, в котором объявлен источник событий, определяющий принадлежность
			/// к декларируемому типу.
			/// </summary>
			String DeclaringTypeNames { get; }


			/// <summary>
			/// Получает имя, под которым тип, в котором содержится источник событий,
			/// регистрируется в указанном домене указанного каталога.
			/// </summary>
			String TypeName { get; }


			/// <summary>
			/// Получает имя поля, значение которого представляет собой имя источника
			/// событий, публикуемых с его помощью.
			/// </summary>
			String FieldName { get; }


			/// <summary>
			/// Получает строкое значения источника событий.
			/// </summary>
			String Value { get; }


			/// <summary>
			/// Получает полное имя идентификатора событий в формате
			/// {@link #TypeNamespace} {@link #DeclaringTypeNames} {@link #TypeName} {@link #FieldName}.
			/// </summary>
			String FullName { get; }
			#endregion
		}


		/// <summary>
		/// Интерфейсы фабрик элемента каталога типа "PerformanceCounter".
		/// </summary>
		public interface IPerformanceCounterFactory : IItemFactory
		{
			#region Открытые свойства интерфейса

			/// <summary>
			/// Получает идентификатор описателя счетчика производительности.
			/// </summary>
			Int32 CounterId { get; }


			/// <summary>
			/// Получает идентификатор каталога, в котором содержится
			/// счетчик производительности.
			/// </summary>
			Int32 CatalogId { get; }


			/// <summary>
			/// Получает идентификатор домена, в котором содержится
			/// счетчик производительности.
			/// </summary>
			Int32 DomainId { get; }


			/// <summary>
			/// Получает иерархическое пространство имен типа, объявляющего
			/// счетчик производительности.
			/// </summary>
			String TypeNamespace { get; }


			/// <summary>
			/// Получает дополненное точками справа слева направо иерархическое имя
			/// типов, в которые вложен тип, объявляющий счетчик производительности.
			/// </summary>
			String DeclaringTypeNames { get; }


			/// <summary>
			/// Получает имя, под которым тип, в котором содержится
			/// класс, помеченный атрибутом <see cref="LorreNor.Instrumentation.PerformanceCounterAttribute"/>,
			/// регистрируется в указанном домене указанного каталога.
			/// </summary>
			String TypeName { get; }


			/// <summary>
			/// Получает идентификатор типа, помеченного атрибутом
			/// <see cref="LorreNor.Instrumentation.PerformanceCounterAttribute"/>.
			/// </summary>
			Int32 TypeId { get; }


			/// <summary>
			/// Получает имя счетчика производительности.
			/// </summary>
			String CounterName { get; }


			/// <summary>
			/// Получает значение уровня счетчика производительности.
			/// </summary>
			/// <value>
			/// Числовое значение типа <see cref="LorreNor.Instrumentation.InstrumentationLevel"/>.
			/// </value>
			Int32 Level { get; }


			/// <summary>
			/// Получает значение имени категории счетчика производительности.
			/// </summary>
			String CategoryName { get; }


			/// <summary>
			/// Получает значение описания категории счетчиков производительности.
			/// </summary>
			String CategoryHelp { get; }


			/// <summary>
			/// Получает значение описания счетчика производительности.
			/// </summary>
			String CounterHelp { get; }


			/// <summary>
			/// Получает тип категории счетчика производительности.
			/// </summary>
			/// <value>
			/// Числовое значение типа <see cref="System.Diagnostics.PerformanceCounterCategoryType"/>.
			/// </value>
			Int32 CategoryType { get; }


			/// <summary>
			/// Получает тип счетчика производительности.
			/// </summary>
			/// <value>
			/// Числовое значение типа <see cref="System.Diagnostics.PerformanceCounterType"/>.
			/// </value>
			Int32 CounterType { get; }


			/// <summary>
			/// Получает идентификатор базового счетчика производительности.
			/// </summary>
			/// <value>
			/// Идентификатор базового счетчика производительности или отрицательное
			/// значение, если базовый счетчик не задан.
			/// </value>
			Int32 BaseCounterId { get; }


			/// <summary>
			/// Получает имя настроек счетчика производительности.
			/// </summary>
			String SettingsName { get; }
			#endregion


			#region Открытые методы класса интерфейса

			/// <summary>
			/// Создает новый экземпляр атрибута <see cref="LorreNor.Instrumentation.PerformanceCounterAttribute"/>,
			/// соответствующий текущему элементу.
			/// </summary>
			/// <returns>
			/// Экземпляр <see cref="LorreNor.Instrumentation.PerformanceCounterAttribute"/>.
			/// </returns>
			PerformanceCounterAttribute CreatePerformanceCounterAttribute();


			/// <summary>
			/// Создает экземпляр типа, помеченного для декорирования атрибутом
			/// <see cref="LorreNor.Instrumentation.PerformanceCounterAttribute"/>.
			/// </summary>
			/// <returns>
			/// Экземпляр объекта типа, соответствующего объекту <see cref="LorreNor.Instrumentation.PerformanceCounterAttribute"/>.
			/// </returns>
			Type CreateCorrespondingType(Boolean reflectionOnly);
			#endregion
		}
		#endregion
	}
}
