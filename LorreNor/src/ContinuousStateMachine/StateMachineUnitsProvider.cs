using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using LorreNor.Catalog;
using LorreNor.Catalog.Providers;
using LorreNor.PygmyDatabase;
using LorreNor.Shared;
using LorreNor.Validation;

namespace LorreNor.ContinuousStateMachine
{
	/// <summary>
	/// Провайдер каталога, обслуживающий элементы каталога, соответствующие классам с атрибутом <see cref="StateMachineUnitsAttribute"/>.
	/// </summary>
	[CatalogProvider(
		Groups = new string[] { GroupName },
		ItemTypes = new string[] { ItemTypeName },
		BaseItemTypes = new string[] { "Type" }
		)]
	public sealed class StateMachineUnitsProvider : CatalogProviderBase
	{
		/// <summary>
		/// Имя группы.
		/// </summary>
		public const string GroupName = "StateMachineUnits";
		/// <summary>
		/// Имя типа элементов, соответствующих классам с атрибутом <see cref="StateMachineUnitsAttribute"/>.
		/// </summary>
		public const string ItemTypeName = "StateMachineUnitContainer";
		/// <summary>
		/// Провайдер элементов типа "тип данных".
		/// </summary>
		private TypeProvider typeProvider;
		/// <summary>
		/// Таблица с данными провайдера.
		/// </summary>
		private StateMachineUnitsTable table;

		/// <inheritdoc />
		public override void Initialize(ICatalogInteractionBus interactionBus, IDatabase database)
		{
			base.Initialize(interactionBus, database);

			// The type provider is looked up through the interaction bus after base
			// initialization, so the base must have stored the bus first.
			typeProvider = InteractionBus.GetProviderInstance<TypeProvider>();
			// In static indexation the provider creates a fresh table, and in every other mode it
			// reads the one written earlier, so indexing in any other mode adds rows to an
			// existing table.
			table = interactionBus.WorkMode == CatalogWorkMode.StaticIndexation
				? database.AddNewTable<StateMachineUnitsTable>()
				: database.GetTable<StateMachineUnitsTable>();
		}

		/// <inheritdoc />
		public override void MakeIndexByCatalog(ICatalogItemFactory catalog, IValidationScope validationScope)
		{
			// Only the table's creation depends on the work mode. In static indexation the
			// provider owns a fresh table, and in every other mode it reads the one written
			// earlier. Indexing in any other mode therefore writes into an existing table.
			if (catalog == null)
				throw new ArgumentNullException("catalog");
			if (validationScope == null)
				throw new ArgumentNullException("validationScope");

			// The type provider preselects candidates by attribute. The loop below still re-reads
			// the attribute, because a candidate may arrive without it.
			var typeFactoryList = typeProvider.GetFactoriesByCatalogAndCustomAttribute(catalog, TypeOfStateMachineUnitsAttribute);

			foreach (var classTypeFactory in typeFactoryList)
			{
				try
				{
					// The real type is loaded, not only reflection metadata, so a type that fails
					// to load is reported through the catch below instead of stopping the whole
					// indexing pass.
					var type = classTypeFactory.CreateCorrespondingType(false);
					var attributeArray = type.GetCustomAttributes(TypeOfStateMachineUnitsAttribute, false);
					if (attributeArray.Length < 1)
					{
						// В случае, когда по условию выбора пришел тип, не реализующий атрибут.
						continue;
					}

					var attribute = (StateMachineUnitsAttribute)attributeArray[0];
					// When the attribute gives no name, the full type name is used, so a
					// namespaced type such as "A.B.C" passes the name check only because dots are
					// allowed after the first character.
					var name = attribute.Name ?? type.FullName;

					string message;
					if (!CheckStateMachineUnitContainerName(name, out message))
					{
						// An invalid name skips the row but does not stop indexing, so every
						// faulty type in the catalog is reported in one pass.
						string catalogName, domainName;
						InteractionBus.MetadataService.GetCatalogDomainNames(classTypeFactory.DomainId, out catalogName, out domainName);
						validationScope.AddErrorMessage(
							string.Concat(
								"Ошибка при проверке имени контейнера элементов машины переходов [",
								type.FullName,
								"] сборки [",
								type.Assembly.FullName,
								"] домена [",
								domainName,
								"] каталога [",
								catalogName,
								"], заданного в атрибуте [",
								TypeOfStateMachineUnitsAttribute.Name,
								"]: ",
								message
								)
							);
						continue;
					}

					table.AddRow(new StateMachineUnitsTableItem
						{
							CatalogId = classTypeFactory.CatalogId,
							DomainId = classTypeFactory.DomainId,
							TypeId = classTypeFactory.TypeId,
							Name = name,
						});
				}
				catch (Exception e)
				{
					// The message uses the factory's stored names, not the loaded type, because
					// loading the type may be exactly what failed.
					string catalogName, domainName;
					InteractionBus.MetadataService.GetCatalogDomainNames(classTypeFactory.DomainId, out catalogName, out domainName);
					validationScope.AddErrorMessage(
						string.Concat(
							"Ошибка при индексации контейнера элементов машины переходов [",
							classTypeFactory.TypeFullName,
							"] сборки [",
							classTypeFactory.TypeAssemblyName,
							"] домена [",
							domainName,
							"] каталога [",
							catalogName,
							"], помеченного атрибутом [",
							TypeOfStateMachineUnitsAttribute.Name,
							"] (",
							e.Message,
							")."
						  ),
						e);
				}
			}
		}

