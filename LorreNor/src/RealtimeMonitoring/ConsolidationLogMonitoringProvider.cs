/*
 * Pushes realtime monitoring messages to a REST consolidation log service and periodically reports
 * delivery statistics to the same service. The constructor builds an initial configuration from
 * the default URL only, and Initialize rebuilds it from the dynamic settings profile. The
 * interface calls TryConnect and TrySendQueue then go through TryConnectPrivate and
 * TrySendPrivate. Each send posts one request with newline-separated JSON objects, each carrying
 * an XML body built by CreateXmlBodyFormat. Any connect or send failure rereads the configuration,
 * so a changed URL takes effect on the next attempt. At most once every five seconds, a send
 * attempt is followed by a statistics post built from static counters that every instance shares.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;
using LorreNor.Configuration;
using LorreNor.GenericHost;
using LorreNor.Instrumentation;
using LorreNor.Shared;
using Newtonsoft.Json;

namespace LorreNor.RealtimeMonitoring
{
	/// <summary>
	/// Provider for REST-based resource provider of realtime log
	/// </summary>
	class ConsolidationLogMonitoringProvider : IRealtimeMonitoringProvider
	{
		#region Private fields

		// configuration of log uris

		private volatile LorreNor.Configuration.IConfigurationDataService configurationDataService;

		/// <summary>
		/// Always replaced as a whole object and never mutated, so methods copy it to a local once
		/// and use a consistent set of URIs for the whole call even if another thread swaps it.
		/// </summary>
		private volatile RestConsolidationLogConfiguration config;

		// statistics

		static int eventsCounter;
		/// <summary>
		/// Static, so every provider instance in the process adds to the same totals; eventsCounter
		/// grows once the request body is written, transferedEventsCount only after the response is
		/// obtained, so their difference counts events whose request failed at the response stage.
		/// </summary>
		static int transferedEventsCount;

		/// <summary>
		/// Web and other failures are counted apart but reported to the statistics endpoint as one
		/// summed error count.
		/// </summary>
		static int commonErrorCount;
		static int webErrorCount;

		/// <summary>
		/// Incremented once per request whose body was fully written, whatever the number of events
		/// it carried.
		/// </summary>
		static int apuServiceCallingCounter;

		/// <summary>
		/// Restarted after each statistics post and checked in TrySendPrivate's finally block to
		/// space posts at least five seconds apart.
		/// </summary>
		readonly Stopwatch lastStatisticsTime;
		/// <summary>
		/// Sent as the Id of every statistics post so the service can tell hosts apart.
		/// </summary>
		readonly Guid instanceGuid;

		readonly string defaultUrl;

		#endregion

		#region Public interface

		/// <summary>
		/// Initializes a new instance of the consolidation log monitoring provider
		/// </summary>
		/// <param name="httpConsolidationLogUrl">The default url for accessing the REST proxy.</param>
		public ConsolidationLogMonitoringProvider(string httpConsolidationLogUrl, IHostInfoService hostInfoService)
		{
			var hostInfo = hostInfoService.GetInfo();

			// Falls back to a fresh random Guid when the host info service yields no id, so the
			// identity then differs on each construction.
			this.instanceGuid = hostInfo?.Id ?? Guid.NewGuid();

			if (!String.IsNullOrWhiteSpace(httpConsolidationLogUrl))
			{
				var lastChar = httpConsolidationLogUrl[httpConsolidationLogUrl.Length - 1];
				if (lastChar != '\\' && lastChar != '/')
					httpConsolidationLogUrl += "/";

				this.defaultUrl = httpConsolidationLogUrl;
			}
			else
				this.defaultUrl = null;

			// No configuration service exists yet, so only the default URL and the built-in delays
			// apply until Initialize is called.
			this.config = RestConsolidationLogConfiguration.ReadOptions(null, this.defaultUrl);

			// статистика раз в 5 секунд
			this.lastStatisticsTime = Stopwatch.StartNew();
		}

		/// <summary>
		/// Initializes the provider with the appropriate abstractions
		/// </summary>
		/// <param name="configurationDataService">The service for configuration information retrieval.</param>
		internal void Initialize(LorreNor.Configuration.IConfigurationDataService configurationDataService)
		{
			this.configurationDataService = configurationDataService;
			// Rereads immediately so a URL from the settings profile overrides the constructor's
			// default before the first connect.
			this.config = RestConsolidationLogConfiguration.ReadOptions(this.configurationDataService, this.defaultUrl);
		}

		/// <summary>
		/// Posts one JSON object of counter snapshots. Every exception is logged to Debug and
		/// swallowed, so a failed statistics post never changes the result of the send that
		/// triggered it; a missing StatisticsUri simply fails here the same way.
		/// </summary>
		static void SafeSendStatistics(string statisticsUri, Guid instanceGuid, int eventsCounter, int transferredEventsCounter, int apuServiceCallingCounter, int apuServiceErrorCallingCounter)
		{
			try
			{
				var request = WebRequest.CreateHttp(statisticsUri);
				request.Method = "POST";
				request.ContentType = "application/json";

				using (var requestStream = request.GetRequestStream())
				using (var writer = new StreamWriter(requestStream, new UTF8Encoding(encoderShouldEmitUTF8Identifier: true), 1024, leaveOpen: true))
				{
					// CloseOutput is false so disposing the JSON writer leaves the StreamWriter
					// open for the explicit Flush that pushes the bytes into the request stream.
					using (var jsonWriter = new JsonTextWriter(writer) { CloseOutput = false })
					{
						jsonWriter.WriteStartObject();
						jsonWriter.WritePropertyName("Id");
						jsonWriter.WriteValue(instanceGuid);
						jsonWriter.WritePropertyName("HostName");
						jsonWriter.WriteValue(RealtimeMonitoringComputerInfo.Current.ComputerName);
						jsonWriter.WritePropertyName("EventsCounter");
						jsonWriter.WriteValue(eventsCounter);
						jsonWriter.WritePropertyName("TransferredEventsCounter");
						jsonWriter.WriteValue(transferredEventsCounter);
						jsonWriter.WritePropertyName("ApuServiceCallingCounter");
						jsonWriter.WriteValue(apuServiceCallingCounter);
						jsonWriter.WritePropertyName("ApuServiceErrorCallingCounter");
						jsonWriter.WriteValue(apuServiceErrorCallingCounter);
						jsonWriter.WriteEndObject();
					}

					writer.Flush();
				}

				// Getting the response completes the request; the response body is disposed
				// unread.
				using (request.GetResponse()) { }
			}
			catch (WebException wex)
			{
				// The error response is disposed so its connection is released. Other errors are
				// logged below.
				DisposeHelpers.SafeDispose(wex.Response);
				Debug.WriteLine("Realtime message skipped by exception reason: " + wex.Message, category: "Error");
			}
			catch (Exception ex)
			{
				Debug.WriteLine("Realtime message skipped by exception reason: " + ex.Message, category: "Error");
			}
		}

		/// <summary>
		/// Gets a value indicating whether the provider is currently online.
		/// </summary>
		public bool IsOnline
		{
			get { return true; }
		}

		/// <summary>
		/// Returns the provider name for display purposes.
		/// </summary>
		string IRealtimeMonitoringProvider.
			 Name
		{
			get { return "ConsolidationLog"; }
		}

		/// <summary>
		/// Tries to connect to the LogService REST API.
		/// </summary>
		/// <param name="timeout">The operation timeout.</param>
		/// <returns>
		/// A <see cref="bool"/> value representing the result of the operation.
		/// </returns>
		bool IRealtimeMonitoringProvider.
			TryConnect(int timeout)
		{
			return TryConnectPrivate();
		}

		/// <summary>
		/// Tries to send a list of attempts to the resource provider.
		/// </summary>
		/// <param name="sendQueue">The messages to send.</param>
		/// <param name="count">The count of elements stored.</param>
		/// <returns>
		/// A <see cref="bool"/> value representing the result of the operation.
		/// </returns>
		bool IRealtimeMonitoringProvider.
			TrySendQueue(IList<IRealtimeMonitoringNamedItem> sendQueue, int count)
		{
			return TrySendPrivate(sendQueue, count);
		}

		/// <summary>
		/// Updates current provider with new configuration options.
		/// </summary>
		/// <param name="currentConfiguration"></param>
		void IRealtimeMonitoringProvider.
			UpdateConfiguration(RealtimeMonitoringConfiguration currentConfiguration)
		{
			//ignore
		}

		#endregion

		#region Private declarations

		// Источник сообщения для consolidation log
		const string Source = "KPI";

		const string Format = "XML";

		#region Configuration

		/// <summary>
		/// Immutable snapshot of endpoint URIs and timings; new settings are applied only by
		/// building a new instance through ReadOptions.
		/// </summary>
		sealed class RestConsolidationLogConfiguration
		{
			private RestConsolidationLogConfiguration(string url, int requestDelay, int connectDuration)
			{
				this.RequestDelay = requestDelay;
				this.ConnectDuration = connectDuration;

				// With no URL at all the three URIs stay null, which TryConnectPrivate treats as
				// not configured.
				if (!String.IsNullOrWhiteSpace(url))
				{
					var lastChar = url[url.Length - 1];
					if (lastChar != '\\' && lastChar != '/')
						url += "/";

					this.ConnectUri = url + "connect";
					this.EventsUri = url + "event";
					this.StatisticsUri = url + "statistics";
				}
			}

			const string DynamicSettingsProfileName = "CSC.RestConsolidationLog.config";

			const string UrlKey = "RestConsolidationLog.Url";
			const string RequestDelayKey = "RestConsolidationLog.RequestDelay";
			const string ConnectDurationKey = "RestConsolidationLog.ConnectDuration";

			public static RestConsolidationLogConfiguration ReadOptions(LorreNor.Configuration.IConfigurationDataService configurationDataService, string defaultUrl)
			{
				var url = defaultUrl;
				// Built-in defaults: 10 for the request delay and 60 for the connect duration,
				// used whenever a setting is absent, blank or not an integer.
				var requestDelay = 10;
				var connectDuration = 60;

				if (configurationDataService != null)
				{
					// Any failure while reading the profile is swallowed; values parsed before the
					// failure are kept and the rest stay at their defaults.
					try
					{
						var section = configurationDataService.GetSection<AppSettingsSection>(new ProfileInfo(DynamicSettingsProfileName));
						var collection = section.Settings;

						var element = collection[UrlKey];
						if (element != null && !String.IsNullOrWhiteSpace(element.Value))
							url = element.Value;

						element = collection[RequestDelayKey];
						int newRequestDelay;
						if (element != null && !String.IsNullOrWhiteSpace(element.Value) && Int32.TryParse(element.Value, out newRequestDelay))
							requestDelay = newRequestDelay;

						element = collection[ConnectDurationKey];
						int newConnectDuration;
						if (element != null && !String.IsNullOrWhiteSpace(element.Value) && Int32.TryParse(element.Value, out newConnectDuration))
							connectDuration = newConnectDuration;
					}
					catch
					{
					}
				}

				return new RestConsolidationLogConfiguration(url, requestDelay, connectDuration);
			}

			public String ConnectUri { get; private set; }

			public String EventsUri { get; private set; }

			public String StatisticsUri { get; private set; }

			public int RequestDelay { get; private set; }

			public int ConnectDuration { get; private set; }
		}

		#endregion

		#region Methods

		/// <summary>
		/// Tries to connect to the LogService REST API.
		/// </summary>
		/// <returns>True if no errors occurs while connecting; otherwise, false.</returns>
		bool TryConnectPrivate()
		{
			// Local copy of the volatile field, so a concurrent UpdateConfiguration cannot change
			// the URIs in the middle of this call.
			var config = this.config;

			// With no usable endpoint the configuration is reread and false is returned, so a
			// later call can succeed once a URL appears in the profile.
			if (String.IsNullOrWhiteSpace(config.ConnectUri) || String.IsNullOrWhiteSpace(config.EventsUri))
			{
				UpdateConfiguration();
				return false;
			}

			try
			{
				var webRequest = WebRequest.CreateHttp(config.ConnectUri);
				// A plain request to the connect URI; any status other than 200 OK counts as a
				// failed connection and also triggers a reread.
				using (var webResponse = WebResponseHelpers.SafeGetResponse(webRequest))
				{
					if (webResponse.StatusCode != HttpStatusCode.OK)
					{
						UpdateConfiguration();
						return false;
					}
				}
				return true;
			}
			catch (Exception ex)
			{
				Debug.WriteLine(ex);
				UpdateConfiguration();
				return false;
			}
		}

		void UpdateConfiguration()
		{
			this.config = RestConsolidationLogConfiguration.ReadOptions(this.configurationDataService, defaultUrl);
		}

		/// <summary>
		/// Tries to send a list of events to the resource provider.
		/// </summary>
		/// <param name="messages">The list of messages to be sent.</param>
		/// <param name="count">The count of messages to be sent.</param>
		/// <returns>True if list is sent successfully; otherwise, false.</returns>
		bool TrySendPrivate(IList<IRealtimeMonitoringNamedItem> messages, int count)
		{
			// The same snapshot is used for the events post and for the statistics post in the
			// finally block.
			var config = this.config;

			try
			{
				var webRequest = WebRequest.CreateHttp(config.EventsUri);
				webRequest.Method = "POST";
				// ConnectDuration is scaled to milliseconds with an extra factor of ten: the
				// default 60 gives 60 × 10 × 1000 = 600000 ms, i.e. ten minutes.
				webRequest.Timeout = config.ConnectDuration * 10 * 1000;
				webRequest.ContentType = "application/octet-stream";
				webRequest.KeepAlive = true;
				// Chunked sending lets events stream out as they are serialized without knowing
				// the content length up front.
				webRequest.SendChunked = true;

				int realCount = 0;
				using (var requestStream = webRequest.GetRequestStream())
				using (var writer = new StreamWriter(requestStream, new UTF8Encoding(encoderShouldEmitUTF8Identifier: true), 1024, leaveOpen: true))
				{
					for (int i = 0; i < count; i++)
					{
						// Only the first count items are read, and items that are not
						// RealtimeMonitoringMessage are skipped without being counted in
						// realCount.
						if (!(messages[i] is RealtimeMonitoringMessage message))
							continue;

						using (var jsonWriter = new JsonTextWriter(writer) { CloseOutput = false })
						{
							jsonWriter.WriteStartObject();

							jsonWriter.WritePropertyName(EventProperty.ComputerName);
							jsonWriter.WriteValue(RealtimeMonitoringComputerInfo.Current.ComputerName);

							jsonWriter.WritePropertyName(EventProperty.ProcessId);
							jsonWriter.WriteValue(RealtimeMonitoringProcessInfo.Current.Id);

							jsonWriter.WritePropertyName(EventProperty.ProcessName);
							jsonWriter.WriteValue(RealtimeMonitoringProcessInfo.Current.ProcessName);

							jsonWriter.WritePropertyName(EventProperty.SubsystemId);
							jsonWriter.WriteValue(0);

							jsonWriter.WritePropertyName(EventProperty.SubsystemName);
							jsonWriter.WriteValue("Unknown");

							jsonWriter.WritePropertyName(EventProperty.Timestamp);
							jsonWriter.WriteValue(message.EventTime.ToUniversalTime().ToString("o"));

							jsonWriter.WritePropertyName(EventProperty.EventName);
							// Strips the prefix by length, e.g. a prefix of length 4 drops the
							// first four characters; if the prefix is longer than the type name,
							// Remove throws and the whole batch ends in the general catch.
							string name = message.MessageType.Remove(0, message.MessageTypePrefix.Length);
							jsonWriter.WriteValue(name);

							jsonWriter.WritePropertyName(EventProperty.EventType);
							jsonWriter.WriteValue(message.EventType.ToString());

							var messageLevel = message.MessageLevel;

							//NOTE Do not change format of writing to stream (JSON, as unordered collection and fixed property names)

							jsonWriter.WritePropertyName(EventProperty.EventCategory);
							// The same level value is mapped into both enums independently: 2
							// gives category Trace and level Troubleshooting, while 4 gives
							// category Monitoring but level Undefined, since EventLevel has no
							// member 4.
							if (Enum.IsDefined(typeof(EventCategory), messageLevel))
							{
								var category = (EventCategory)messageLevel;
								jsonWriter.WriteValue(category);
							}
							else
							{
								jsonWriter.WriteValue(EventCategory.Undefined);
							}

							jsonWriter.WritePropertyName(EventProperty.EventLevel);
							if (Enum.IsDefined(typeof(EventLevel), messageLevel))
							{
								var level = (EventLevel)messageLevel;
								jsonWriter.WriteValue(level);
							}
							else
							{
								jsonWriter.WriteValue(EventLevel.Undefined);
							}

							jsonWriter.WritePropertyName(EventProperty.Message);
							jsonWriter.WriteValue(message.MessageText);

							jsonWriter.WritePropertyName(EventProperty.Source);
							jsonWriter.WriteValue(Source);

							jsonWriter.WritePropertyName(EventProperty.Body);
							jsonWriter.WriteStartObject();
							{
								jsonWriter.WritePropertyName(EventProperty.BodyFormat);
								jsonWriter.WriteValue(Format);
								jsonWriter.WritePropertyName(EventProperty.BodyData);
								string xml = CreateXmlBodyFormat(message);
								jsonWriter.WriteValue(xml);
							}
							jsonWriter.WriteEndObject();

							jsonWriter.WriteEndObject();
						}
						// Each event object ends with a newline, so the body is one JSON object
						// per line, and flushing per event pushes each line into the chunked
						// stream.
						writer.WriteLine();
						realCount++;
						writer.Flush();
					}

					// Counted here, after the body is written but before the response, so a
					// request that fails at GetResponse still counts as a call.
					Interlocked.Increment(ref apuServiceCallingCounter);
				}

				// Added before the response is awaited, while transferedEventsCount below is added
				// only after the response is obtained.
				Interlocked.Add(ref eventsCounter, realCount);

				using (webRequest.GetResponse()) { }
				Interlocked.Add(ref transferedEventsCount, realCount);
				return true;
			}
			catch (WebException wex)
			{
				DisposeHelpers.SafeDispose(wex.Response);
				Interlocked.Increment(ref webErrorCount);
				Debug.WriteLine("Realtime message skipped by exception reason: " + wex.Message, category: "Error");
				UpdateConfiguration();
			}
			catch (Exception ex)
			{
				Interlocked.Increment(ref commonErrorCount);
				Debug.WriteLine("Realtime message skipped by exception reason: " + ex.Message, category: "Error");
				UpdateConfiguration();
			}
			finally
			{
				// Runs after success and failure alike, so statistics keep flowing even while
				// sends fail.
				if (this.lastStatisticsTime.Elapsed > TimeSpan.FromSeconds(5))
				{
					SafeSendStatistics(config.StatisticsUri, instanceGuid, eventsCounter, transferedEventsCount, apuServiceCallingCounter, webErrorCount + commonErrorCount);
					this.lastStatisticsTime.Restart();
				}
			}

			// Reached only when one of the catch blocks ran; success returns inside the try.
			return false;
		}

		/// <summary>
		/// Create XML 
		/// </summary>
		/// <param name="message">Message in custom format</param>
		/// <returns></returns>
		string CreateXmlBodyFormat(IRealtimeMonitoringNamedItem message)
		{
			// Builds an Env root holding the current process info followed by the message's own
			// XML, passing three key/value pairs for the computer id, process id and process time
			// id.
			using (var sw = new StringWriter())
			{
				using (var xmlWriter = XmlWriter.Create(sw, new XmlWriterSettings { Encoding = Encoding.UTF8, Indent = false, CloseOutput = false }))
				{
					xmlWriter.WriteStartDocument();
					xmlWriter.WriteStartElement("Env");
					RealtimeMonitoringProcessInfo.Current.WriteXml(xmlWriter);
					message.WriteXml(xmlWriter,
						new KeyValuePair<string, string>("ci-id", RealtimeMonitoringComputerInfo.Current.ComputerId),
						new KeyValuePair<string, string>("pi-id", RealtimeMonitoringProcessInfo.Current.Id),
						new KeyValuePair<string, string>("pi-tid", RealtimeMonitoringProcessInfo.Current.TimeId)
					);
					xmlWriter.WriteEndElement();
					xmlWriter.WriteEndDocument();
				}
				return sw.ToString();
			}
		}

		#endregion

		/// <summary>
		/// Values are single bits, so a combined level such as 3 is not a defined member and is
		/// written as Undefined.
		/// </summary>
		enum EventCategory
		{
			Undefined = 0x00,
			Debug = 0x01,
			Trace = 0x02,
			Monitoring = 0x04,
		}

		/// <summary>
		/// Only 0 to 2 are defined; any other level value is written as Undefined.
		/// </summary>
		enum EventLevel
		{
			Undefined = 0,
			Support = 1,
			Troubleshooting = 2,
		}

		/// <summary>
		/// Short property names of the event wire format that the receiving service reads.
		/// </summary>
		static class EventProperty
		{
			public const string ComputerName = "cn";
			public const string ProcessId = "pi";
			public const string ProcessName = "pn";
			public const string SubsystemId = "si";
			public const string SubsystemName = "sn";
			public const string Timestamp = "ts";
			public const string EventName = "en";
			public const string EventType = "et";
			public const string EventCategory = "ec";
			public const string EventLevel = "el";
			public const string Message = "message";
			public const string Body = "body";
			public const string BodyFormat = "format";
			public const string BodyData = "data";
			public const string Source = "source";
		}

		#endregion
	}
}
