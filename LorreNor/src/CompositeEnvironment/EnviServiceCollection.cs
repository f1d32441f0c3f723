using System;
using System.Linq;
using System.Reflection;
using System.Diagnostics;
using System.ComponentModel.Composition;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.ComponentModel.Composition.Primitives;
using LorreNor.Shared;

namespace LorreNor.CompositeEnvironment
{
	/// <summary>
	/// 	<para>Представляет сервисную коллекцию для окружения.</para>
	/// 	<para>Имеет инструменты внедрения зависимостей сервисов в образе контейнера.</para>
	/// 	<para><see cref="EnviServiceCollection"/> - это самостоятельная реализация сервисной коллекции необходимая на корневом уровне приложения.</para>
	/// </summary>
	[DebuggerDisplay("EnviServiceCollection: {container.enviInfo}")]
	public class EnviServiceCollection : IExportLocator, IBuilderService, IServiceCollection, IReadOnlyServiceCollection, IServiceProvider, IPrivateServiceCollection
	{
		readonly object lockObject;
		readonly EnvironmentContainer container;

		/// <summary>
		/// Same copy-on-write cache as the read-only collection: lock-free reads, and writers
		/// publish a new dictionary.
		/// </summary>
		volatile Dictionary<Type, object[]> types;

		/// <summary>Инициализирует экземпляр класса <see cref="EnviServiceCollection"/>.</summary>
		/// <param name="container">Контейнер окружения.</param>
		/// <exception cref="ArgumentNullException"><paramref name="container"/> равно <see langword="null"/>.</exception>
		public EnviServiceCollection(EnvironmentContainer container)
		{
			if (container == null) throw new ArgumentNullException("container");

			this.container = container;
			lockObject = new object();
			types = new Dictionary<Type, object[]>();
		}

		private object GetOrAdd(Type type)
		{
			object[] param;
			var types = this.types;

			// A cache hit makes a new instance with the arguments captured on first resolution;
			// the services are not looked up again.
			if (types.TryGetValue(type, out param)) return Activator.CreateInstance(type, param);
			if (type.IsGenericType) throw new NotSupportedException("Ошибка создания объекта типа [" + type + "]. Тип является обобщенным и не может быть создан.");

			lock (lockObject)
			{
				types = this.types;

				// The cache is checked again under the lock because another thread may have filled
				// it while this one waited.
				if (types.TryGetValue(type, out param)) return Activator.CreateInstance(type, param);
				if (type.IsInterface || type.IsAbstract) throw new InvalidOperationException("Ошибка создания объекта типа [" + type + "]. Тип является интерфейсом или абстрактным классом и не может быть создан.");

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

					// The greediest public constructor wins, and on a tie the first one listed is
					// kept.
					if (constructor != null && prmcount >= ccandidateprmscount) continue;

					constructor = ccandidate;
					prms = ccandidateprms;
					prmcount = ccandidateprmscount;
				}

				if (constructor == null) throw new InvalidOperationException("Ошибка создания объекта типа [" + type + "]. Не найден конструктор.");

				param = new object[prmcount];

				for (var i = 0; i < prmcount; i++)
				{
					var prm = prms[i];
					var prmcontract = AttributedModelServices.GetContractName(prm.ParameterType);
					// SingleOrDefault throws when a parameter's contract has more than one export,
					// so ambiguity stops creation.
					var prmsservice = container.GetExports<object>(prmcontract).SingleOrDefault();

					if (prmsservice == null) throw new InvalidOperationException("Ошибка создания объекта типа [" + type + "]. Экземпляр типа [" + prm.ParameterType + "] не найден в окружении.");

					param[i] = prmsservice.Value;
				}

				// The entry is added to a copy, and the copy is published last, so lock-free
				// readers see only complete entries.
				types = new Dictionary<Type, object[]>(types);
				types.Add(type, param);
				this.types = types;
			}

			// Construction happens outside the lock.
			return Activator.CreateInstance(type, param);
		}

		#region IBuilderService members

