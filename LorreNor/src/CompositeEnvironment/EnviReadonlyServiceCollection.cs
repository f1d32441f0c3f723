using System;
using System.Linq;
using System.Reflection;
using System.ComponentModel.Composition;
using System.Collections.Generic;
using System.ComponentModel.Composition.Primitives;
using LorreNor.Shared;

namespace LorreNor.CompositeEnvironment
{
	/// <summary>
	/// 	<para>Представляет сервисную коллекцию для окружения.</para>
	/// 	<para>Имеет инструменты внедрения зависимостей сервисов в образе контейнера.</para>
	/// 	<para><see cref="EnviServiceCollection"/> - это самостоятельная реализация сервисной коллекции необходимая на корневом уровне приложения.</para>
	/// </summary>
	public class EnviReadonlyServiceCollection : IExportLocator, IBuilderService, IReadOnlyServiceCollection, IServiceProvider
	{
		readonly object lockObject;
		readonly EnvironmentContainer envi;

		/// <summary>
		/// Copy-on-write cache: readers use the current dictionary without locking, and writers
		/// replace the whole reference, so a reader never sees a dictionary in the middle of a
		/// change.
		/// </summary>
		volatile Dictionary<Type, object[]> types;

		/// <summary>Инициализирует экземпляр класса <see cref="EnviReadonlyServiceCollection"/>.</summary>
		/// <param name="envi">Контейнер окружения.</param>
		/// <exception cref="ArgumentNullException"><paramref name="envi"/> равно <see langword="null"/>.</exception>
		public EnviReadonlyServiceCollection(EnvironmentContainer envi)
		{
			if (envi == null) throw new ArgumentNullException("envi");

			lockObject = new object();
			types = new Dictionary<Type, object[]>();
			this.envi = envi;
		}

		private object GetOrAdd(Type type)
		{
			object[] parameters;
			// The field is read once into a local, so both the lookup and the creation use the
			// same snapshot.
			var types = this.types;

			// On a cache hit a new instance is created every call, but with the constructor
			// arguments captured on the first resolution, so services are not looked up again.
			if (types.TryGetValue(type, out parameters)) return Activator.CreateInstance(type, parameters);
			// Generic types are rejected before the lock is taken, so this case never blocks other
			// callers.
			if (type.IsGenericType) throw new NotSupportedException("Ошибка создания объекта типа [" + type + "]. Тип является обобщенным и не может быть создан.");

			lock (lockObject)
			{
				// The field is read again under the lock because another thread may have cached
				// the type while this one waited.
				types = this.types;

				if (types.TryGetValue(type, out parameters)) return Activator.CreateInstance(type, parameters);
				// Interfaces and abstract types are rejected only on a cache miss; they can never
				// be cached, so they always reach this check.
				if (type.IsInterface || type.IsAbstract) throw new InvalidOperationException("Ошибка создания объекта типа [" + type + "]. Тип является интерфейсом или абстракным классом и не может быть создан.");

				// Only public instance constructors are returned, so a type with no public
				// constructor ends in the "no constructor" error below.
				var constructors = type.GetConstructors();
				var ccount = constructors.Length;

				var prmcount = 0;
				var prms = new ParameterInfo[prmcount];
                ConstructorInfo constructor = null;

                for (var i = 0; i < ccount; i++)
				{
					var ccandidate = constructors[i];
					var ccandidateprms = ccandidate.GetParameters();
					var ccandidateprmscount = ccandidateprms.Length;

                    // The constructor with the most parameters is chosen, and on a tie the earlier
                    // one is kept. Example: public constructors with 0, 2 and 2 parameters select
                    // the first 2-parameter one.
                    if (constructor != null && prmcount >= ccandidateprmscount) continue;
						
					constructor = ccandidate;
					prms = ccandidateprms;
					prmcount = ccandidateprmscount;
				}

				// Reached only when the type has no public constructor at all.
				if (constructor == null) throw new InvalidOperationException("Ошибка создания объекта типа [" + type + "]. Не найден конструктор.");
					
				parameters = new object[prmcount];
					
				for (var i = 0; i < prmcount; i++)
				{
					var prm = prms[i];						
					var prmcontract = AttributedModelServices.GetContractName(prm.ParameterType);						
					// SingleOrDefault throws if more than one export matches a parameter contract,
					// so an ambiguous dependency fails creation instead of picking one at random.
					var prmsservice = envi.GetExports<object>(prmcontract).SingleOrDefault();

					// Every parameter must be available in the environment; there are no optional
					// parameters and no fallback to a smaller constructor.
					if (prmsservice == null) throw new InvalidOperationException("Ошибка создания объекта типа [" + type + @"]. Экзмпляр типа [" + prm.ParameterType + "] не найден в окружении.");
						
					parameters[i] = prmsservice.Value;
				}

				// A new dictionary is built and then published, never the one readers may be
				// holding. The field is assigned last so readers see only complete entries.
				types = new Dictionary<Type, object[]>(types);
				types.Add(type, parameters);
				this.types = types;
			}