		/// <inheritdoc />
		public override bool StabilizeIndex(IList<IIndexationContext> contexts, IValidationScope validationScope)
		{
			// Обработка индексируемых данных нестабильных таблиц, отсортированных по ключу.
			byte partId;
			// There is nothing to check unless an active part exists, and the method returns true
			// either way.
			if (table.TryGetActivePartId(out partId))
			{
				// The duplicate search runs over the unique key. Rows that share one standard row
				// arrive together, and the grouping below depends on that order.
				var duplicateList = table.FindDuplicates(partId, "UqKey");

				var builder = new StringBuilder();
				var hasProblems = false;
				var oldStandardRowIndex = -1;
				int groupNumber = 1;
				foreach (var duplicate in duplicateList)
				{
					hasProblems = true;

					// A new numbered header starts each time the standard row changes, so each
					// group of same-named containers is listed once. For example, two types
					// sharing the name "Foo" give one "1." header followed by two "  - type"
					// lines.
					if (oldStandardRowIndex != duplicate.StandardRowIndex)
					{
						oldStandardRowIndex = duplicate.StandardRowIndex;

						var domainId = table.GetDomainIdValue(duplicate.PartId, duplicate.StandardRowIndex);
						string catalogName, domainName;
						InteractionBus.MetadataService.GetCatalogDomainNames(domainId, out catalogName, out domainName);

						builder.Append(Environment.NewLine);
						builder.Append(groupNumber++);
						builder.Append(". Контейнер элементов машины переходов с именем [");
						builder.Append(table.GetNameValue(duplicate.PartId, duplicate.StandardRowIndex));
						builder.Append("], принадлежащий домену [");
						builder.Append(domainName);
						builder.Append("] каталога [");
						builder.Append(catalogName);
						builder.Append("], задается: ");
						builder.Append(Environment.NewLine);
					}

					// Each duplicate line names the conflicting row's type through the type
					// provider, because the table stores only its id.
					var typeId = table.GetTypeIdValue(duplicate.PartId, duplicate.DuplicateRowIndex);
					var typeFactory = typeProvider.GetFactoryByTypeId(typeId);

					builder.Append("  - типом [");
					builder.Append(typeFactory.TypeFullName);
					builder.Append("] сборки [");
					builder.Append(typeFactory.TypeAssemblyName);
					builder.Append("]; ");
					builder.Append(Environment.NewLine);
				}

				if (hasProblems)
				{
					// The summary and a blank line are inserted at the front only after the loop,
					// because the problem count is not known until every duplicate has been seen.
					builder.Insert(0, Environment.NewLine);
					builder.Insert(0, Environment.NewLine);
					builder.Insert(0, "Обнаружены дубликаты контейнеров элементов машины переходов по имени: ");

					validationScope.AddErrorMessage(builder.ToString());
				}
				else
				{
					// The part is sorted by primary key only when no duplicates were found, so a
					// part with conflicts is left unsorted.
					table.SortActivePartByKey("PKey");
				}
			}

			return true;
		}