		/// <summary>Not supported method. Throws <see cref="NotSupportedException"/> exception.</summary>
		/// <param name="typeToBuild">Not supported parameter.</param>
		/// <param name="idToBuild">Not supported parameter.</param>
		/// <param name="existing">Not supported parameter.</param>
		/// <returns>Not used.</returns>
		/// <exception cref="NotSupportedException">Not supported.</exception>
		public object BuildUp(Type typeToBuild, string idToBuild, object existing)
		{
			throw new NotSupportedException(@"EnviBuilderService не поддерживает метод [public object BuildUp(Type typeToBuild, string idToBuild, object existing)]");
		}

		/// <summary>Not supported method. Throws <see cref="NotSupportedException"/> exception.</summary>
		/// <typeparam name="TTypeToBuild">Not supported parameter type.</typeparam>
		/// <param name="idToBuild">Not supported parameter.</param>
		/// <param name="existing">Not supported parameter.</param>
		/// <returns>Not used.</returns>
		/// <exception cref="NotSupportedException">Not supported.</exception>
		public TTypeToBuild BuildUp<TTypeToBuild>(string idToBuild, object existing)
		{
			throw new NotSupportedException(@"EnviBuilderService не поддерживает метод [public TTypeToBuild BuildUp<TTypeToBuild>(string idToBuild, object existing)]");
		}

		/// <summary>Not supported method. Throws <see cref="NotSupportedException"/> exception.</summary>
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

