namespace LorreNor.Catalog.Providers
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Text;
	using LorreNor.PygmyDatabase;
	using LorreNor.Validation;
	using System.Linq;
	using LorreNor.Shared;
	using LorreNor.GenericPlatform.GenericServiceModel;

	/// <summary>
	/// Каталожный провайдер, сопоставляющий обобщенным веб-прокси (типам, помеченным атрибутом <see cref="GenericWebServiceClientProviderAttribute"/>)
	/// и представляющий их в каталоге.
	/// </summary>
	/// <remarks>
	/// Провайдер идентифицирует обобщенные веб-прокси в индексируемом каталоге при помощи атрибута
	/// <see cref="GenericWebServiceClientProviderAttribute"/>. Провайдер собирает и индексирует информацию о всех
	/// типах, помеченных данным атрибутом.
	/// После этого провайдер предоставляет возможности доступа к этой информации различным компонентам системы.
	/// </remarks>
	[CatalogProvider(
		Groups = new string[] { GenericWebServiceClientProviderGroupName },
		ItemTypes = new string[] { GenericWebServiceClientProviderItemTypeName },
		BaseItemTypes = new string[] { "Type" })]
	public sealed class GenericWebServiceClientProviderProvider : CatalogProviderBase
	{
		/// <summary>
		/// Значения свойств элементов каталога, предоставляемого провайдером <see cref="GenericWebServiceClientProviderProvider"/>.
		/// </summary>
		public static class FilterNames
		{
			/// <summary>
			/// Имя обобщенного веб-сервиса.
			/// </summary>
			public const string Name = "Name";
		}

		public const string GenericWebServiceClientProviderGroupName = "GenericWebServiceClientProviderTypes";

		public const string GenericWebServiceClientProviderItemTypeName = "GenericWebServiceClientProviderType";

		private static readonly Type TypeOfGenericWebServiceClientProviderAttribute = typeof(GenericWebServiceClientProviderAttribute);
		private static readonly Type TypeOfIGenericWebServiceClientProvider = typeof(IGenericWebServiceClientProvider);
		private static readonly Type TypeOfIGenericWebServiceClientProviderDescriptor = typeof(IGenericWebServiceClientProviderDescriptor);

		/// <summary>
		/// Интерфейс, описывающий конкретный обобщенный веб-прокси.
		/// </summary>
		public interface IWebProxyFactory : IItemFactory
		{
			/// <summary>
			/// Уникальный идентификатор обобщенного веб-сервиса в каталоге.
			/// </summary>
			int GenericWebServiceClientProviderId { get; }

			/// <summary>
			/// Уникальный идентификатор каталога, в котором определяется обобщенный веб-сервис.
			/// </summary>
			int CatalogId { get; }

			/// <summary>
			/// Уникальный идентификатор домена каталога, в котором определяется обобщенный веб-сервис.
			/// </summary>
			int DomainId { get; }

			/// <summary>
			/// Имя обобщенного веб-сервиса.
			/// </summary>
			string Name { get; }

			/// <summary>
			/// Уникальный идентификатор типа, задающего обобщенный веб-прокси.
			/// </summary>
			int TypeId { get; }

			/// <summary>
			/// Создает тип, определяющий тип обобщенного веб-прокси.
			/// </summary>
			/// <param name="reflectionOnly">Флаг, указывающий на необходимость работы в режиме <see cref="Type.ReflectionOnlyGetType">Отражение</see>.</param>
			/// <returns>Экземпляр созданного типа.</returns>
			/// <seealso cref="Activator.CreateInstance(Type)"/>
			/// <seealso cref="Activator.CreateInstance(Type,bool)"/>
			Type CreateCorrespondingType(bool reflectionOnly);

			/// <summary>
			/// Создает обобщенный веб-прокси из данной фабрики.
			/// </summary>
			/// <param name="environment">Контейнер инъекций модели обслуживания, который будет интегрирован
			///  с создаваемым экземпляром.</param>
			/// <param name="arguments">Аргументы конструктора для создаваемого экземпляра веб-прокси.</param>
			/// <returns>Экземпляр созданного обобщенного веб-прокси.</returns>
			object CreateTypeInstance(IServiceProvider environment, object[] arguments);

			/// <summary>
			/// Создает описатель описываемого типа.
			/// </summary>
			/// <returns>Описатель описываемого типа.</returns>
			/// <seealso cref="IGenericWebServiceClientProviderDescriptor"/>
			IGenericWebServiceClientProviderDescriptor CreateDescriptor();
		}

		private GenericWebServiceClientProviderTable gwsClientProviderTable;
		private TypeProvider typeProvider;

		/// <summary>
		/// Инициализирует провайдер каталога, передавая его инфраструктуру индексации каталога и базу данных, в которой будут храниться
		/// сопоставленные обобщенные веб-прокси или <b>null</b>, если производится статическая индексация каталога.
		/// </summary>
		/// <param name="interactionBus">Инфраструктура взаимодействия компонентов индексации каталога.</param>
		/// <param name="database">База данных, в которой создаются таблицы для хранения сопоставленных обобщенных веб-прокси или <b>null</b>,
		/// если производится статическая индексация.</param>
		/// <seealso cref="CatalogProviderBase.Initialize(ICatalogInteractionBus, IDatabase)"/>
		public override void Initialize(ICatalogInteractionBus interactionBus, IDatabase database)
		{
			base.Initialize(interactionBus, database);

			// The type provider must be set up before any indexing or search, because proxy types
			// are found and created through its factories.
			typeProvider = InteractionBus.GetProviderInstance<TypeProvider>();
			// Static indexation creates a new table in the database. Every other work mode opens
			// the table already built, so this provider needs the matching database in each mode.
			gwsClientProviderTable = interactionBus.WorkMode == CatalogWorkMode.StaticIndexation
				? database.AddNewTable<GenericWebServiceClientProviderTable>()
				: database.GetTable<GenericWebServiceClientProviderTable>();
		}

		/// <summary>
		/// Добавляет в хранилище информацию об обобщенных веб-прокси, принадлежащих переданному каталогу.
		/// </summary>
		/// <param name="catalog">Каталог, данные которого индексируются в данный момент.</param>
		/// <param name="validationScope">Контейнер сообщений проверки, в который данный метод записывает замеченные нарушения.</param>
		/// <seealso cref="CatalogProviderBase.MakeIndexByCatalog(ICatalogItemFactory, IValidationScope)"/>
		/// <exception cref="ArgumentNullException">Аргумент <b>catalog</b> или <b>validationScope</b> есть <b>null</b>.</exception>
		public override void MakeIndexByCatalog(
			ICatalogItemFactory catalog,
			IValidationScope validationScope)
		{
			if (catalog == null) throw new ArgumentNullException("catalog");
			if (validationScope == null) throw new ArgumentNullException("validationScope");

			// Only types the type provider lists for this catalog with the attribute are visited.
			// Each one is checked in turn, and only those that pass every check get a table row.
			foreach (TypeProvider.ITypeFactory typeFactory in typeProvider.GetFactoriesByCatalogAndCustomAttribute(catalog, TypeOfGenericWebServiceClientProviderAttribute))
			{
				try
				{
					Type generalWebProxyType;
					object[] customAttributes;
					GenericWebServiceClientProviderAttribute gwsClientProviderAttr;
					string webServiceName;
					string errorMessage;

					// The type is loaded for execution, not reflection only, so its attributes and
					// base types can be read. A load failure lands in the catch below and skips
					// just this type.
					generalWebProxyType = typeFactory.CreateCorrespondingType(false);
					customAttributes = generalWebProxyType.GetCustomAttributes(TypeOfGenericWebServiceClientProviderAttribute, false);
					// The factory was chosen by the attribute, but the loaded type is checked
					// again. Inherit is false, so an attribute carried only by a base class does
					// not count.
					if (customAttributes.Length < 1) continue;

					// AllowMultiple is not checked here; when several attributes are present, only
					// the first one's name and description are used.
					gwsClientProviderAttr = (GenericWebServiceClientProviderAttribute)customAttributes[0];
					// The order of checks sets which single error a type gets: interface first,
					// then abstract, then sealed, then name. Each failure reports once and moves
					// on to the next type.
					if (!TypeOfIGenericWebServiceClientProvider.IsAssignableFrom(generalWebProxyType))
					{
						string catalogName;
						string domainName;
						InteractionBus.MetadataService.GetCatalogDomainNames(typeFactory.DomainId, out catalogName, out domainName);
						validationScope.AddErrorMessage(
							"Тип [" + generalWebProxyType.FullName + "] сборки [" + generalWebProxyType.Assembly.FullName + "] домена [" + domainName + "] каталога [" + catalogName +
							"], помеченный атрибутом [" + TypeOfGenericWebServiceClientProviderAttribute.Name + "] не реализует интерфейс [" + TypeOfIGenericWebServiceClientProvider.FullName +
							"]. Обобщенные веб-прокси должны быть наследованы от одного из указанных базовых классов.");

						continue;
					}

					// An abstract type can implement the interface but cannot be created by the
					// factories, so it is rejected before it is stored.
					if (generalWebProxyType.IsAbstract)
					{
						string catalogName;
						string domainName;
						InteractionBus.MetadataService.GetCatalogDomainNames(typeFactory.DomainId, out catalogName, out domainName);
						validationScope.AddErrorMessage(
							"Тип [" + generalWebProxyType.FullName + "] сборки [" + generalWebProxyType.Assembly.FullName + "] домена [" + domainName + "] каталога [" + catalogName +
							"], помеченный атрибутом [" + TypeOfGenericWebServiceClientProviderAttribute.Name + "] абстрактный (abstract). Обобщенные веб-прокси не могут быть абстрактными типами.");

						continue;
					}

					// A proxy type must be sealed. The sealed check comes after the abstract
					// check, so an abstract sealed (static) class gets the abstract error.
					if (!generalWebProxyType.IsSealed)
					{
						string catalogName;
						string domainName;
						InteractionBus.MetadataService.GetCatalogDomainNames(typeFactory.DomainId, out catalogName, out domainName);
						validationScope.AddErrorMessage(
							"Тип [" + generalWebProxyType.FullName + "] сборки [" + generalWebProxyType.Assembly.FullName + "] домена [" + domainName + "] каталога [" + catalogName +
							"], помеченный атрибутом [" + TypeOfGenericWebServiceClientProviderAttribute.Name + "] не является запечатанным (sealed). Обобщенные веб-прокси должны быть запечатанными.");

						continue;
					}

					webServiceName = gwsClientProviderAttr.Name;
					// The same name rules are used when a path or filter is parsed in a search, so
					// only names that could be looked up are stored.
					if (!CheckGenericWebServiceName(webServiceName, out errorMessage))
					{
						string catalogName;
						string domainName;
						InteractionBus.MetadataService.GetCatalogDomainNames(typeFactory.DomainId, out catalogName, out domainName);
						validationScope.AddErrorMessage(
							"Ошибка при проверке имени обобщенного веб-сервиса [" + generalWebProxyType.FullName + "] сборки [" + generalWebProxyType.Assembly.FullName + "] домена [" +
							domainName + "] каталога [" + catalogName +  "], заданного в атрибуте [" + TypeOfGenericWebServiceClientProviderAttribute.Name + "]: " + errorMessage);

						continue;
					}

					// A row is added only after every check passes. Duplicate names are not caught
					// here; StabilizeIndex reports them after all catalogs are indexed.
					gwsClientProviderTable.AddRow(new GenericWebServiceClientProviderTableItem
					{
						CatalogId = typeFactory.CatalogId,
						DomainId = typeFactory.DomainId,
						TypeId = typeFactory.TypeId,
						Name = webServiceName,
						Description = gwsClientProviderAttr.Description
					});
				}
				catch (Exception exception)
				{
					string catalogName;
					string domainName;
					InteractionBus.MetadataService.GetCatalogDomainNames(typeFactory.DomainId, out catalogName, out domainName);
					validationScope.AddErrorMessage(
						"Ошибка при индексации обобщенного веб-сервиса [" + typeFactory.TypeFullName + "] сборки [" + typeFactory.TypeAssemblyName + "] домена [" + domainName + "] каталога [" + catalogName +
						"], помеченного атрибутом [" + TypeOfGenericWebServiceClientProviderAttribute.Name + "] (" + exception.Message + ").", exception);
				}
			}
		}

		/// <summary>
		/// Упорядочивает данные об обобщенных веб-прокси в хранилище и завершает статическую индексацию.
		/// </summary>
		/// <param name="contexts">Коллекция контекстов привязки, к которым относится сформированные данные каталога.</param>
		/// <param name="validationScope">Контейнер сообщений проверки, в который данный метод записывает замеченные нарушения.</param>
		/// <returns><b>True</b> индексация каталога была успешно завершена.</returns>
		/// <seealso cref="CatalogProviderBase.StabilizeIndex(IList{IIndexationContext}, IValidationScope)"/>
		public override bool StabilizeIndex(IList<IIndexationContext> contexts, IValidationScope validationScope)
		{
			byte activePartId;

			// When there is no active part there is nothing to check or sort, and the method still
			// returns true.
			if (gwsClientProviderTable.TryGetActivePartId(out activePartId))
			{
				// Duplicates come back grouped by the first row of each group (StandardRowIndex).
				// Every other row in the group comes with the same standard index and its own
				// DuplicateRowIndex.
				IEnumerable<DuplicateRowInfo> duplicatesEnm = gwsClientProviderTable.FindDuplicates(activePartId, "UqKey");
				StringBuilder duplicates = new StringBuilder();
				bool hasDuplicates = false;
				// lastKeyVal starts at -1, which no row index can equal, so the first duplicate
				// always opens a numbered group. curNum numbers the groups from 1.
				int lastKeyVal = -1, curNum = 1;
				foreach (DuplicateRowInfo drInfo in duplicatesEnm)
				{
					hasDuplicates = true;
					// A header with the name, domain and catalog is written once per group. The
					// lines after it list each duplicating type.
					if (lastKeyVal != drInfo.StandardRowIndex)
					{
						lastKeyVal = drInfo.StandardRowIndex;
						int curCatalogId = gwsClientProviderTable.GetDomainIdValue(drInfo.PartId, drInfo.StandardRowIndex);
						string curCatalogName;
						string curDomainName;
						InteractionBus.MetadataService.GetCatalogDomainNames(curCatalogId, out curCatalogName, out curDomainName);
						duplicates.Append(Environment.NewLine);
						duplicates.Append(curNum++);
						duplicates.Append(". Обобщенный веб-прокси с именем [");
						duplicates.Append(gwsClientProviderTable.GetNameValue(drInfo.PartId, drInfo.StandardRowIndex));
						duplicates.Append("], принадлежащий домену [");
						duplicates.Append(curDomainName);
						duplicates.Append("] каталога [");
						duplicates.Append(curCatalogName);
						duplicates.Append("], задается: ");
						duplicates.Append(Environment.NewLine);
					}

					// The type comes from the duplicate row, not the standard row, so each listed
					// line names a different defining type.
					int curTypeId = gwsClientProviderTable.GetTypeIdValue(drInfo.PartId, drInfo.DuplicateRowIndex);
					TypeProvider.ITypeFactory curTypeFact = typeProvider.GetFactoryByTypeId(curTypeId);
					duplicates.Append("  - типом [");
					duplicates.Append(curTypeFact.TypeFullName);
					duplicates.Append("] сборки [");
					duplicates.Append(curTypeFact.TypeAssemblyName);
					duplicates.Append("]; ");
					duplicates.Append(Environment.NewLine);
				}

				// The heading is put in front only after the loop, because the enumeration is the
				// only place that shows whether any duplicates exist.
				if (hasDuplicates)
				{
					duplicates.Insert(0, Environment.NewLine);
					duplicates.Insert(0, Environment.NewLine);
					duplicates.Insert(0, "Обнаружены дубликаты обобщенных веб-прокси по набору имя + версия: ");
					validationScope.AddErrorMessage(duplicates.ToString());
				}
				else
				{
					// The part is sorted by the primary key only when there are no duplicates.
					// With duplicates the part stays unsorted, yet the method still returns true;
					// the failure is carried only by the validation error.
					gwsClientProviderTable.SortActivePartByKey("PKey");
				}
			}

			return true;
		}

		/// <summary>
		/// Выполняет поиск обобщенных веб-прокси в проиндексированном каталоге.
		/// </summary>
		/// <remarks>Результаты поиска возвращаются в переданном объекте <paramref name="result"/>.</remarks>
		/// <param name="request">Сведения о запросе.</param>
		/// <param name="result">Сведения о результатах запроса.</param>
		/// <seealso cref="CatalogProviderBase.Search(CatalogRequest, CatalogSearchResult)"/>
		/// <exception cref="ArgumentNullException">Пременные <paramref name="request"/> или <paramref name="result"/> есть <b>null</b>.</exception>
		public override void Search(CatalogRequest request, CatalogSearchResult result)
		{
			if (request == null) throw new ArgumentNullException("request");
			if (result == null) throw new ArgumentNullException("result");

			IList<ColumnCondition> conditions;

			// Invalid paths throw, while bad filters are only reported into result; in either case
			// no factories are added.
			if (!TryCreateConditions(request, result, out conditions)) return;

			// The factories hold only part and row positions, so they read the table lazily and
			// stay valid only as long as that table does.
			result.AddFoundFactories(gwsClientProviderTable.GetRowCursorWhere(conditions)
				.Select<ITableRowCursor, IItemFactory>(cursor => new WebProxyFactory(this, cursor.TableRowPartId, cursor.TableRowInPartIndex)));
		}

		/// <summary>
		/// Создает фабрику данных, соответствующих сопоставленному обобщенному веб-прокси.
		/// </summary>
		/// <param name="itemType">Фабрика, соответствующая типу.</param>
		/// <param name="elementId">Идентификатор обобщенного веб-сервиса.</param>
		/// <returns>Новая фабрика обобщенного веб-сервиса.</returns>
		/// <seealso cref="CatalogProviderBase.GetFactory(IItemTypeFactory, int)"/>
		public override IItemFactory GetFactory(IItemTypeFactory itemType, int elementId)
		{
			return new WebProxyFactory(this, elementId);
		}

		/// <summary>
		/// Выполняет поиск обобщенных веб-прокси в проиндексированном каталоге.
		/// </summary>
		/// <remarks>Результаты поиска возвращаются в переданном объекте <paramref name="result"/>.</remarks>
		/// <param name="request">Сведения о запросе.</param>
		/// <param name="result">Сведения о результатах запроса.</param>
		/// <seealso cref="CatalogProviderBase.Search(CatalogRequest, CatalogSearchResult)"/>
		/// <exception cref="ArgumentNullException">Пременные <paramref name="request"/> или <paramref name="result"/> есть <b>null</b>.</exception>
		public override void SearchEntire(CatalogRequest request, CatalogSearchResult result)
		{
			if (request == null) throw new ArgumentNullException("request");
			if (result == null) throw new ArgumentNullException("result");

			IList<ColumnCondition> conditions;

			if (!TryCreateConditions(request, result, out conditions)) return;

			// Same query as Search, but the results are entire-catalog factories, which can
			// describe a proxy and cannot create its type or instance.
			result.AddFoundFactories(gwsClientProviderTable.GetRowCursorWhere(conditions)
				.Select<ITableRowCursor, IItemFactory>(cursor => new EntireWebProxyFactory(this, cursor.TableRowPartId, cursor.TableRowInPartIndex)));
		}

		/// <summary>
		/// Создает фабрику данных, соответствующих сопоставленному обобщенному веб-прокси.
		/// </summary>
		/// <param name="itemType">Фабрика, соответствующая типу.</param>
		/// <param name="elementId">Идентификатор обобщенного веб-сервиса.</param>
		/// <returns>Новая фабрика обобщенного веб-сервиса.</returns>
		/// <seealso cref="CatalogProviderBase.GetEntireFactory(IItemTypeFactory, int)"/>
		public override IItemFactory GetEntireFactory(IItemTypeFactory itemType, int elementId)
		{
			return new EntireWebProxyFactory(this, elementId);
		}

		/// <summary>
		/// Выдает коллекцию фабрик описаний обобщенных веб-сервисов, принадлежащих данному каталогу.
		/// </summary>
		/// <param name="catalog">Управляемый элемент, соответствующий каталогу.</param>
		/// <returns>Коллекция фабрик обобщенных веб-сервисов.</returns>
		/// <exception cref="ArgumentNullException"><paramref name="catalog"/> есть <b>null</b>.</exception>
		public IEnumerable<IWebProxyFactory> GetFactoriesByCatalog(ICatalogItemFactory catalog)
		{
			if (catalog == null) throw new ArgumentNullException("catalog");

			// This goes straight to the catalog id column with no request conditions, so every
			// proxy of the catalog is returned in any domain.
			return gwsClientProviderTable.GetRowCursorWhere(gwsClientProviderTable.CatalogIdColumn, catalog.CatalogId)
				.Select(cur => new WebProxyFactory(this, cur.TableRowPartId, cur.TableRowInPartIndex));
		}

		#region Вспомогательные методы.

		/// <summary>
		/// Пытается построить условия для запроса, соответствующие указанному каталожному запросу.
		/// </summary>
		/// <param name="request">Каталожный запрос.</param>
		/// <param name="result">Объект, куда будут помещены выявленные ошибки запроса.</param>
		/// <param name="conditions">Перечень условий для запроса.</param>
		/// <returns>Значение <b>true</b>, если при построении запроса не найдено ошибок.</returns>
		/// <exception cref="ArgumentNullException">Аргумент <paramref name="request"/> равен <b>null</b>.</exception>
		private bool TryCreateConditions(CatalogRequest request, CatalogSearchResult result, out IList<ColumnCondition> conditions)
		{
			if (request == null) throw new ArgumentNullException("request");

			conditions = new List<ColumnCondition>();
			// Conditions are collected in a list and all applied together; a request with no
			// catalog, domain, path or filter yields no conditions, so the query is not narrowed.
			if (request.HasCatalog)
				conditions.Add(gwsClientProviderTable.CatalogIdColumn.CreateInCondition(request.Catalog.CatalogId));

			if (request.HasDomain)
				conditions.Add(gwsClientProviderTable.DomainIdColumn.CreateInCondition(request.Domain.DomainId));

			if (request.HasItemPath)
			{
				string itemPath = request.ItemPath;
				string webServiceName;
				string errorMessage;

				// The path must split into exactly one segment, the service name. Any other result
				// of SplitItemPath, including a version part, is rejected by the default case
				// below.
				int parseResult = SplitItemPath(itemPath, out webServiceName, out _);
				switch (parseResult)
				{
					case 1:
						// An invalid name in a path throws, unlike a filter, where the error is
						// only reported into result.
						if (!CheckGenericWebServiceName(webServiceName, out errorMessage))
							throw new ArgumentException("Неверный формат пути [" + itemPath + "] для элемента, соответствующего опубликованному типу: " + errorMessage);

						conditions.Add(gwsClientProviderTable.NameColumn.CreateInCondition(webServiceName));
						break;
					default:
						throw new ArgumentException("Неверный формат пути [" + itemPath + "] для элемента, соответствующего опубликованному типу.");
				}
			}

			if (request.HasFilters)
			{
				int fltCount = request.Filters.Length;
				for (int i = 0; i < fltCount; ++i)
				{
					// Filter names match case-insensitively, so "name" and "NAME" both select the
					// Name filter.
					const StringComparison InvariantCaseIgnoreComparison = StringComparison.OrdinalIgnoreCase;
					KeyValuePair<string, string> fltDesc = request.Filters[i];
					if (FilterNames.Name.Equals(fltDesc.Key, InvariantCaseIgnoreComparison))
					{
						// A wrongly formatted value is reported, yet its condition is still added.
						// The returned value is set by result.Success, not by the condition list.
						if (!CheckGenericWebServiceName(fltDesc.Value))
							result.ReportUnsupportedFilterValueFormat(fltDesc.Key, fltDesc.Value);

						conditions.Add(gwsClientProviderTable.NameColumn.CreateInCondition(fltDesc.Value));
					}
					else result.ReportUnsupportedFilterName(fltDesc.Key);
				}
			}

			// Returns result.Success, so a problem reported by an earlier stage also stops the
			// search.
			return result.Success;
		}

		/// <summary>
		/// Проверяет правильность формата заданного имени обобщенного веб-сервиса.
		/// </summary>
		/// <remarks><paramref name="name"/> должны быть не пустым и состоять из латинских букв и цифр и начинаться с латинской буквы.</remarks>
		/// <returns><b>True</b>, если значение <paramref name="name"/> - правильное имя обобщенного веб-сервиса.</returns>
		private static bool CheckGenericWebServiceName(string name, out string message)
		{
			if (name == null)
			{
				message = "Не задано имя обобщенного веб-сервиса. Имя обобщенного веб-сервиса должно быть непустым и состоять из латинских букв и цифр и начинаться с латинской буквы.";
				return false;
			}
			else
			{
				int nLen = name.Length;
				if (nLen < 1)
				{
					message = "Задано пустое имя обобщенного веб-сервиса. Имя обобщенного веб-сервиса должно быть непустым и состоять из латинских букв и цифр и начинаться с латинской буквы.";
					return false;
				}
				else
				{
					char symbol = name[0];

					// Ranges are compared as chars, so Latin letters with diacritics and Cyrillic
					// letters fail even though Char.IsLetter would accept them.
					if ((symbol < 'a' || symbol > 'z') && (symbol < 'A' || symbol > 'Z'))
					{
						message = "Задано некорректное значение имени обобщенного веб-сервиса [" + name + "]: заданное значение начинается с символа '" + symbol + "', не являющегося заглавной латинской буквой. Имя обобщенного веб-сервиса должно быть непустым и состоять из латинских букв и цифр и начинаться с латинской буквы.";
						return false;
					}
					else
					{
						int pos;
						for (pos = 1; pos < nLen; ++pos)
						{
							symbol = name[pos];
							// Char.IsDigit also accepts non-ASCII Unicode decimal digits in these
							// positions.
							if ((symbol < 'a' || symbol > 'z') && (symbol < 'A' || symbol > 'Z') && !Char.IsDigit(symbol) && symbol!='-')
							{
								message = "Задано некорректное значение имени обобщенного веб-сервиса [" + name + "]: заданное значение содержит символ '" + symbol + "' в позиции [" + pos + "], не являющийся латинской буквой или цифрой. Имя обобщенного веб-сервиса должно быть непустым и состоять из латинских букв и цифр и начинаться с латинской буквы.";
								return false;
							}
						}

						message = null;
						return true;
					}
				}
			}
		}

		/// <summary>
		/// Проверяет правильность формата заданного имени обобщенного веб-сервиса.
		/// </summary>
		/// <remarks><paramref name="name"/> должны быть не пустым и состоять из латинских букв и цифр и начинаться с латинской буквы.</remarks>
		/// <returns><b>True</b>, если значение <paramref name="name"/> - правильное имя обобщенного веб-сервиса.</returns>
		private static bool CheckGenericWebServiceName(string name)
		{
			if (name == null)
				return false;
			else
			{
				int nLen = name.Length;
				if (nLen < 1)
					return false;
				else
				{
					char symbol = name[0];

					if ((symbol < 'a' || symbol > 'z') && (symbol < 'A' || symbol > 'Z'))
						return false;
					else
					{
						int pos;
						for (pos = 1; pos < nLen; ++pos)
						{
							symbol = name[pos];
							if ((symbol < 'a' || symbol > 'z') && (symbol < 'A' || symbol > 'Z') && !Char.IsDigit(symbol) && symbol != '-')
								return false;
						}

						return true;
					}
				}
			}
		}

		/// <summary>
		/// Класс фабрик для создания обобщенных веб-прокси.
		/// </summary>
		private class WebProxyFactory : ItemFactoryBase, IWebProxyFactory, IGenericWebServiceClientProviderDescriptor
		{
			/// <summary>
			/// Descriptor, Type and object are listed as creatable. TryCreate serves object in the
			/// same branch as IGenericWebServiceClientProvider requests; other requests go to the base.
			/// </summary>
			private static readonly ReadOnlyCollection<Type> PrivateCreatableTypes = new ReadOnlyCollection<Type>(new Type[]
				{
					GenericWebServiceClientProviderProvider.TypeOfIGenericWebServiceClientProviderDescriptor,
					CoreTypeConstants.TypeOfType, CoreTypeConstants.TypeOfObject
				});

			private readonly byte partId;
			private readonly int inPartIndex;
			private readonly GenericWebServiceClientProviderProvider provider;

			private TypeProvider.ITypeFactory typeFactory;

			public WebProxyFactory(GenericWebServiceClientProviderProvider provider, int typeId)
			{
				// Resolves the row once and stores its part and index; an id with no row fails
				// here with ArgumentOutOfRangeException, so a factory never holds an unresolved
				// position.
				this.provider = provider;
				if (!this.provider.gwsClientProviderTable.TryGetTableRow(typeId, out partId, out inPartIndex))
					throw new ArgumentOutOfRangeException("typeId");
			}

			public WebProxyFactory(GenericWebServiceClientProviderProvider provider, byte partId, int inPartIndex)
			{
				this.provider = provider;
				this.partId = partId;
				this.inPartIndex = inPartIndex;
			}

			public override ReadOnlyCollection<Type> CreatableTypes { get { return PrivateCreatableTypes; } }

			/// <summary>
			/// Создает адрес, соответствующий данной фабрике.
			/// </summary>
			/// <returns>Адрес, соответствующий данной фабрике.</returns>
			/// <seealso cref="IItemFactory.GetAddress()"/>
			public override CatalogAddress GetAddress()
			{
				string catalogName;
				string domainName;
				provider.InteractionBus.MetadataService.GetCatalogDomainNames(DomainId, out catalogName, out domainName);
				return new CatalogAddress(CatalogAddressSchemas.Item, catalogName, domainName,
					GenericWebServiceClientProviderGroupName, Name);
			}

			public override string ItemType { get { return GenericWebServiceClientProviderItemTypeName; } }

			/// <summary>
			/// Пытается создать данные, соответствующие опубликованному типу, представленные одним из....
			/// </summary>
			/// <param name="typeToBuild">Запрашиваемый тип данных, соответствующих опубликованному типу.</param>
			/// <param name="environment">Контейнер с переменными окружения. Используется фабрикой, если ей необходимо
			/// определить среду выполнения системы.</param>
			/// <param name="parameters">Параметры создания данных, соответствующих опубликованному типу.</param>
			/// <param name="instance">Результат создания данных, соответствующих опубликованному типу, или <b>null</b>,
			/// если необходимые данные не могут быть созданы.</param>
			/// <param name="exception">Исключение, в случае возникновения ошибки во время создания данных.</param>
			/// <returns>Значение <b>true</b>, если данные были успешно созданы.</returns>
			/// <seealso cref="IItemFactory.TryCreate"/>
			public override bool TryCreate(
				Type typeToBuild, IServiceProvider environment,
				CreationParameters parameters, out object instance, out Exception exception)
			{
				if (typeToBuild == null) throw new ArgumentNullException("typeToBuild");
				if (parameters == null) throw new ArgumentNullException("parameters");

				if (typeToBuild == GenericWebServiceClientProviderProvider.TypeOfIGenericWebServiceClientProviderDescriptor)
				{
					instance = this;
					exception = null;
					return true;
				}
				else if (typeToBuild == CoreTypeConstants.TypeOfType)
				{
					bool reflectionOnly;
					// The Type request takes an optional reflection-only flag, which defaults to
					// false when no argument is given.
					if (!TryGetArgumentIfAny(typeToBuild, parameters, false, out reflectionOnly, out exception))
					{
						instance = null;
						return false;
					}
					else
					{
						instance = GetTypeFactory().CreateCorrespondingType(reflectionOnly);
						exception = null;
						return true;
					}
				}
				else if (typeToBuild == CoreTypeConstants.TypeOfObject || GenericWebServiceClientProviderProvider.TypeOfIGenericWebServiceClientProvider.IsAssignableFrom(typeToBuild))
				{
					// Creation errors are not caught here and reach the caller as exceptions, not
					// through the out parameter.
					instance = GetTypeFactory().CreateTypeInstance(environment, parameters.Arguments);
					exception = null;
					return true;
				}
				else return TryToCreateBase(typeToBuild, environment, parameters, out instance, out exception);
			}

			#region IWebProxyFactory Members.

			/// <summary>
			/// Уникальный идентификатор обобщенного веб-сервиса в каталоге.
			/// </summary>
			public int GenericWebServiceClientProviderId { get { return provider.gwsClientProviderTable.GetGenericWebServiceClientProviderIdValue(partId, inPartIndex); } }

			/// <summary>
			/// Уникальный идентификатор каталога, в котором определяется обобщенный веб-сервис.
			/// </summary>
			public int CatalogId { get { return provider.gwsClientProviderTable.GetCatalogIdValue(partId, inPartIndex); } }

			/// <summary>
			/// Уникальный идентификатор домена каталога, в котором определяется обобщенный веб-сервис.
			/// </summary>
			public int DomainId { get { return provider.gwsClientProviderTable.GetDomainIdValue(partId, inPartIndex); } }

			/// <summary>
			/// Имя обобщенного веб-сервиса.
			/// </summary>
			public string Name { get { return provider.gwsClientProviderTable.GetNameValue(partId, inPartIndex); } }

			/// <summary>
			/// Описание обобщенного веб-сервиса.
			/// </summary>
			public string Description { get { return provider.gwsClientProviderTable.GetDescriptionValue(partId, inPartIndex); } }

			/// <summary>
			/// Уникальный идентификатор типа, задающего обобщенный веб-прокси.
			/// </summary>
			public int TypeId { get { return provider.gwsClientProviderTable.GetTypeIdValue(partId, inPartIndex); } }

			/// <summary>
			/// Создает тип, определяющий тип обобщенного веб-прокси.
			/// </summary>
			/// <param name="reflectionOnly">Флаг, указывающий на необходимость работы в режиме <see cref="Type.ReflectionOnlyGetType">Отражение</see>.</param>
			/// <returns>Экземпляр созданного типа.</returns>
			/// <seealso cref="Activator.CreateInstance(Type)"/>
			/// <seealso cref="Activator.CreateInstance(Type,bool)"/>
			public virtual Type CreateCorrespondingType(bool reflectionOnly)
			{
					return GetTypeFactory().CreateCorrespondingType(reflectionOnly);
			}

			/// <summary>
			/// Создает обобщенный веб-прокси из данной фабрики.
			/// </summary>
			/// <param name="environment">Контейнер инъекций модели обслуживания, который будет интегрирован
			///  с создаваемым экземпляром.</param>
			/// <param name="arguments">Аргументы конструктора для создаваемого экземпляра веб-прокси.</param>
			/// <returns>Экземпляр созданного обобщенного веб-прокси.</returns>
			public virtual object CreateTypeInstance(IServiceProvider environment, object[] arguments)
			{
				return GetTypeFactory().CreateTypeInstance(environment, arguments);
			}

			/// <summary>
			/// Создает описатель описываемого типа.
			/// </summary>
			/// <returns>Описатель описываемого типа.</returns>
			/// <seealso cref="IGenericWebServiceClientProviderDescriptor"/>
			public IGenericWebServiceClientProviderDescriptor CreateDescriptor()
			{
				return this;
			}

			#endregion IWebProxyFactory Members.

			#region IGenericWebServiceClientProviderDescriptor Members.

			string IGenericWebServiceClientProviderDescriptor.FullTypeName
			{
				get { return GetTypeFactory().TypeFullName; }
			}

			string IGenericWebServiceClientProviderDescriptor.AssemblyQualifiedTypeName
			{
				get { return GetTypeFactory().TypeAssemblyQualifiedName; }
			}

			void IGenericWebServiceClientProviderDescriptor.GetCatalogDomainName(out string catalogName, out string domainName)
			{
				provider.InteractionBus.MetadataService.GetCatalogDomainNames(DomainId, out catalogName, out domainName);
			}

			/// <summary>
			/// Служебный метод, выполняющий создание заданного обобщенного веб-прокси.
			/// </summary>
			/// <typeparam name="TInstance">Тип создаваемого обобщенного веб-прокси.</typeparam>
			/// <param name="environment">Контейнер инъекций модели обслуживания, который будет интегрирован
			///  с создаваемым экземпляром.</param>
			/// <param name="instance">Результат создания экземпляра веб-прокоси или <b>null</b>, если создание
			/// не удалось.</param>
			/// <param name="exception">Исключительная ситуация, которая возникла в процессе создания объекта и эмуляции
			/// его конструктора или <b>null</b>, если создание прошло успешно.</param>
			/// <returns><b>True</b>, если создание объекта прошло успешно.</returns>
			public bool TryCreateInstance<TInstance>(IServiceProvider environment, out TInstance instance, out Exception exception)
			{
				try
				{
					// Null is passed as the arguments, so only creation with no constructor
					// arguments is tried. A failed cast to TInstance is also returned through
					// exception.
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

			#endregion IGenericWebServiceClientProviderDescriptor Members.

			/// <summary>
			/// The type factory is looked up by TypeId on first use and cached. Rows and ids are
			/// not changed after indexing, so the cache stays valid for this factory.
			/// </summary>
			private TypeProvider.ITypeFactory GetTypeFactory()
			{
				if (typeFactory != null) return typeFactory;
				return typeFactory = provider.typeProvider.GetFactoryByTypeId(TypeId);
			}
		}

		/// <summary>
		/// Класс фабрики для создания полных обобщенных веб-прокси.
		/// </summary>
		private sealed class EntireWebProxyFactory : WebProxyFactory
		{
			private static readonly ReadOnlyCollection<Type> PrivateCreatableTypes = new ReadOnlyCollection<Type>(new Type[]
				{
					GenericWebServiceClientProviderProvider.TypeOfIGenericWebServiceClientProviderDescriptor,
				});

			public EntireWebProxyFactory(GenericWebServiceClientProviderProvider provider, int typeId)
				: base(provider, typeId)
			{ }

			public EntireWebProxyFactory(GenericWebServiceClientProviderProvider provider, byte partId, int inPartIndex)
				: base(provider, partId, inPartIndex)
			{ }

			/// <summary>
			/// Only the descriptor is advertised, which matches the requests TryCreate serves
			/// before falling back to the base.
			/// </summary>
			public override ReadOnlyCollection<Type> CreatableTypes { get { return PrivateCreatableTypes; } }

			/// <summary>
			/// Пытается создать данные, соответствующие опубликованному типу, представленные одним из....
			/// </summary>
			/// <param name="typeToBuild">Запрашиваемый тип данных, соответствующих опубликованному типу.</param>
			/// <param name="environment">Контейнер с переменными окружения. Используется фабрикой, если ей необходимо
			/// определить среду выполнения системы.</param>
			/// <param name="parameters">Параметры создания данных, соответствующих опубликованному типу.</param>
			/// <param name="instance">Результат создания данных, соответствующих опубликованному типу, или <b>null</b>,
			/// если необходимые данные не могут быть созданы.</param>
			/// <param name="exception">Исключение, в случае возникновения ошибки во время создания данных.</param>
			/// <returns>Значение <b>true</b>, если данные были успешно созданы.</returns>
			/// <seealso cref="IItemFactory.TryCreate"/>
			public override bool TryCreate(
				Type typeToBuild, IServiceProvider environment,
				CreationParameters parameters, out object instance, out Exception exception)
			{
				if (typeToBuild == null) throw new ArgumentNullException("typeToBuild");
				if (parameters == null) throw new ArgumentNullException("parameters");

				// Type and proxy requests are not handled here and go to the base, so they do not
				// reach the overridden members that throw.
				if (typeToBuild == GenericWebServiceClientProviderProvider.TypeOfIGenericWebServiceClientProviderDescriptor)
				{
					instance = this;
					exception = null;
					return true;
				}
				else return TryToCreateBase(typeToBuild, environment, parameters, out instance, out exception);
			}

			/// <summary>
			/// Создает тип, определяющий тип обобщенного веб-прокси.
			/// </summary>
			/// <param name="reflectionOnly">Флаг, указывающий на необходимость работы в режиме <see cref="Type.ReflectionOnlyGetType">Отражение</see>.</param>
			/// <returns>Экземпляр созданного типа.</returns>
			/// <seealso cref="Activator.CreateInstance(Type)"/>
			/// <seealso cref="Activator.CreateInstance(Type,bool)"/>
			public override Type CreateCorrespondingType(bool reflectionOnly)
			{
				// Overrides the base so that callers going through IWebProxyFactory are also
				// refused in the entire-catalog environment.
				throw new ItemFactoryException(
					GetAddress(),
					CoreTypeConstants.TypeOfObject,
					ItemFactoryErrorCode.RequestedTypeNotSupported,
					"Создание заданного типа не поддерживается в среде полного каталога.");
			}

			/// <summary>
			/// Создает обобщенный веб-прокси из данной фабрики.
			/// </summary>
			/// <param name="environment">Контейнер инъекций модели обслуживания, который будет интегрирован
			///  с создаваемым экземпляром.</param>
			/// <param name="arguments">Аргументы конструктора для создаваемого экземпляра веб-прокси.</param>
			/// <returns>Экземпляр созданного обобщенного веб-прокси.</returns>
			public override object CreateTypeInstance(IServiceProvider environment, object[] arguments)
			{
				throw new ItemFactoryException(
					GetAddress(),
					CoreTypeConstants.TypeOfObject,
					ItemFactoryErrorCode.RequestedTypeNotSupported,
					"Создание заданного типа не поддерживается в среде полного каталога.");
			}
		}

		#endregion Вспомогательные методы.
	}
}
