/*
 * Exposes the event pub/sub service settings from an application configuration file as typed
 * properties of a ConfigurationSection. Each setting is described by a static
 * ConfigurationProperty that holds its attribute name, type, default and whether it is required.
 * The constructor registers these in one static collection, which the Properties override hands to
 * the configuration system. Every getter and setter indexes this[...] by the same attribute name
 * and casts to the declared type, so a name or type changed in one place must change in the other.
 * Once GetRuntimeObject has run, the section is read-only.
 */
using System;
using System.Configuration;

namespace LorreNor.EventPubSub
{
	public sealed class EventPubSubServiceSection:ConfigurationSection
	{
		public long MaxQueueDepth
		{
			// The cast unboxes, so it relies on the property being registered as typeof(long) with
			// the long default 100L. A boxed int default would make this cast throw.
			get { return (long) this["maxQueueDepth"]; }
			set { this["maxQueueDepth"] = value; }
		}

		public long MaxMessageSize
		{
			get { return (long) this["maxMessageSize"]; }
			set { this["maxMessageSize"] = value; }
		}

		public string EventPublicationProviderType
		{
			get { return (string) this["eventPublicationProviderType"]; }
			set { this["eventPublicationProviderType"] = value; }
		}

		public string EventSubscriptionProviderType
		{
			get { return (string) this["eventSubscriptionProviderType"]; }
			set { this["eventSubscriptionProviderType"] = value; }
		}

		public string EventBucketStorageProviderType
		{
			get { return (string) this["eventBucketStorageProviderType"]; }
			set { this["eventBucketStorageProviderType"] = value; }
		}

		public int MaxExceptionCountForQuarantine
		{
			get { return (int) this["maxExceptionCountForQuarantine"]; }
			set { this["maxExceptionCountForQuarantine"] = value; }
		}

		public TimeSpan DefaultQuarantineInterval
		{
			// The configuration system converts the attribute text to TimeSpan because the
			// property is registered with typeof(TimeSpan).
			get { return (TimeSpan) this["defaultQuarantineInterval"]; }
			set { this["defaultQuarantineInterval"] = value; }
		}

		public TimeSpan GarbageCollectingInterval
		{
			get { return (TimeSpan) this["garbageCollectingInterval"]; }
			set { this["garbageCollectingInterval"] = value; }
		}

		public int TimeDiscretizationLevel
		{
			// If used as the discretizationLevel of DiscreteDateTime, this counts milliseconds, so
			// the default 5000 gives 5-second steps, and values of zero or less are rejected
			// there.
			get { return (int) this["timeDiscretizationLevel"]; }
			set { this["timeDiscretizationLevel"] = value; }
		}

		public string GarbageCollectingStrategyChainName
		{
			get { return (string) this["garbageCollectingStrategyChainName"]; }
			set { this["garbageCollectingStrategyChainName"] = value; }
		}

		public string ErrorHandlingStrategyChainName
		{
			get { return (string) this["errorHandlingStrategyChainName"]; }
			set { this["errorHandlingStrategyChainName"] = value; }
		}

		public Guid ServiceKey
		{
			get { return (Guid) this["serviceKey"]; }
			set { this["serviceKey"] = value; }
		}

		public int MaxConcurrencyLevel
		{
			get { return (int) this["maxConcurrencyLevel"]; }
			set { this["maxConcurrencyLevel"] = value; }
		}

		public TimeSpan EventStorageRelevanceInterval
		{
			get { return (TimeSpan) this["eventStorageRelevanceInterval"]; }
			set { this["eventStorageRelevanceInterval"] = value; }
		}

		public TimeSpan MaxProcessingTime
		{
			get { return (TimeSpan) this["maxProcessingTime"]; }
			set { this["maxProcessingTime"] = value; }
		}

		/// <summary>
		/// Static field initializers run before any instance constructor, so every
		/// ConfigurationProperty added here already exists.
		/// </summary>
		public EventPubSubServiceSection()
		{
			properties.Add(maxQueueDepth);
			properties.Add(maxMessageSize);
			properties.Add(eventPublicationProviderType);
			properties.Add(eventSubscriptionProviderType);
			properties.Add(maxExceptionCountForQuarantine);
			properties.Add(defaultQuarantineInterval);
			properties.Add(garbageCollectingInterval);
			properties.Add(garbageCollectingStrategyChainName);
			properties.Add(errorHandlingStrategyChainName);
			properties.Add(timeDiscretizationLevel);
			properties.Add(serviceKey);
			properties.Add(eventBucketStorageProviderType);
			properties.Add(maxConcurrencyLevel);
            properties.Add(eventStorageRelevanceInterval);
            properties.Add(maxProcessingTime);
		}