			return (T)GetOrAdd(type);
		}
		
		/// <summary>Resolve an instance of the requested type from the container.</summary>
		/// <param name="type">Type of object to get from the container.</param>
		/// <returns>The retrieved object.</returns>
		/// <exception cref="InvalidOperationException">Type creation error.</exception>
		public object Resolve(Type type)
		{
			if (type == null) throw new ArgumentNullException("type");

			// Every Resolve overload ends in GetOrAdd, so each call returns a new instance, not a
			// registered service.
			return GetOrAdd(type);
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
		/// Container errors are rewrapped with the contract and environment names, keeping the
		/// cause as the inner exception.
		/// </summary>
		IEnumerable<Export> IExportLocator.GetExports(ImportDefinition definition)
		{
			try
			{
				var exports = container.GetExports(definition);

				return exports;
			}
			catch (Exception e)
			{
				throw new InvalidOperationException(@"Ошибка получения компонентов по контракту [" + definition.ContractName + @"] в среде [" + container.Name + @"]. Детальная информация находится во вложенном исключении.", e);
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
			return container.GetExports<object>(contractName).Any();
		}
		
		/// <summary>Проверяет, содержит ли коллекция сервис указанного типа.</summary>
		/// <typeparam name="TService">Тип искомого сервиса.</typeparam>
		/// <returns><see langword="true"/> - если сервис указанного типа найден; <see langword="false"/> - если сервис указанного типа не найден.</returns>
		public bool Contains<TService>()
		{
			var serviceType = typeof(TService);
			var contractName = AttributedModelServices.GetContractName(serviceType);

			return container.GetExports<object>(contractName).Any();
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

			// The first export under the contract is returned, even if it was registered in
			// another environment.
			var export = container.GetExports<object>(contractName).FirstOrDefault();
			if (export == null) throw new InvalidOperationException(@"Сервис реализующий контракт [" + serviceType + @"] не найден в сервисной коллекции.");

			return export.Value;
		}
		
		/// <summary>Получает сервис указанного типа.</summary>
		/// <typeparam name="TService">Тип искомого сервиса.</typeparam>
		/// <returns>Найденный сервис указанного типа.</returns>
		/// <exception cref="InvalidOperationException">Сервис указанного типа не найден.</exception>
		public TService Get<TService>()
		{
			var serviceType = typeof(TService);
			var contractName = AttributedModelServices.GetContractName(serviceType);
			
			var export = container.GetExports<object>(contractName).FirstOrDefault();
			if (export == null) throw new InvalidOperationException(@"Сервис реализующий контракт [" + serviceType + @"] не найден в сервисной коллекции.");
			
			return (TService)export.Value;
		}
		
		/// <summary>Получает сервис указанного типа.</summary>
		/// <param name="serviceType">Тип искомого сервиса.</param>
		/// <param name="serviceInstance">Найденный сервис указанного типа.</param>
		/// <returns><see langword="true"/> - если сервис указанного типа найден; <see langword="false"/> - если сервис указанного типа не найден.</returns>
		/// <exception cref="ArgumentNullException"><paramref name="serviceType"/> равно <see langword="null"/>.</exception>
		public bool TryGet(Type serviceType, out object serviceInstance)
		{
			if (serviceType == null) throw new ArgumentNullException("serviceType");

			var contractName = AttributedModelServices.GetContractName(serviceType);

			// Value is read only after a match is found, so a failed lookup creates no part.
			var export = container.GetExports<object>(contractName).FirstOrDefault();

			if (export != null)
			{
				serviceInstance = export.Value;
				return true;
			}
						
			serviceInstance = null;
			return false;
		}
		
		/// <summary>Получает сервис указанного типа.</summary>
		/// <typeparam name="TService">Тип искомого сервиса.</typeparam>
		/// <param name="serviceInstance">Найденный сервис указанного типа.</param>
		/// <returns><see langword="true"/> - если сервис указанного типа найден; <see langword="false"/> - если сервис указанного типа не найден.</returns>
		public bool TryGet<TService>(out TService serviceInstance)
		{
			var serviceType = typeof(TService);
			var contractName = AttributedModelServices.GetContractName(serviceType);

			var export = container.GetExports<object>(contractName).FirstOrDefault();

			if (export != null)
			{
				// The cast throws if the export under the contract is not really a TService.
				serviceInstance = (TService)export.Value;
				return true;
			}
						
			serviceInstance = default(TService);
			return false;
		}

		/// <summary>
		/// Registered services come first; only when none exists is a new instance built, and that
		/// instance is not added to the collection.
		/// </summary>
		object IReadOnlyServiceCollection.Resolve(Type serviceType)
		{
			if (serviceType == null) throw new ArgumentNullException("serviceType");

			object instance;
			if (TryGet(serviceType, out instance)) return instance;

			return GetOrAdd(serviceType);
		}

		TService IReadOnlyServiceCollection.Resolve<TService>()
		{
			var serviceType = typeof(TService);
			object instance;

			if (TryGet(serviceType, out instance)) return (TService)instance;

			return (TService)GetOrAdd(serviceType);
		}
		#endregion

		#region IServiceCollection
		/// <summary>Добавляет сервис в сервисную коллекцию.</summary>
		/// <param name="serviceType">Тип добавляемого сервиса.</param>
		/// <param name="serviceInstance">Добавляемый сервис.</param>
		/// <exception cref="ArgumentNullException">
		/// <para><paramref name="serviceType"/> равно <see langword="null"/>.</para>
		/// <para>- или -</para>
		/// <para><paramref name="serviceInstance"/> равно <see langword="null"/>.</para>
		/// </exception>
		public void Add(Type serviceType, object serviceInstance)
		{
			if (serviceType == null) throw new ArgumentNullException("serviceType");
			if (serviceInstance == null) throw new ArgumentNullException("serviceInstance");

			// The instance must be assignable to the contract type, so later typed reads cannot
			// fail on the cast.
			if (!serviceType.IsInstanceOfType(serviceInstance))
				throw new InvalidOperationException(@"Ошибка при добавлении сервиса в сервисную коллекцию. Тип сервиса [" + serviceInstance.GetType() + @"] не может быть приведен к типу контракта [" + serviceType + @"].");

			var contractName = AttributedModelServices.GetContractName(serviceType);

			// The duplicate check covers only exports whose "Environment" metadata equals this
			// container's name. Exports without that metadata, or from other environments, do not
			// block a new registration.
			foreach (var service in container.GetExports<object, IDictionary<string, object>>(contractName))
			{
				object value;

				if (!service.Metadata.TryGetValue("Environment", out value)) continue;

				var envName = value as string;

				// Equals is used so that a null container name and missing metadata compare
				// without throwing.
				if (!Equals(container.Name, envName)) continue;

				throw new InvalidOperationException(@"Ошибка при добавлении сервиса в сервисную коллекцию. Сервис реализующий контракт [" + serviceType + @"] уже зарегистрирован в среде [" + envName + @"].");
			}
			
			var exportTypeIdentity = AttributedModelServices.GetTypeIdentity(serviceType);
			// ExportTypeIdentity is set so that typed imports of the contract match this export.
			// The export is marked Shared.
			var contractMetadata = new Dictionary<string, object> { { "ExportTypeIdentity", exportTypeIdentity }, { "VisibilityPolicy", PartVisibilityPolicy.Public } };
			var contractDefinition = new ExportDefinition(contractName, contractMetadata);

			var batch = new CompositionBatch();
			// The closure always returns the same instance, so every resolution of this contract
			// yields the object passed in.
			batch.AddExport(new Export(contractDefinition, () => serviceInstance));

			// The export becomes visible to lookups only after the batch is composed.
			container.Compose(batch);
		}
		
		/// <summary>Добавляет сервис в сервисную коллекцию.</summary>
		/// <typeparam name="TService">Тип добавляемого сервиса.</typeparam>
		/// <param name="serviceInstance">Добавляемый сервис.</param>
		public void Add<TService>(TService serviceInstance)
		{
			Add(typeof(TService), serviceInstance);
		}

		/// <summary>Добавляет и возвращает новый сервис указанного типа, зарегистрированный под указанным контрактом в сервисной коллекции.</summary>
		/// <param name="serviceType">Тип добавляемого сервиса.</param>
		/// <param name="registerAs">Контракт, по которому будет зарегистрирован сервис в сервисной коллекции.</param>
		/// <returns>Сервис указанного типа, зарегистрированный под указанным контрактом.</returns>
		public object AddNew(Type serviceType, Type registerAs)
		{
			// Registers the type lazily, then reads it back, which makes the first creation happen
			// at this point.
			AddOnDemand(serviceType, registerAs);
			// Get returns the first export under the contract, which is not always the one just
			// added.
			return Get(registerAs);
		}

		/// <summary>Добавляет и возвращает новый сервис указанного типа, зарегистрированный под указанным контрактом в сервисной коллекции.</summary>
		/// <typeparam name="TService">Тип добавляемого сервиса.</typeparam>
		/// <typeparam name="TRegisterAs">Контракт, по которому будет зарегистрирован сервис в сервисной коллекции.</typeparam>
		/// <returns>Сервис указанного типа, зарегистрированный под указанным контрактом.</returns>
		public TRegisterAs AddNew<TService, TRegisterAs>() where TService : TRegisterAs
		{
			return (TRegisterAs)AddNew(typeof(TService), typeof(TRegisterAs));
		}

		/// <summary>Добавляет и возвращает новый сервис указанного типа, зарегистрированный в сервисной коллекции.</summary>
		/// <param name="serviceType">Тип добавляемого сервиса.</param>
		/// <returns>Сервис указанного типа, зарегистрированный под типом сервиса.</returns>
		public object AddNew(Type serviceType)
		{
			return AddNew(serviceType, serviceType);
		}

		/// <summary>Добавляет и возвращает новый сервис указанного типа, зарегистрированный в сервисной коллекции.</summary>
		/// <typeparam name="TService">Тип добавляемого сервиса.</typeparam>
		/// <returns>Сервис указанного типа, зарегистрированный под своим типом.</returns>
		public TService AddNew<TService>()
		{
			return AddNew<TService, TService>();
		}

		/// <summary>
		/// <para>Добавляет сервис указанного типа в сервисную коллекцию.</para>
		/// <para>Не создает экземпляр сервиса сразу же, а отложенно, в момент получение сервиса.</para>
		/// </summary>
		/// <param name="serviceType">Тип добавляемого сервиса.</param>
		/// <param name="registerAs">Контракт, по которому будет зарегистрирован сервис в сервисной коллекции.</param>
		/// <exception cref="ArgumentNullException">
		/// <para><paramref name="serviceType"/> равно <see langword="null"/>.</para>
		/// <para>- или -</para>
		/// <para><paramref name="registerAs"/> равно <see langword="null"/>.</para>
		/// </exception>
		public void AddOnDemand(Type serviceType, Type registerAs)
		{
			if (serviceType == null) throw new ArgumentNullException("serviceType");
			if (registerAs == null) throw new ArgumentNullException("registerAs");

			// The implementation must be assignable to the contract; otherwise the registration is
			// rejected before anything is composed.
			if (!registerAs.IsAssignableFrom(serviceType))
				throw new InvalidOperationException(@"Ошибка при добавлении сервиса в сервисную коллекцию. Тип сервиса [" + registerAs + @"] не может быть приведен к типу контракта [" + serviceType + @"].");

			var contractName = AttributedModelServices.GetContractName(registerAs);
			

			// Only an export tagged with this container's own environment name counts as a
			// duplicate.
			foreach (var service in container.GetExports<object, IDictionary<string, object>>(contractName))
			{
				if (!service.Metadata.TryGetValue("Environment", out var value)) continue;
				
				if (Equals(container.Name, value)) throw new InvalidOperationException(@"Ошибка при добавлении сервиса в сервисную коллекцию. Сервис реализующий контракт [" + serviceType + @"] уже добавлен.");
			}
			
			var batch = new CompositionBatch();
			// The part is created only when first requested, not at registration.
			batch.AddPart(new EnviServiceCollectionPart(serviceType, registerAs));

			container.Compose(batch);
		}

		/// <summary>
		/// <para>Добавляет сервис указанного типа в сервисную коллекцию.</para>
		/// <para>Не создает экземпляр сервиса сразу же, а отложенно, в момент получение сервиса.</para>
		/// </summary>
		/// <typeparam name="TService">Тип добавляемого сервиса.</typeparam>
		/// <typeparam name="TRegisterAs">Контракт, по которому будет зарегистрирован сервис в сервисной коллекции.</typeparam>
		public void AddOnDemand<TService, TRegisterAs>() where TService : TRegisterAs
		{
			AddOnDemand(typeof(TService), typeof(TRegisterAs));
		}

		/// <summary>
		/// <para>Добавляет сервис указанного типа в сервисную коллекцию.</para>
		/// <para>Не создает экземпляр сервиса сразу же, а отложенно, в момент получение сервиса.</para>
		/// </summary>
		/// <param name="serviceType">Тип добавляемого сервиса.</param>
		/// <exception cref="ArgumentNullException"><paramref name="serviceType"/> равно <see langword="null"/>.</exception>
		public void AddOnDemand(Type serviceType)
		{
			AddOnDemand(serviceType, serviceType);
		}

		/// <summary>
		/// <para>Добавляет сервис указанного типа в сервисную коллекцию.</para>
		/// <para>Не создает экземпляр сервиса сразу же, а отложенно, в момент получение сервиса.</para>
		/// </summary>
		/// <typeparam name="TService">Тип добавляемого сервиса.</typeparam>
		public void AddOnDemand<TService>()
		{
			AddOnDemand(typeof(TService), typeof(TService));
		}

		/// <summary>Создает дочернюю сервисную коллекцию.
		/// Дочерняя сервисная коллекция наследует все типы от оригинальной сервисной коллекции.
		/// Типы, добавленные в дочернюю сервисную коллекцию, не добавляются в оригинальную сервисную коллекцию.</summary>
		/// <returns>Дочерняя сервисная коллекция.</returns>
		public IServiceCollection CreateChildServiceCollection()
		{
			var containerinfo = container.GetInfo();
			// The GUID prefix keeps child names unique even when several children come from the
			// same parent.
			var name = Guid.NewGuid() + @"/" + containerinfo.Name;

			// The child reads through a new collection over the parent's container, so it sees the
			// parent's services, while its own registrations go into the child environment.
			return EnvironmentFactory.CreateEnvironmentCore(name, new IReadOnlyServiceCollection[] { new EnviServiceCollection(container) });
		}

		#region IObjectLocator
		/// <summary>Получает сервис указанного типа.</summary>
		/// <param name="serviceType">Тип искомого сервиса.</param>
		/// <returns>Найденный сервис указанного типа или <see langword="null"/>, если сервис не найден.</returns>
		/// <exception cref="ArgumentNullException"><paramref name="serviceType"/> равно <see langword="null"/>.</exception>
		public object GetService(Type serviceType)
		{
			if (serviceType == null) throw new ArgumentNullException("serviceType");

			var contractName = AttributedModelServices.GetContractName(serviceType);
			var service = container.GetExports<object>(contractName).FirstOrDefault();

			return service == null ? null : service.Value;
		}
		#endregion
		#endregion

		#region IPrivateServiceCollection

		void IPrivateServiceCollection.AddPrivate(Type serviceType, object serviceInstance)
		{
			// The service is stored inside a wrapper, so an ordinary lookup by the service type
			// does not return it.
			var container = ServiceContainer.CreatePrivate(serviceType, serviceInstance);
			Add(ServiceContainer.MakePrivateType(serviceType), container);
		}

		void IPrivateServiceCollection.AddPrivate<TService>(TService serviceInstance)
		{
			var container = ServiceContainer.CreatePrivate<TService>(serviceInstance);
			Add(container);
		}

		object IPrivateServiceCollection.GetPrivate(Type serviceType)
		{
			// Lookups go by the wrapper type's contract, never by the service's own contract.
			var privateType = ServiceContainer.MakePrivateType(serviceType);
			var contractName = AttributedModelServices.GetContractName(privateType);

			var export = container.GetExports<object>(contractName).FirstOrDefault();

			if (export == null) throw new InvalidOperationException(@"Сервис реализующий контракт [" + serviceType + @"] не найден в сервисной коллекции.");

			// The wrapper is unwrapped, so callers get the service and not the container.
			return ((ServiceContainer)export.Value).GetService();
		}

		TService IPrivateServiceCollection.GetPrivate<TService>()
		{
			var type = typeof(PrivateServiceContainer<TService>);

			var contractName = AttributedModelServices.GetContractName(type);

			var export = container.GetExports<object>(contractName).FirstOrDefault();

			if (export == null) throw new InvalidOperationException(@"Сервис реализующий контракт [" + type + @"] не найден в сервисной коллекции.");

			// The generic path casts straight to the generic wrapper and returns its Service.
			return ((PrivateServiceContainer<TService>)export.Value).Service;
		}

		bool IPrivateServiceCollection.TryGetPrivate(Type serviceType, out object serviceInstance)
		{
			var privateType = ServiceContainer.MakePrivateType(serviceType);
			var contractName = AttributedModelServices.GetContractName(privateType);

			var export = container.GetExports<object>(contractName).FirstOrDefault();

			if (export != null)
			{
				serviceInstance = ((ServiceContainer)export.Value).GetService();
				return true;
			}

			serviceInstance = null;
			return false;
		}

		bool IPrivateServiceCollection.TryGetPrivate<TService>(out TService serviceInstance)
		{
			var type = typeof(PrivateServiceContainer<TService>);

			var contractName = AttributedModelServices.GetContractName(type);

			var export = container.GetExports<object>(contractName).FirstOrDefault();
			if (export == null)
			{
				// On a miss the out value is the default of TService, which is null only for
				// reference types.
				serviceInstance = default(TService);
				return false;
			}

			serviceInstance = ((PrivateServiceContainer<TService>)export.Value).Service;
			return true;
		}
		#endregion
	}
}