			// The instance is created outside the lock, so a slow constructor does not block
			// resolution of other types.
			return Activator.CreateInstance(type, parameters);
		}

		#region IBuilderService members

		/// <summary>Not supported method. Throw <see cref="NotSupportedException"/> message.</summary>
		/// <param name="typeToBuild">Not supported parameter.</param>
		/// <param name="idToBuild">Not supported parameter.</param>
		/// <param name="existing">Not supported parameter.</param>
		/// <returns>Not used.</returns>
		/// <exception cref="NotSupportedException">Not supported.</exception>
		public object BuildUp(Type typeToBuild, string idToBuild, object existing)
		{
			// This collection only resolves by type; building up an existing object is not
			// offered.
			throw new NotSupportedException(@"EnviBuilderService не поддерживает метод [public object BuildUp(Type typeToBuild, string idToBuild, object existing)]");
		}

		/// <summary>Not supported method. Throw <see cref="NotSupportedException"/> message.</summary>
		/// <typeparam name="TTypeToBuild">Not supported parameter type.</typeparam>
		/// <param name="idToBuild">Not supported parameter.</param>
		/// <param name="existing">Not supported parameter.</param>
		/// <returns>Not used.</returns>
		/// <exception cref="NotSupportedException">Not supported.</exception>
		public TTypeToBuild BuildUp<TTypeToBuild>(string idToBuild, object existing)
		{
			throw new NotSupportedException(@"EnviBuilderService не поддерживает метод [public TTypeToBuild BuildUp<TTypeToBuild>(string idToBuild, object existing)]");
		}

		/// <summary>Not supported method. Throw <see cref="NotSupportedException"/> message.</summary>
		/// <typeparam name="TItem">Not supported parameter type.</typeparam>
		/// <param name="item">Not supported parameter.</param>
		/// <returns>Not used.</returns>
		/// <exception cref="NotSupportedException">Not supported.</exception>
		public TItem TearDown<TItem>(TItem item)
		{
			throw new NotSupportedException(@"EnviBuilderService не поддерживает метод [public TItem TearDown<TItem>(TItem item)]");
		}

		/// <summary>Resolve instance of the requested type from the container.</summary>
		/// <typeparam name="T">Type of object to get from the container.</typeparam>
		/// <returns>The retrieved object.</returns>
		/// <exception cref="InvalidOperationException">Type creation error.</exception>
		public T Resolve<T>()
		{
			return (T)((IBuilderService)this).Resolve(typeof(T));
		}

		/// <summary>Resolve instance of the requested type from the container.</summary>
		/// <typeparam name="T">Type of object to get from the container.</typeparam>
		/// <param name="name">Name of the registered mapping to use when resolving the instance.</param>
		/// <returns>The retrieved object.</returns>
		/// <exception cref="InvalidOperationException">Type creation error.</exception>
		public T Resolve<T>(string name)
		{
			var type = typeof(T);

			// The name is ignored; resolution goes only by type.
			return (T)GetOrAdd(type);
		}

