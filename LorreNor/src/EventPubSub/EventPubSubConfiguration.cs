using System;
using System.Runtime.InteropServices;

namespace LorreNor.EventPubSub
{
    /// <summary>
    /// Конфигурация службы обработки событий.
    /// </summary>
    public struct EventPubSubConfiguration
    {
        /// <summary>
        /// Максимальный размер очереди сообщений.
        /// </summary>
        public long MaxQueueDepth { get; private set; }

        /// <summary>
        /// Максимально допустимый размер сообщения.
        /// </summary>
        public long MaxMessageSize { get; private set; }

        /// <summary>
        /// Поставщик публикаций.
        /// </summary>
        public string EventPublicationProviderType { get; private set; }

        /// <summary>
        /// Поставщик подписки.
        /// </summary>
        public string EventSubscriptionProviderType { get; private set; }

        /// <summary>
        /// Поставщик хранилища бакетов.
        /// </summary>
        public string EventBucketStorageProviderType { get; private set; }

        /// <summary>
        /// Максимальное кол-во исключений, необходимое для перевода подписчика в состояние карантина.
        /// </summary>
        public int MaxExceptionCountForQuarantine { get; private set; }

        /// <summary>
        /// Срок карантина по умолчанию.
        /// </summary>
        public TimeSpan DefaultQuarantineInterval { get; private set; }

        /// <summary>
        /// Интервал сборки мусора.
        /// </summary>
        public TimeSpan GarbageCollectingInterval { get; private set; }

        /// <summary>
        /// Уровень дискретизации времени.
        /// </summary>
        public int TimeDiscretizationLevel { get; private set; }

        /// <summary>
        /// Имя цепочки стратегий, обеспечивающей сборку мусора.
        /// </summary>
        public string GarbageCollectingStrategyChainName { get; private set; }

        /// <summary>
        /// Имя цепочки стратегий, обеспечивающей обработку исключений.
        /// </summary>
        public string ErrorHandlingStrategyChainName { get; private set; }

        /// <summary>
        /// Ключ службы обработки событий.
        /// </summary>
        public Guid ServiceKey { get; private set; }

        /// <summary>
        /// Максимальный уровень параллельной обработки событий.
        /// </summary>
        public int MaxConcurrencyLevel { get; private set; }

        /// <summary>
        /// Интервал актуальности события.
        /// </summary>
        public TimeSpan EventStorageRelevanceInterval { get; private set; }

        /// <summary>
        /// Максимально допустимое время обработки одного сообщения подписчиком.
        /// </summary>
        public TimeSpan MaxProcessingTime { get; private set; }

        /// <summary>
        /// Copies each setting from the section value by value, so later changes to the section do
        /// not reach a configuration created earlier.
        /// </summary>
        public static implicit operator EventPubSubConfiguration(EventPubSubServiceSection configSection)
        {
            return new EventPubSubConfiguration
            {
                DefaultQuarantineInterval = configSection.DefaultQuarantineInterval,
                ErrorHandlingStrategyChainName = configSection.ErrorHandlingStrategyChainName,
                EventBucketStorageProviderType = configSection.EventBucketStorageProviderType,
                EventPublicationProviderType = configSection.EventPublicationProviderType,
                EventStorageRelevanceInterval = configSection.EventStorageRelevanceInterval,
                EventSubscriptionProviderType = configSection.EventSubscriptionProviderType,
                GarbageCollectingInterval = configSection.GarbageCollectingInterval,
                GarbageCollectingStrategyChainName = configSection.GarbageCollectingStrategyChainName,
                MaxConcurrencyLevel = configSection.MaxConcurrencyLevel,
                MaxExceptionCountForQuarantine = configSection.MaxExceptionCountForQuarantine,
                MaxMessageSize = configSection.MaxMessageSize,
                MaxProcessingTime = configSection.MaxProcessingTime,
                MaxQueueDepth = configSection.MaxQueueDepth,
                ServiceKey = configSection.ServiceKey,
                TimeDiscretizationLevel = configSection.TimeDiscretizationLevel
            };
        }

        /// <summary>
        /// Создает конфигурацию с настройками по умолчанию.
        /// </summary>
        public static EventPubSubConfiguration Default
        {
            get
            {
                // Both strategy chain names are null and ServiceKey is Guid.Empty; only the
                // settings with real values here can be relied on without configuration. The three
                // provider settings are type full names rather than instances.
                return new EventPubSubConfiguration
           {
               DefaultQuarantineInterval = TimeSpan.FromMinutes(5),
               ErrorHandlingStrategyChainName = null,
               EventBucketStorageProviderType = typeof(LocalBucketStorageProvider).FullName,
               EventPublicationProviderType = typeof(EventPublicationProvider).FullName,
               EventStorageRelevanceInterval = TimeSpan.FromMinutes(5),
               EventSubscriptionProviderType = typeof(EventSubscriptionProvider).FullName,
               GarbageCollectingInterval = TimeSpan.FromMinutes(5),
               GarbageCollectingStrategyChainName = null,
               MaxConcurrencyLevel = 5,
               MaxExceptionCountForQuarantine = 5,
               MaxMessageSize = 500000,
               MaxProcessingTime = TimeSpan.FromSeconds(30),
               MaxQueueDepth = 1000,
               ServiceKey = Guid.Empty,
               TimeDiscretizationLevel = 5000
           };
            }
        }
    }
}