		/// <inheritdoc />
		public override void Search(CatalogRequest request, CatalogSearchResult result)
		{
			if (request == null)
				throw new ArgumentNullException("request");
			if (result == null)
				throw new ArgumentNullException("result");

			// When the conditions cannot be built, the problem has already been recorded in the
			// result, and no factories are added.
			if (!TryCreateConditions(request, result, out IList<ColumnCondition> conditions))
				return;

			result.AddFoundFactories(table.GetRowCursorWhere(conditions).Select(
				cursor => (IItemFactory)new StateMachineUnitsFactory(this, cursor.TableRowPartId, cursor.TableRowInPartIndex)
				));
		}

		/// <inheritdoc />
		public override IItemFactory GetFactory(IItemTypeFactory itemType, int elementId)
		{
			// The element id is resolved to a table row by the factory constructor, which throws
			// ArgumentOutOfRangeException when no row matches.
			return new StateMachineUnitsFactory(this, elementId);
		}

		/// <inheritdoc />
		public override void SearchEntire(CatalogRequest request, CatalogSearchResult result)
		{
			if (request == null)
				throw new ArgumentNullException("request");
			if (result == null)
				throw new ArgumentNullException("result");

			if (!TryCreateConditions(request, result, out IList<ColumnCondition> conditions))
				return;

			// These factories behave like Search's but refuse to load or instantiate the type,
			// because the entire catalog has no runtime to do it in.
			result.AddFoundFactories(table.GetRowCursorWhere(conditions).Select(
				cursor => (IItemFactory)new EntireStateMachineUnitsFactory(this, cursor.TableRowPartId, cursor.TableRowInPartIndex)
				));
		}

		/// <inheritdoc />
		public override IItemFactory GetEntireFactory(IItemTypeFactory itemType, int elementId)
		{
			return new EntireStateMachineUnitsFactory(this, elementId);
		}

		/// <summary>
		/// Создает условия выборки с учетом запроса, если это возможно.
		/// </summary>
		/// <param name="request">Параметры запроса.</param>
		/// <param name="result">Результат поиска.</param>
		/// <param name="conditions">Условия выборки.</param>
		/// <returns>Истина, если условия выборки созданы.</returns>
		private bool TryCreateConditions(CatalogRequest request, CatalogSearchResult result, out IList<ColumnCondition> conditions)
		{
			if (request == null)
				throw new ArgumentNullException("request");

			conditions = new List<ColumnCondition>();

			if (request.HasCatalog)
				conditions.Add(table.CatalogIdColumn.CreateInCondition(request.Catalog.CatalogId));
			if (request.HasDomain)
				conditions.Add(table.DomainIdColumn.CreateInCondition(request.Domain.DomainId));
			if (request.HasItemPath)
			{
				string providerGroup;
				string itemName;
				// Only a path that splits into exactly one segment is accepted. Any other count
				// throws, and that single segment is the container name returned in providerGroup.
				switch (SplitItemPath(request.ItemPath, out providerGroup, out itemName))
				{
					default:
						throw new ArgumentException("Неверный формат пути [" + request.ItemPath + "] для элемента, соответствующего контейнеру элементов машины переходов.");
					case 1:
						break;
				}

				string message;
				if (!CheckStateMachineUnitContainerName(providerGroup, out message))
					throw new ArgumentException(string.Concat("Неверный формат пути [", request.ItemPath, "] для элемента, соответствующего контейнеру элементов машины переходов: ", message));

				conditions.Add(table.NameColumn.CreateInCondition(providerGroup));
			}

			if (request.HasFilters)
			{
				for (int n = request.Filters.Length, i = 0; i < n; i++)
				{
					var filter = request.Filters[i];
					if (FilterNames.Name.Equals(filter.Key, StringComparison.OrdinalIgnoreCase))
					{
						// An invalid filter value is reported, but its condition is still added,
						// and result.Success decides the outcome later.
						if (!CheckStateMachineUnitContainerName(filter.Value))
							result.ReportUnsupportedFilterValueFormat(filter.Key, filter.Value);
						conditions.Add(table.NameColumn.CreateInCondition(filter.Value));
						continue;
					}

					// Any filter other than Name is reported as unsupported rather than ignored
					// silently.
					result.ReportUnsupportedFilterName(filter.Key);
				}
			}

			// This returns false whenever any filter was reported, even though the conditions list
			// was built.
			return result.Success;
		}