		/// <summary>Resolve an instance of the requested type from the container.</summary>
		/// <param name="type">Type of object to get from the container.</param>
		/// <returns>The retrieved object.</returns>
		/// <exception cref="InvalidOperationException">Type creation error.</exception>
		public object Resolve(Type type)
		{
			if (type == null) throw new ArgumentNullException("type");
			
			// An empty name is passed, and the name-taking overload ignores it anyway.
			return ((IBuilderService)this).Resolve(type, string.Empty);
		}

		/// <summary>Resolve an instance of the requested type from the container.</summary>
		/// <param name="type">Type of object to get from the container.</param>
		/// <param name="name">Name of the registered mapping to use when resolving the instance.</param>
		/// <returns>The retrieved object.</returns>
		/// <exception cref="InvalidOperationException">Type creation error.</exception>
		public object Resolve(Type type, string name)
		{
			if (type == null) throw new ArgumentNullException("type");

			return GetOrAdd(type);
		}

		#endregion

		#region IExportLocator

		/// <summary>
		/// Export failures are wrapped so the message names the contract and the environment, with
		/// the original error kept as the inner exception.
		/// </summary>
		IEnumerable<Export> IExportLocator.GetExports(ImportDefinition definition)
		{
			try
			{
				return envi.GetExports(definition);
			}
			catch (Exception e)
			{
				throw new InvalidOperationException(@"Ошибка получения компонентов по контракту [" + definition.ContractName + @"] в среде [" + envi.Name + @"]. Детальная информация находится во вложенном исключении.", e);
			}
		}
		#endregion

		#region IReadonlyServiceCollection

		/// <summary>Проверяет, содержит ли коллекция сервис указанного типа.</summary>
		/// <param name="serviceType">Тип искомого сервиса.</param>
		/// <returns><see langword="true"/> - если сервис указанного типа найден; <see langword="false"/> - если сервис указанного типа не найден.</returns>
		/// <exception cref="ArgumentNullException"><paramref name="serviceType"/> равно <see langword="null"/>.</exception>
		public bool Contains(Type serviceType)
		{
			if (serviceType == null) throw new ArgumentNullException("serviceType");
			
			var contractName = AttributedModelServices.GetContractName(serviceType);
			// Any export under the type's contract counts, whatever environment it came from.
			return envi.GetExports<object>(contractName).Any();
		}

		/// <summary>Проверяет, содержит ли коллекция сервис указанного типа.</summary>
		/// <typeparam name="TService">Тип искомого сервиса.</typeparam>
		/// <returns><see langword="true"/> - если сервис указанного типа найден; <see langword="false"/> - если сервис указанного типа не найден.</returns>
		public bool Contains<TService>()
		{
			return Contains(typeof(TService));
		}

		/// <summary>Получает сервис указанного типа.</summary>
		/// <param name="serviceType">Тип искомого сервиса.</param>
		/// <returns>Найденный сервис указанного типа.</returns>
		/// <exception cref="ArgumentNullException"><paramref name="serviceType"/> равно <see langword="null"/>.</exception>
		/// <exception cref="InvalidOperationException">Сервис указанного типа не найден.</exception>
		public object Get(Type serviceType)
		{
			if (serviceType == null) throw new ArgumentNullException("serviceType");

			var contractName = AttributedModelServices.GetContractName(serviceType);

			// When several exports share a contract, the first one returned by the container is
			// used.
			var service = envi.GetExports<object>(contractName).FirstOrDefault();
			if (service == null) throw new InvalidOperationException(@"Сервис реализующий контракт [" + serviceType + @"] не найден в сервисной коллекции.");

			// Reading Value may create the exported part at this point.
			return service.Value;
		}