		/// <summary>
		/// Because the property is required, the configuration system reports an error when the
		/// attribute is missing, so the five-minute default does not stand in for it.
		/// </summary>
		private static readonly ConfigurationProperty defaultQuarantineInterval =
			new ConfigurationProperty("defaultQuarantineInterval", typeof (TimeSpan), TimeSpan.FromMinutes (5),
			                          ConfigurationPropertyOptions.IsRequired);

		private static readonly ConfigurationProperty maxExceptionCountForQuarantine =
			new ConfigurationProperty("maxExceptionCountForQuarantine", typeof (int), 5,
			                          ConfigurationPropertyOptions.IsRequired);

		private static readonly ConfigurationProperty maxQueueDepth =
			new ConfigurationProperty("maxQueueDepth", typeof (long), 100L, ConfigurationPropertyOptions.IsRequired);

		private static readonly ConfigurationProperty maxMessageSize =
			new ConfigurationProperty("maxMessageSize", typeof (long), 100L, ConfigurationPropertyOptions.IsRequired);

		/// <summary>
		/// The default is the namespace-qualified type name of EventPublicationProvider, without an
		/// assembly name.
		/// </summary>
		private static readonly ConfigurationProperty eventPublicationProviderType =
			new ConfigurationProperty("eventPublicationProviderType", typeof (string),
			                          typeof (EventPublicationProvider).FullName,
			                          ConfigurationPropertyOptions.None);

		private static readonly ConfigurationProperty eventSubscriptionProviderType =
			new ConfigurationProperty("eventSubscriptionProviderType", typeof (string),
			                          typeof (EventSubscriptionProvider).FullName,
			                          ConfigurationPropertyOptions.None);

		private static readonly ConfigurationProperty eventBucketStorageProviderType =
			new ConfigurationProperty("eventBucketStorageProviderType", typeof (string),
			                          typeof (LocalBucketStorageProvider).FullName,
			                          ConfigurationPropertyOptions.None);

		private static readonly ConfigurationProperty garbageCollectingInterval =
			new ConfigurationProperty("garbageCollectingInterval", typeof (TimeSpan), TimeSpan.FromMinutes(10), ConfigurationPropertyOptions.None);

		/// <summary>
		/// Not required, so when the attribute is absent the getter returns the boxed default 5000.
		/// </summary>
		private static readonly ConfigurationProperty timeDiscretizationLevel =
			new ConfigurationProperty("timeDiscretizationLevel", typeof (int), 5000, ConfigurationPropertyOptions.None);

		private static readonly ConfigurationProperty serviceKey =
			new ConfigurationProperty("serviceKey", typeof (Guid), Guid.Empty, ConfigurationPropertyOptions.None);

		private static readonly ConfigurationProperty maxConcurrencyLevel =
			new ConfigurationProperty("maxConcurrencyLevel", typeof (int), 3, ConfigurationPropertyOptions.None);

        /// <summary>
        /// Defaults to TimeSpan.MaxValue, the largest representable span, when the attribute is
        /// absent.
        /// </summary>
        private static readonly ConfigurationProperty eventStorageRelevanceInterval =
            new ConfigurationProperty("eventStorageRelevanceInterval", typeof(TimeSpan), TimeSpan.MaxValue, ConfigurationPropertyOptions.None);

        private static readonly ConfigurationProperty maxProcessingTime =
            new ConfigurationProperty("maxProcessingTime", typeof(TimeSpan), TimeSpan.MaxValue, ConfigurationPropertyOptions.None);

		/// <summary>
		/// Required with a null default, so the configuration must name a chain, and the getter
		/// returns the string as read.
		/// </summary>
		private static readonly ConfigurationProperty garbageCollectingStrategyChainName =
			new ConfigurationProperty("garbageCollectingStrategyChainName", typeof (string), null,
			                          ConfigurationPropertyOptions.IsRequired);

		private static readonly ConfigurationProperty errorHandlingStrategyChainName =
			new ConfigurationProperty("errorHandlingStrategyChainName", typeof (string), null,
			                          ConfigurationPropertyOptions.IsRequired);

		/// <summary>
		/// Shared by every instance; it starts empty and is filled by the constructor.
		/// </summary>
		private static readonly ConfigurationPropertyCollection properties = new ConfigurationPropertyCollection();

		protected override ConfigurationPropertyCollection Properties
		{
			get { return properties; }
		}

		protected override Object GetRuntimeObject()
		{
			// Locks the section so later set calls throw, and GetSection then receives this same
			// instance rather than a copy.
			SetReadOnly();
			return this;
		}
	}
}
