namespace LorreNor.EventPubSub
{
	using System;
	using System.Collections;
	using System.Collections.Concurrent;
	using System.Collections.Generic;
	using System.ComponentModel.Composition;
	using System.Linq;
	using LorreNor.AttributeFilter;
	using LorreNor.CompositeEnvironment;
	using LorreNor.ExceptionHandling;
	using LorreNor.GenericHost.Configuration;
	using LorreNor.Instrumentation;
	using LorreNor.Shared;

	/// <summary>
	/// Сервис координации подписок и публикаций.
	/// </summary>
	[ComposablePart(typeof(IEventPubSubService))]
	[ComposablePart(typeof(IComposablePart))]
	public sealed class EventPubSubService : IEventPubSubService, IInternalEventPubSubService, IComposablePart, IDisposable
	{
		#region EventPubSubService()

		/// <summary>
		/// Инициализирует новый экземпляр класса <see cref="EventPubSubService"/>
		/// </summary>
		/// <param name="serviceCollection">Коллекция сервисов.</param>
		[ImportingConstructor]
		public EventPubSubService(IReadOnlyServiceCollection serviceCollection)
		{
			if (serviceCollection == null)
			{
				throw new ArgumentNullException("serviceCollection");
			}

			this.serviceCollection = serviceCollection;

			this.builderService = serviceCollection.Get<IBuilderService>();
			this.strategyChainService = serviceCollection.Get<IStrategyChainService>();
			this.exceptionHandlingService = serviceCollection.Get<IExceptionHandlingService>();
			this.instrumentationService = serviceCollection.Get<IInstrumentationService>();

			try
			{
				// A missing or unreadable configuration section is not fatal; the service falls
				// back to the default configuration.
				this.config = (EventPubSubConfiguration)serviceCollection.Get<IConfigurationSourceService>().GetFirstSection<EventPubSubServiceSection>();
			}
			catch (Exception)
			{
				this.config = EventPubSubConfiguration.Default;
			}

			// An empty key in configuration means a fresh key per service instance, so it then
			// differs between restarts and between servers.
			this.serviceKey = config.ServiceKey.Equals(Guid.Empty) ? Guid.NewGuid() : config.ServiceKey;

			this.providerService = new ProviderService(builderService);
			this.subscribersCollection = this.providerService.GetCollection<IEventSubscriber>(true);

			// The queue type is resolved through the builder so that its dependencies are
			// injected; a result that is not an EventMessageQueue is rejected below.
			this.queue = this.builderService.Resolve(Type.GetType(typeof(EventMessageQueue).AssemblyQualifiedName, true)) as EventMessageQueue;
			if (this.queue == null)
			{
				throw new InvalidOperationException(string.Format("Не удалось создать экземпляр очереди событий сервиса координации подписок и публикаций."));
			}

			// The garbage collector is created and initialized before the providers, which receive
			// this service and may use the queue and the collector during their own
			// initialization.
			this.garbageCollector = new EventMessageGarbageCollector(queue, strategyChainService, this.serviceCollection, this.config.GarbageCollectingInterval, config);
			this.garbageCollector.Initialize();

			this.subscriptionProvider =
				this.builderService.Resolve(Type.GetType(config.EventSubscriptionProviderType, true)) as
				IEventSubscriptionProvider;
			if (this.subscriptionProvider == null)
			{
				throw new InvalidOperationException(
					string.Format(
						"Не удалось создать экземпляр провайдера подписок [{0}], заданного в конфигурации.",
						config.EventSubscriptionProviderType));
			}

			this.eventBucketStorageProvider =
				this.builderService.Resolve(Type.GetType(config.EventBucketStorageProviderType, true)) as
				IBucketStorageProvider;
			if (this.eventBucketStorageProvider == null)
			{
				throw new InvalidOperationException(
					string.Format(
						"Не удалось создать экземпляр провайдера хранения пачек событий [{0}], заданного в конфигурации.",
						config.EventBucketStorageProviderType));
			}

			// Both providers must be initialized before the distributor, which is handed the
			// subscription provider and the bucket storage provider.
			this.subscriptionProvider.Initialize(this);
			this.eventBucketStorageProvider.Initialize(this);

			this.distributor = new EventMessageDistributor();
			this.distributor.Initialize(this, queue, this.subscriptionProvider, this.config.TimeDiscretizationLevel, this.eventBucketStorageProvider);

			// The publication provider is resolved and initialized last, after the distributor
			// exists, so publishing has somewhere to deliver to.
			this.publicationProvider = builderService.Resolve(Type.GetType(config.EventPublicationProviderType, true)) as IEventPublicationProvider;
			if (this.publicationProvider == null)
			{
				throw new InvalidOperationException(string.Format("Не удалось создать экземпляр провайдера публикаций [{0}], заданного в конфигурации.", config.EventPublicationProviderType));
			}

			this.publicationProvider.Initialize(this);
		}