		/// <summary>Получает сервис указанного типа.</summary>
		/// <typeparam name="TService">Тип искомого сервиса.</typeparam>
		/// <returns>Найденный сервис указанного типа.</returns>
		/// <exception cref="InvalidOperationException">Сервис указанного типа не найден.</exception>
		public TService Get<TService>()
		{
			var serviceType = typeof(TService);	
			var contractName = AttributedModelServices.GetContractName(serviceType);
			
			var service = envi.GetExports<object>(contractName).FirstOrDefault();
			if (service == null) throw new InvalidOperationException(@"Сервис реализующий контракт [" + serviceType + @"] не найден в сервисной коллекции.");
			
			// The cast throws if the export under the contract is not really a TService.
			return (TService)service.Value;
		}

		/// <summary>Получает сервис указанного типа.</summary>
		/// <param name="serviceType">Тип искомого сервиса.</param>
		/// <param name="serviceInstance">Найденный сервис указанного типа.</param>
		/// <returns><see langword="true"/> - если сервис указанного типа найден; <see langword="false"/> - если сервис указанного типа не найден.</returns>
		/// <exception cref="ArgumentNullException"><paramref name="serviceType"/> равно <see langword="null"/>.</exception>
		public bool TryGet(Type serviceType, out object serviceInstance)
		{
			if (serviceType == null) throw new ArgumentNullException("serviceType");

			// Set before the lookup, so the out value is null on the not-found path.
			serviceInstance = null;
			var contractName = AttributedModelServices.GetContractName(serviceType);

			var service = envi.GetExports<object>(contractName).FirstOrDefault();
			if (service == null) return false;

			serviceInstance = service.Value;
			return true;
		}

		/// <summary>Получает сервис указанного типа.</summary>
		/// <typeparam name="TService">Тип искомого сервиса.</typeparam>
		/// <param name="serviceInstance">Найденный сервис указанного типа.</param>
		/// <returns><see langword="true"/> - если сервис указанного типа найден; <see langword="false"/> - если сервис указанного типа не найден.</returns>
		public bool TryGet<TService>(out TService serviceInstance)
		{
			serviceInstance = default(TService);
			object result;

			if (!TryGet(typeof(TService), out result)) return false;

			serviceInstance = (TService)result;
			return true;
		}

		/// <summary>
		/// Registered services take priority; only an unregistered type is built from its
		/// constructor, and such an instance is not registered afterwards.
		/// </summary>
		object IReadOnlyServiceCollection.Resolve(Type serviceType)
		{
			if (serviceType == null) throw new ArgumentNullException("serviceType");

			object instance;
			if (TryGet(serviceType, out instance)) return instance;
			
			// The fallback throws when the type cannot be built, unlike TryGet.
			return ((IBuilderService)this).Resolve(serviceType);
		}

		TService IReadOnlyServiceCollection.Resolve<TService>()
		{
			var serviceType = typeof(TService);
			object instance;

			if (TryGet(serviceType, out instance)) return (TService)instance;

			return ((IBuilderService)this).Resolve<TService>();
		}

		#endregion

		#region IServiceProvider

		/// <summary>Получает сервис указанного типа.</summary>
		/// <param name="serviceType">Тип искомого сервиса.</param>
		/// <returns>Найденный сервис указанного типа или <see langword="null"/>, если сервис не найден.</returns>
		/// <exception cref="ArgumentNullException"><paramref name="serviceType"/> равно <see langword="null"/>.</exception>
		public object GetService(Type serviceType)
		{
			if (serviceType == null) throw new ArgumentNullException("serviceType");

			var contractName = AttributedModelServices.GetContractName(serviceType);
			var service = envi.GetExports<object>(contractName).FirstOrDefault();

			// Unlike Get, a missing service yields null here, as IServiceProvider expects.
			return service == null ? null : service.Value;
		}

		#endregion
	}
}
