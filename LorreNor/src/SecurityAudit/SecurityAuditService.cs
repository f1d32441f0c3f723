/*
 * Decides whether security audit events should be written, and queues written records to a
 * security profiling log, counting each as sent or lost. The static constructor builds one
 * instance: it reads the application name and version from application.info, sets up the config
 * storage in isolated mode, and then loads settings. A thread-pool loop reloads the settings every
 * minute and flushes metadata. Log settings come from SecureLogSettings.xml, and per-source and
 * per-event rules come from an object storage described by a JSON profile. Sources, event types
 * and events that have no rule are recorded in shared metadata collections, and the loop sends
 * those as metadata records at most hourly.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Security.Principal;
using System.Threading;
using System.Xml.Linq;
using System.Xml.XPath;
using LorreNor.Instrumentation;
using LorreNor.RealtimeMonitoring;
using UniversalPlatform.LogFormatter;
using UniversalPlatform.ObjectStorage;
using AuditMetadata = LorreNor.Instrumentation.AuditMetadata;
using LorreNor.Security;
using LorreNor.Security.SecurityLogger;
using UniversalPlatform.Profiling;
using SharedConfig;

namespace LorreNor.SecurityAudit
{
	// внутренний сервис, не для внешнего использования
	[SuppressMessage("Microsoft.Design", "CA1001:TypesThatOwnDisposableFieldsShouldBeDisposable")]
	internal sealed partial class SecurityAuditService : ISecurityAuditService
	{
		/// <summary>
		/// Both counters share this name and are told apart only by their "type" label, "sent" or
		/// "lost".
		/// </summary>
		private static string COUNTER_NAME;

		private static ProfilingLabels EventLostLabel;
		private static ProfilingLabels EventSentLabel;

		/// <summary>
		/// WriteSecurityRecord increments exactly one of these counters for each record that
		/// reaches the log stage.
		/// </summary>
		private static ILongCounter LostCounter;
		private static ILongCounter SentCounter;

		/// <summary>
		/// Each load builds a fresh instance and swaps it in whole, so a reader sees Enabled,
		/// EnableAll and Path from the same load.
		/// </summary>
		private sealed class SecureLogSettings
		{
			public bool Enabled { get; set; }

			/// <summary>
			/// When true, ShouldWrite returns true for events with no matching rule, but only while
			/// Enabled is also true.
			/// </summary>
			public bool EnableAll { get; set; }

			public string Path { get; set; }
		}

		static SecurityAuditService()
		{
			Instance = CreateInstance();
			COUNTER_NAME = "write_event_counter";
			EventLostLabel = ProfilingLabels<SecurityAuditService>.Set("type", "lost");
			EventSentLabel = ProfilingLabels<SecurityAuditService>.Set("type", "sent");
			LostCounter = CountersController.CreateLongCounter(EventLostLabel, COUNTER_NAME);
			SentCounter = CountersController.CreateLongCounter(EventSentLabel, COUNTER_NAME);
		}

		private const string SecureLogSettingsFile = "SecureLogSettings.xml";

		/// <summary>
		/// Every LastOccurrence and LastSend value is whole seconds on this clock, so the hourly
		/// comparisons work in seconds since startup.
		/// </summary>
		private static readonly Stopwatch Timer = Stopwatch.StartNew();

		private static readonly TimeSpan ConfigurationRefreshInterval = TimeSpan.FromMinutes(1);

		/// <summary>
		/// Guards lazy creation of logController and changes to its base paths, so two loads cannot
		/// register the log twice.
		/// </summary>
		private readonly object syncObject;

		/// <summary>
		/// Written by caller threads through GetOrAdd in ShouldWrite and ShouldWriteEvent, and read
		/// and pruned by the refresh thread.
		/// </summary>
		private readonly MetadataCollections metadataCollections = new MetadataCollections();

		/// <summary>
		/// Stays null until a load finds logging enabled with a non-blank path; until then,
		/// WriteSecurityRecord counts every record as lost.
		/// </summary>
		private IProfilingLogController logController;

		private SecureLogSettings secureLogSettings;

		/// <summary>
		/// Stays null until rules are read from object storage; while null, ShouldWrite falls back
		/// to EnableAll.
		/// </summary>
		private SecurityAuditConfigurationStorage auditConfiguration;

		private string applicationName;
		private string applicationVersion;

		/// <summary>
		/// Created on the first successful JSON read; later reads update configurationConsumer in
		/// place instead of replacing the consumer.
		/// </summary>
		private ObjectStorageConsumerService consumer;
		private StorageConfiguration configurationConsumer;

		private SecurityAuditService()
		{
			this.syncObject = new object();
			this.secureLogSettings = new SecureLogSettings();
		}

		/// <summary>
		/// The order matters because ReadApplicationInfo sets the name and version that the next
		/// two calls use. Any failure is traced and the instance is still returned with Enabled
		/// false, so writes are dropped until a later refresh succeeds.
		/// </summary>
		private static SecurityAuditService CreateInstance()
		{
			var result = new SecurityAuditService();
			try
			{
				result.ReadApplicationInfo();
				// инициализация конфигурации
				result.InitializeIsolatedMode();
				result.LoadConfiguration();
			}
			catch (Exception e)
			{
				RealtimeMonitoringService.RegisterTraceEvent(e.ToString());
			}

			// The loop is queued even if the first load failed, so the configuration can recover.
			// It never returns, so it holds a pool thread for the life of the process.
			ThreadPool.QueueUserWorkItem(result.RefreshConfiguration);
			return result;
		}

		AuditService.Entry ISecurityAuditService.CreateEntry<TSource>(string eventName, string callerMemberName)
		{
			return new Entry<TSource>(this, eventName, callerMemberName);
		}

		/// <summary>
		/// The caller must pass non-blank arguments. With Enabled true and EnableAll false, a
		/// source whose mode is Enabled, an event type whose mode is Enabled and an event in Data
		/// mode yield true. An unknown source is recorded and yields EnableAll. A known source
		/// whose mode is not Enabled yields EnableAll, and nothing is recorded.
		/// </summary>
		bool ISecurityAuditService.ShouldWrite(string sourceType, string eventType, string eventName)
		{
			if (String.IsNullOrWhiteSpace(sourceType))
				throw new ArgumentNullException("sourceType");
			if (String.IsNullOrWhiteSpace(eventType))
				throw new ArgumentNullException("eventType");
			if (String.IsNullOrWhiteSpace(eventName))
				throw new ArgumentNullException("eventName");

			if (!secureLogSettings.Enabled)
				return false;

			// A local copy keeps one snapshot for the whole check, even if the refresh thread
			// swaps in a new configuration meanwhile.
			var configuration = auditConfiguration;
			if (configuration != null)
			{
				SourceConfig sourceConfig;
				if (configuration.TryGetSourceConfig(sourceType, out sourceConfig))
				{
					if (sourceConfig.Mode == SourceMode.Enabled)
					{
						AuditEventSettings settings;
						// Empty strings stand for the domain fields, so events from this overload
						// share one metadata key per source, type and name.
						return ShouldWriteEvent(sourceConfig, eventType, eventName, String.Empty, String.Empty, out settings) || secureLogSettings.EnableAll;
					}
				}
				else
				{
					// The cast truncates to whole seconds; at 90.7 s elapsed, LastOccurrence
					// becomes 90.
					var timeFromStart = (int)Timer.Elapsed.TotalSeconds;
					var sourceMetadata = this.metadataCollections.Sources.GetOrAdd(sourceType, st => new EventSourceMetadata(st));
					sourceMetadata.LastOccurrence = timeFromStart;
				}
			}
			return secureLogSettings.EnableAll;
		}

		/// <summary>
		/// Works like the other overload, but the domain fields go into the event metadata key and
		/// settings are returned. Settings are non-null only when a Data-mode event matched; a true
		/// result that comes only from EnableAll carries null settings.
		/// </summary>
		bool ISecurityAuditService.ShouldWrite(string sourceType, string eventType, string eventName, string domainName, string domainDescription, out AuditEventSettings settings)
		{
			if (String.IsNullOrWhiteSpace(sourceType))
				throw new ArgumentNullException("sourceType");
			if (String.IsNullOrWhiteSpace(eventType))
				throw new ArgumentNullException("eventType");
			if (String.IsNullOrWhiteSpace(eventName))
				throw new ArgumentNullException("eventName");

			if (!secureLogSettings.Enabled)
			{
				settings = null;
				return false;
			}
			var configuration = auditConfiguration;
			if (configuration != null)
			{
				SourceConfig sourceConfig;
				if (configuration.TryGetSourceConfig(sourceType, out sourceConfig))
				{
					if (sourceConfig.Mode == SourceMode.Enabled)
					{
						return ShouldWriteEvent(sourceConfig, eventType, eventName, domainName, domainDescription, out settings) || secureLogSettings.EnableAll;
					}
				}
				else
				{
					var timeFromStart = (int) Timer.Elapsed.TotalSeconds;
					var sourceMetadata = this.metadataCollections.Sources.GetOrAdd(sourceType, st => new EventSourceMetadata(st));
					sourceMetadata.LastOccurrence = timeFromStart;
				}
			}
			settings = null;
			return secureLogSettings.EnableAll;
		}

		void ISecurityAuditService.Write(ISecurityRecord record)
		{
			this.WriteSecurityRecord(record);
		}

		/// <summary>
		/// A null record or disabled logging drops the record silently, and neither counter
		/// changes.
		/// </summary>
		private void WriteSecurityRecord(ISecurityRecord record)
		{
			if (record == null)
				return;
			if (!(secureLogSettings.Enabled))
			{
				return;
			}

			// A missing controller is treated like a failed enqueue and counted as lost.
			if (logController?.Enqueue(record) ?? false)
			{
				SentCounter.Increment();
			}
			else
			{
				LostCounter.Increment();
			}
		}

		/// <summary>
		/// Succeeds only when the thread principal is a WindowsPrincipal whose WindowsIdentity has
		/// a user SID. In every other case, both outputs are null and the result is false.
		/// </summary>
		public static bool GetUserSID(out string userName, out string userSid)
		{
			var principal = Thread.CurrentPrincipal as WindowsPrincipal;
			if (principal != null)
			{
				var identity = principal.Identity as WindowsIdentity;
				if (identity != null)
				{
					SecurityIdentifier sid = identity.User;
					if (sid != null)
					{
						userSid = sid.Value;
						userName = identity.Name;
						return true;
					}
				}
			}
			userName = null;
			userSid = null;
			return false;
		}

		/// <summary>
		/// Checks rules at three levels: event type mode, then event, then event mode. An unknown
		/// event type is recorded in EventsTypes and an unknown event in Events, each with its last
		/// occurrence time. Only an event in Data mode yields true and its settings.
		/// </summary>
		private bool ShouldWriteEvent(SourceConfig sourceConfig, string eventType, string eventName, string domainName, string domainDescription, out AuditEventSettings settings)
		{
			SourceMode mode;
			if (!sourceConfig.TryGetEventTypeMode(eventType, out mode))
			{
				var timeFromStart = (int)Timer.Elapsed.TotalSeconds;
				var key = new EventTypeMetadataKey(sourceConfig.SourceType, eventType);
				var metadata = this.metadataCollections.EventsTypes.GetOrAdd(key, key.Create);
				metadata.LastOccurrence = timeFromStart;
				settings = null;
				return false;
			}

			if (mode != SourceMode.Enabled)
			{
				settings = null;
				return false;
			}

			EventConfig ev;
			if (!sourceConfig.TryGetEvent(eventType, eventName, out ev))
			{
				var timeFromStart = (int)Timer.Elapsed.TotalSeconds;
				// The domain name and description are part of the key, so one event seen under two
				// domains gives two metadata entries.
				var key = new EventMetadataKey(
					sourceConfig.SourceType, eventType, eventName, domainName, domainDescription);
				var metadata = this.metadataCollections.Events.GetOrAdd(key, key.Create);
				metadata.LastOccurrence = timeFromStart;
				
				settings = null;
				return false;
			}

			if (ev.Mode != EventMode.Data)
			{
				settings = null;
				return false;
			}

			settings = ev.AuditEventSettings;
			return true;
		}

		/// <summary>
		/// Registers the security log once and attaches four event controllers with fixed ids 1 to
		/// 4. It then splits the path list on ';' and drops empty parts without trimming them, so
		/// "a;;b;" becomes ["a","b"]. The whole method runs under the lock.
		/// </summary>
		private void ChangeLogPath(string newPath)
		{
			lock (this.syncObject)
			{
				if (this.logController == null)
				{
					this.logController = LogInfrastructure.RegisterLog(
						ProfilingLogControllerFactory.Security(), null);
					this.logController.RegisterEventController(Instrumentation.AuditRecord.EventController, 1);
					this.logController.RegisterEventController(AuthorizeAuditRecord.EventController, 2);
					this.logController.RegisterEventController(AuditMetadata.EventController, 3);
					this.logController.RegisterEventController(SecurityLoggerAuditRecord.EventController, 4);
				}

				var paths = new List<String>();
				if (!String.IsNullOrEmpty(newPath))
				{
					var splittedPath = newPath.Split(';');
					foreach (var path in splittedPath)
					{
						if (!String.IsNullOrEmpty(path))
						{
							paths.Add(path);
						}
					}
				}
				this.logController.ChangeLogBasePaths(paths.ToArray());
			}
		}

		/// <summary>
		/// The loop sleeps first, so the first refresh runs one minute after startup. Separate try
		/// blocks ensure that a failed load does not skip the metadata flush.
		/// </summary>
		private void RefreshConfiguration(Object state)
		{
			while (true)
			{
				Thread.Sleep(ConfigurationRefreshInterval);
				try
				{
					LoadConfiguration();
				}
				catch (Exception e)
				{
					RealtimeMonitoringService.RegisterTraceEvent(e.ToString());
				}
				try
				{
					WriteMetadataAndCleanup();
				}
				catch (Exception e)
				{
					RealtimeMonitoringService.RegisterTraceEvent(e.ToString());
				}
			}
		}

		/// <summary>
		/// A LastSend of 0 means never sent; otherwise an entry is sent again once its last send is
		/// more than an hour old. At 7200 s, oneAgo is 3600, so LastSend 3000 is sent and LastSend
		/// 4000 is skipped. Only Events entries are pruned, when no occurrence happened in the last
		/// hour; sources and event types stay.
		/// </summary>
		private void WriteMetadataAndCleanup()
		{
			int timeFromStart = (int)Timer.Elapsed.TotalSeconds;
			int oneAgo = timeFromStart - 3600;
			
			foreach (var kvp in this.metadataCollections.Sources)
			{
				var metadata = kvp.Value;
				if (metadata.LastSend == 0 || metadata.LastSend < oneAgo)
				{
					var auditMetadata = metadata.ToAuditMetadata();
					WriteSecurityRecord(auditMetadata);
					metadata.LastSend = timeFromStart;
				}
			}

			foreach (var kvp in this.metadataCollections.EventsTypes)
			{
				var metadata = kvp.Value;
				if (metadata.LastSend == 0 || metadata.LastSend < oneAgo)
				{
					var auditMetadata = metadata.ToAuditMetadata();
					WriteSecurityRecord(auditMetadata);
					metadata.LastSend = timeFromStart;
				}
			}

			foreach (var kvp in this.metadataCollections.Events)
			{
				var metadata = kvp.Value;
				if (metadata.LastSend == 0 || metadata.LastSend < oneAgo)
				{
					var auditMetadata = metadata.ToAuditMetadata();
					WriteSecurityRecord(auditMetadata);
					metadata.LastSend = timeFromStart;
				}

				if (metadata.LastOccurrence < oneAgo)
				{
					EventMetadata removedMetadata;
					this.metadataCollections.Events.TryRemove(kvp.Key, out removedMetadata);
				}
			}
		}

		/// <summary>
		/// A null result, from a missing or unreadable JSON profile, makes LoadConfiguration keep
		/// the current rules.
		/// </summary>
		private IObjectStorage GetConsumer(ActiveConfiguration activeConfiguration)
		{
			var newConfiguration = ReadJsonConfiguration<StorageConfiguration>(
				"Audit.StorageConfiguration.json",
				activeConfiguration);
			if (newConfiguration == null)
			{
				return null;
			}
			if (this.consumer == null)
			{
				this.consumer = new ObjectStorageConsumerService(null, newConfiguration);
				this.configurationConsumer = newConfiguration;
			}
			else
			{
				this.configurationConsumer.UpdateFrom(newConfiguration);
			}
			return this.consumer;
		}

		/// <summary>
		/// Throws when the storage or active configuration is missing; both callers trace the
		/// exception. The log settings are swapped in before the log path changes, and rules from
		/// object storage are loaded last.
		/// </summary>
		private void LoadConfiguration()
		{
			ConfigStorage storage;
			if (!ConfigStorage.TryGetStorage(this.applicationName, this.applicationVersion, out storage))
				throw new InvalidOperationException("Не удалось получить хранилище конфигурации приложения '" + this.applicationName + "' версии '" + this.applicationVersion + "'");

			ActiveConfiguration configuration = default(ActiveConfiguration);
			if (!storage.TryGetActiveConfiguration(out configuration))
				throw new InvalidOperationException("Не удалось получить действующую конфигурацию приложения '" + this.applicationName + "' версии '" + this.applicationVersion + "'");

			var newSecureConfiguration = LoadSecureProfilingSettingsPath(configuration);
			Interlocked.Exchange(ref this.secureLogSettings, newSecureConfiguration);
			var newPath = newSecureConfiguration.Path;
			var newEnabled = newSecureConfiguration.Enabled;

			RealtimeMonitoringService.RegisterTraceEvent(String.Format("SecurityAuditService.LoadConfiguration: Enabled={0} Path={1}", newEnabled, newPath));

			// LoadSecureProfilingSettingsPath already forces Enabled to false for a blank path.
			// When disabled, the log keeps its old paths, but WriteSecurityRecord drops records.
			if (newEnabled && !String.IsNullOrWhiteSpace(newPath))
			{
				ChangeLogPath(newPath);
			}

			var consumer = GetConsumer(configuration);
			if (consumer != null)
			{
				LoadConfigurationFromConsumer(consumer);
			}
		}

		/// <summary>
		/// Builds a new rule set from every storage record. When the store id matches, parsed
		/// configs are reused by record version; otherwise each record is parsed from XML by its
		/// root name, and other roots are skipped. It returns false only when the store id is
		/// empty.
		/// </summary>
		private bool LoadConfigurationFromConsumer(IObjectStorage storage)
		{
			var newStoreId = storage.GetStoreId();
			if (String.IsNullOrEmpty(newStoreId))
				return false;

			var oldConfiguration = auditConfiguration;
			var newConfiguration = new SecurityAuditConfigurationStorage(newStoreId);
			var eventConfigs = new List<EventConfig>();

			var records = storage.GetRecords();
			foreach (var objectRecord in records)
			{
				ConfigBase config;
				if (oldConfiguration != null && oldConfiguration.StoreId == newStoreId &&
					oldConfiguration.TryGetConfiguration(objectRecord.Version, out config))
				{
					var newSourceConfig = config as SourceConfig;
					if (newSourceConfig != null)
					{
						newConfiguration.AppendSource(newSourceConfig);
					}
					else
					{
						var newEventConfig = config as EventConfig;
						if (newEventConfig != null)
						{
							eventConfigs.Add(newEventConfig);
						}
					}
				}
				else
				{
					var oldMetadata = objectRecord.Record.ToXDocument();
					var root = oldMetadata?.Root;
					if (root == null)
						continue;
					if (root.Name == "SourceConfig")
					{
						var newSourceConfig = oldMetadata.ToSourceConfig(objectRecord.Version);
						if (newSourceConfig != null)
						{
							newConfiguration.AppendSource(newSourceConfig);
						}
					}
					else if (root.Name == "EventConfig")
					{
						var src = oldMetadata.ToEventConfig(objectRecord.Version);
						if (src != null)
						{
							eventConfigs.Add(src);
						}
					}
				}
			}

			// Events are appended only after every source from this load has been added.
			foreach (var eventConfig in eventConfigs)
			{
				newConfiguration.AppendEvent(eventConfig);
			}

			// The new set replaces the old one only when the checksums differ, so unchanged
			// content keeps the old object.
			if (oldConfiguration == null || oldConfiguration.GetChecksum() != newConfiguration.GetChecksum())
			{
				Interlocked.Exchange(ref this.auditConfiguration, newConfiguration);
			}

			return true;
		}

		/// <summary>
		/// Splits the list, trims each entry and reverses it, so the class paths run Test, Dev,
		/// base, each as &lt;base&gt;/&lt;item&gt;/AbsFree/StaticMetadata. The storage path
		/// resolves to ConfigStorage in the parent of the base directory.
		/// </summary>
		private void InitializeIsolatedMode()
		{
			var classPaths = new List<string>();
			var subProjects = "DmCatalogTemplate;DmCatalogTemplate.Dev;DmCatalogTemplate.Test";
			if (!string.IsNullOrEmpty(subProjects))
			{
				var splittedsubProjects = subProjects.Split(';')
					.Where(p => !string.IsNullOrEmpty(p))
					.Select(p => p.Trim())
					.ToList();
				splittedsubProjects.Reverse();

				foreach (var item in splittedsubProjects)
				{
					var classPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, item, "AbsFree", "StaticMetadata");
					classPaths.Add(classPath);
				}
			}
			else
			{
				var subProjectClassPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DmCatalogTemplate.Dev", "AbsFree", "StaticMetadata");
				classPaths.Add(subProjectClassPath);

				var projectClassPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DmCatalogTemplate", "AbsFree", "StaticMetadata");
				classPaths.Add(projectClassPath);
			}

			String storagePath = "";
			if (string.IsNullOrEmpty(storagePath))
				storagePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "ConfigStorage");
			if (!Path.IsPathRooted(storagePath))
				storagePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, storagePath);
			ConfigStorage.InitializeIsolatedMode(applicationName, applicationVersion, storagePath, classPaths);
		}

		/// <summary>
		/// Looks in the parent of the base directory first and then in the base directory. If
		/// neither file exists, loading the parent path throws, and the exception is traced. The
		/// root must carry non-blank name and version attributes; otherwise the fields stay unset
		/// and the result is false.
		/// </summary>
		private bool ReadApplicationInfo()
		{
			try
			{
				var path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "application.info");
				if (!File.Exists(path))
				{
					// потребляемые сервисом не развертываются в корневой каталог сайта

					var fallbackPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "application.info");
					if (File.Exists(fallbackPath))
						path = fallbackPath;
				}

				var xdoc = XDocument.Load(path);

				var name = xdoc.Root?.Attribute("name")?.Value;
				var version = xdoc.Root?.Attribute("version")?.Value;
				if (String.IsNullOrWhiteSpace(name) || String.IsNullOrWhiteSpace(version))
					return false;

				this.applicationName = name;
				this.applicationVersion = version;
				return true;
			}
			catch (Exception e)
			{
				RealtimeMonitoringService.RegisterTraceEvent(e.ToString());
				return false;
			}
		}

		/// <summary>
		/// Reads /settings/add elements as key/value pairs. Unparseable booleans keep the earlier
		/// value, which starts as false, and for a repeated key the last one wins. For example,
		/// value="True" parses as true because Boolean.TryParse ignores case. A failure to open or
		/// parse the profile propagates to LoadConfiguration's caller.
		/// </summary>
		private SecureLogSettings LoadSecureProfilingSettingsPath(ActiveConfiguration activeConfiguration)
		{
			var enabled = false;
			var enableAll = false;
			var path = string.Empty;
			using (var stream = activeConfiguration.OpenProfile(SecureLogSettingsFile))
			using (var reader = new StreamReader(stream, true))
			{
				var xdoc = XDocument.Load(reader);

				var keys = xdoc.XPathSelectElements("/settings/add");
				foreach (var key in keys)
				{
					string keyAttribute = key.Attribute("key")?.Value;
					string valueAttribute = key.Attribute("value")?.Value;
					if (keyAttribute == "enable")
					{
						bool newEnabled;
						if (Boolean.TryParse(valueAttribute, out newEnabled))
							enabled = newEnabled;
					}
					else if (keyAttribute == "enableAll")
					{
						bool value;
						if (Boolean.TryParse(valueAttribute, out value))
							enableAll = value;
					}
					else if (keyAttribute == "path")
					{
						path = valueAttribute;
					}
				}
			}

			// A blank path disables logging, even when "enable" is true.
			if (String.IsNullOrWhiteSpace(path))
				enabled = false;

			return new SecureLogSettings()
			{
				Enabled = enabled,
				EnableAll = enableAll,
				Path = path
			};
		}

		/// <summary>
		/// Every exception is traced and turned into null, so a missing profile and malformed JSON
		/// look the same to the caller.
		/// </summary>
		private T ReadJsonConfiguration<T>(String fileName, ActiveConfiguration activeConfiguration)
			where T : class
		{
			try
			{
				var serializer = new Newtonsoft.Json.JsonSerializer();
				using (var stream = activeConfiguration.OpenProfile(fileName))
				using (var sr = new StreamReader(stream))
				using (var reader = new Newtonsoft.Json.JsonTextReader(sr))
				{
					var configuration = serializer.Deserialize<T>(reader);
					return configuration;
				}
			}
			catch (Exception exception)
			{
				RealtimeMonitoringService.RegisterTraceEvent(exception.ToString());
				return null;
			}
		}
	}
}