		#endregion

		#region IEventPubSubService implementation

		#region IEventPublisher

		/// <summary>
		/// Регистрирует издателя.
		/// </summary>
		/// <param name="publisher">Издатель.</param>
		/// <param name="publisherScope">Срез публикуемых событий.</param>
		/// <exception cref="InvalidOperationException">Сервис координации публикаций и подписок не был инициализирован.</exception>
		public void RegisterPublisher(IEventPublisher publisher, EventScope publisherScope)
		{
			if (publisher == null)
			{
				throw new ArgumentNullException("publisher");
			}

			// The check and the add are separate steps, so two concurrent registrations of the
			// same publisher can both pass it; the later AddOrUpdate then overwrites the earlier
			// info.
			if (publishersInfo.ContainsKey(publisher))
			{
				throw new ArgumentException("Publisher is already registered!", "publisher");
			}

			Guid pubID = Guid.NewGuid();
			// Each registration gets a new identifier; the channel handed to the publisher is
			// bound to it and to the configured publication provider.
			PublicationChannel newPublicationChannel = new PublicationChannel(publisher, pubID, publisherScope, publicationProvider);
			PublisherInfo info = new PublisherInfo(pubID);
			publishersInfo.AddOrUpdate(publisher, info, (key, existing) => info);
			publisher.OnPublisherRegistered(pubID, newPublicationChannel);
		}

		/// <summary>
		/// Отменяет регистрацию издателя.
		/// </summary>
		/// <param name="publisher">Издатель событий.</param>
		/// <exception cref="InvalidOperationException">Сервис координации публикаций и подписок не был инициализирован.</exception>
		public void UnregisterPublisher(IEventPublisher publisher)
		{
			if (publisher == null)
			{
				throw new ArgumentNullException("publisher");
			}

			// Unregistering an unknown publisher is a silent no-op, and OnPublisherUnregistered is
			// called only when the publisher was registered.
			if (publishersInfo.ContainsKey(publisher))
			{
				PublisherInfo info;
				publishersInfo.TryRemove(publisher, out info);
				publisher.OnPublisherUnregistered();
			}
		}

		#endregion

		#region IEventSubscriber

		/// <summary>
		/// Регистрирует подписчика.
		/// </summary>
		/// <param name="subscriber">Подписчик на события.</param>
		/// <param name="filter">Фильтр, заданный для подписчика.</param>
		/// <param name="subscriberScope">Срез подписчика.</param>
		/// <exception cref="InvalidOperationException">Сервис координации публикаций и подписок не был инициализирован.</exception>
		public void RegisterSubscriber(IEventSubscriber subscriber, IAttributeFilter filter, EventScope subscriberScope)
		{
			this.RegisterSubscriber(subscriber, filter, TimeSpan.Zero, subscriberScope);
		}

