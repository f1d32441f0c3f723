using System;
using System.Collections.Generic;
using System.Linq;

namespace LorreNor.Catalog
   {
   /// <summary>
   /// Мтоды для работы с <see cref="IEntireCatalogFactoryService"/>
   /// </summary>
   public static class EntireCatalogFactoryServiceExtensions
      {
      #region Public methods

      #region Creators

      #region Uses Uri

      #region CreateEntireInstance

      /// <summary>
      /// Создает объект или запись по логическому адресу через сервис фабрики объекта, найденной по логическому адресу
      /// </summary>
      /// <param name="service">Сервис фабрики каталога</param>
      /// <param name="type">Тип, необходимый для приведения объекта к нужному аспекту. Должен быть интерфейсом.</param>
      /// <param name="address">Логический адрес</param>
      /// <returns>Созданный экземпляр, запрошенного типа</returns>
      /// <exception cref="ArgumentNullException">Пустой параметр</exception>
      /// <exception cref="ArgumentException">Указанный объект не поддерживает заданный тип</exception>
      [Obsolete( "Методы работы с сервисами логического каталога по Uri устарели. Необходимо использовать эквивалентные методы для CatalogAddress." )]
      public static object CreateEntireInstance( this IEntireCatalogFactoryService service, Uri address, Type type )
         {
         // The address is converted before anything else runs, so any error from the conversion is
         // raised before the null check on service, which is done inside
         // SearchSingleEntireFactory.
         return service.CreateEntireInstance( (CatalogAddress)address, type );
         }

      /// <summary>
      /// Создает объект или запись по логическому адресу через сервис фабрики объекта, найденной по логическому адресу
      /// </summary>
      /// <param name="service">Сервис фабрики каталога</param>
      /// <param name="type">Тип, необходимый для приведения объекта к нужному аспекту. Должен быть интерфейсом.</param>
      /// <param name="address">Логический адрес</param>
      /// <param name="environment">Провайдер среды окружения, могущий предоставить какие-либо сервисы для создаваемого объекта</param>
      /// <returns>Созданный экземпляр, запрошенного типа</returns>
      /// <exception cref="ArgumentNullException">Пустой параметр</exception>
      /// <exception cref="CatalogException">Ошибка создания объектов</exception>
      [Obsolete( "Методы работы с сервисами логического каталога по Uri устарели. Необходимо использовать эквивалентные методы для CatalogAddress." )]
      public static object CreateEntireInstance( this IEntireCatalogFactoryService service, Uri address, Type type, IServiceProvider environment )
         {
         // A thin forward. The lookup and its uniqueness rule are in the CatalogAddress overload.
         return service.CreateEntireInstance( (CatalogAddress)address, type, environment );
         }

      /// <summary>
      /// Создает объект или запись по логическому адресу через сервис фабрики объекта, найденной по логическому адресу
      /// </summary>
      /// <param name="service">Сервис фабрики каталога</param>
      /// <param name="type">Тип, необходимый для приведения объекта к нужному аспекту. Должен быть интерфейсом.</param>
      /// <param name="address">Логический адрес</param>
      /// <param name="arguments">Аргументы для конструкторов объекта</param>
      /// <returns>Созданный экземпляр, запрошенного типа</returns>
      /// <exception cref="ArgumentNullException">Пустой параметр</exception>
      /// <exception cref="CatalogException">Ошибка создания объектов</exception>
      [Obsolete( "Методы работы с сервисами логического каталога по Uri устарели. Необходимо использовать эквивалентные методы для CatalogAddress." )]
      public static object CreateEntireInstance( this IEntireCatalogFactoryService service, Uri address, Type type, IEnumerable<object> arguments )
         {
         // Checked here because ToArray on null would throw ArgumentNullException naming "source".
         // This check names "arguments" and runs before the address is converted or searched.
         if( arguments == null ) throw new ArgumentNullException( "arguments" );
         // ToArray copies the collection once. A lazy sequence is enumerated a single time, and
         // later changes to the caller's collection are not seen by the factory.
         return service.CreateEntireInstance( (CatalogAddress)address, type, arguments.ToArray() );
         }

      /// <summary>
      /// Создает объект или запись по логическому адресу через сервис фабрики объекта, найденной по логическому адресу
      /// </summary>
      /// <param name="service">Сервис фабрики каталога</param>
      /// <param name="type">Тип, необходимый для приведения объекта к нужному аспекту. Должен быть интерфейсом.</param>
      /// <param name="address">Логический адрес</param>
      /// <param name="environment">Провайдер среды окружения, могущий предоставить какие-либо сервисы для создаваемого объекта</param>
      /// <param name="arguments">Аргументы для конструкторов объекта</param>
      /// <returns>Созданный экземпляр, запрошенного типа</returns>
      /// <exception cref="ArgumentNullException">Пустой параметр</exception>
      /// <exception cref="CatalogException">Ошибка создания объектов</exception>
      [Obsolete( "Методы работы с сервисами логического каталога по Uri устарели. Необходимо использовать эквивалентные методы для CatalogAddress." )]
      public static object CreateEntireInstance( this IEntireCatalogFactoryService service, Uri address, Type type, IServiceProvider environment, IEnumerable<object> arguments )
         {
         // Checked before conversion and search, so no lookup is done when arguments is null.
         if( arguments == null ) throw new ArgumentNullException( "arguments" );
         // The copied array is what the factory receives, not the caller's collection.
         return service.CreateEntireInstance( (CatalogAddress)address, type, environment, arguments.ToArray() );
         }

      /// <summary>
      /// Создает объект или запись по логическому адресу через сервис фабрики объекта, найденной по логическому адресу
      /// </summary>
      /// <typeparam name="T">Тип, необходимый для приведения объекта к нужному аспекту. Должен быть интерфейсом.</typeparam>
      /// <param name="service">Сервис фабрики каталога</param>
      /// <param name="address">Логический адрес</param>
      /// <returns>Созданный экземпляр, запрошенного типа</returns>
      /// <exception cref="ArgumentNullException">Пустой параметр</exception>
      /// <exception cref="ArgumentException">Указанный объект не поддерживает заданный тип</exception>
      [Obsolete( "Методы работы с сервисами логического каталога по Uri устарели. Необходимо использовать эквивалентные методы для CatalogAddress." )]
      public static T CreateEntireInstance<T>( this IEntireCatalogFactoryService service, Uri address )
         {
         // The generic CatalogAddress overload is chosen by the converted address type. T is
         // passed through unchanged.
         return service.CreateEntireInstance<T>( (CatalogAddress)address );
         }

      /// <summary>
      /// Создает объект или запись по логическому адресу через сервис фабрики объекта, найденной по логическому адресу
      /// </summary>
      /// <typeparam name="T">Тип, необходимый для приведения объекта к нужному аспекту. Должен быть интерфейсом.</typeparam>
      /// <param name="service">Сервис фабрики каталога</param>
      /// <param name="address">Логический адрес</param>
      /// <param name="environment">Провайдер среды окружения, могущий предоставить какие-либо сервисы для создаваемого объекта</param>
      /// <returns>Созданный экземпляр, запрошенного типа</returns>
      /// <exception cref="ArgumentNullException">Пустой параметр</exception>
      /// <exception cref="CatalogException">Ошибка создания объектов</exception>
      [Obsolete( "Методы работы с сервисами логического каталога по Uri устарели. Необходимо использовать эквивалентные методы для CatalogAddress." )]
      public static T CreateEntireInstance<T>( this IEntireCatalogFactoryService service, Uri address, IServiceProvider environment )
         {
         // Forwards to the generic CatalogAddress overload with the same provider.
         return service.CreateEntireInstance<T>( (CatalogAddress)address, environment );
         }

      /// <summary>
      /// Создает объект или запись по логическому адресу через сервис фабрики объекта, найденной по логическому адресу
      /// </summary>
      /// <typeparam name="T">Тип, необходимый для приведения объекта к нужному аспекту. Должен быть интерфейсом.</typeparam>
      /// <param name="service">Сервис фабрики каталога</param>
      /// <param name="address">Логический адрес</param>
      /// <param name="arguments">Аргументы для конструкторов объекта</param>
      /// <returns>Созданный экземпляр, запрошенного типа</returns>
      /// <exception cref="ArgumentNullException">Пустой параметр</exception>
      /// <exception cref="CatalogException">Ошибка создания объектов</exception>
      [Obsolete( "Методы работы с сервисами логического каталога по Uri устарели. Необходимо использовать эквивалентные методы для CatalogAddress." )]
      public static T CreateEntireInstance<T>( this IEntireCatalogFactoryService service, Uri address, IEnumerable<object> arguments )
         {
         // Checked here so the error names "arguments" instead of the LINQ "source" parameter.
         if( arguments == null ) throw new ArgumentNullException( "arguments" );
         // The factory receives a new array made from the collection at this moment.
         return service.CreateEntireInstance<T>( (CatalogAddress)address, arguments.ToArray() );
         }

      /// <summary>
      /// Создает объект или запись по логическому адресу через сервис фабрики объекта, найденной по логическому адресу
      /// </summary>
      /// <typeparam name="T">Тип, необходимый для приведения объекта к нужному аспекту. Должен быть интерфейсом.</typeparam>
      /// <param name="service">Сервис фабрики каталога</param>
      /// <param name="address">Логический адрес</param>
      /// <param name="environment">Провайдер среды окружения, могущий предоставить какие-либо сервисы для создаваемого объекта</param>
      /// <param name="arguments">Аргументы для конструкторов объекта</param>
      /// <returns>Созданный экземпляр, запрошенного типа</returns>
      /// <exception cref="ArgumentNullException">Пустой параметр</exception>
      /// <exception cref="CatalogException">Ошибка создания объектов</exception>
      [Obsolete( "Методы работы с сервисами логического каталога по Uri устарели. Необходимо использовать эквивалентные методы для CatalogAddress." )]
      public static T CreateEntireInstance<T>( this IEntireCatalogFactoryService service, Uri address, IServiceProvider environment, IEnumerable<object> arguments )
         {
         if( arguments == null ) throw new ArgumentNullException( "arguments" );
         // The snapshot of arguments is taken before the search, so the collection is enumerated
         // even if the lookup then fails.
         return service.CreateEntireInstance<T>( (CatalogAddress)address, environment, arguments.ToArray() );
         }

      #endregion

      #region CreateEntireInstances

      /// <summary>
      /// Создает объекты и/или записи по логическому адресу через сервис фабрики объекта, найденной по логическому адресу
      /// </summary>
      /// <param name="service">Сервис фабрики каталога</param>
      /// <param name="type">Тип, необходимый для приведения объекта к нужному аспекту. Должен быть интерфейсом.</param>
      /// <param name="address">Логический адрес</param>
      /// <returns>Созданные экземпляры запрошенного типа</returns>
      /// <exception cref="ArgumentNullException">Пустой параметр</exception>
      /// <exception cref="ArgumentException">Указанный объект не поддерживает заданный тип</exception>
      [Obsolete( "Методы работы с сервисами логического каталога по Uri устарели. Необходимо использовать эквивалентные методы для CatalogAddress." )]
      public static IEnumerable<object> CreateEntireInstances( this IEntireCatalogFactoryService service, Uri address, Type type )
         {
         // The returned sequence is deferred. The search runs now, but creation runs only when the
         // caller enumerates.
         return service.CreateEntireInstances( (CatalogAddress)address, type );
         }

      /// <summary>
      /// Создает объекты и/или записи по логическому адресу через сервис фабрики объекта, найденной по логическому адресу
      /// </summary>
      /// <param name="service">Сервис фабрики каталога</param>
      /// <param name="type">Тип, необходимый для приведения объекта к нужному аспекту. Должен быть интерфейсом.</param>
      /// <param name="address">Логический адрес</param>
      /// <param name="environment">Провайдер среды окружения, могущий предоставить какие-либо сервисы для создаваемого объекта</param>
      /// <returns>Созданные экземпляры запрошенного типа</returns>
      /// <exception cref="ArgumentNullException">Пустой параметр</exception>
      /// <exception cref="CatalogException">Ошибка создания объектов</exception>
      [Obsolete( "Методы работы с сервисами логического каталога по Uri устарели. Необходимо использовать эквивалентные методы для CatalogAddress." )]
      public static IEnumerable<object> CreateEntireInstances( this IEntireCatalogFactoryService service, Uri address, Type type,
                                                               IServiceProvider environment )
         {
         // Deferred like the overload it forwards to, so environment is used at enumeration time.
         return service.CreateEntireInstances( (CatalogAddress)address, type, environment );
         }

      /// <summary>
      /// Создает объекты и/или записи по логическому адресу через сервис фабрики объекта, найденной по логическому адресу
      /// </summary>
      /// <param name="service">Сервис фабрики каталога</param>
      /// <param name="type">Тип, необходимый для приведения объекта к нужному аспекту. Должен быть интерфейсом.</param>
      /// <param name="address">Логический адрес</param>
      /// <param name="arguments">Аргументы для конструкторов объекта</param>
      /// <returns>Созданные экземпляры запрошенного типа</returns>
      /// <exception cref="ArgumentNullException">Пустой параметр</exception>
      /// <exception cref="CatalogException">Ошибка создания объектов</exception>
      [Obsolete( "Методы работы с сервисами логического каталога по Uri устарели. Необходимо использовать эквивалентные методы для CatalogAddress." )]
      public static IEnumerable<object> CreateEntireInstances( this IEntireCatalogFactoryService service, Uri address, Type type,
                                                               IEnumerable<object> arguments )
         {
         // A null check is needed before ToArray because the copy is made at once even though
         // creation is deferred.
         if( arguments == null ) throw new ArgumentNullException( "arguments" );
         // The copy matters here: the deferred creation reads this snapshot array, not the
         // caller's collection, so changes made to the collection after this call do not reach the
         // factories.
         return service.CreateEntireInstances( (CatalogAddress)address, type, arguments.ToArray() );
         }

      /// <summary>
      /// Создает объекты и/или записи по логическому адресу через сервис фабрики объекта, найденной по логическому адресу
      /// </summary>
      /// <param name="service">Сервис фабрики каталога</param>
      /// <param name="type">Тип, необходимый для приведения объекта к нужному аспекту. Должен быть интерфейсом.</param>
      /// <param name="address">Логический адрес</param>
      /// <param name="environment">Провайдер среды окружения, могущий предоставить какие-либо сервисы для создаваемого объекта</param>
      /// <param name="arguments">Аргументы для конструкторов объекта</param>
      /// <returns>Созданные экземпляры запрошенного типа</returns>
      /// <exception cref="ArgumentNullException">Пустой параметр</exception>
      /// <exception cref="CatalogException">Ошибка создания объектов</exception>
      [Obsolete( "Методы работы с сервисами логического каталога по Uri устарели. Необходимо использовать эквивалентные методы для CatalogAddress." )]
      public static IEnumerable<object> CreateEntireInstances( this IEntireCatalogFactoryService service, Uri address, Type type,
                                                               IServiceProvider environment, IEnumerable<object> arguments )
         {
         // Checked before the copy and the search, so a null collection never triggers a lookup.
         if( arguments == null ) throw new ArgumentNullException( "arguments" );
         // Every factory in the deferred sequence shares this one snapshot array.
         return service.CreateEntireInstances( (CatalogAddress)address, type, environment, arguments.ToArray() );
         }

      /// <summary>
      /// Создает объекты и/или записи по логическому адресу через сервис фабрики объекта, найденной по логическому адресу
      /// </summary>
      /// <typeparam name="T">Тип, необходимый для приведения объекта к нужному аспекту. Должен быть интерфейсом.</typeparam>
      /// <param name="service">Сервис фабрики каталога</param>
      /// <param name="address">Логический адрес</param>
      /// <returns>Созданные экземпляры запрошенного типа</returns>
      /// <exception cref="ArgumentNullException">Пустой параметр</exception>
      /// <exception cref="ArgumentException">Указанный объект не поддерживает заданный тип</exception>
      [Obsolete( "Методы работы с сервисами логического каталога по Uri устарели. Необходимо использовать эквивалентные методы для CatalogAddress." )]
      public static IEnumerable<T> CreateEntireInstances<T>( this IEntireCatalogFactoryService service, Uri address )
         {
         // The generic collection overload for CatalogAddress is called, so creation of each T is
         // deferred until enumeration.
         return service.CreateEntireInstances<T>( (CatalogAddress)address );
         }

      /// <summary>
      /// Создает объекты и/или записи по логическому адресу через сервис фабрики объекта, найденной по логическому адресу
      /// </summary>
      /// <typeparam name="T">Тип, необходимый для приведения объекта к нужному аспекту. Должен быть интерфейсом.</typeparam>
      /// <param name="service">Сервис фабрики каталога</param>
      /// <param name="address">Логический адрес</param>
      /// <param name="environment">Провайдер среды окружения, могущий предоставить какие-либо сервисы для создаваемого объекта</param>
      /// <returns>Созданные экземпляры запрошенного типа</returns>
      /// <exception cref="ArgumentNullException">Пустой параметр</exception>
      /// <exception cref="CatalogException">Ошибка создания объектов</exception>
      [Obsolete( "Методы работы с сервисами логического каталога по Uri устарели. Необходимо использовать эквивалентные методы для CatalogAddress." )]
      public static IEnumerable<T> CreateEntireInstances<T>( this IEntireCatalogFactoryService service, Uri address, IServiceProvider environment )
         {
         // Environment is captured by the deferred sequence and used once for each factory when
         // enumerated.
         return service.CreateEntireInstances<T>( (CatalogAddress)address, environment );
         }

      /// <summary>
      /// Создает объекты и/или записи по логическому адресу через сервис фабрики объекта, найденной по логическому адресу
      /// </summary>
      /// <typeparam name="T">Тип, необходимый для приведения объекта к нужному аспекту. Должен быть интерфейсом.</typeparam>
      /// <param name="service">Сервис фабрики каталога</param>
      /// <param name="address">Логический адрес</param>
      /// <param name="arguments">Аргументы для конструкторов объекта</param>
      /// <returns>Созданные экземпляры запрошенного типа</returns>
      /// <exception cref="ArgumentNullException">Пустой параметр</exception>
      /// <exception cref="CatalogException">Ошибка создания объектов</exception>
      [Obsolete( "Методы работы с сервисами логического каталога по Uri устарели. Необходимо использовать эквивалентные методы для CatalogAddress." )]
      public static IEnumerable<T> CreateEntireInstances<T>( this IEntireCatalogFactoryService service, Uri address, IEnumerable<object> arguments )
         {
         // The error for a null collection is raised at the call, even though creation itself is
         // deferred.
         if( arguments == null ) throw new ArgumentNullException( "arguments" );
         // The snapshot array is shared by all factories during enumeration.
         return service.CreateEntireInstances<T>( (CatalogAddress)address, arguments.ToArray() );
         }

      /// <summary>
      /// Создает объекты и/или записи по логическому адресу через сервис фабрики объекта, найденной по логическому адресу
      /// </summary>
      /// <typeparam name="T">Тип, необходимый для приведения объекта к нужному аспекту. Должен быть интерфейсом.</typeparam>
      /// <param name="service">Сервис фабрики каталога</param>
      /// <param name="address">Логический адрес</param>
      /// <param name="environment">Провайдер среды окружения, могущий предоставить какие-либо сервисы для создаваемого объекта</param>
      /// <param name="arguments">Аргументы для конструкторов объекта</param>
      /// <returns>Созданные экземпляры запрошенного типа</returns>
      /// <exception cref="ArgumentNullException">Пустой параметр</exception>
      /// <exception cref="CatalogException">Ошибка создания объектов</exception>
      [Obsolete( "Методы работы с сервисами логического каталога по Uri устарели. Необходимо использовать эквивалентные методы для CatalogAddress." )]
      public static IEnumerable<T> CreateEntireInstances<T>( this IEntireCatalogFactoryService service, Uri address, IServiceProvider environment,
                                                             IEnumerable<object> arguments )
         {
         if( arguments == null ) throw new ArgumentNullException( "arguments" );
         // Environment and the array copy are both captured for the deferred creation.
         return service.CreateEntireInstances<T>( (CatalogAddress)address, environment, arguments.ToArray() );
         }

      #endregion

      #region TryCreateEntireInstance

      /// <summary>
      /// Пытается создать объект или запись по логическому адресу через сервис фабрики объекта, найденной по логическому адресу
      /// </summary>
      /// <typeparam name="T">Тип, необходимый для приведения объекта к нужному аспекту. Должен быть интерфейсом.</typeparam>
      /// <param name="service">Сервис фабрики каталога</param>
      /// <param name="address">Логический адрес</param>
      /// <param name="instance">Созданный объект или запись. Если операция завершилась неудачей, экземпляр будет равен default( T )</param>
      /// <returns>true, если есть созданный объект или запись, иначе возвращает false</returns>
      [Obsolete( "Методы работы с сервисами логического каталога по Uri устарели. Необходимо использовать эквивалентные методы для CatalogAddress." )]
      public static bool TryToCreateEntireInstance<T>( this IEntireCatalogFactoryService service, Uri address, out T instance )
         {
         // The out parameter's type fixes T, so this resolves to the generic CatalogAddress Try
         // method. The method name differs from the one it forwards to.
         return service.TryCreateEntireInstance( (CatalogAddress)address, out instance );
         }

      /// <summary>
      /// Пытается создать объект или запись по логическому адресу через сервис фабрики объекта, найденной по логическому адресу
      /// </summary>
      /// <typeparam name="T">Тип, необходимый для приведения объекта к нужному аспекту. Должен быть интерфейсом.</typeparam>
      /// <param name="service">Сервис фабрики каталога</param>
      /// <param name="address">Логический адрес</param>
      /// <param name="arguments">Аргументы для конструкторов объекта</param>
      /// <param name="instance">Созданный объект или запись. Если операция завершилась неудачей, экземпляр будет равен default( T )</param>
      /// <returns>true, если есть созданный объект или запись, иначе возвращает false</returns>
      /// <exception cref="ArgumentNullException">Пустой параметр</exception>
      [Obsolete( "Методы работы с сервисами логического каталога по Uri устарели. Необходимо использовать эквивалентные методы для CatalogAddress." )]
      public static bool TryToCreateEntireInstance<T>( this IEntireCatalogFactoryService service, Uri address, IEnumerable<object> arguments, out T instance )
         {
         // This Try method still throws on a null collection. Only lookup and creation failures
         // become false.
         if( arguments == null ) throw new ArgumentNullException( "arguments" );
         // The copy is made before the search, so the collection is enumerated even when the
         // lookup gives false.
         return service.TryCreateEntireInstance( (CatalogAddress)address, arguments.ToArray(), out instance );
         }

      /// <summary>
      /// Пытается создать объект или запись по логическому адресу через сервис фабрики объекта, найденной по логическому адресу
      /// </summary>
      /// <typeparam name="T">Тип, необходимый для приведения объекта к нужному аспекту. Должен быть интерфейсом.</typeparam>
      /// <param name="service">Сервис фабрики каталога</param>
      /// <param name="address">Логический адрес</param>
      /// <param name="environment">Провайдер среды окружения, могущий предоставить какие-либо сервисы для создаваемого объекта</param>
      /// <param name="instance">Созданный объект или запись. Если операция завершилась неудачей, экземпляр будет равен default( T )</param>
      /// <returns>true, если есть созданный объект или запись, иначе возвращает false</returns>
      /// <exception cref="ArgumentNullException">Пустой параметр</exception>
      [Obsolete( "Методы работы с сервисами логического каталога по Uri устарели. Необходимо использовать эквивалентные методы для CatalogAddress." )]
      public static bool TryToCreateEntireInstance<T>( this IEntireCatalogFactoryService service, Uri address, IServiceProvider environment, out T instance )
         {
         // Lookup failure and creation failure both give false with default(T), and the reason is
         // not returned.
         return service.TryCreateEntireInstance( (CatalogAddress)address, environment, out instance );
         }

      /// <summary>
      /// Пытается создать объект или запись по логическому адресу через сервис фабрики объекта, найденной по логическому адресу
      /// </summary>
      /// <typeparam name="T">Тип, необходимый для приведения объекта к нужному аспекту. Должен быть интерфейсом.</typeparam>
      /// <param name="service">Сервис фабрики каталога</param>
      /// <param name="address">Логический адрес</param>
      /// <param name="environment">Провайдер среды окружения, могущий предоставить какие-либо сервисы для создаваемого объекта</param>
      /// <param name="arguments">Аргументы для конструкторов объекта</param>
      /// <param name="instance">Созданный объект или запись. Если операция завершилась неудачей, экземпляр будет равен default( T )</param>
      /// <returns>true, если есть созданный объект или запись, иначе возвращает false</returns>
      /// <exception cref="ArgumentNullException">Пустой параметр</exception>
      [Obsolete( "Методы работы с сервисами логического каталога по Uri устарели. Необходимо использовать эквивалентные методы для CatalogAddress." )]
      public static bool TryToCreateEntireInstance<T>( this IEntireCatalogFactoryService service, Uri address, IServiceProvider environment,
                                                       IEnumerable<object> arguments, out T instance )
         {
         // A null collection throws even though the method reports other failures through its
         // flag.
         if( arguments == null ) throw new ArgumentNullException( "arguments" );
         // The collection is copied once and handed to the factory only if a unique match is
         // found.
         return service.TryCreateEntireInstance( (CatalogAddress)address, environment, arguments.ToArray(), out instance );
         }

      /// <summary>
      /// Пытается создать объект или запись (кэшируемые объекты тоже, так как они являются записями/объектами каталога первого уровня) по логическому адресу через сервис фабрики объекта, найденной по логическому адресу
      /// </summary>
      /// <param name="service">Сервис фабрики каталога</param>
      /// <param name="address">Логический адрес</param>
      /// <param name="type">Тип, необходимый для приведения объекта к нужному аспекту. Должен быть интерфейсом.</param>
      /// <param name="instance">Созданный объект или запись. Если операция завершилась неудачей, экземпляр будет равен null</param>
      /// <returns>true, если есть созданный объект или запись, иначе возвращает false</returns>
      /// <exception cref="ArgumentNullException">Пустой параметр</exception>
      [Obsolete( "Методы работы с сервисами логического каталога по Uri устарели. Необходимо использовать эквивалентные методы для CatalogAddress." )]
      public static bool TryToCreateEntireInstance( this IEntireCatalogFactoryService service, Uri address, Type type, out object instance )
         {
         // With an out object and a Type, this resolves to the non-generic Try method, whose
         // failure value is null.
         return service.TryCreateEntireInstance( (CatalogAddress)address, type, out instance );
         }

      /// <summary>
      /// Пытается создать объект или запись (кэшируемые объекты тоже, так как они являются записями/объектами каталога первого уровня) по логическому адресу через сервис фабрики объекта, найденной по логическому адресу
      /// </summary>
      /// <param name="service">Сервис фабрики каталога</param>
      /// <param name="address">Логический адрес</param>
      /// <param name="type">Тип, необходимый для приведения объекта к нужному аспекту. Должен быть интерфейсом.</param>
      /// <param name="arguments">Аргументы для конструкторов объекта</param>
      /// <param name="instance">Созданный объект или запись. Если операция завершилась неудачей, экземпляр будет равен null</param>
      /// <returns>true, если есть созданный объект или запись, иначе возвращает false</returns>
      /// <exception cref="ArgumentNullException">Пустой параметр</exception>
      [Obsolete( "Методы работы с сервисами логического каталога по Uri устарели. Необходимо использовать эквивалентные методы для CatalogAddress." )]
      public static bool TryToCreateEntireInstance( this IEntireCatalogFactoryService service, Uri address, Type type, IEnumerable<object> arguments,
                                                    out object instance )
         {
         // Throws for a null collection before any search, unlike the failures reported as false.
         if( arguments == null ) throw new ArgumentNullException( "arguments" );
         // The copied array is passed on, and the factory's error is dropped in the method called.
         return service.TryCreateEntireInstance( (CatalogAddress)address, type, arguments.ToArray(), out instance );
         }

      /// <summary>
      /// Пытается создать объект или запись (кэшируемые объекты тоже, так как они являются записями/объектами каталога первого уровня) по логическому адресу через сервис фабрики объекта, найденной по логическому адресу
      /// </summary>
      /// <param name="service">Сервис фабрики каталога</param>
      /// <param name="address">Логический адрес</param>
      /// <param name="type">Тип, необходимый для приведения объекта к нужному аспекту. Должен быть интерфейсом.</param>
      /// <param name="environment">Провайдер среды окружения, могущий предоставить какие-либо сервисы для создаваемого объекта</param>
      /// <param name="instance">Созданный объект или запись. Если операция завершилась неудачей, экземпляр будет равен null</param>
      /// <returns>true, если есть созданный объект или запись, иначе возвращает false</returns>
      /// <exception cref="ArgumentNullException">Пустой параметр</exception>
      [Obsolete( "Методы работы с сервисами логического каталога по Uri устарели. Необходимо использовать эквивалентные методы для CatalogAddress." )]
      public static bool TryToCreateEntireInstance( this IEntireCatalogFactoryService service, Uri address, Type type, IServiceProvider environment,
                                                    out object instance )
         {
         // Lookup and creation failures are folded into false by the CatalogAddress overload.
         return service.TryCreateEntireInstance( (CatalogAddress)address, type, environment, out instance );
         }

      /// <summary>
      /// Пытается создать объект или запись (кэшируемые объекты тоже, так как они являются записями/объектами каталога первого уровня) по логическому адресу через сервис фабрики объекта, найденной по логическому адресу
      /// </summary>
      /// <param name="service">Сервис фабрики каталога</param>
      /// <param name="address">Логический адрес</param>
      /// <param name="type">Тип, необходимый для приведения объекта к нужному аспекту. Должен быть интерфейсом.</param>
      /// <param name="environment">Провайдер среды окружения, могущий предоставить какие-либо сервисы для создаваемого объекта</param>
      /// <param name="arguments">Аргументы для конструкторов объекта</param>
      /// <param name="instance">Созданный объект или запись. Если операция завершилась неудачей, экземпляр будет равен null</param>
      /// <returns>true, если есть созданный объект или запись, иначе возвращает false</returns>
      /// <exception cref="ArgumentNullException">Пустой параметр</exception>
      [Obsolete( "Методы работы с сервисами логического каталога по Uri устарели. Необходимо использовать эквивалентные методы для CatalogAddress." )]
      public static bool TryToCreateEntireInstance( this IEntireCatalogFactoryService service, Uri address, Type type, IServiceProvider environment,
                                                    IEnumerable<object> arguments, out object instance )
         {
         // The null check runs before the conversion, so the argument error wins over any
         // conversion error.
         if( arguments == null ) throw new ArgumentNullException( "arguments" );
         // The factory gets a snapshot array, and only the flag and the instance come back.
         return service.TryCreateEntireInstance( (CatalogAddress)address, type, environment, arguments.ToArray(), out instance );
         }
      #endregion

      #endregion

      #region Uses CatalogAddress

      #region CreateEntireInstance

      /// <summary>
      /// Создает объект или запись по логическому адресу через сервис фабрики объекта, найденной по логическому адресу
      /// </summary>
      /// <param name="service">Сервис фабрики каталога</param>
      /// <param name="address">Логический адрес</param>
      /// <param name="type">Тип, необходимый для приведения объекта к нужному аспекту. Должен быть интерфейсом.</param>
      /// <returns>Созданный экземпляр, запрошенного типа</returns>
      /// <exception cref="ArgumentNullException">Пустой параметр</exception>
      /// <exception cref="ArgumentException">Указанный объект не поддерживает заданный тип</exception>
      /// <exception cref="CatalogException">Ошибка поиска каталога</exception>
      /// <exception cref="ArgumentException">Указанный объект не поддерживает заданный тип</exception>
      [Obsolete( "Методы сервиса фабрики логического каталога устарели. Необходимо использовать эквивалентые методы сервиса логического каталога ICatalogService." )]
      public static object CreateEntireInstance( this IEntireCatalogFactoryService service, CatalogAddress address, Type type )
         {
         // Throws CatalogException when the search fails or when zero or several factories match,
         // so Create is reached only with a unique factory.
         IItemFactory factory = service.SearchSingleEntireFactory( address );
         // The cast of the created object to the requested type is left to the factory, and so is
         // the error when the type is not supported.
         return factory.Create( type );
         }

      /// <summary>
      /// Создает объект или запись по логическому адресу через сервис фабрики объекта, найденной по логическому адресу
      /// </summary>
      /// <param name="service">Сервис фабрики каталога</param>
      /// <param name="address">Логический адрес</param>
      /// <param name="type">Тип, необходимый для приведения объекта к нужному аспекту. Должен быть интерфейсом.</param>
      /// <param name="environment">Провайдер среды окружения, могущий предоставить какие-либо сервисы для создаваемого объекта</param>
      /// <returns>Созданный экземпляр, запрошенного типа</returns>
      /// <exception cref="ArgumentNullException">Пустой параметр</exception>
      /// <exception cref="CatalogException">Ошибка создания объектов</exception>
      /// <exception cref="ArgumentException">Указанный объект не поддерживает заданный тип</exception>
      [Obsolete( "Методы сервиса фабрики логического каталога устарели. Необходимо использовать эквивалентые методы сервиса логического каталога ICatalogService." )]
      public static object CreateEntireInstance( this IEntireCatalogFactoryService service, CatalogAddress address, Type type,
                                                 IServiceProvider environment )
         {
         // Lookup errors are raised before environment is used. A bad address fails the same way
         // whatever provider is passed.
         IItemFactory factory = service.SearchSingleEntireFactory( address );
         // The provider is handed to the factory, and what it is asked for is up to the factory.
         return factory.Create( type, environment );
         }

      /// <summary>
      /// Создает объект или запись по логическому адресу через сервис фабрики объекта, найденной по логическому адресу
      /// </summary>
      /// <param name="service">Сервис фабрики каталога</param>
      /// <param name="address">Логический адрес</param>
      /// <param name="type">Тип, необходимый для приведения объекта к нужному аспекту. Должен быть интерфейсом.</param>
      /// <param name="arguments">Аргументы для конструкторов объекта</param>
      /// <returns>Созданный экземпляр, запрошенного типа</returns>
      /// <exception cref="ArgumentNullException">Пустой параметр</exception>
      /// <exception cref="ArgumentException">Указанный объект не поддерживает заданный тип</exception>
      /// <exception cref="CatalogException">Ошибка создания объектов</exception>
      [Obsolete( "Методы сервиса фабрики логического каталога устарели. Необходимо использовать эквивалентые методы сервиса логического каталога ICatalogService." )]
      public static object CreateEntireInstance( this IEntireCatalogFactoryService service, CatalogAddress address, Type type, object[] arguments )
         {
         // The arguments array is passed through without a copy or a null check here. Its handling
         // is up to the factory.
         IItemFactory factory = service.SearchSingleEntireFactory( address );
         return factory.Create( type, arguments );
         }

      /// <summary>
      /// Создает объект или запись по логическому адресу через сервис фабрики объекта, найденной по логическому адресу
      /// </summary>
      /// <param name="service">Сервис фабрики каталога</param>
      /// <param name="address">Логический адрес</param>
      /// <param name="type">Тип, необходимый для приведения объекта к нужному аспекту. Должен быть интерфейсом.</param>
      /// <param name="environment">Провайдер среды окружения, могущий предоставить какие-либо сервисы для создаваемого объекта</param>
      /// <param name="arguments">Аргументы для конструкторов объекта</param>
      /// <returns>Созданный экземпляр, запрошенного типа</returns>
      /// <exception cref="ArgumentNullException">Пустой параметр</exception>
      /// <exception cref="ArgumentException">Указанный объект не поддерживает заданный тип</exception>
      /// <exception cref="CatalogException">Если переборка возможных конструкторов объекта провалилась, или ни одного возможного конструктора объекта не найдено</exception>
      [Obsolete( "Методы сервиса фабрики логического каталога устарели. Необходимо использовать эквивалентые методы сервиса логического каталога ICatalogService." )]
      public static object CreateEntireInstance( this IEntireCatalogFactoryService service, CatalogAddress address, Type type,
                                                 IServiceProvider environment, object[] arguments )
         {
         // A unique factory is required before constructor matching starts. Constructor selection
         // errors come only from the Create call below.
         IItemFactory factory = service.SearchSingleEntireFactory( address );
         return factory.Create( type, environment, arguments );
         }

      /// <summary>
      /// Создает объект или запись по логическому адресу через сервис фабрики объекта, найденной по логическому адресу
      /// </summary>
      /// <typeparam name="T">Тип, необходимый для приведения объекта к нужному аспекту. Должен быть интерфейсом.</typeparam>
      /// <param name="service">Сервис фабрики каталога</param>
      /// <param name="address">Логический адрес</param>
      /// <returns>Созданный экземпляр, запрошенного типа</returns>
      /// <exception cref="ArgumentNullException">Пустой параметр</exception>
      /// <exception cref="ArgumentException">Указанный объект не поддерживает заданный тип</exception>
      /// <exception cref="CatalogException">Ошибка создания объектов</exception>
      [Obsolete( "Методы сервиса фабрики логического каталога устарели. Необходимо использовать эквивалентые методы сервиса логического каталога ICatalogService." )]
      public static T CreateEntireInstance<T>( this IEntireCatalogFactoryService service, CatalogAddress address )
         {
         // Lookup goes through the same uniqueness rule as the non-generic overloads, so T affects
         // only the Create step.
         IItemFactory factory = service.SearchSingleEntireFactory( address );
         return factory.Create<T>();
         }

      /// <summary>
      /// Создает объект или запись по логическому адресу через сервис фабрики объекта, найденной по логическому адресу
      /// </summary>
      /// <typeparam name="T">Тип, необходимый для приведения объекта к нужному аспекту. Должен быть интерфейсом.</typeparam>
      /// <param name="service">Сервис фабрики каталога</param>
      /// <param name="address">Логический адрес</param>
      /// <param name="environment">Провайдер среды окружения, могущий предоставить какие-либо сервисы для создаваемого объекта</param>
      /// <returns>Созданный экземпляр, запрошенного типа</returns>
      /// <exception cref="ArgumentNullException">Пустой параметр</exception>
      /// <exception cref="CatalogException">Ошибка создания объектов</exception>
      /// <exception cref="ArgumentException">Указанный объект не поддерживает заданный тип</exception>
      [Obsolete( "Методы сервиса фабрики логического каталога устарели. Необходимо использовать эквивалентые методы сервиса логического каталога ICatalogService." )]
      public static T CreateEntireInstance<T>( this IEntireCatalogFactoryService service, CatalogAddress address, IServiceProvider environment )
         {
         // A search failure or a non-unique match throws here before environment reaches the
         // factory.
         IItemFactory factory = service.SearchSingleEntireFactory( address );
         return factory.Create<T>( environment );
         }

      /// <summary>
      /// Создает объект или запись по логическому адресу через сервис фабрики объекта, найденной по логическому адресу
      /// </summary>
      /// <typeparam name="T">Тип, необходимый для приведения объекта к нужному аспекту. Должен быть интерфейсом.</typeparam>
      /// <param name="service">Сервис фабрики каталога</param>
      /// <param name="address">Логический адрес</param>
      /// <param name="arguments">Аргументы для конструкторов объекта</param>
      /// <returns>Созданный экземпляр, запрошенного типа</returns>
      /// <exception cref="ArgumentNullException">Пустой параметр</exception>
      /// <exception cref="ArgumentException">Указанный объект не поддерживает заданный тип</exception>
      /// <exception cref="CatalogException">Ошибка создания объектов</exception>
      [Obsolete( "Методы сервиса фабрики логического каталога устарели. Необходимо использовать эквивалентые методы сервиса логического каталога ICatalogService." )]
      public static T CreateEntireInstance<T>( this IEntireCatalogFactoryService service, CatalogAddress address, object[] arguments )
         {
         // The array reaches Create<T> unchanged. The Uri wrappers pass a fresh copy of the
         // caller's collection.
         IItemFactory factory = service.SearchSingleEntireFactory( address );
         return factory.Create<T>( arguments );
         }

      /// <summary>
      /// Создает объект или запись по логическому адресу через сервис фабрики объекта, найденной по логическому адресу
      /// </summary>
      /// <typeparam name="T">Тип, необходимый для приведения объекта к нужному аспекту. Должен быть интерфейсом.</typeparam>
      /// <param name="service">Сервис фабрики каталога</param>
      /// <param name="address">Логический адрес</param>
      /// <param name="environment">Провайдер среды окружения, могущий предоставить какие-либо сервисы для создаваемого объекта</param>
      /// <param name="arguments">Аргументы для конструкторов объекта</param>
      /// <returns>Созданный экземпляр, запрошенного типа</returns>
      /// <exception cref="ArgumentNullException">Пустой параметр</exception>
      /// <exception cref="ArgumentException">Указанный объект не поддерживает заданный тип</exception>
      /// <exception cref="CatalogException">Если переборка возможных конструкторов объекта провалилась, или ни одного возможного конструктора объекта не найдено</exception>
      [Obsolete( "Методы сервиса фабрики логического каталога устарели. Необходимо использовать эквивалентые методы сервиса логического каталога ICatalogService." )]
      public static T CreateEntireInstance<T>( this IEntireCatalogFactoryService service, CatalogAddress address, IServiceProvider environment,
                                               object[] arguments )
         {
         // Both environment and arguments go to the factory as they are. This method adds only the
         // single-match lookup.
         IItemFactory factory = service.SearchSingleEntireFactory( address );
         return factory.Create<T>( environment, arguments );
         }

      #endregion

      #region CreateEntireInstances

      /// <summary>
      /// Создает объекты и/или записи по логическому адресу через сервис фабрики объекта, найденной по логическому адресу
      /// </summary>
      /// <param name="service">Сервис фабрики каталога</param>
      /// <param name="address">Логический адрес</param>
      /// <param name="type">Тип, необходимый для приведения объекта к нужному аспекту. Должен быть интерфейсом.</param>
      /// <returns>Созданные экземпляры запрошенного типа</returns>
      /// <exception cref="ArgumentNullException">Пустой параметр</exception>
      /// <exception cref="ArgumentException">Указанный объект не поддерживает заданный тип</exception>
      /// <exception cref="CatalogException">Ошибка поиска элементов каталога</exception>
      [Obsolete( "Методы сервиса фабрики логического каталога устарели. Необходимо использовать эквивалентые методы сервиса логического каталога ICatalogService." )]
      public static IEnumerable<object> CreateEntireInstances( this IEntireCatalogFactoryService service, CatalogAddress address, Type type )
         {
         // The search runs now, so a null service or a failed search throws at the call. The
         // Select below is deferred, so no object is created until the returned sequence is
         // enumerated.
         IEnumerable<IItemFactory> factories = service.SearchEntireFactories( address );
         // Create runs once per factory each time the sequence is enumerated. With two factories,
         // enumerating twice creates four objects, and an error from Create appears during
         // enumeration, not at this call.
         return factories.Select( ( f ) => f.Create( type ) );
         }

      /// <summary>
      /// Создает объекты и/или записи по логическому адресу через сервис фабрики объекта, найденной по логическому адресу
      /// </summary>
      /// <param name="service">Сервис фабрики каталога</param>
      /// <param name="address">Логический адрес</param>
      /// <param name="type">Тип, необходимый для приведения объекта к нужному аспекту. Должен быть интерфейсом.</param>
      /// <param name="environment">Провайдер среды окружения, могущий предоставить какие-либо сервисы для создаваемого объекта</param>
      /// <returns>Созданные экземпляры запрошенного типа</returns>
      /// <exception cref="ArgumentNullException">Пустой параметр</exception>
      /// <exception cref="CatalogException">Ошибка создания объектов</exception>
      /// <exception cref="ArgumentException">Указанный объект не поддерживает заданный тип</exception>
      [Obsolete( "Методы сервиса фабрики логического каталога устарели. Необходимо использовать эквивалентые методы сервиса логического каталога ICatalogService." )]
      public static IEnumerable<object> CreateEntireInstances( this IEntireCatalogFactoryService service, CatalogAddress address, Type type,
                                                               IServiceProvider environment )
         {
         IEnumerable<IItemFactory> factories = service.SearchEntireFactories( address );
         // The lambda captures environment, so every factory gets the same provider at the moment
         // its item is pulled.
         return factories.Select( ( f ) => f.Create( type, environment ) );
         }

      /// <summary>
      /// Создает объекты и/или записи по логическому адресу через сервис фабрики объекта, найденной по логическому адресу
      /// </summary>
      /// <param name="service">Сервис фабрики каталога</param>
      /// <param name="address">Логический адрес</param>
      /// <param name="type">Тип, необходимый для приведения объекта к нужному аспекту. Должен быть интерфейсом.</param>
      /// <param name="arguments">Аргументы для конструкторов объекта</param>
      /// <returns>Созданные экземпляры запрошенного типа</returns>
      /// <exception cref="ArgumentNullException">Пустой параметр</exception>
      /// <exception cref="ArgumentException">Указанный объект не поддерживает заданный тип</exception>
      /// <exception cref="CatalogException">Ошибка создания объектов</exception>
      [Obsolete( "Методы сервиса фабрики логического каталога устарели. Необходимо использовать эквивалентые методы сервиса логического каталога ICatalogService." )]
      public static IEnumerable<object> CreateEntireInstances( this IEntireCatalogFactoryService service, CatalogAddress address, Type type,
                                                               object[] arguments )
         {
         IEnumerable<IItemFactory> factories = service.SearchEntireFactories( address );
         // The lambda captures the arguments array reference, not a copy. All factories get the
         // same array, and changes made to it before enumeration are seen by later Create calls.
         return factories.Select( ( f ) => f.Create( type, arguments ) );
         }

      /// <summary>
      /// Создает объекты и/или записи по логическому адресу через сервис фабрики объекта, найденной по логическому адресу
      /// </summary>
      /// <param name="service">Сервис фабрики каталога</param>
      /// <param name="address">Логический адрес</param>
      /// <param name="type">Тип, необходимый для приведения объекта к нужному аспекту. Должен быть интерфейсом.</param>
      /// <param name="environment">Провайдер среды окружения, могущий предоставить какие-либо сервисы для создаваемого объекта</param>
      /// <param name="arguments">Аргументы для конструкторов объекта</param>
      /// <returns>Созданные экземпляры запрошенного типа</returns>
      /// <exception cref="ArgumentNullException">Пустой параметр</exception>
      /// <exception cref="ArgumentException">Указанный объект не поддерживает заданный тип</exception>
      /// <exception cref="CatalogException">Ошибка создания объектов</exception>
      [Obsolete( "Методы сервиса фабрики логического каталога устарели. Необходимо использовать эквивалентые методы сервиса логического каталога ICatalogService." )]
      public static IEnumerable<object> CreateEntireInstances( this IEntireCatalogFactoryService service, CatalogAddress address, Type type,
                                                               IServiceProvider environment, object[] arguments )
         {
         // Deferred like the other collection creators. Both environment and the arguments array
         // are read at enumeration time, once for each factory.
         IEnumerable<IItemFactory> factories = service.SearchEntireFactories( address );
         return factories.Select( ( f ) => f.Create( type, environment, arguments ) );
         }

      /// <summary>
      /// Создает объекты и/или записи по логическому адресу через сервис фабрики объекта, найденной по логическому адресу
      /// </summary>
      /// <typeparam name="T">Тип, необходимый для приведения объекта к нужному аспекту. Должен быть интерфейсом.</typeparam>
      /// <param name="service">Сервис фабрики каталога</param>
      /// <param name="address">Логический адрес</param>
      /// <returns>Созданные экземпляры запрошенного типа</returns>
      /// <exception cref="ArgumentNullException">Пустой параметр</exception>
      /// <exception cref="ArgumentException">Указанный объект не поддерживает заданный тип</exception>
      /// <exception cref="CatalogException">Ошибка создания объектов</exception>
      [Obsolete( "Методы сервиса фабрики логического каталога устарели. Необходимо использовать эквивалентые методы сервиса логического каталога ICatalogService." )]
      public static IEnumerable<T> CreateEntireInstances<T>( this IEntireCatalogFactoryService service, CatalogAddress address )
         {
         // The conversion to T is done by each factory's Create<T>. A factory that cannot give T
         // fails only when its item is reached during enumeration.
         IEnumerable<IItemFactory> factories = service.SearchEntireFactories( address );
         return factories.Select( ( f ) => f.Create<T>() );
         }

      /// <summary>
      /// Создает объекты и/или записи по логическому адресу через сервис фабрики объекта, найденной по логическому адресу
      /// </summary>
      /// <typeparam name="T">Тип, необходимый для приведения объекта к нужному аспекту. Должен быть интерфейсом.</typeparam>
      /// <param name="service">Сервис фабрики каталога</param>
      /// <param name="address">Логический адрес</param>
      /// <param name="environment">Провайдер среды окружения, могущий предоставить какие-либо сервисы для создаваемого объекта</param>
      /// <returns>Созданные экземпляры запрошенного типа</returns>
      /// <exception cref="ArgumentNullException">Пустой параметр</exception>
      /// <exception cref="CatalogException">Ошибка создания объектов</exception>
      /// <exception cref="ArgumentException">Указанный объект не поддерживает заданный тип</exception>
      [Obsolete( "Методы сервиса фабрики логического каталога устарели. Необходимо использовать эквивалентые методы сервиса логического каталога ICatalogService." )]
      public static IEnumerable<T> CreateEntireInstances<T>( this IEntireCatalogFactoryService service, CatalogAddress address,
                                                             IServiceProvider environment )
         {
         IEnumerable<IItemFactory> factories = service.SearchEntireFactories( address );
         // Each enumeration calls Create<T> again on every factory with the captured environment.
         // Results are not cached.
         return factories.Select( ( f ) => f.Create<T>( environment ) );
         }

      /// <summary>
      /// Создает объекты и/или записи по логическому адресу через сервис фабрики объекта, найденной по логическому адресу
      /// </summary>
      /// <typeparam name="T">Тип, необходимый для приведения объекта к нужному аспекту. Должен быть интерфейсом.</typeparam>
      /// <param name="service">Сервис фабрики каталога</param>
      /// <param name="address">Логический адрес</param>
      /// <param name="arguments">Аргументы для конструкторов объекта</param>
      /// <returns>Созданные экземпляры запрошенного типа</returns>
      /// <exception cref="ArgumentNullException">Пустой параметр</exception>
      /// <exception cref="ArgumentException">Указанный объект не поддерживает заданный тип</exception>
      /// <exception cref="CatalogException">Ошибка создания объектов</exception>
      [Obsolete( "Методы сервиса фабрики логического каталога устарели. Необходимо использовать эквивалентые методы сервиса логического каталога ICatalogService." )]
      public static IEnumerable<T> CreateEntireInstances<T>( this IEntireCatalogFactoryService service, CatalogAddress address, object[] arguments )
         {
         IEnumerable<IItemFactory> factories = service.SearchEntireFactories( address );
         // The same arguments array is passed to every factory. A factory that changes its
         // elements affects the factories after it in the same enumeration.
         return factories.Select( ( f ) => f.Create<T>( arguments ) );
         }

      /// <summary>
      /// Создает объекты и/или записи по логическому адресу через сервис фабрики объекта, найденной по логическому адресу
      /// </summary>
      /// <typeparam name="T">Тип, необходимый для приведения объекта к нужному аспекту. Должен быть интерфейсом.</typeparam>
      /// <param name="service">Сервис фабрики каталога</param>
      /// <param name="address">Логический адрес</param>
      /// <param name="environment">Провайдер среды окружения, могущий предоставить какие-либо сервисы для создаваемого объекта</param>
      /// <param name="arguments">Аргументы для конструкторов объекта</param>
      /// <returns>Созданные экземпляры запрошенного типа</returns>
      /// <exception cref="ArgumentNullException">Пустой параметр</exception>
      /// <exception cref="ArgumentException">Указанный объект не поддерживает заданный тип</exception>
      /// <exception cref="CatalogException">Ошибка создания объектов</exception>
      [Obsolete( "Методы сервиса фабрики логического каталога устарели. Необходимо использовать эквивалентые методы сервиса логического каталога ICatalogService." )]
      public static IEnumerable<T> CreateEntireInstances<T>( this IEntireCatalogFactoryService service, CatalogAddress address,
                                                             IServiceProvider environment, object[] arguments )
         {
         IEnumerable<IItemFactory> factories = service.SearchEntireFactories( address );
         // Nothing is created until enumeration. Errors from any one factory stop the enumeration
         // at that item, so items after it are not produced.
         return factories.Select( ( f ) => f.Create<T>( environment, arguments ) );
         }

      #endregion

      #region TryCreateEntireInstance

      /// <summary>
      /// Пытается создать объект или запись по логическому адресу через сервис фабрики объекта, найденной по логическому адресу
      /// </summary>
      /// <typeparam name="T">Тип, необходимый для приведения объекта к нужному аспекту. Должен быть интерфейсом.</typeparam>
      /// <param name="service">Сервис фабрики каталога</param>
      /// <param name="address">Логический адрес</param>
      /// <param name="instance">Созданный объект или запись. Если операция завершилась неудачей, экземпляр будет равен default( T )</param>
      /// <returns>true, если есть созданный объект или запись, иначе возвращает false</returns>
      [Obsolete( "Методы сервиса фабрики логического каталога устарели. Необходимо использовать эквивалентые методы сервиса логического каталога ICatalogService." )]
      public static bool TryCreateEntireInstance<T>( this IEntireCatalogFactoryService service, CatalogAddress address, out T instance )
         {
         IItemFactory factory;

         // A failed search, no match and several matches all collapse into false here. Only a null
         // service throws, from inside the search.
         if( !service.TrySearchSingleEntireFactory( address, out factory ) )
            {
            // default(T) is null for a reference type and zero for a numeric type. With T of int,
            // a failed lookup gives 0.
            instance = default( T );
            return false;
            }

         // The factory's error is received only to satisfy the call and is then dropped. Callers
         // get only the flag.
         Exception error;
         // Once a factory is found, both the flag and the instance come from the factory's
         // TryCreate.
         return factory.TryCreate<T>( out instance, out error );
         }

      /// <summary>
      /// Пытается создать объект или запись по логическому адресу через сервис фабрики объекта, найденной по логическому адресу
      /// </summary>
      /// <typeparam name="T">Тип, необходимый для приведения объекта к нужному аспекту. Должен быть интерфейсом.</typeparam>
      /// <param name="service">Сервис фабрики каталога</param>
      /// <param name="address">Логический адрес</param>
      /// <param name="arguments">Аргументы для конструкторов объекта</param>
      /// <param name="instance">Созданный объект или запись. Если операция завершилась неудачей, экземпляр будет равен default( T )</param>
      /// <returns>true, если есть созданный объект или запись, иначе возвращает false</returns>
      /// <exception cref="ArgumentNullException">Пустой параметр</exception>
      [Obsolete( "Методы сервиса фабрики логического каталога устарели. Необходимо использовать эквивалентые методы сервиса логического каталога ICatalogService." )]
      public static bool TryCreateEntireInstance<T>( this IEntireCatalogFactoryService service, CatalogAddress address, object[] arguments,
                                                     out T instance )
         {
         IItemFactory factory;

         // The arguments array is not checked here. A null array reaches the factory only if the
         // search finds exactly one match.
         if( !service.TrySearchSingleEntireFactory( address, out factory ) )
            {
            // The out value must be set before returning false, and default(T) is the documented
            // failure value.
            instance = default( T );
            return false;
            }

         // Dropped after the call, so the reason a creation failed cannot be read from this
         // method.
         Exception error;
         // The array is passed without a copy, and the result is taken from TryCreate as returned.
         return factory.TryCreate<T>( arguments, out instance, out error );
         }

      /// <summary>
      /// Пытается создать объект или запись по логическому адресу через сервис фабрики объекта, найденной по логическому адресу
      /// </summary>
      /// <typeparam name="T">Тип, необходимый для приведения объекта к нужному аспекту. Должен быть интерфейсом.</typeparam>
      /// <param name="service">Сервис фабрики каталога</param>
      /// <param name="address">Логический адрес</param>
      /// <param name="environment">Провайдер среды окружения, могущий предоставить какие-либо сервисы для создаваемого объекта</param>
      /// <param name="instance">Созданный объект или запись. Если операция завершилась неудачей, экземпляр будет равен default( T )</param>
      /// <returns>true, если есть созданный объект или запись, иначе возвращает false</returns>
      /// <exception cref="ArgumentNullException">Пустой параметр</exception>
      [Obsolete( "Методы сервиса фабрики логического каталога устарели. Необходимо использовать эквивалентые методы сервиса логического каталога ICatalogService." )]
      public static bool TryCreateEntireInstance<T>( this IEntireCatalogFactoryService service, CatalogAddress address,
                                                     IServiceProvider environment, out T instance )
         {
         IItemFactory factory;

         // Lookup errors become false here. Environment is not used unless a unique factory is
         // found.
         if( !service.TrySearchSingleEntireFactory( address, out factory ) )
            {
            instance = default( T );
            return false;
            }

         // Only the flag leaves this method, and the factory's error is discarded.
         Exception error;
         return factory.TryCreate<T>( environment, out instance, out error );
         }

      /// <summary>
      /// Пытается создать объект или запись по логическому адресу через сервис фабрики объекта, найденной по логическому адресу
      /// </summary>
      /// <typeparam name="T">Тип, необходимый для приведения объекта к нужному аспекту. Должен быть интерфейсом.</typeparam>
      /// <param name="service">Сервис фабрики каталога</param>
      /// <param name="address">Логический адрес</param>
      /// <param name="environment">Провайдер среды окружения, могущий предоставить какие-либо сервисы для создаваемого объекта</param>
      /// <param name="arguments">Аргументы для конструкторов объекта</param>
      /// <param name="instance">Созданный объект или запись. Если операция завершилась неудачей, экземпляр будет равен default( T )</param>
      /// <returns>true, если есть созданный объект или запись, иначе возвращает false</returns>
      /// <exception cref="ArgumentNullException">Пустой параметр</exception>
      [Obsolete( "Методы сервиса фабрики логического каталога устарели. Необходимо использовать эквивалентые методы сервиса логического каталога ICatalogService." )]
      public static bool TryCreateEntireInstance<T>( this IEntireCatalogFactoryService service, CatalogAddress address,
                                                     IServiceProvider environment, object[] arguments, out T instance )
         {
         IItemFactory factory;

         // All three lookup outcomes other than a unique match give false without calling the
         // factory.
         if( !service.TrySearchSingleEntireFactory( address, out factory ) )
            {
            instance = default( T );
            return false;
            }

         // The error from the factory is kept only for the call and then dropped.
         Exception error;
         return factory.TryCreate<T>( environment, arguments, out instance, out error );
         }

      /// <summary>
      /// Пытается создать объект или запись (кэшируемые объекты тоже, так как они являются записями/объектами каталога первого уровня) по логическому адресу через сервис фабрики объекта, найденной по логическому адресу
      /// </summary>
      /// <param name="service">Сервис фабрики каталога</param>
      /// <param name="address">Логический адрес</param>
      /// <param name="type">Тип, необходимый для приведения объекта к нужному аспекту. Должен быть интерфейсом.</param>
      /// <param name="instance">Созданный объект или запись. Если операция завершилась неудачей, экземпляр будет равен null</param>
      /// <returns>true, если есть созданный объект или запись, иначе возвращает false</returns>
      /// <exception cref="ArgumentNullException">Пустой параметр</exception>
      [Obsolete( "Методы сервиса фабрики логического каталога устарели. Необходимо использовать эквивалентые методы сервиса логического каталога ICatalogService." )]
      public static bool TryCreateEntireInstance( this IEntireCatalogFactoryService service, CatalogAddress address, Type type, out object instance )
         {
         IItemFactory factory;

         // Same lookup rule as the generic Try variants, with null as the failure value because
         // the out type is object.
         if( !service.TrySearchSingleEntireFactory( address, out factory ) )
            {
            // Null is the only value of object that marks failure here.
            instance = null;
            return false;
            }

         Exception error;
         // Whether the created object matches type is decided by the factory's TryCreate and
         // reported only through the flag.
         return factory.TryCreate( type, out instance, out error );
         }

      /// <summary>
      /// Пытается создать объект или запись (кэшируемые объекты тоже, так как они являются записями/объектами каталога первого уровня) по логическому адресу через сервис фабрики объекта, найденной по логическому адресу
      /// </summary>
      /// <param name="service">Сервис фабрики каталога</param>
      /// <param name="address">Логический адрес</param>
      /// <param name="type">Тип, необходимый для приведения объекта к нужному аспекту. Должен быть интерфейсом.</param>
      /// <param name="arguments">Аргументы для конструкторов объекта</param>
      /// <param name="instance">Созданный объект или запись. Если операция завершилась неудачей, экземпляр будет равен null</param>
      /// <returns>true, если есть созданный объект или запись, иначе возвращает false</returns>
      /// <exception cref="ArgumentNullException">Пустой параметр</exception>
      [Obsolete( "Методы сервиса фабрики логического каталога устарели. Необходимо использовать эквивалентые методы сервиса логического каталога ICatalogService." )]
      public static bool TryCreateEntireInstance( this IEntireCatalogFactoryService service, CatalogAddress address, Type type, object[] arguments,
                                                  out object instance )
         {
         IItemFactory factory;

         // A non-unique match gives false before arguments is looked at.
         if( !service.TrySearchSingleEntireFactory( address, out factory ) )
            {
            instance = null;
            return false;
            }

         Exception error;
         // The arguments array reaches the factory as it is, and the factory's error is dropped.
         return factory.TryCreate( type, arguments, out instance, out error );
         }

      /// <summary>
      /// Пытается создать объект или запись (кэшируемые объекты тоже, так как они являются записями/объектами каталога первого уровня) по логическому адресу через сервис фабрики объекта, найденной по логическому адресу
      /// </summary>
      /// <param name="service">Сервис фабрики каталога</param>
      /// <param name="address">Логический адрес</param>
      /// <param name="type">Тип, необходимый для приведения объекта к нужному аспекту. Должен быть интерфейсом.</param>
      /// <param name="environment">Провайдер среды окружения, могущий предоставить какие-либо сервисы для создаваемого объекта</param>
      /// <param name="instance">Созданный объект или запись. Если операция завершилась неудачей, экземпляр будет равен null</param>
      /// <returns>true, если есть созданный объект или запись, иначе возвращает false</returns>
      /// <exception cref="ArgumentNullException">Пустой параметр</exception>
      [Obsolete( "Методы сервиса фабрики логического каталога устарели. Необходимо использовать эквивалентые методы сервиса логического каталога ICatalogService." )]
      public static bool TryCreateEntireInstance( this IEntireCatalogFactoryService service, CatalogAddress address, Type type,
                                                  IServiceProvider environment, out object instance )
         {
         IItemFactory factory;

         // The search runs before environment is used, and its failure gives false with a null
         // instance.
         if( !service.TrySearchSingleEntireFactory( address, out factory ) )
            {
            instance = null;
            return false;
            }

         Exception error;
         // The flag and the instance come straight from the factory, and the error out value is
         // not passed on.
         return factory.TryCreate( type, environment, out instance, out error );
         }

      /// <summary>
      /// Пытается создать объект или запись (кэшируемые объекты тоже, так как они являются записями/объектами каталога первого уровня) по логическому адресу через сервис фабрики объекта, найденной по логическому адресу
      /// </summary>
      /// <param name="service">Сервис фабрики каталога</param>
      /// <param name="address">Логический адрес</param>
      /// <param name="type">Тип, необходимый для приведения объекта к нужному аспекту. Должен быть интерфейсом.</param>
      /// <param name="environment">Провайдер среды окружения, могущий предоставить какие-либо сервисы для создаваемого объекта</param>
      /// <param name="arguments">Аргументы для конструкторов объекта</param>
      /// <param name="instance">Созданный объект или запись. Если операция завершилась неудачей, экземпляр будет равен null</param>
      /// <returns>true, если есть созданный объект или запись, иначе возвращает false</returns>
      /// <exception cref="ArgumentNullException">Пустой параметр</exception>
      [Obsolete( "Методы сервиса фабрики логического каталога устарели. Необходимо использовать эквивалентые методы сервиса логического каталога ICatalogService." )]
      public static bool TryCreateEntireInstance( this IEntireCatalogFactoryService service, CatalogAddress address, Type type,
                                                  IServiceProvider environment, object[] arguments, out object instance )
         {
         IItemFactory factory;

         // Zero or several matches give false here, the same as a failed search.
         if( !service.TrySearchSingleEntireFactory( address, out factory ) )
            {
            instance = null;
            return false;
            }

         Exception error;
         // The error out value is dropped, so callers see only true or false.
         return factory.TryCreate( type, environment, arguments, out instance, out error );
         }

      #endregion

      #region Searchers

      /// <summary>
      /// Выполняет поиск единственного адресуемого элемента каталога в логическом каталоге по логическому адресу
      /// и извлекает фабрику этого адресуемого элемента каталога
      /// </summary>
      /// <param name="service">Сервис фабрики каталога</param>
      /// <param name="address">Логический адрес адресуемого элемента логического каталога</param>
      /// <returns>Найденная фабрика</returns>
      /// <exception cref="ArgumentNullException">Пустой параметр</exception>
      /// <exception cref="CatalogException">Ошибка поиска каталога</exception>
      [Obsolete( "Методы сервиса фабрики логического каталога устарели. Необходимо использовать эквивалентые методы сервиса логического каталога ICatalogService." )]
      public static IItemFactory SearchSingleEntireFactory( this IEntireCatalogFactoryService service, CatalogAddress address )
         {
         // Extension methods can be called on a null receiver. Without this check, the first use
         // of service would throw NullReferenceException instead of ArgumentNullException. Every
         // single-item creator below reaches this check through its search call.
         if( service == null ) throw new ArgumentNullException( "service" );

         // Выполняем заказ
         var searchResult = service.SearchEntire( address );

         // A failed search is reported before the factories are looked at, because the result's
         // factories are not used when Success is false. The message carries the address and the
         // result's own error text, and the result's InfrastructureException is passed on as the
         // inner exception.
         if( !searchResult.Success )
            throw new CatalogException( CatalogErrorCode.CatalogStructureSearch,
                                        "Ошибка поиска единственного элемента каталога по адресу [" + address + "]: " + searchResult.GetErrorMessage(),
                                        searchResult.InfrastructureException );

         // Извлекаем необходимую фабрику элемента
         IItemFactory result;

         // The enumerator is read by hand, never with Count() or ToList(), so at most two
         // factories are pulled: one to take and one to prove there is no other. With three
         // matches, the first MoveNext yields the first factory, the second finds another and
         // throws NonSingleCatalogStructure, and the third is never read. The using block disposes
         // the enumerator on every exit, including both throws below.
         using( IEnumerator<IItemFactory> factories = searchResult.FoundFactories.GetEnumerator() )
            {
            // No match is an error here. CatalogStructureNotFound keeps it apart from a failed
            // search (CatalogStructureSearch) and from several matches
            // (NonSingleCatalogStructure), so callers can tell the three cases apart by code.
            if( !factories.MoveNext() )
               throw new CatalogException( CatalogErrorCode.CatalogStructureNotFound,
                                           "Ошибка поиска единственного элемента каталога по адресу [" + address + "]: " +
                                           CatalogException.GetDefaultErrorCodeMessage( CatalogErrorCode.CatalogStructureNotFound ) );

            // Current must be saved before the next MoveNext. After that call it refers to the
            // second element, or is undefined when the sequence is exhausted.
            result = factories.Current;

            // This second MoveNext only tests whether another factory exists; the saved result is
            // not changed. A match must be unique, or no factory is returned.
            if( factories.MoveNext() )
               throw new CatalogException( CatalogErrorCode.NonSingleCatalogStructure,
                                           "Ошибка поиска единственного элемента каталога по адресу [" + address + "]: " +
                                           CatalogException.GetDefaultErrorCodeMessage( CatalogErrorCode.NonSingleCatalogStructure ) );
            }

         // Отдаем результат
         return result;
         }

      /// <summary>
      /// Выполняет поиск адресуемых элементов каталога в логическом каталоге по логическому адресу
      /// и извлекает фабрики этого адресуемых элементов каталога
      /// </summary>
      /// <param name="service">Сервис фабрики каталога</param>
      /// <param name="address">Логический адрес адресуемых элементов каталога</param>
      /// <returns>Найденные фабрики</returns>
      /// <exception cref="ArgumentNullException">Пустой параметр</exception>
      /// <exception cref="CatalogException">Ошибка поиска каталога</exception>
      [Obsolete( "Методы сервиса фабрики логического каталога устарели. Необходимо использовать эквивалентые методы сервиса логического каталога ICatalogService." )]
      public static IEnumerable<IItemFactory> SearchEntireFactories( this IEntireCatalogFactoryService service, CatalogAddress address )
         {
         // Checked before the search so a null receiver gives ArgumentNullException, not
         // NullReferenceException.
         if( service == null ) throw new ArgumentNullException( "service" );

         // Выполняем заказ
         var searchResult = service.SearchEntire( address );

         // Only a failed search throws. A successful search with no matches returns an empty
         // sequence, unlike SearchSingleEntireFactory, which treats zero matches as an error.
         if( !searchResult.Success )
            throw new CatalogException( CatalogErrorCode.CatalogStructureSearch,
                                        "Ошибка поиска элементов каталога по адресу [" + address + "]: " + searchResult.GetErrorMessage(),
                                        searchResult.InfrastructureException );

         // Отдаем результат
         return searchResult.FoundFactories;
         }

      /// <summary>
      /// Пытается выполнить поиск единственного адресуемого элемента каталога в логическом каталоге по логическому адресу
      /// и извлекает фабрику этого адресуемого элемента каталога
      /// </summary>
      /// <param name="service">Сервис фабрики каталога</param>
      /// <param name="address">Логический адрес адресуемого элемента логического каталога</param>
      /// <param name="factory">Найденная фабрика</param>
      /// <returns>True, если фабрика успешно найдена</returns>
      /// <exception cref="ArgumentNullException">Пустой параметр</exception>
      [Obsolete( "Методы сервиса фабрики логического каталога устарели. Необходимо использовать эквивалентые методы сервиса логического каталога ICatalogService." )]
      public static bool TrySearchSingleEntireFactory( this IEntireCatalogFactoryService service, CatalogAddress address, out IItemFactory factory )
         {
         // Only search outcomes become false in this Try method. A null service still throws, as
         // in the throwing variant.
         if( service == null ) throw new ArgumentNullException( "service" );

         // Выполняем заказ
         var searchResult = service.SearchEntire( address );

         // A failed search returns false with no error code or message, so the caller cannot tell
         // it from a miss or from several matches below.
         if( !searchResult.Success )
            {
            // An out parameter must be assigned on every return path, and null marks that no
            // factory was taken.
            factory = null;
            return false;
            }

         // Извлекаем необходимую фабрику элемента
         IItemFactory result;

         // The same two-step read as in SearchSingleEntireFactory. At most two factories are
         // enumerated, and the enumerator is disposed on every exit.
         using( var factories = searchResult.FoundFactories.GetEnumerator() )
            {
            // Zero matches gives false rather than an exception. The result looks the same as a
            // failed search.
            if( !factories.MoveNext() )
               {
               factory = null;
               return false;
               }

            // Taken before the next MoveNext, because Current moves with it.
            result = factories.Current;

            // Two or more matches also give false. The factory already read is dropped, so factory
            // is never set to a non-unique match.
            if( factories.MoveNext() )
               {
               factory = null;
               return false;
               }
            }

         // Отдаем результат
         factory = result;
         // True is reached only when the search succeeded and found exactly one factory.
         return true;
         }

      /// <summary>
      /// Пытается выполнить поиск адресуемых элементов каталога в логическом каталоге по логическому адресу
      /// и извлекает фабрики этого адресуемых элементов каталога
      /// </summary>
      /// <param name="service">Сервис фабрики каталога</param>
      /// <param name="address">Логический адрес адресуемых элементов каталога</param>
      /// <param name="factories">Найденные фабрики</param>
      /// <returns>True, если фабрика успешно найдена</returns>
      /// <exception cref="ArgumentNullException">Пустой параметр</exception>
      [Obsolete( "Методы сервиса фабрики логического каталога устарели. Необходимо использовать эквивалентые методы сервиса логического каталога ICatalogService." )]
      public static bool TrySearchEntireFactories( this IEntireCatalogFactoryService service, CatalogAddress address, out IEnumerable<IItemFactory> factories )
         {
         // A null service throws even in this Try method. Only the search outcome is turned into
         // the returned flag.
         if( service == null ) throw new ArgumentNullException( "service" );

         // Выполняем заказ
         var searchResult = service.SearchEntire( address );

         // The out value is taken from the result whether or not the search succeeded, because an
         // out parameter must be assigned before returning. The returned flag is the only sign of
         // success, and the sequence is not checked here for being empty.
         factories = searchResult.FoundFactories;
         // An empty but successful search returns true. Unlike TrySearchSingleEntireFactory, the
         // number of matches plays no part here.
         return searchResult.Success;
         }
      #endregion

      #endregion

      #endregion

      #endregion
      }
   }