		// The rule is: the name must not be null or empty, must start with an ASCII Latin letter,
		// and may then contain ASCII letters, digits or dots. This overload also returns a message
		// explaining the first violation.
		private static bool CheckStateMachineUnitContainerName(string name, out string message)
		{
			if (name == null)
			{
				message = "Не задано имя контейнера элементов машины переходов. Имя контейнера элементов машины переходов должно быть непустым и состоять из латинских букв и цифр и начинаться с латинской буквы.";
				return false;
			}

			var length = name.Length;
			if (length < 1)
			{
				message = "Задано пустое имя контейнера элементов машины переходов. Имя контейнера элементов машины переходов должно быть непустым и состоять из латинских букв и цифр и начинаться с латинской буквы.";
				return false;
			}

			var c = name[0];
			if ((c < 'a' || c > 'z') && (c < 'A' || c > 'Z'))
			{
				// Первый символ не буква.
				message = string.Concat(
					"Задано некорректное значение имени контейнера элементов машины переходов [",
					name,
					"]: заданное значение начинается с символа '",
					c,
					"', не являющегося заглавной латинской буквой. Имя контейнера элементов машины переходов должно быть непустым и состоять из латинских букв и цифр и начинаться с латинской буквы."
					);
				return false;
			}

			// Besides letters and digits, the dot is accepted from the second character on.
			// char.IsDigit also accepts non-ASCII Unicode digits.
			for (var i = 1; i < length; i++)
			{
				c = name[i];
				if ((c < 'a' || c > 'z') && (c < 'A' || c > 'Z') && !char.IsDigit(c) && c != '.')
				{
					message = string.Concat(
						"Задано некорректное значение имени контейнера элементов машины переходов [",
						name,
						"]: заданное значение содержит символ '",
						c,
						"' в позиции [",
						i,
						"], не являющийся латинской буквой или цифрой. Имя контейнера элементов машины переходов должно быть непустым и состоять из латинских букв и цифр и начинаться с латинской буквы."
						);
					return false;
				}
			}

			message = null;
			return true;
		}

		// This overload applies the same rule as the one with a message and must be changed
		// together with it. It serves filter values, where only a yes or no answer is needed.
		private static bool CheckStateMachineUnitContainerName(string name)
		{
			if (name == null)
				return false;

			var length = name.Length;
			if (length < 1)
				return false;

			var c = name[0];
			if ((c < 'a' || c > 'z') && (c < 'A' || c > 'Z'))
				return false; // Первый символ не буква.

			for (var i = 1; i < length; i++)
			{
				c = name[i];
				if ((c < 'a' || c > 'z') && (c < 'A' || c > 'Z') && !char.IsDigit(c) && c != '.')
					return false;
			}

			return true;
		}

		private static readonly Type TypeOfStateMachineUnitsAttribute = typeof(StateMachineUnitsAttribute);
		private static readonly Type TypeOfIStateMachineUnitsDescriptor = typeof(IStateMachineUnitsDescriptor);