		/// <summary>
		/// Регистрирует подписчика.
		/// </summary>
		/// <param name="subscriber">Подписчик на события.</param>
		/// <param name="filter">Фильтр, заданный для подписчика.</param>
		/// <param name="quarantineInterval">Интервал карантина, не менее установленного в конфигурации.</param>
		/// <param name="subscriberScope">Срез подписчика.</param>
		/// <exception cref="InvalidOperationException">Сервис координации публикаций и подписок не был инициализирован.</exception>
		public void RegisterSubscriber(IEventSubscriber subscriber, IAttributeFilter filter, TimeSpan quarantineInterval, EventScope subscriberScope)
		{
			if (subscriber == null)
			{
				throw new ArgumentNullException("subscriber");
			}

			if (filter == null)
			{
				throw new ArgumentNullException("filter");
			}

			// Registering the same subscriber instance again is ignored rather than rejected, and
			// its filter and scope stay unchanged.
			if (subscribersCollection.Contains(subscriber))
			{
				return;
			}

			// Global and mixed scopes require an AttributeFilterGlobal, because GetGlobalFilters
			// collects only filters of that type for the subscription provider.
			if (((subscriberScope == EventScope.GlobalTransitive) || (subscriberScope == EventScope.GlobalNonTransitive)) && !(filter is AttributeFilterGlobal))
			{
				throw new ArgumentException("Filter specified is not valid for scope specified!", "filter");
			}

			Guid subID;

			// If this instance is under quarantine, the quarantine is lifted on its existing
			// record. Since an already registered instance returned above, this branch is normally
			// reached only through a stale record.
			if (this.GetIsSubscriberInQuarantine(subscriber))
			{
				Guid retrievedSubID = GetSubscriberID(subscriber);
				SubscriberInfo info = subscribersInfo[retrievedSubID];
				info.RemoveFromQuarantine();
				this.ChangeSubscriberInfo(retrievedSubID, info);
			}

			// A new identifier is issued on every registration, so an instance registered again
			// after unregistration gets a different subID.
			subID = Guid.NewGuid();

			// The quarantine interval is never below the configured default; for example 5 s
			// against a default of 30 s gives 30 s, and TimeSpan.Zero always yields the default.
			SubscriberInfo newInfo = new SubscriberInfo(SubscriberInfo.SubscriberCreateMode.Instance, filter, Max(quarantineInterval, this.Configuration.DefaultQuarantineInterval), subscriberScope);

			// The collection entry is added before the info record, so the delivery loop, which
			// enumerates the info records, only sees subscribers that can already be looked up by
			// ID.
			subscribersCollection.Add(subID.ToString(), subscriber);
			subscribersInfo.AddOrUpdate(subID, newInfo, (key, existingInfo) => newInfo);

			subscriber.OnSubscriberRegistered(subID);
		}

		/// <summary>
		/// Регистрирует подписчика.
		/// </summary>
		/// <param name="subscriberType">Тип подписчика.</param>
		/// <param name="filter">Фильтр, заданный для подписчика.</param>
		/// <param name="subscriberScope">Срез подписчика.</param>
		/// <exception cref="InvalidOperationException">Сервис координации публикаций и подписок не был инициализирован.</exception>
		public Guid RegisterSubscriber(Type subscriberType, IAttributeFilter filter, EventScope subscriberScope)
		{
			return this.RegisterSubscriber(subscriberType, filter, TimeSpan.Zero, subscriberScope);
		}
		
