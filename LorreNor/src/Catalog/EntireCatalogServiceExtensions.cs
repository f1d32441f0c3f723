namespace LorreNor.Catalog
{
	using System;
	using System.Collections.Generic;
	using System.Linq;

	/// <summary>
	/// Предоставляет методы расширения для поиска и создания объектов каталога.
	/// <para>
	/// Методы расширения предназначены для использования на сервере.
	/// </para>
	/// </summary>
	public static class EntireCatalogServiceExtensions
	{
		#region Поиск объектов

		/// <summary>
		/// Выполняет поиск единственного элемента каталога по указанному адресу.
		/// </summary>
		/// <param name="service">Сервис сквозного каталога, выполняющий поиск.</param>
		/// <param name="address">Адрес для поиска.</param>
		/// <returns>Найденный элемент каталога.</returns>
		/// <exception cref="CatalogException">
		/// Найдено не ровно одно соответствие сущности каталога <paramref name="address"/>.
		/// </exception>
		/// <exception cref="AggregateException">В ходе выполнения поиска возникли ошибки.</exception>
		[Obsolete("Методы работы с сервисами логического каталога по Uri устарели. Необходимо использовать эквивалентные методы для CatalogAddress.")]
		public static ICatalogItem SearchEntireItem(this IEntireCatalogService service, Uri address)
		{
			// The out result is read on both branches. On failure only SearchExceptions is used,
			// and it becomes the inner exceptions of the thrown AggregateException.
			EntireCatalogSearchingResult searchResult;
			// If the search reports failure, nothing is returned and the collected search errors
			// are thrown together.
			if(!service.TryToSearchEntireItems(address, out searchResult))
				throw new AggregateException(
					String.Format(
						"Ошибка поиска элемента каталога по адресу \"{0}\". Детальная информация находится во вложенных исключениях.",
						address),
					searchResult.SearchExceptions);
			// At most two items are read, so that "exactly one" can be checked. Zero matches and
			// several matches are reported with different CatalogErrorCode values.
			IEntireCatalogItem[] items = searchResult.FoundItems.Take(2).ToArray();
			if(items.Length != 1)
			{
				CatalogErrorCode errorCode = items.Length == 0 ? CatalogErrorCode.NoMatchingCatalogItemsFound : CatalogErrorCode.Internal;
				throw new CatalogException(
					errorCode,
					String.Format(
						"Ошибка поиска единственного элемента каталога по адресу [{0}]: {1}",
						address,
						CatalogException.GetDefaultErrorCodeMessage(errorCode)));
			}
			return items[0];
		}

		/// <summary>
		/// Выполняет поиск элементов каталога по указанному адресу.
		/// </summary>
		/// <param name="service">Сервис сквозного каталога, выполняющий поиск.</param>
		/// <param name="address">Адрес для поиска.</param>
		/// <returns>Найденные элементы каталога.</returns>
		/// <exception cref="AggregateException">В ходе выполнения поиска возникли ошибки.</exception>
		[Obsolete("Методы работы с сервисами логического каталога по Uri устарели. Необходимо использовать эквивалентные методы для CatalogAddress.")]
		public static IEnumerable<IEntireCatalogItem> SearchEntireItems(
			this IEntireCatalogService service,
			Uri address)
		{
			// The search errors become the inner exceptions of the AggregateException when the
			// search reports failure.
			EntireCatalogSearchingResult searchResult;
			if(!service.TryToSearchEntireItems(address, out searchResult))
				throw new AggregateException(
					String.Format(
						"Ошибка поиска элементов каталога по адресу \"{0}\". Детальная информация находится во вложенных исключениях.",
						address),
					searchResult.SearchExceptions);
			// The found items are returned exactly as the search result holds them, with no copy
			// or filtering.
			return searchResult.FoundItems;
		}

		/// <summary>
		/// Выполняет поиск и фильтрацию элементов каталога по указанному адресу.
		/// </summary>
		/// <param name="service">Сервис сквозного каталога, выполняющий поиск.</param>
		/// <param name="address">Адрес для поиска.</param>
		/// <param name="predicate">Условие фильтрации.</param>
		/// <returns>Найденные элементы каталога.</returns>
		/// <exception cref="ArgumentNullException">Параметр <paramref name="predicate"/> не определен.</exception>
		/// <exception cref="AggregateException">В ходе выполнения поиска возникли ошибки.</exception>
		[Obsolete("Методы работы с сервисами логического каталога по Uri устарели. Необходимо использовать эквивалентные методы для CatalogAddress.")]
		public static IEnumerable<IEntireCatalogItem> SearchEntireItems(
			this IEntireCatalogService service,
			Uri address,
			Func<ICatalogItem, Boolean> predicate)
		{
			// The predicate is checked before searching, so a null predicate fails without running
			// a search.
			if(predicate == null) throw new ArgumentNullException("predicate");
			// The filter is applied lazily: the predicate runs only as the caller enumerates. The
			// search itself, and any AggregateException from it, happens immediately. Cast
			// re-types the items, which are already IEntireCatalogItem.
			return SearchEntireItems(service, address).Where(predicate).Cast<IEntireCatalogItem>();
		}

		/// <summary>
		/// Выполняет поиск единственной фабрики в единственном каталогом в сквозном каталоге по указанному адресу.
		/// </summary>
		/// <param name="service">Сервис сквозного каталога, выполняющий поиск.</param>
		/// <param name="address">Адрес для поиска.</param>
		/// <returns>Найденный элемент каталога.</returns>
		/// <exception cref="CatalogException">
		/// Найдено не ровно одно соответствие сущности каталога <paramref name="address"/>.
		/// </exception>
		/// <exception cref="AggregateException">В ходе выполнения поиска возникли ошибки.</exception>
		/// <exception cref="ArgumentNullException">Параметр <paramref name="service"/> не определен.</exception>
		public static IItemFactory SearchSingleEntireFactory(this IEntireCatalogService service, CatalogAddress address)
		{
			// The null check must come before SearchEntire, which is called as an instance method
			// on the service.
			if(service == null) throw new ArgumentNullException("service");
			CatalogSearchResult res = service.SearchEntire(address);
			// An unsuccessful search is reported with the search's own error text, and its
			// infrastructure exception is kept as the inner exception.
			if(!res.Success)
				throw new CatalogException(
					CatalogErrorCode.EntireCatalogSearchFailed,
					String.Format("Ошибка поиска единственного элемента каталога по адресу [{0}]: {1}", address, res.GetErrorMessage()),
					res.InfrastructureException);
			// The enumerator is walked by hand so that "exactly one" can be checked by reading at
			// most two items instead of the whole sequence. The using block disposes the
			// enumerator on every exit path, including the throws.
			using(IEnumerator<IItemFactory> factories = res.FoundFactories.GetEnumerator())
			{
				// An empty result is not a search failure here: the search succeeded but matched
				// nothing, so it gets its own error code, NoMatchingCatalogItemsFound.
				if(!factories.MoveNext())
					throw new CatalogException(
						CatalogErrorCode.NoMatchingCatalogItemsFound,
						String.Format(
							"Ошибка поиска единственного элемента каталога по адресу [{0}]: {1}",
							address,
							CatalogException.GetDefaultErrorCodeMessage(CatalogErrorCode.NoMatchingCatalogItemsFound)));
				// Current is read before the second MoveNext, because after that call it would
				// point at the second item.
				IItemFactory result = factories.Current;
				// A second factory for the same address is reported with the Internal error code
				// rather than a "not found" code. Zero matches and several matches therefore reach
				// the caller as different CatalogErrorCode values.
				if(factories.MoveNext())
					throw new CatalogException(
						CatalogErrorCode.Internal,
						String.Format(
							"Ошибка поиска единственного элемента каталога по адресу [{0}]: {1}",
							address,
							CatalogException.GetDefaultErrorCodeMessage(CatalogErrorCode.Internal)));
				return result;
			}
		}

		/// <summary>
		/// Выполняет поиск фабрик во всех каталогов в сквозном каталоге по указанному адресу.
		/// </summary>
		/// <param name="service">Сервис сквозного каталога, выполняющий поиск.</param>
		/// <param name="address">Адрес для поиска.</param>
		/// <returns>Найденные элементы каталога.</returns>
		/// <exception cref="AggregateException">В ходе выполнения поиска возникли ошибки.</exception>
		/// <exception cref="ArgumentNullException">Параметр <paramref name="service"/> не определен.</exception>
		public static IEnumerable<IItemFactory> SearchEntireFactories(this IEntireCatalogService service, CatalogAddress address)
		{
			// Service null is rejected here, so every CreateEntireInstances overload gets the same
			// argument check through this call.
			if(service == null) throw new ArgumentNullException("service");
			CatalogSearchResult res = service.SearchEntire(address);
			// A failed search throws at once instead of returning an empty sequence. A successful
			// but empty search returns an empty sequence.
			if(!res.Success)
				throw new CatalogException(
					CatalogErrorCode.EntireCatalogSearchFailed,
					String.Format("Ошибка поиска элементов каталога по адресу [{0}]: {1}", address, res.GetErrorMessage()),
					res.InfrastructureException);
			// The sequence is passed through without being materialized, so its laziness, and
			// whether it can be enumerated more than once, are those of FoundFactories.
			return res.FoundFactories;
		}

		/// <summary>
		/// Выполняет поиск и фильтрацию элементов каталога по указанному адресу.
		/// </summary>
		/// <param name="service">Сервис сквозного каталога, выполняющий поиск.</param>
		/// <param name="address">Адрес для поиска.</param>
		/// <param name="factory">Найденная фабрика каталога.</param>
		/// <returns>Истина, если поиск был успешным и был найден ровно один элемент каталога.</returns>
		/// <exception cref="ArgumentNullException">Параметр <paramref name="service"/> не определен.</exception>
		public static Boolean TrySearchSingleEntireFactory(this IEntireCatalogService service, CatalogAddress address, out IItemFactory factory)
		{
			// Only a null service throws. Every other failure is reported through the return
			// value.
			if(service == null) throw new ArgumentNullException("service");
			CatalogSearchResult res = service.SearchEntire(address);
			// On failure the out value must still be assigned, so it is set to null before
			// returning.
			if(!res.Success)
			{
				factory = null;
				return false;
			}
			// This mirrors SearchSingleEntireFactory but reports zero or several matches as false
			// instead of throwing. A null service still throws before the search.
			using(IEnumerator<IItemFactory> enumerator = res.FoundFactories.GetEnumerator())
			{
				if(!enumerator.MoveNext())
				{
					factory = null;
					return false;
				}
				IItemFactory result = enumerator.Current;
				// A second match makes the result ambiguous, so false is returned rather than
				// picking one.
				if(enumerator.MoveNext())
				{
					factory = null;
					return false;
				}
				factory = result;
				return true;
			}
		}

		/// <summary>
		/// Выполняет поиск и фильтрацию элементов каталога по указанному адресу.
		/// </summary>
		/// <param name="service">Сервис сквозного каталога, выполняющий поиск.</param>
		/// <param name="address">Адрес для поиска.</param>
		/// <param name="factories">Найденные фабрики каталога.</param>
		/// <returns>Истина, если поиск был успешным.</returns>
		/// <exception cref="ArgumentNullException">Параметр <paramref name="service"/> не определен.</exception>
		public static Boolean TrySearchEntireFactories(this IEntireCatalogService service, CatalogAddress address, out IEnumerable<IItemFactory> factories)
		{
			if(service == null) throw new ArgumentNullException("service");
			CatalogSearchResult res = service.SearchEntire(address);
			// The factories are handed out even when the search failed. Callers must check the
			// returned flag before relying on the sequence.
			factories = res.FoundFactories;
			return res.Success;
		}

		#endregion Поиск объектов
		#region Создание объектов

		/// <summary>
		/// Выполняет создание объекта каталога.
		/// </summary>
		/// <param name="service">Сервис сквозного каталога, выполняющий создание объекта.</param>
		/// <param name="address">Адрес для поиска.</param>
		/// <param name="type">Тип создаваемого объекта.</param>
		/// <returns>Созданный объект, реализующий указанный тип.</returns>
		/// <exception cref="CatalogException">
		/// Ошибка создания объекта по адресу <paramref name="address"/>
		/// или найдено не ровно одно соответствие сущности каталога <paramref name="address"/>
		/// или указанный тип не поддерживается объектом, созданным по <paramref name="address"/>.
		/// </exception>
		/// <exception cref="TypeLoadException">Невозможно загрузить тип объекта, определённый каталогом.</exception>
		/// <exception cref="AggregateException">В ходе создания объекта возникли ошибки.</exception>
		public static Object CreateEntireInstance(
			this IEntireCatalogService service,
			CatalogAddress address,
			Type type)
		{
			// The null service check and the exactly-one-match rule both come from
			// SearchSingleEntireFactory. Creation starts only after a single factory is found.
			IItemFactory factory = service.SearchSingleEntireFactory(address);
			return factory.Create(type);
		}

		/// <summary>
		/// Выполняет создание объекта каталога.
		/// </summary>
		/// <param name="service">Сервис сквозного каталога, выполняющий создание объекта.</param>
		/// <param name="address">Адрес для поиска.</param>
		/// <param name="type">Тип создаваемого объекта.</param>
		/// <param name="environment">
		/// Окружение приложения, которое может понадобится в ходе создания объекта каталога.
		/// </param>
		/// <returns>Созданный объект, реализующий указанный тип.</returns>
		/// <exception cref="CatalogException">
		/// Ошибка создания объекта по адресу <paramref name="address"/>
		/// или найдено не ровно одно соответствие сущности каталога <paramref name="address"/>
		/// или указанный тип не поддерживается объектом, созданным по <paramref name="address"/>.
		/// </exception>
		/// <exception cref="TypeLoadException">Невозможно загрузить тип объекта, определённый каталогом.</exception>
		/// <exception cref="ObjectFromItemCreatorException">Ошибка создания экземпляра объекта из элемента каталога.</exception>
		/// <exception cref="AggregateException">В ходе создания объекта возникли ошибки.</exception>
		public static Object CreateEntireInstance(
			this IEntireCatalogService service,
			CatalogAddress address,
			Type type,
			IServiceProvider environment)
		{
			// Same lookup as the overload without an environment. The environment is passed only
			// to the factory, not to the search.
			IItemFactory factory = service.SearchSingleEntireFactory(address);
			return factory.Create(type, environment);
		}

		/// <summary>
		/// Выполняет создание объекта каталога.
		/// </summary>
		/// <param name="service">Сервис сквозного каталога, выполняющий создание объекта.</param>
		/// <param name="address">Адрес для поиска.</param>
		/// <param name="type">Тип создаваемого объекта.</param>
		/// <param name="arguments">
		/// Аргументы, передаваемые в конструктор объекта каталога (только при создании экземпляра типа из сборки).
		/// </param>
		/// <returns>Созданный объект, реализующий указанный тип.</returns>
		/// <exception cref="CatalogException">
		/// Ошибка создания объекта по адресу <paramref name="address"/>
		/// или найдено не ровно одно соответствие сущности каталога <paramref name="address"/>
		/// или указанный тип не поддерживается объектом, созданным по <paramref name="address"/>.
		/// </exception>
		/// <exception cref="TypeLoadException">Невозможно загрузить тип объекта, определённый каталогом.</exception>
		/// <exception cref="ObjectFromItemCreatorException">Ошибка создания экземпляра объекта из элемента каталога.</exception>
		/// <exception cref="AggregateException">В ходе создания объекта возникли ошибки.</exception>
		public static Object CreateEntireInstance(
			this IEntireCatalogService service,
			CatalogAddress address,
			Type type,
			Object[] arguments)
		{
			// The arguments are not looked at during the search. They are used only by the factory
			// when it creates the object.
			IItemFactory factory = service.SearchSingleEntireFactory(address);
			return factory.Create(type, arguments);
		}

		/// <summary>
		/// Выполняет создание объекта каталога.
		/// </summary>
		/// <param name="service">Сервис сквозного каталога, выполняющий создание объекта.</param>
		/// <param name="address">Адрес для поиска.</param>
		/// <param name="type">Тип создаваемого объекта.</param>
		/// <param name="environment">
		/// Окружение приложения, которое может понадобится в ходе создания объекта каталога.
		/// </param>
		/// <param name="arguments">
		/// Аргументы, передаваемые в конструктор объекта каталога (только при создании экземпляра типа из сборки).
		/// </param>
		/// <returns>Созданный объект, реализующий указанный тип.</returns>
		/// <exception cref="CatalogException">
		/// Ошибка создания объекта по адресу <paramref name="address"/>
		/// или найдено не ровно одно соответствие сущности каталога <paramref name="address"/>
		/// или указанный тип не поддерживается объектом, созданным по <paramref name="address"/>.
		/// </exception>
		/// <exception cref="TypeLoadException">Невозможно загрузить тип объекта, определённый каталогом.</exception>
		/// <exception cref="ObjectFromItemCreatorException">Ошибка создания экземпляра объекта из элемента каталога.</exception>
		/// <exception cref="AggregateException">В ходе создания объекта возникли ошибки.</exception>
		public static Object CreateEntireInstance(
			this IEntireCatalogService service,
			CatalogAddress address,
			Type type,
			IServiceProvider environment,
			Object[] arguments)
		{
			// Search and creation stay two separate steps, so a search error is never reported as
			// a creation error.
			IItemFactory factory = service.SearchSingleEntireFactory(address);
			return factory.Create(type, environment, arguments);
		}

		/// <summary>
		/// Выполняет создание объекта каталога.
		/// </summary>
		/// <typeparam name="T">Тип создаваемого объекта.</typeparam>
		/// <param name="service">Сервис сквозного каталога, выполняющий создание объекта.</param>
		/// <param name="address">Адрес для поиска.</param>
		/// <returns>Созданный объект, реализующий указанный тип.</returns>
		/// <exception cref="CatalogException">
		/// Ошибка создания объекта по адресу <paramref name="address"/>
		/// или найдено не ровно одно соответствие сущности каталога <paramref name="address"/>
		/// или указанный тип не поддерживается объектом, созданным по <paramref name="address"/>.
		/// </exception>
		/// <exception cref="TypeLoadException">Невозможно загрузить тип объекта, определённый каталогом.</exception>
		/// <exception cref="AggregateException">В ходе создания объекта возникли ошибки.</exception>
		public static T CreateEntireInstance<T>(this IEntireCatalogService service, CatalogAddress address)
		{
			// The result type comes from T instead of a Type argument. Otherwise the lookup is the
			// same as in the non-generic overloads.
			IItemFactory factory = service.SearchSingleEntireFactory(address);
			return factory.Create<T>();
		}

		/// <summary>
		/// Выполняет создание объекта каталога.
		/// </summary>
		/// <typeparam name="T">Тип создаваемого объекта.</typeparam>
		/// <param name="service">Сервис сквозного каталога, выполняющий создание объекта.</param>
		/// <param name="address">Адрес для поиска.</param>
		/// <param name="environment">
		/// Окружение приложения, которое может понадобится в ходе создания объекта каталога.
		/// </param>
		/// <returns>Созданный объект, реализующий указанный тип.</returns>
		/// <exception cref="CatalogException">
		/// Ошибка создания объекта по адресу <paramref name="address"/>
		/// или найдено не ровно одно соответствие сущности каталога <paramref name="address"/>
		/// или указанный тип не поддерживается объектом, созданным по <paramref name="address"/>.
		/// </exception>
		/// <exception cref="TypeLoadException">Невозможно загрузить тип объекта, определённый каталогом.</exception>
		/// <exception cref="ObjectFromItemCreatorException">Ошибка создания экземпляра объекта из элемента каталога.</exception>
		/// <exception cref="AggregateException">В ходе создания объекта возникли ошибки.</exception>
		public static T CreateEntireInstance<T>(this IEntireCatalogService service, CatalogAddress address, IServiceProvider environment)
		{
			IItemFactory factory = service.SearchSingleEntireFactory(address);
			return factory.Create<T>(environment);
		}

		/// <summary>
		/// Выполняет создание объекта каталога.
		/// </summary>
		/// <typeparam name="T">Тип создаваемого объекта.</typeparam>
		/// <param name="service">Сервис сквозного каталога, выполняющий создание объекта.</param>
		/// <param name="address">Адрес для поиска.</param>
		/// <param name="arguments">
		/// Аргументы, передаваемые в конструктор объекта каталога (только при создании экземпляра типа из сборки).
		/// </param>
		/// <returns>Созданный объект, реализующий указанный тип.</returns>
		/// <exception cref="CatalogException">
		/// Ошибка создания объекта по адресу <paramref name="address"/>
		/// или найдено не ровно одно соответствие сущности каталога <paramref name="address"/>
		/// или указанный тип не поддерживается объектом, созданным по <paramref name="address"/>.
		/// </exception>
		/// <exception cref="TypeLoadException">Невозможно загрузить тип объекта, определённый каталогом.</exception>
		/// <exception cref="ObjectFromItemCreatorException">Ошибка создания экземпляра объекта из элемента каталога.</exception>
		/// <exception cref="AggregateException">В ходе создания объекта возникли ошибки.</exception>
		public static T CreateEntireInstance<T>(this IEntireCatalogService service, CatalogAddress address, Object[] arguments)
		{
			IItemFactory factory = service.SearchSingleEntireFactory(address);
			return factory.Create<T>(arguments);
		}

		/// <summary>
		/// Выполняет создание объекта каталога.
		/// </summary>
		/// <typeparam name="T">Тип создаваемого объекта.</typeparam>
		/// <param name="service">Сервис сквозного каталога, выполняющий создание объекта.</param>
		/// <param name="address">Адрес для поиска.</param>
		/// <param name="environment">
		/// Окружение приложения, которое может понадобится в ходе создания объекта каталога.
		/// </param>
		/// <param name="arguments">
		/// Аргументы, передаваемые в конструктор объекта каталога (только при создании экземпляра типа из сборки).
		/// </param>
		/// <returns>Созданный объект, реализующий указанный тип.</returns>
		/// <exception cref="CatalogException">
		/// Ошибка создания объекта по адресу <paramref name="address"/>
		/// или найдено не ровно одно соответствие сущности каталога <paramref name="address"/>
		/// или указанный тип не поддерживается объектом, созданным по <paramref name="address"/>.
		/// </exception>
		/// <exception cref="TypeLoadException">Невозможно загрузить тип объекта, определённый каталогом.</exception>
		/// <exception cref="ObjectFromItemCreatorException">Ошибка создания экземпляра объекта из элемента каталога.</exception>
		/// <exception cref="AggregateException">В ходе создания объекта возникли ошибки.</exception>
		public static T CreateEntireInstance<T>(this IEntireCatalogService service, CatalogAddress address, IServiceProvider environment, Object[] arguments)
		{
			IItemFactory factory = service.SearchSingleEntireFactory(address);
			return factory.Create<T>(environment, arguments);
		}

		/// <summary>
		/// Выполняет создание объектов из всех каталогов в сквозном каталоге по указанному адресу.
		/// </summary>
		/// <param name="service">Сервис сквозного каталога, выполняющий создание объекта.</param>
		/// <param name="address">Адрес для поиска.</param>
		/// <param name="type">Тип создаваемого объекта.</param>
		/// <returns>Созданный объект, реализующий указанный тип.</returns>
		/// <exception cref="CatalogException">
		/// Ошибка создания объекта по адресу <paramref name="address"/>
		/// или указанный тип не поддерживается объектом, созданным по <paramref name="address"/>.
		/// </exception>
		/// <exception cref="TypeLoadException">Невозможно загрузить тип объекта, определённый каталогом.</exception>
		/// <exception cref="AggregateException">В ходе создания объекта возникли ошибки.</exception>
		public static IEnumerable<Object> CreateEntireInstances(
			this IEntireCatalogService service,
			CatalogAddress address,
			Type type)
		{
			IEnumerable<IItemFactory> factories = service.SearchEntireFactories(address);
			// Select is deferred. The search runs, and may throw, when this method is called, but
			// Create runs only when the result is enumerated. Errors from Create surface at that
			// later point, and each new enumeration creates a new set of instances.
			return factories.Select(f => f.Create(type));
		}

		/// <summary>
		/// Выполняет создание объектов из всех каталогов в сквозном каталоге по указанному адресу.
		/// </summary>
		/// <param name="service">Сервис сквозного каталога, выполняющий создание объекта.</param>
		/// <param name="address">Адрес для поиска.</param>
		/// <param name="type">Тип создаваемого объекта.</param>
		/// <param name="environment">
		/// Окружение приложения, которое может понадобится в ходе создания объекта каталога.
		/// </param>
		/// <returns>Созданный объект, реализующий указанный тип.</returns>
		/// <exception cref="CatalogException">
		/// Ошибка создания объекта по адресу <paramref name="address"/>
		/// или указанный тип не поддерживается объектом, созданным по <paramref name="address"/>.
		/// </exception>
		/// <exception cref="TypeLoadException">Невозможно загрузить тип объекта, определённый каталогом.</exception>
		/// <exception cref="ObjectFromItemCreatorException">Ошибка создания экземпляра объекта из элемента каталога.</exception>
		/// <exception cref="AggregateException">В ходе создания объекта возникли ошибки.</exception>
		public static IEnumerable<Object> CreateEntireInstances(
			this IEntireCatalogService service,
			CatalogAddress address,
			Type type,
			IServiceProvider environment)
		{
			// The same environment instance is passed to every factory found.
			IEnumerable<IItemFactory> factories = service.SearchEntireFactories(address);
			return factories.Select(f => f.Create(type, environment));
		}

		/// <summary>
		/// Выполняет создание объектов из всех каталогов в сквозном каталоге по указанному адресу.
		/// </summary>
		/// <param name="service">Сервис сквозного каталога, выполняющий создание объекта.</param>
		/// <param name="address">Адрес для поиска.</param>
		/// <param name="type">Тип создаваемого объекта.</param>
		/// <param name="arguments">
		/// Аргументы, передаваемые в конструктор объекта каталога (только при создании экземпляра типа из сборки).
		/// </param>
		/// <returns>Созданный объект, реализующий указанный тип.</returns>
		/// <exception cref="CatalogException">
		/// Ошибка создания объекта по адресу <paramref name="address"/>
		/// или указанный тип не поддерживается объектом, созданным по <paramref name="address"/>.
		/// </exception>
		/// <exception cref="TypeLoadException">Невозможно загрузить тип объекта, определённый каталогом.</exception>
		/// <exception cref="AggregateException">В ходе создания объекта возникли ошибки.</exception>
		public static IEnumerable<Object> CreateEntireInstances(
			this IEntireCatalogService service,
			CatalogAddress address,
			Type type,
			Object[] arguments)
		{
			IEnumerable<IItemFactory> factories = service.SearchEntireFactories(address);
			// The same arguments array is shared by every Create call. Any change one constructor
			// makes to its elements is visible to the next.
			return factories.Select(f => f.Create(type, arguments));
		}

		/// <summary>
		/// Выполняет создание объектов из всех каталогов в сквозном каталоге по указанному адресу.
		/// </summary>
		/// <param name="service">Сервис сквозного каталога, выполняющий создание объекта.</param>
		/// <param name="address">Адрес для поиска.</param>
		/// <param name="type">Тип создаваемого объекта.</param>
		/// <param name="environment">
		/// Окружение приложения, которое может понадобится в ходе создания объекта каталога.
		/// </param>
		/// <param name="arguments">
		/// Аргументы, передаваемые в конструктор объекта каталога (только при создании экземпляра типа из сборки).
		/// </param>
		/// <returns>Созданный объект, реализующий указанный тип.</returns>
		/// <exception cref="CatalogException">
		/// Ошибка создания объекта по адресу <paramref name="address"/>
		/// или указанный тип не поддерживается объектом, созданным по <paramref name="address"/>.
		/// </exception>
		/// <exception cref="TypeLoadException">Невозможно загрузить тип объекта, определённый каталогом.</exception>
		/// <exception cref="ObjectFromItemCreatorException">Ошибка создания экземпляра объекта из элемента каталога.</exception>
		/// <exception cref="AggregateException">В ходе создания объекта возникли ошибки.</exception>
		public static IEnumerable<Object> CreateEntireInstances(
			this IEntireCatalogService service,
			CatalogAddress address,
			Type type,
			IServiceProvider environment,
			Object[] arguments)
		{
			IEnumerable<IItemFactory> factories = service.SearchEntireFactories(address);
			return factories.Select(f => f.Create(type, environment, arguments));
		}

		/// <summary>
		/// Выполняет создание объектов из всех каталогов в сквозном каталоге по указанному адресу.
		/// </summary>
		/// <typeparam name="T">Тип создаваемого объекта.</typeparam>
		/// <param name="service">Сервис сквозного каталога, выполняющий создание объекта.</param>
		/// <param name="address">Адрес для поиска.</param>
		/// <returns>Созданный объект, реализующий указанный тип.</returns>
		/// <exception cref="CatalogException">
		/// Ошибка создания объекта по адресу <paramref name="address"/>
		/// или указанный тип не поддерживается объектом, созданным по <paramref name="address"/>.
		/// </exception>
		/// <exception cref="TypeLoadException">Невозможно загрузить тип объекта, определённый каталогом.</exception>
		/// <exception cref="AggregateException">В ходе создания объекта возникли ошибки.</exception>
		public static IEnumerable<T> CreateEntireInstances<T>(this IEntireCatalogService service, CatalogAddress address)
		{
			IEnumerable<IItemFactory> factories = service.SearchEntireFactories(address);
			// Each element of the result is created only when the caller enumerates to it.
			return factories.Select(f => f.Create<T>());
		}

		/// <summary>
		/// Выполняет создание объектов из всех каталогов в сквозном каталоге по указанному адресу.
		/// </summary>
		/// <typeparam name="T">Тип создаваемого объекта.</typeparam>
		/// <param name="service">Сервис сквозного каталога, выполняющий создание объекта.</param>
		/// <param name="address">Адрес для поиска.</param>
		/// <param name="environment">
		/// Окружение приложения, которое может понадобится в ходе создания объекта каталога.
		/// </param>
		/// <returns>Созданный объект, реализующий указанный тип.</returns>
		/// <exception cref="CatalogException">
		/// Ошибка создания объекта по адресу <paramref name="address"/>
		/// или указанный тип не поддерживается объектом, созданным по <paramref name="address"/>.
		/// </exception>
		/// <exception cref="TypeLoadException">Невозможно загрузить тип объекта, определённый каталогом.</exception>
		/// <exception cref="ObjectFromItemCreatorException">Ошибка создания экземпляра объекта из элемента каталога.</exception>
		/// <exception cref="AggregateException">В ходе создания объекта возникли ошибки.</exception>
		public static IEnumerable<T> CreateEntireInstances<T>(
			this IEntireCatalogService service,
			CatalogAddress address,
			IServiceProvider environment)
		{
			IEnumerable<IItemFactory> factories = service.SearchEntireFactories(address);
			return factories.Select(f => f.Create<T>(environment));
		}

		/// <summary>
		/// Выполняет создание объектов из всех каталогов в сквозном каталоге по указанному адресу.
		/// </summary>
		/// <typeparam name="T">Тип создаваемого объекта.</typeparam>
		/// <param name="service">Сервис сквозного каталога, выполняющий создание объекта.</param>
		/// <param name="address">Адрес для поиска.</param>
		/// <param name="arguments">
		/// Аргументы, передаваемые в конструктор объекта каталога (только при создании экземпляра типа из сборки).
		/// </param>
		/// <returns>Созданный объект, реализующий указанный тип.</returns>
		/// <exception cref="CatalogException">
		/// Ошибка создания объекта по адресу <paramref name="address"/>
		/// или указанный тип не поддерживается объектом, созданным по <paramref name="address"/>.
		/// </exception>
		/// <exception cref="TypeLoadException">Невозможно загрузить тип объекта, определённый каталогом.</exception>
		/// <exception cref="ObjectFromItemCreatorException">Ошибка создания экземпляра объекта из элемента каталога.</exception>
		/// <exception cref="AggregateException">В ходе создания объекта возникли ошибки.</exception>
		public static IEnumerable<T> CreateEntireInstances<T>(
			this IEntireCatalogService service,
			CatalogAddress address,
			Object[] arguments)
		{
			IEnumerable<IItemFactory> factories = service.SearchEntireFactories(address);
			return factories.Select(f => f.Create<T>(arguments));
		}

		/// <summary>
		/// Выполняет создание объектов из всех каталогов в сквозном каталоге по указанному адресу.
		/// </summary>
		/// <typeparam name="T">Тип создаваемого объекта.</typeparam>
		/// <param name="service">Сервис сквозного каталога, выполняющий создание объекта.</param>
		/// <param name="address">Адрес для поиска.</param>
		/// <param name="environment">
		/// Окружение приложения, которое может понадобится в ходе создания объекта каталога.
		/// </param>
		/// <param name="arguments">
		/// Аргументы, передаваемые в конструктор объекта каталога (только при создании экземпляра типа из сборки).
		/// </param>
		/// <returns>Созданный объект, реализующий указанный тип.</returns>
		/// <exception cref="CatalogException">
		/// Ошибка создания объекта по адресу <paramref name="address"/>
		/// или указанный тип не поддерживается объектом, созданным по <paramref name="address"/>.
		/// </exception>
		/// <exception cref="TypeLoadException">Невозможно загрузить тип объекта, определённый каталогом.</exception>
		/// <exception cref="ObjectFromItemCreatorException">Ошибка создания экземпляра объекта из элемента каталога.</exception>
		/// <exception cref="AggregateException">В ходе создания объекта возникли ошибки.</exception>
		public static IEnumerable<T> CreateEntireInstances<T>(this IEntireCatalogService service, CatalogAddress address, IServiceProvider environment, Object[] arguments)
		{
			IEnumerable<IItemFactory> factories = service.SearchEntireFactories(address);
			return factories.Select(f => f.Create<T>(environment, arguments));
		}

		/// <summary>
		/// Выполняет создание объекта каталога.
		/// </summary>
		/// <typeparam name="T">Тип создаваемого объекта.</typeparam>
		/// <param name="service">Сервис сквозного каталога, выполняющий создание объекта.</param>
		/// <param name="address">Адрес для поиска.</param>
		/// <param name="instance">Созданный объект.</param>
		/// <returns>Истина, если создание объекта было успешным.</returns>
		public static Boolean TryCreateEntireInstance<T>(this IEntireCatalogService service, CatalogAddress address, out T instance)
		{
			IItemFactory factory;
			// Every kind of failure yields false with default(T): a failed search, no match, more
			// than one match, or a failed creation. The creation exception is received and then
			// dropped, so the caller cannot tell these cases apart.
			if (!TrySearchSingleEntireFactory(service, address, out factory))
			{
				instance = default(T);
				return false;
			}
			Exception creationException;
			// The result of TryCreate is returned as is, so a single match that cannot be created
			// still yields false.
			return factory.TryCreate(out instance, out creationException);
		}

		/// <summary>
		/// Выполняет создание объекта каталога.
		/// </summary>
		/// <typeparam name="T">Тип создаваемого объекта.</typeparam>
		/// <param name="service">Сервис сквозного каталога, выполняющий создание объекта.</param>
		/// <param name="address">Адрес для поиска.</param>
		/// <param name="arguments">
		/// Аргументы, передаваемые в конструктор объекта каталога (только при создании экземпляра типа из сборки).
		/// </param>
		/// <param name="instance">Созданный объект.</param>
		/// <returns>Истина, если создание объекта было успешным.</returns>
		public static Boolean TryCreateEntireInstance<T>(this IEntireCatalogService service, CatalogAddress address, Object[] arguments, out T instance)
		{
			IItemFactory factory;
			// The lookup is the same as in the overload without arguments. The arguments matter
			// only in TryCreate.
			if (!TrySearchSingleEntireFactory(service, address, out factory))
			{
				instance = default(T);
				return false;
			}
			Exception creationException;
			return factory.TryCreate(arguments, out instance, out creationException);
		}

		/// <summary>
		/// Выполняет создание объекта каталога.
		/// </summary>
		/// <typeparam name="T">Тип создаваемого объекта.</typeparam>
		/// <param name="service">Сервис сквозного каталога, выполняющий создание объекта.</param>
		/// <param name="address">Адрес для поиска.</param>
		/// <param name="environment">
		/// Окружение приложения, которое может понадобится в ходе создания объекта каталога.
		/// </param>
		/// <param name="instance">Созданный объект.</param>
		/// <returns>Истина, если создание объекта было успешным.</returns>
		public static Boolean TryCreateEntireInstance<T>(this IEntireCatalogService service, CatalogAddress address, IServiceProvider environment, out T instance)
		{
			IItemFactory factory;
			if (!TrySearchSingleEntireFactory(service, address, out factory))
			{
				instance = default(T);
				return false;
			}
			Exception creationException;
			return factory.TryCreate(environment, out instance, out creationException);
		}

		/// <summary>
		/// Выполняет создание объекта каталога.
		/// </summary>
		/// <typeparam name="T">Тип создаваемого объекта.</typeparam>
		/// <param name="service">Сервис сквозного каталога, выполняющий создание объекта.</param>
		/// <param name="address">Адрес для поиска.</param>
		/// <param name="environment">
		/// Окружение приложения, которое может понадобится в ходе создания объекта каталога.
		/// </param>
		/// <param name="arguments">
		/// Аргументы, передаваемые в конструктор объекта каталога (только при создании экземпляра типа из сборки).
		/// </param>
		/// <param name="instance">Созданный объект.</param>
		/// <returns>Истина, если создание объекта было успешным.</returns>
		public static Boolean TryCreateEntireInstance<T>(this IEntireCatalogService service, CatalogAddress address, IServiceProvider environment, Object[] arguments, out T instance)
		{
			IItemFactory factory;
			if (!TrySearchSingleEntireFactory(service, address, out factory))
			{
				instance = default(T);
				return false;
			}
			Exception creationException;
			return factory.TryCreate(environment, arguments, out instance, out creationException);
		}

		/// <summary>
		/// Выполняет создание объекта каталога.
		/// </summary>
		/// <param name="service">Сервис сквозного каталога, выполняющий создание объекта.</param>
		/// <param name="address">Адрес для поиска.</param>
		/// <param name="type">Тип создаваемого объекта.</param>
		/// <param name="instance">Созданный объект.</param>
		/// <returns>Истина, если создание объекта было успешным.</returns>
		public static Boolean TryCreateEntireInstance(this IEntireCatalogService service, CatalogAddress address, Type type, out Object instance)
		{
			IItemFactory factory;
			if (!TrySearchSingleEntireFactory(service, address, out factory))
			{
				// The non-generic overloads use null for "no instance", where the generic ones use
				// default(T).
				instance = null;
				return false;
			}
			Exception creationException;
			return factory.TryCreate(type, out instance, out creationException);
		}

		/// <summary>
		/// Выполняет создание объекта каталога.
		/// </summary>
		/// <param name="service">Сервис сквозного каталога, выполняющий создание объекта.</param>
		/// <param name="address">Адрес для поиска.</param>
		/// <param name="type">Тип создаваемого объекта.</param>
		/// <param name="arguments">
		/// Аргументы, передаваемые в конструктор объекта каталога (только при создании экземпляра типа из сборки).
		/// </param>
		/// <param name="instance">Созданный объект.</param>
		/// <returns>Истина, если создание объекта было успешным.</returns>
		public static Boolean TryCreateEntireInstance(this IEntireCatalogService service, CatalogAddress address, Type type, Object[] arguments, out Object instance)
		{
			IItemFactory factory;
			if (!TrySearchSingleEntireFactory(service, address, out factory))
			{
				instance = null;
				return false;
			}
			Exception creationException;
			return factory.TryCreate(type, arguments, out instance, out creationException);
		}

		/// <summary>
		/// Выполняет создание объекта каталога.
		/// </summary>
		/// <param name="service">Сервис сквозного каталога, выполняющий создание объекта.</param>
		/// <param name="address">Адрес для поиска.</param>
		/// <param name="type">Тип создаваемого объекта.</param>
		/// <param name="environment">
		/// Окружение приложения, которое может понадобится в ходе создания объекта каталога.
		/// </param>
		/// <param name="instance">Созданный объект.</param>
		/// <returns>Истина, если создание объекта было успешным.</returns>
		public static Boolean TryCreateEntireInstance(this IEntireCatalogService service, CatalogAddress address, Type type, IServiceProvider environment, out Object instance)
		{
			IItemFactory factory;
			if (!TrySearchSingleEntireFactory(service, address, out factory))
			{
				instance = null;
				return false;
			}
			Exception creationException;
			return factory.TryCreate(type, environment, out instance, out creationException);
		}

		/// <summary>
		/// Выполняет создание объекта каталога.
		/// </summary>
		/// <param name="service">Сервис сквозного каталога, выполняющий создание объекта.</param>
		/// <param name="address">Адрес для поиска.</param>
		/// <param name="type">Тип создаваемого объекта.</param>
		/// <param name="environment">
		/// Окружение приложения, которое может понадобится в ходе создания объекта каталога.
		/// </param>
		/// <param name="arguments">
		/// Аргументы, передаваемые в конструктор объекта каталога (только при создании экземпляра типа из сборки).
		/// </param>
		/// <param name="instance">Созданный объект.</param>
		/// <returns>Истина, если создание объекта было успешным.</returns>
		public static Boolean TryCreateEntireInstance(this IEntireCatalogService service, CatalogAddress address, Type type, IServiceProvider environment, Object[] arguments, out Object instance)
		{
			IItemFactory factory;
			if (!TrySearchSingleEntireFactory(service, address, out factory))
			{
				instance = null;
				return false;
			}
			Exception creationException;
			return factory.TryCreate(type, environment, arguments, out instance, out creationException);
		}

		#endregion Создание объектов
	}
}