		/// <summary>
		/// Заглушка, обеспечивающая самые простые методы получения данных.
		/// </summary>
		private class StateMachineUnitsFactory : ItemFactoryBase, IStateMachineUnitsFactory, IStateMachineUnitsDescriptor
		{
			/// <summary>
			/// The descriptor, Type and object are listed here as creatable. Only the descriptor
			/// and Type are handled directly in TryCreate, and every other type goes to the base
			/// class.
			/// </summary>
			private static readonly ReadOnlyCollection<Type> PrivateCreatableTypes = new ReadOnlyCollection<Type>(new[] {
				TypeOfIStateMachineUnitsDescriptor,
				CoreTypeConstants.TypeOfType,
				CoreTypeConstants.TypeOfObject,
		  });

			private readonly StateMachineUnitsProvider provider;
			private readonly byte partId;
			private readonly int inPartIndex;
			private TypeProvider.ITypeFactory typeFactory;

			public override ReadOnlyCollection<Type> CreatableTypes
			{
				get { return PrivateCreatableTypes; }
			}

			/// <summary>
			/// The type factory is cached lazily on first use. It is not synchronized, so
			/// concurrent first calls may each look it up, which only repeats the same lookup.
			/// </summary>
			private TypeProvider.ITypeFactory GetTypeFactory()
			{
				if (typeFactory != null)
					return typeFactory;
				return typeFactory = provider.typeProvider.GetFactoryByTypeId(TypeId);
			}

			public override string ItemType
			{
				get { return ItemTypeName; }
			}

			public override CatalogAddress GetAddress()
			{
				provider.InteractionBus.MetadataService.GetCatalogDomainNames(DomainId, out var catalogName, out var domainName);
				return new CatalogAddress(
					CatalogAddressSchemas.Undefined,
					catalogName,
					domainName,
					GroupName,
					Name
					);
			}

			public override bool TryCreate(Type typeToBuild, IServiceProvider environment, CreationParameters parameters, out object instance, out Exception exception)
			{
				if (typeToBuild == null)
					throw new ArgumentNullException("typeToBuild");
				if (parameters == null)
					throw new ArgumentNullException("parameters");

				if (typeToBuild == TypeOfIStateMachineUnitsDescriptor)
				{
					instance = this;
					exception = null;
					return true;
				}

				if (typeToBuild == CoreTypeConstants.TypeOfType)
				{
					// The reflection-only flag is taken from the creation parameters when present.
					// If it cannot be read, creation fails with that exception.
					if (!TryGetArgumentIfAny(typeToBuild, parameters, false, out bool reflectionOnly, out exception))
					{
						instance = null;
						return false;
					}

					instance = GetTypeFactory().CreateCorrespondingType(reflectionOnly);
					exception = null;
					return true;
				}

				return TryToCreateBase(typeToBuild, environment, parameters, out instance, out exception);
			}

			#region IStateMachineUnitsDescriptor Impementation

			string IStateMachineUnitsDescriptor.FullTypeName
			{
				get { return GetTypeFactory().TypeFullName; }
			}

			string IStateMachineUnitsDescriptor.AssemblyQualifiedTypeName
			{
				get { return GetTypeFactory().TypeAssemblyQualifiedName; }
			}

			/// <inheritdoc />
			public Type GetCorrespondingType()
			{
				return GetTypeFactory().CreateCorrespondingType(false);
			}

			void IStateMachineUnitsDescriptor.GetCatalogDomainNames(out string catalogName, out string domainName)
			{
				provider.InteractionBus.MetadataService.GetCatalogDomainNames(DomainId, out catalogName, out domainName);
			}

			#endregion

			#region IStateMachineUnitsFactory Impementation

			/// <inheritdoc />
			public int StateMachineUnitsId
			{
				// Every property reads the table row on each access, so the factory holds only the
				// row position and always reflects the current table.
				get { return provider.table.GetStateMachineUnitsIdValue(partId, inPartIndex); }
			}