		/// <summary>
		/// Регистрирует подписчика.
		/// </summary>
		/// <param name="subscriberType">Тип подписчика.</param>
		/// <param name="filter">Фильтр, заданный для подписчика.</param>
		/// <param name="quarantineInterval">Интервал карантина, не менее установленного в конфигурации.</param>
		/// <param name="subscriberScope">Срез подписчика.</param>
		/// <exception cref="InvalidOperationException">Сервис координации публикаций и подписок не был инициализирован.</exception>
		public Guid RegisterSubscriber(Type subscriberType, IAttributeFilter filter, TimeSpan quarantineInterval, EventScope subscriberScope)
		{
			if (subscriberType == null)
			{
				throw new ArgumentNullException("subscriberType");
			}

			// A type registration has no instance to hold weakly, so the weak reference attribute
			// is refused here.
			if (subscriberType.IsDefined(typeof(WeakReferenceProviderAttribute), false))
			{
				throw new ArgumentException("Can't use WeakReferenceProviderAttribute for subscribers registered as types!");
			}

			if (filter == null)
			{
				throw new ArgumentNullException("filter");
			}

			if (!typeof(IEventSubscriber).IsAssignableFrom(subscriberType))
			{
				throw new ArgumentException(
					string.Format(
						"Type {0} does not implement IEventSubscriber interface!",
						subscriberType.FullName),
					"subscriberType");
			}

			if (((subscriberScope == EventScope.GlobalTransitive) || (subscriberScope == EventScope.GlobalNonTransitive)) && !(filter is AttributeFilterGlobal))
			{
				throw new ArgumentException("Filter specified is not valid for scope specified!", "filter");
			}

			Guid subID = Guid.NewGuid();
			SubscriberInfo.SubscriberCreateMode creatingMode;

			// Without the registration type attribute the subscriber is created on demand; PerCall
			// builds a fresh instance for every delivery.
			if (subscriberType.IsDefined(typeof(EventSubscriberRegistrationTypeAttribute), false))
			{
				EventSubscriberRegistrationTypeAttribute attr =
					subscriberType.GetCustomAttributes(typeof(EventSubscriberRegistrationTypeAttribute), false)[0] as
					EventSubscriberRegistrationTypeAttribute;

				// GetCustomAttributes with the exact attribute type returns only that type, so
				// this branch is reached only if the cast fails.
				if (attr == null)
				{
					throw new ArgumentException(
						"Subscriber type is not decorated with EventSubscriberRegistrationTypeAttribute.",
						"subscriberType");
				}

				switch (attr.RegistrationType)
				{
					case EventSubscriberRegistrationType.PerCall:
						{
							creatingMode = SubscriberInfo.SubscriberCreateMode.PerCall;
							subscribersCollection.AddContainer(
								new PerCallProviderContainer<IEventSubscriber>(
									subID.ToString(),
									new BuilderBaseProviderFactory(subscriberType, builderService)));
							break;
						}

					case EventSubscriberRegistrationType.OnDemand:
						{
							creatingMode = SubscriberInfo.SubscriberCreateMode.OnDemand;
							subscribersCollection.AddOnDemand(subID.ToString(), subscriberType);
							break;
						}
					default:
						{
							throw new ArgumentException(
								"Use of incorrect EventSubscriberRegistrationTypeAttribute for subscriber!");
						}
				}
			}
			else // Если атрибут EventSubscriberRegistrationTypeAttribute не определен, то регистрируем тип, создающийся при получении по требованию
			{
				creatingMode = SubscriberInfo.SubscriberCreateMode.OnDemand;
				subscribersCollection.AddOnDemand(subID.ToString(), subscriberType);
			}
			// Type registrations never call OnSubscriberRegistered here; the subscription provider
			// calls it on first delivery for OnDemand and on every delivery for PerCall.
			SubscriberInfo newInfo = new SubscriberInfo(creatingMode, filter, Max(quarantineInterval, this.Configuration.DefaultQuarantineInterval), subscriberScope);
			subscribersInfo.AddOrUpdate(subID, newInfo,
				(key, existingInfo) => newInfo);

			return subID;
		}

		/// <summary>
		/// Регистрирует подписчика.
		/// </summary>
		/// <typeparam name="TSub">Тип подписчика.</typeparam>
		/// <param name="filter">Фильтр, заданный для подписчика.</param>
		/// <param name="subscriberScope">Срез подписчика.</param>
		/// <exception cref="InvalidOperationException">Сервис координации публикаций и подписок не был инициализирован.</exception>
		public Guid RegisterSubscriber<TSub>(IAttributeFilter filter, EventScope subscriberScope)
			where TSub : IEventSubscriber
		{
			return this.RegisterSubscriber(typeof(TSub), filter, subscriberScope);
		}

		/// <summary>
		/// Регистрирует подписчика.
		/// </summary>
		/// <typeparam name="TSub">Тип подписчика.</typeparam>
		/// <param name="filter">Фильтр, заданный для подписчика.</param>
		/// <param name="quarantineInterval">Интервал карантина, не менее установленного в конфигурации.</param>
		/// <param name="subscriberScope">Срез подписчика.</param>
		/// <exception cref="InvalidOperationException">Сервис координации публикаций и подписок не был инициализирован.</exception>
		public Guid RegisterSubscriber<TSub>(IAttributeFilter filter, TimeSpan quarantineInterval, EventScope subscriberScope)
			where TSub : IEventSubscriber
		{
			return this.RegisterSubscriber(typeof(TSub), filter, quarantineInterval, subscriberScope);
		}

		/// <summary>
		/// Повторно регистрирует подписчика, выводя его из карантина.
		/// </summary>
		/// <param name="subID">Идентификатор подписчика.</param>
		/// <exception cref="ArgumentException">Подписчик с заданным идентификатором не был зарегистрирован.</exception>
		public void ReregisterSubscriber(Guid subID)
		{
			SubscriberInfo info;

			// The subscriber must be present in both the collection and the info map; the
			// TryGetValue below still guards against a concurrent removal between the two checks.
			if (!subscribersCollection.Contains(subID.ToString()) || !subscribersInfo.Keys.Contains(subID))
			{
				throw new ArgumentException("Subscriber with id specified was not registered and can't be reregistered!");
			}

			if (!subscribersInfo.TryGetValue(subID, out info))
			{
				return;
			}

			// The same info object is stored back; the quarantine state is reset, but the
			// AddOrUpdate keeps the entry present even if it was replaced meanwhile.
			info.RemoveFromQuarantine();
			subscribersInfo.AddOrUpdate(subID, info, (key, existing) => info);
		}

