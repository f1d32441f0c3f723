/*
 * Validates, completes and publishes event messages for the pub/sub service it is bound to.
 * Initialize has to run first: it stores the service and its distributor, and the queue, garbage
 * collector, subscription provider and depth limit are then read through that service on each
 * access. PublishEvent checks the caller's attribute dictionary, adds the infrastructure
 * attributes and defaults to it in place, runs cleanup when the queue is full, enqueues the
 * message, notifies subscriptions and forwards global events to the distributor. Two name-based
 * switches give each infrastructure attribute its expected type and its default, and the static
 * checks rely on them.
 */
namespace LorreNor.EventPubSub
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ComponentModel.Composition;
    using Instrumentation;

    /// <summary>
    /// Предоставляет логику публикации событий.
    /// </summary>
    internal class EventPublicationProvider : IEventPublicationProvider
    {
        /// <summary>
        /// Экземпляр класса <see cref="EventPubSubService"/>.
        /// </summary>
        private EventPubSubService eventPubSubService;
        /// <summary>
        /// Set in Initialize from the service's internal interface; PublishEvent hands it only
        /// events that EventMessageHelper reports as global.
        /// </summary>
        private IEventMessageDistributor distributor;

        /// <summary>
        /// Максимально возможное количество событий хранящихся в очереди.
        /// При достижении этого числа очередь начинает сжимать своё хранилище путём 
        /// удаления неактуальной информации из сообщений о событиях.
        /// </summary>
        private long MaxQueueDepth
        {
            get
            {
                // Read through the service on every access rather than cached, so it follows
                // whatever configuration object the service exposes at that moment.
                return this.eventPubSubService.Configuration.MaxQueueDepth;
            }
        }

        private EventMessageGarbageCollector GarbageCollector
        {
            get
            {
                return this.eventPubSubService.GarbageCollector;
            }
        }

        /// <summary>
        /// Возвращает очередь сообщений о событиях.
        /// </summary>
        private EventMessageQueue Queue
        {
            get
            {
                return this.eventPubSubService.Queue;
            }
        }

        /// <summary>
        /// Возвращает провайдер предоставляющий логику для работы с подписками на события.
        /// </summary>
        private IEventSubscriptionProvider SubscriptionProvider
        {
            get 
            {
                return this.eventPubSubService.SubscriptionProvider;
            }
        }

        /// <summary>
        /// Выполняет инициализацию провайдера.
        /// </summary>
        /// <param name="eventPubSubService">
        /// Сервис который использует данный провайдер.
        /// </param>
        public void Initialize(EventPubSubService eventPubSubService)
        {
            this.eventPubSubService = eventPubSubService;
            // The cast requires the service to also implement IInternalEventPubSubService;
            // otherwise an InvalidCastException is thrown here and the provider is left holding
            // the service without a distributor.
            this.distributor = ((IInternalEventPubSubService)eventPubSubService).Distributor;
        }

        /// <summary>
        /// Получает индикатор указывающий – зарегистрирован ли издатель в сервисе.
        /// </summary>
        /// <param name="publisher">Проверяемый издатель.</param>
        /// <returns>Искомый индикатор.</returns>
        public bool GetIsPublisherRegistered(IEventPublisher publisher)
        {
            return eventPubSubService.GetIsPublisherRegistered(publisher);
        }

        /// <summary>
        /// The checks run in a fixed order and the first failure throws: empty names, then simple
        /// types of user attributes, then required, optional and finally prohibited names.
        /// </summary>
        public void CheckEventMessageAttributes(IDictionary<string, object> attributes)
        {
            if (!CheckUserAttributesNames(attributes))
                throw new ArgumentNullException("attributes", "User attributes' names cannot be empty!");

            if (!CheckUserAttributesAreSimpleTypes(attributes))
                throw new ArgumentException("User attributes provided are not all of a simple type!", "attributes");

            if (!CheckRequiredAttributes(attributes))
                throw new ArgumentException("Some of the required attributes are missing or not of a required type!", "attributes");

            if (!CheckOptionalAttributes(attributes))
                throw new ArgumentException("Some of the optional attributes are not of a required type!", "attributes");

            if (!CheckProhibitedAttributesAbsense(attributes))
                throw new ArgumentException("Some of the attributes provided are controled by infrastructure and are prohibited to use!", "attributes");
        }

        public bool CheckEventMessageSize(IDictionary<string, object> attributes)
        {
            return true;
        }

        /// <summary>
        /// Размещает новое событие в PubSub сервисе.
        /// </summary>
        /// <param name="publisher">Издатель размещающий событие.</param>
        /// <param name="pubID">Уникальный идентификатор издателя.</param>
        /// <param name="eventNumber">Номер события присваиваемый публикуемому событию.</param>
        /// <param name="attributes">Интересующие подписчиков на события атрибуты публикуемого события.</param>
        /// <returns>Опубликованное событие.</returns>
        public EventMessage PublishEvent(IEventPublisher publisher, Guid pubID, long eventNumber, IDictionary<string, object> attributes)
        {
            // Validation happens before anything is added, and the caller's dictionary is then
            // changed in place, so it must be writable and the caller sees the added entries
            // afterwards.
            CheckEventMessageAttributes(attributes);
            CheckEventMessageSize(attributes);

            // IDictionary.Add throws ArgumentException if the caller already supplied any of these
            // six keys. EID is a fresh GUID string on each publication, and the queue matches a
            // replacing event's ReplacementKey against the EID of messages already queued.
            attributes.Add("EID", Guid.NewGuid().ToString());
            attributes.Add("Number", eventNumber);
            attributes.Add("PublisherContractString", typeof(IEventPublisher).FullName);
            attributes.Add("PublisherID", pubID.ToString());
            attributes.Add("PublisherTypeString", publisher.GetType().FullName);
            attributes.Add("ServicesKeys", this.eventPubSubService.ServiceKey.ToString());
            // This must follow the explicit Adds, because a missing name whose default case
            // throws, such as PublisherID, would otherwise make publication fail.
            AddAttributesWithDefaultValues(attributes);

            var eventMessage = new EventMessage(attributes);

            // Cleanup runs before the new message is enqueued, so the count it compares with the
            // limit does not include that message.
            this.CallGcIfNeeded();

            // The queue assigns its own sequence number as the key; the eventNumber argument only
            // ends up in the Number attribute, and the returned key is not used.
            Queue.Enqueue(eventMessage);

            // Subscriptions are notified only after enqueuing, so the new message is already in
            // the queue when they are told.
            SubscriptionProvider.OnNewEventPublished();

            // Non-global events stay in the local queue; global ones are also passed to the
            // distributor after local subscribers have been notified.
            if (EventMessageHelper.IsGlobalEvent(eventMessage))
                distributor.OnNewEventPublished(eventMessage);

            return eventMessage;
        }

        /// <summary>
        /// Возвращает тип значения атрибута публикуемого события.
        /// </summary>
        /// <param name="attributeName">Имя атрибута.</param>
        /// <returns>Тип значения атрибута.</returns>
        private static Type GetAttributeType(string attributeName)
        {
            // Number is typed as long, Scope as EventScope and CreateTime as DateTime; all the
            // rest are strings, including RelevanceInterval and the GUID-valued keys. The required
            // and optional checks call this only for names from those lists, and any other name
            // throws ArgumentException.
            switch (attributeName)
            {
                case "EID":
                    return typeof(string);               
                case "Number":
                    return typeof(long);
                case "ServerName":
                    return typeof(string);
                case "HostName":
                    return typeof(string);
                case "PublisherTypeString":
                    return typeof(string);
                case "HostRole":
                    return typeof(string);
                case "PublisherContractString":
                    return typeof(string);
                case "PublisherID":
                    return typeof(string);
                case "CorrelationKey":
                    return typeof(string);
                case "ReplacementKey":
                    return typeof(string);
                case "Scope":
                    return typeof(EventScope);
                case "RelevanceInterval":
                    return typeof(string);
                case "Name":
                    return typeof(string);
                case "CreateTime":
                    return typeof(DateTime);
                case "ServicesKeys":
                    return typeof(string);
                default:
                    throw new ArgumentException(String.Format("Attribute {0} is not controled by infrastructure.", attributeName), "attributeName");
            }
        }

        /// <summary>
        /// Возвращает значение атрибута по умолчанию.
        /// </summary>
        /// <param name="attributeName">Имя атрибута.</param>
        /// <returns>Значение атрибута по умолчанию.</returns>
        private static object GetDefaultAttributeValue(string attributeName)
        {
            // Seven names have defaults: an empty string for server name, host name, host role and
            // publisher type, Guid.Empty as a string for the correlation and replacement keys, and
            // TimeSpan.Zero as a string for the relevance interval. Each default has the type
            // GetAttributeType gives for its name. Names without a default throw, so either the
            // caller or PublishEvent has to supply them before defaults are filled in.
            switch (attributeName)
            {
                case "ServerName":
                    return "";
                case "HostName":
                    return "";
                case "HostRole":
                    return "";
                case "PublisherTypeString":
                    return "";
                case "CorrelationKey":
                    return Guid.Empty.ToString();
                case "ReplacementKey":
                    return Guid.Empty.ToString();
                case "RelevanceInterval":
                    return TimeSpan.Zero.ToString();
                case "PublisherContractString":
                    throw new ArgumentException(String.Format("Attribute {0} doesn't have default value.", attributeName), "attributeName");
                case "PublisherID":
                    throw new ArgumentException(String.Format("Attribute {0} doesn't have default value.", attributeName), "attributeName");
                case "Scope":
                    throw new ArgumentException(String.Format("Attribute {0} doesn't have default value.", attributeName), "attributeName");
                case "Name":
                    throw new ArgumentException(String.Format("Attribute {0} doesn't have default value.", attributeName), "attributeName");
                case "CreateTime":
                    throw new ArgumentException(String.Format("Attribute {0} doesn't have default value.", attributeName), "attributeName");
                case "ServicesKeys":
                    throw new ArgumentException(String.Format("Attribute {0} doesn't have default value.", attributeName), "attributeName");
                default:
                    throw new ArgumentException(String.Format("Attribute {0} is not controled by infrastructure.", attributeName), "attributeName");
            }
        }

        /// <summary>
        /// Проверяет все ли указанные пользователем атрибуты являются простыми типами.
        /// </summary>
        /// <param name="attributes">Проверяемые атрибуты.</param>
        /// <returns>Искомый индикатор.</returns>
        private static bool CheckUserAttributesAreSimpleTypes(IDictionary<string, object> attributes)
        {
            // Only names outside EventMessage.AllAttributesNames are checked. A value counts as
            // simple when its TypeCode is not Object: an int, string or DateTime passes, but a
            // Guid or an array fails. A null user value makes GetType throw NullReferenceException
            // instead of returning false.
            return attributes
                    .Keys
                    .Except(EventMessage.AllAttributesNames)
                    .All(attributeName => Type.GetTypeCode(attributes[attributeName].GetType()) != TypeCode.Object);
        }

        /// <summary>
        /// Проверяет названия атрибутов пользователюя.
        /// </summary>
        /// <param name="attributes">Проверяемые атрибуты.</param>
        /// <returns>Искомый индикатор.</returns>
        private static bool CheckUserAttributesNames(IDictionary<string, object> attributes)
        {
            // An empty-string name fails. An empty dictionary passes, since All is true when there
            // are no keys.
            return attributes.Keys.All(attrName => !String.IsNullOrEmpty(attrName));
        }

        /// <summary>
        /// Проверяет отсутствие в сообщении атрибутов получить, установить значение
        /// которых пользователю запрещено.
        /// </summary>
        /// <param name="attributes">Проверяемые атрибуты.</param>
        /// <returns>Искомый индикатор.</returns>
        private static bool CheckProhibitedAttributesAbsense(IDictionary<string, object> attributes)
        {
            // True when no key appears in EventMessage.ProhibitedAttributesNames; Intersect uses
            // default string equality, which is ordinal and case-sensitive, so a name differing
            // only in case is not caught.
            return
                !attributes
                    .Keys
                    .Intersect(EventMessage.ProhibitedAttributesNames)
                    .Any();
        }

        /// <summary>
        /// Проверяет наличие в сообщении всех требуемых атрибутов.
        /// </summary>
        /// <param name="attributes">Проверяемые атрибуты.</param>
        /// <returns>Искомый индикатор.</returns>
        private static bool CheckRequiredAttributes(IDictionary<string, object> attributes)
        {
            // Two conditions must hold: the number of distinct required names found equals the
            // length of the required list, and every required value is non-null and of exactly the
            // type GetAttributeType returns. Exact type equality means an int given where long is
            // expected fails, while the same value written as a long passes.
            return
                attributes
                    .Keys
                    .Intersect(EventMessage.RequiredAttributesNames)
                    .Count() == EventMessage.RequiredAttributesNames.Length
                &&
                attributes
                    .Where(attr => EventMessage
                                        .RequiredAttributesNames
                                        .Contains(attr.Key))
                    .All(attr => 
                            attr.Value != null 
                            && 
                            attr.Value.GetType() == GetAttributeType(attr.Key));
        }

        /// <summary>
        /// Проверяет соответствие типов опциональных атрибутов их типам по умолчанию.
        /// </summary>
        /// <param name="attributes">Проверяемые атрибуты.</param>
        /// <returns>Искомый индикатор.</returns>
        private static bool CheckOptionalAttributes(IEnumerable<KeyValuePair<string, object>> attributes)
        {
            // Optional names may be absent. When one is present, its value must be non-null and of
            // exactly the mapped type, so a Guid given for a name mapped to string fails.
            return
                attributes
                    .Where(attr =>
                            EventMessage
                                .OptionalAttributesNames
                                .Contains(attr.Key))
                    .All(attr =>
                            attr.Value != null 
                            && 
                            GetAttributeType(attr.Key) == attr.Value.GetType());
        }

        /// <summary>
        /// Добавляет в атрибуты сообщения о событии атрибуты по умолчанию.
        /// </summary>
        /// <param name="attributes">Изменяемые атрибуты.</param>
        private static void AddAttributesWithDefaultValues(IDictionary<string, object> attributes)
        {
            // Every name in AllAttributesNames that is not already a key gets its value from
            // GetDefaultAttributeValue. If a missing name has no default, the loop throws partway
            // through, and the defaults added before it stay in the dictionary.
            var attributesNamesToAdd =
                EventMessage
                    .AllAttributesNames
                    .Except(attributes.Keys);

            foreach (var attributeName in attributesNamesToAdd)
            {
                attributes.Add(attributeName, GetDefaultAttributeValue(attributeName));
            }
        }

        private void CallGcIfNeeded()
        {
            // The check is at-or-above: with MaxQueueDepth 100 and 100 messages queued, cleanup
            // runs before the 101st is added, while with 99 queued nothing runs and the queue
            // grows to 100.
            if (this.Queue.TotalEventsEnqueued >= this.MaxQueueDepth)
                this.GarbageCollector.PerformCleanup();
        }
    }
}