			/// <inheritdoc />
			public int CatalogId
			{
				get { return provider.table.GetCatalogIdValue(partId, inPartIndex); }
			}

			/// <inheritdoc />
			public int DomainId
			{
				get { return provider.table.GetDomainIdValue(partId, inPartIndex); }
			}

			/// <inheritdoc />
			public string Name
			{
				get { return provider.table.GetNameValue(partId, inPartIndex); }
			}

			/// <inheritdoc />
			public int TypeId
			{
				get { return provider.table.GetTypeIdValue(partId, inPartIndex); }
			}

			/// <inheritdoc />
			public virtual Type CreateCorrespondingType(bool reflectionOnly)
			{
				return GetTypeFactory().CreateCorrespondingType(reflectionOnly);
			}

			/// <inheritdoc />
			public virtual object CreateTypeInstance(IServiceProvider environment, object[] arguments)
			{
				return GetTypeFactory().CreateTypeInstance(environment, arguments);
			}

			/// <inheritdoc />
			public IStateMachineUnitsDescriptor CreateDescriptor()
			{
				return this;
			}

			#endregion

			/// <summary>
			/// This constructor resolves an element id to a row position and throws
			/// ArgumentOutOfRangeException when the id has no row.
			/// </summary>
			public StateMachineUnitsFactory(StateMachineUnitsProvider provider, int typeId)
			{
				this.provider = provider;
				if (!this.provider.table.TryGetTableRow(typeId, out partId, out inPartIndex))
					throw new ArgumentOutOfRangeException("typeId");
			}

			/// <summary>
			/// This constructor takes a row position directly from a search cursor, with no
			/// existence check.
			/// </summary>
			public StateMachineUnitsFactory(StateMachineUnitsProvider provider, byte partId, int inPartIndex)
			{
				this.provider = provider;
				this.partId = partId;
				this.inPartIndex = inPartIndex;
			}
		}

		/// <summary>
		/// Заглушка, указывающая на то, что доступная информация получена в контексте полного каталога.
		/// </summary>
		private sealed class EntireStateMachineUnitsFactory : StateMachineUnitsFactory
		{
			/// <summary>
			/// In the entire-catalog context only the descriptor is creatable, because types cannot
			/// be loaded there.
			/// </summary>
			private static readonly ReadOnlyCollection<Type> PrivateCreatableTypes = new ReadOnlyCollection<Type>(new[] {
				TypeOfIStateMachineUnitsDescriptor,
		  });

			public override ReadOnlyCollection<Type> CreatableTypes
			{
				get { return PrivateCreatableTypes; }
			}

			public override bool TryCreate(Type typeToBuild, IServiceProvider environment, CreationParameters parameters, out object instance, out Exception exception)
			{
				if (typeToBuild == null)
					throw new ArgumentNullException("typeToBuild");
				if (parameters == null)
					throw new ArgumentNullException("parameters");

				if (typeToBuild == TypeOfIStateMachineUnitsDescriptor)
				{
					instance = this;
					exception = null;
					return true;
				}

				return TryToCreateBase(typeToBuild, environment, parameters, out instance, out exception);
			}

			/// <inheritdoc />
			public override Type CreateCorrespondingType(bool reflectionOnly)
			{
				// Loading types is refused here. The error carries the item's address, so the
				// caller can tell which container failed.
				throw new ItemFactoryException(GetAddress(), CoreTypeConstants.TypeOfObject, ItemFactoryErrorCode.RequestedTypeNotSupported, "Создание заданного типа не поддерживается в среде полного каталога.");
			}

			/// <inheritdoc />
			public override object CreateTypeInstance(IServiceProvider environment, object[] arguments)
			{
				throw new ItemFactoryException(GetAddress(), CoreTypeConstants.TypeOfObject, ItemFactoryErrorCode.RequestedTypeNotSupported, "Создание заданного типа не поддерживается в среде полного каталога.");
			}