		/// <summary>
		///  Отменяет регистрацию подписчика.
		/// </summary>
		/// <param name="subscriber">Подписчик на события.</param>
		/// <exception cref="InvalidOperationException">Попытка отменить регистрацию незарегистрированного подписчика.</exception>
		/// <exception cref="InvalidOperationException">Сервис координации публикаций и подписок не был инициализирован.</exception>
		public void UnregisterSubscriber(IEventSubscriber subscriber)
		{
			if (subscriber == null)
			{
				throw new ArgumentNullException("subscriber");
			}

			if (!subscribersCollection.Contains(subscriber))
			{
				throw new ArgumentException("Subscriber is not registered!", "subscriber");
			}

			// Both removals are made under the collection lock so a lookup cannot find the
			// subscriber in one store and not the other.
			lock (subscribersCollection.LockObject)
			{
				Guid subID = GetSubscriberID(subscriber);
				SubscriberInfo info;

				// An empty identifier means the instance could not be matched to a key, and
				// nothing is removed.
				if (Guid.Empty.Equals(subID))
				{
					return;
				}

				this.subscribersInfo.TryRemove(subID, out info);
				subscribersCollection.Remove(subID.ToString());
			}
		}

		/// <summary>
		/// Отменяет регистрацию подписчика.
		/// </summary>
		/// <param name="subID">Идентификатор подписчика.</param>
		/// <exception cref="InvalidOperationException">Попытка отменить регистрацию незарегистрированного подписчика.</exception>
		/// <exception cref="InvalidOperationException">Сервис координации публикаций и подписок не был инициализирован.</exception>
		public void UnregisterSubscriber(Guid subID)
		{
			// Unknown identifiers are ignored; both removals are tolerant of a missing entry.
			lock (subscribersCollection.LockObject)
			{
				SubscriberInfo info;
				this.subscribersInfo.TryRemove(subID, out info);
				subscribersCollection.Remove(subID.ToString());
			}
		}

		/// <summary>
		/// Возвращает true в случае, если заданный подписчик является зарегистрированным в сервисе.
		/// </summary>
		/// <param name="subscriber">Подписчик, о котором запрашивается информация.</param>
		/// <returns> true, если подписчик является зарегистрированным.</returns>
		/// <exception cref="InvalidOperationException">Сервис координации публикаций и подписок не был инициализирован.</exception>
		public bool GetIsSubscriberRegistered(IEventSubscriber subscriber)
		{
			return subscribersCollection.Contains(subscriber);
		}

		/// <summary>
		/// Возвращает true в случае, если заданный подписчик является зарегистрированным в сервисе.
		/// </summary>
		/// <param name="subID">Идентификатор подписчика, о котором запрашивается информация.</param>
		/// <returns> true, если подписчик является зарегистрированным.</returns>
		/// <exception cref="InvalidOperationException">Сервис координации публикаций и подписок не был инициализирован.</exception>
		public bool GetIsSubscriberRegistered(Guid subID)
		{
			return this.subscribersCollection.Contains(subID.ToString());
		}

		/// <summary>
		/// Возвращает true в случае, если заданный издатель является зарегистрированным в сервисе.
		/// </summary>
		/// <param name="publisher">Издатель, о котором запрашивается информация.</param>
		/// <returns> true, если издатель является зарегистрированным.</returns>
		/// <exception cref="InvalidOperationException">Сервис координации публикаций и подписок не был инициализирован.</exception>
		public bool GetIsPublisherRegistered(IEventPublisher publisher)
		{
			return this.publishersInfo.ContainsKey(publisher);
		}

		/// <summary>
		/// Возвращает true в случае, если заданный издатель является зарегистрированным в сервисе.
		/// </summary>
		/// <param name="pubID">Идентификатор издателя, о котором запрашивается информация.</param>
		/// <returns> true, если издатель является зарегистрированным.</returns>
		/// <exception cref="InvalidOperationException">Сервис координации публикаций и подписок не был инициализирован.</exception>
		public bool GetIsPublisherRegistered(Guid pubID)
		{
			// Publishers are keyed by instance, so a lookup by identifier scans all registered
			// publishers.
			return this.publishersInfo.Any(pubInfoItem => pubInfoItem.Value.PubID.Equals(pubID));
		}