			public EntireStateMachineUnitsFactory(StateMachineUnitsProvider provider, int typeId)
				: base(provider, typeId)
			{
			}

			public EntireStateMachineUnitsFactory(StateMachineUnitsProvider provider, byte partId, int inPartIndex)
				: base(provider, partId, inPartIndex)
			{
			}
		}

		/// <summary>
		/// Описывает именованные фильтры.
		/// </summary>
		public static class FilterNames
		{
			/// <summary>
			/// Фильтр по имени.
			/// </summary>
			public const string Name = "Name";
		}

		/// <summary>
		/// Способ доступа к конкретному типу - контейнеру элементов машины переходов.
		/// Экземпляр указанного интерфейса может быть получен от фабрики каталога, возвращенной провайдером каталога,
		/// посредством вызова <see cref="ItemFactoryElementaryExtensions.CreateInstanceByItemType{T}(IItemFactory, IServiceProvider)"/>
		/// с указанием аргументом интересующего интерфейса.
		/// </summary>
		/// <inheritddoc />
		public interface IStateMachineUnitsFactory : IItemFactory
		{
			/// <summary>
			/// Возвращает значение идентификатора, который идентифицирует контейнер элементов машины переходов, указанными способом.
			/// </summary>
			int StateMachineUnitsId { get; }
			/// <summary>
			/// Возвращает значение идентификатора, который идентифицирует каталог, в котором находится контейнер элементов машины переходов, указанными способом.
			/// </summary>
			int CatalogId { get; }
			/// <summary>
			/// Возвращает значение идентификатора, который идентифицирует домен каталога, в котором находится контейнер элементов машины переходов, указанными способом.
			/// </summary>
			int DomainId { get; }
			/// <summary>
			/// Возвращает значение, указывающее имя контейнера элементов машины переходов, указанными способом.
			/// </summary>
			string Name { get; }
			/// <summary>
			/// Возвращает значение идентификатора, который идентифицирует тип данных, соответствующий контейнеру элементов машины переходов, указанными способом.
			/// </summary>
			int TypeId { get; }
			/// <summary>
			/// Создает экземпляр <see cref="Type"/> для типа, указанными способом.
			/// </summary>
			/// <param name="reflectionOnly">Признак необходимости загрузки типа только для рефлексии.</param>
			Type CreateCorrespondingType(bool reflectionOnly);
			/// <summary>
			/// Создает новый экземпляр типа, представленного указанными способом,
			/// с использованием параметров <paramref name="arguments"/> и интерфейсов сервиса окружения <paramref name="environment"/>.
			/// </summary>
			/// <param name="environment">Предоставляет доступ к компонентам времени выполнения, существующим в окружении,
			/// которые необходимы для создания экземпляра. Также предоставляет доступ к сервису менеджера каталога,
			/// который может быть использован как источник справочной информации, необходимой для создания экземпляра,
			/// о других различных элементах каталога через соответствующие интерфейсы <i>фабрик каталога</i>,
			/// в том числе для использования комплектов заглушек.</param>
			/// <param name="arguments">Может содержать в себе зарезервированные значения или специальные объекты
			/// согласно контракту вызовов.</param>
			/// <returns>Созданный экземпляр..</returns>
			/// <exception cref="ItemFactoryException">
			/// Невозможно создать тип по какой-либо причине, например: невозможно загрузить сборку или получить из нее требуемый тип
			/// или возникла внутренняя ошибка провайдера, что может быть как следствием неудовлетворения ограничениям окружения, так и ошибки в коде провайдера.
			/// </exception>
			object CreateTypeInstance(IServiceProvider environment, object[] arguments);
			/// <summary>
			/// Создает объект, предоставляющий доступ к неподвижным данным для элемента каталога.
			/// </summary>
			/// <returns>Объект, предоставляющий доступ к неподвижным данным для элемента каталога.</returns>
			IStateMachineUnitsDescriptor CreateDescriptor();
		}
	}
}