		/// <summary>
		/// Возвращает true в случае, если подписчик с заданным идентификатором находится в карантине.
		/// </summary>
		/// <param name="subID">Идентификатор подписчика.</param>
		/// <returns> true, если подписчик является зарегистрированным.</returns>
		/// <exception cref="InvalidOperationException">Сервис координации публикаций и подписок не был инициализирован.</exception>
		public bool GetIsSubscriberInQuarantine(Guid subID)
		{
			// Quarantine is evaluated against the current local time, so an expired quarantine
			// ends without any explicit removal.
			return this.GetIsSubscriberRegistered(subID) && 
				(from subWithInfo in this.subscribersInfo
				 where subWithInfo.Value.GetIsInQuarantine(DateTime.Now)
				 select subWithInfo).Any(subWithInfo => subWithInfo.Key.Equals(subID));
		}

		/// <summary>
		/// Возвращает true в случае, если заданный подписчик находится в карантине.
		/// </summary>
		/// <param name="subscriber">Подписчик, о котором запрашивается информация.</param>
		/// <returns> true, если подписчик является зарегистрированным.</returns>
		/// <exception cref="InvalidOperationException">Сервис координации публикаций и подписок не был инициализирован.</exception>
		public bool GetIsSubscriberInQuarantine(IEventSubscriber subscriber)
		{
			if (subscriber == null)
			{
				throw new ArgumentNullException("subscriber");
			}

			Guid subID = GetSubscriberID(subscriber);
			SubscriberInfo info;

			if (Guid.Empty.Equals(subID))
			{
				return false;
			}
			
			if (!subscribersInfo.TryGetValue(subID, out info))
			{
				return false;
			}

			return info.GetIsInQuarantine(DateTime.Now);
		}

		#endregion

		/// <summary>
		/// Ключ сервиса, необходимый для синхронизации имен SenderID между всеми серверами.
		/// </summary>
		public Guid ServiceKey
		{
			get
			{
				return this.serviceKey;
			}
		}
		#endregion

		#region IComposablePart members

		public void Dispose()
		{
		}

		public void Compose()
		{
		}
		#endregion

		#region internal members

		internal void StopAllThreads()
		{
			// Each component is stopped in turn; an exception from one is swallowed and the
			// remaining components in the list are not stopped.
			try
			{
				if (this.subscriptionProvider != null)
				{
					this.subscriptionProvider.StopAllThreads();
				}

				if (this.garbageCollector != null)
				{
					this.garbageCollector.StopAllThreads();
				}

				if (this.distributor != null)
				{
					this.distributor.StopAllThreads();
				}
			}
			catch (Exception)
			{
			}
		}

		internal Guid GetSubscriberID(IEventSubscriber subscriber)
		{
			// The lookup is a linear scan that resolves each key, so for per-call or on-demand
			// entries each comparison may create an instance; failures on single keys are skipped.
			foreach (string key in subscribersCollection.GetKeys())
			{
				try
				{
					if (subscribersCollection.Get(key) == subscriber)
					{
						return Guid.Parse(key);
					}
				}
				catch (Exception)
				{
				}
			}

			// Guid.Empty is the "not found" result that callers check for.
			return Guid.Empty;
		}

		internal EventMessageGarbageCollector GarbageCollector
		{
			get
			{
				return this.garbageCollector;
			}
		}

		internal EventPubSubConfiguration Configuration
		{
			get
			{
				return config;
			}
		}

		// Используется провайдером подписок для получения параметров (таких как сервер, фильтр).
		internal IEnumerable<KeyValuePair<Guid, SubscriberInfo>> GetSubscriberIDsWithInfo()
		{
			// The live concurrent dictionary is returned, so callers enumerate a view that may
			// change while they iterate.
			return subscribersInfo;
		}

		// Используется провайдером подписок
		internal IEventSubscriber GetSubscriberByID(Guid subID)
		{
			try
			{
				return subscribersCollection.Get(subID.ToString());
			}
			catch (InvalidOperationException)
			{
				// When the collection no longer resolves the subscriber, its info record is
				// dropped so delivery stops trying it, and the original exception is rethrown.
				SubscriberInfo info;
				subscribersInfo.TryRemove(subID, out info);
				throw;
			}
		}

		internal EventMessageQueue Queue
		{
			get
			{
				return queue;
			}
		}

		internal IEventSubscriptionProvider SubscriptionProvider
		{
			get
			{
				return subscriptionProvider;
			}
		}

		// Используется провайдером подписок
		internal void ChangeSubscriberInfo(Guid subID, SubscriberInfo info)
		{
			subscribersInfo.AddOrUpdate(subID, info, (id, existing) => info);
		}

		// Используется провайдером подписок
		internal IStrategyChainService StrategyChainService
		{
			get
			{
				return strategyChainService;
			}
		}

		// Используется провайдером подписок
		internal IExceptionHandlingService ExceptionHandlingService
		{
			get
			{
				return exceptionHandlingService;
			}
		}

		// Используется провайдером подписок
		internal IReadOnlyServiceCollection ServiceCollection
		{
			get
			{
				return serviceCollection;
			}
		}

		// Используется провайдером подписок для получения информации по имеющимся глобальным фильтрам.
		internal AttributeFilterGlobal[] GetGlobalFilters()
		{
			// Only subscribers with a global scope and a global filter contribute; registration
			// already enforces that pairing for global and mixed scopes.
			return
				(from subInfo in subscribersInfo.Values
				where (EventScopeHelper.IsGlobal(subInfo.SubscriberScope) && (subInfo.Filter is AttributeFilterGlobal))
				select subInfo.Filter as AttributeFilterGlobal).ToArray();
		}
		
		#endregion

		#region IInternalEventPubSubService Members
		IEventMessageDistributor IInternalEventPubSubService.Distributor
		{
			get
			{
				return this.distributor;
			}
		}
		#endregion

		#region private methods

		private static TimeSpan Max(TimeSpan t1, TimeSpan t2)
		{
			return t1 > t2 ? t1 : t2;
		}
		
		#endregion

		#region private fields
		private readonly ConcurrentDictionary<Guid, SubscriberInfo> subscribersInfo = new ConcurrentDictionary<Guid, SubscriberInfo>();
		private readonly ConcurrentDictionary<IEventPublisher, PublisherInfo> publishersInfo = new ConcurrentDictionary<IEventPublisher, PublisherInfo>();

		/// <summary>
		/// Коллекция подписчиков на события.
		/// </summary>
		private readonly IProviderCollection<IEventSubscriber> subscribersCollection;

		/// <summary>
		/// Провайдер сервисов.
		/// </summary>
		private readonly IProviderService providerService;

		/// <summary>
		/// Сервис обработки исключений.
		/// </summary>
		private readonly IExceptionHandlingService exceptionHandlingService;

		/// <summary>
		/// Сервис цепочек стратегий.
		/// </summary>
		private readonly IStrategyChainService strategyChainService;

		/// <summary>
		/// Провайдер публикаций.
		/// </summary>
		private readonly IEventPublicationProvider publicationProvider;

		/// <summary>
		/// Провайдер подписок.
		/// </summary>
		private readonly IEventSubscriptionProvider subscriptionProvider;

		/// <summary>
		/// Провайдер хранения пачек событий.
		/// </summary>
		private readonly IBucketStorageProvider eventBucketStorageProvider;

		/// <summary>
		/// Очередь событий.
		/// </summary>
		private readonly EventMessageQueue queue;

		/// <summary>
		/// Сборщик мусора очереди событий.
		/// </summary>
		private readonly EventMessageGarbageCollector garbageCollector;

		/// <summary>
		/// Фабрика сервисов.
		/// </summary>
		private readonly IBuilderService builderService;

		/// <summary>
		/// Конфигурация сервиса.
		/// </summary>
		private readonly EventPubSubConfiguration config;

		/// <summary>
		/// Ключ сервиса, необходимый для синхронизации имен SenderID между всеми серверами.
		/// </summary>
		private readonly Guid serviceKey;

		/// <summary>
		/// Коллекция сервисов.
		/// </summary>
		private readonly IReadOnlyServiceCollection serviceCollection;

		/// <summary>
		/// Распределитель событий.
		/// </summary>
		private readonly EventMessageDistributor distributor;

		private readonly IInstrumentationService instrumentationService;
		#endregion
	}
}
