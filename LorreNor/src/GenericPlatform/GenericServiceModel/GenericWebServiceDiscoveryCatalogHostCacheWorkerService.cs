using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Xml;
using LorreNor.Configuration;
using LorreNor.Instrumentation;
using LorreNor.Shared;

namespace LorreNor.GenericPlatform.GenericServiceModel
{
    /// <summary>
    /// Serves for asynchronous processing of the cache of URLs array-processing.
    /// </summary>
    class GenericWebServiceDiscoveryCatalogHostCacheWorkerService : EngineWorkerBase
    {
        private const string StrInstrumentation = "GenericWebServiceSubscriptionsWorkerService";
        /// <summary>
        /// The profile read on every refresh; its elements may carry a "servers" attribute and a
        /// "refreshInterval" attribute.
        /// </summary>
        private const string SubscriptionsProfileName = "GenericWebServiceSubscriptions.xml";
        /// <summary>
        /// Used when the profile has no refreshInterval attribute or its value does not parse as a
        /// TimeSpan.
        /// </summary>
        private static readonly TimeSpan DefaultRefreshInterval = TimeSpan.FromMinutes(5);
        private readonly IInstrumentationService instrumentationService;
        private readonly IProfileDataService profileDataService;

        /// <summary>
        /// Initializes a new instance of the <see cref="GenericWebServiceDiscoveryCatalogHostCacheWorkerService"/> class.
        /// </summary>
        /// <param name="genericServicesHub"> The generic services hub. </param>
        public GenericWebServiceDiscoveryCatalogHostCacheWorkerService(GenericServicesHub genericServicesHub)
        {
            instrumentationService = genericServicesHub.InstrumentationService;
            profileDataService = genericServicesHub.Get<IProfileDataService>();
        }

        /// <summary>
        /// Reads servers list from configuration file
        /// </summary>
        /// <param name="profileDataService">IProfileDataService</param>
        /// <param name="refreshInterval">List topdate cycle value</param>
        /// <param name="serviceDiscoveryEnabled">Flag shown if the Service Discovery is enabled</param>
        /// <returns>The list of URL</returns>
        private static string[] ReadConfiguration(IProfileDataService profileDataService, out TimeSpan refreshInterval, out bool serviceDiscoveryEnabled)
        {
            var servers = (string)null;
            refreshInterval = DefaultRefreshInterval;
            serviceDiscoveryEnabled = false;

            using (var stream = profileDataService.GetProfileData(new ProfileInfo(SubscriptionsProfileName)))
            {
                using (var reader = XmlReader.Create(stream))
                {
                    while (reader.Read())
                    {
                        if (reader.NodeType != XmlNodeType.Element) continue;
                        if (!reader.MoveToFirstAttribute()) continue;
                        do
                        {
                            // When several elements carry "servers", the last value read replaces
                            // the earlier ones.
                            if (string.Equals(reader.Name, "servers")) servers = reader.Value;
                            if (!string.Equals(reader.Name, "refreshInterval")) continue;
                            // TryParse writes TimeSpan.Zero into the out value on failure, so the
                            // default has to be put back explicitly. When several elements carry
                            // the attribute, the last one read wins.
                            if (!TimeSpan.TryParse(reader.Value, out refreshInterval)) refreshInterval = DefaultRefreshInterval;
                        }
                        while (reader.MoveToNextAttribute());
                    }
                }
            }

            // A missing or blank "servers" attribute yields an empty list, and discovery then
            // stays disabled.
            if (string.IsNullOrWhiteSpace(servers)) return ArrayHelpers<string>.Empty;

            // RemoveEmptyEntries drops only truly empty pieces. "a; ;b" still yields three
            // entries, the middle one trimmed to an empty string.
            var urlArray = servers.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
            var result = new string[urlArray.Length];
            for (var i = 0; i < urlArray.Length; ++i)
            {
                var url = urlArray[i];
                result[i] = url.Trim();
            }

            // Discovery is enabled only when at least one entry survives the split.
            serviceDiscoveryEnabled = result.Length != 0;

            return result;
        }

        /// <summary>
        /// FOR INTERNAL USE. Called when engine is starting.
        /// </summary>
        /// <param name="signals">Status of stop/tick signals.</param>
        protected override EngineWorkerCallResult OnStartingInternal(StatusSignals signals)
        {
            // The start-up refresh discards the returned interval; the first wait comes from the
            // first normal-processing pass.
            UpdateCache();
            return EngineWorkerCallResult.Complete;
        }

        /// <summary>
        /// FOR INTERNAL USE. Called when engine is processing its business logic normally.
        /// </summary>
        /// <param name="signals">Status of stop/tick signals.</param>
        protected override EngineWorkerCallResult OnNormalProcessingInternal(StatusSignals signals)
        {
            if (EngineWorkerHelper.NeedToStop(this))
                // We've been requested to stop
                return EngineWorkerCallResult.Complete;

            // The value returned from the refresh becomes the wait before the next pass: the
            // configured interval, or 10 seconds after a failure outside the per-URL attempts.
            TimeSpan nextTick = UpdateCache();

            // Wait for stop request or timeout
            return EngineWorkerCallResult.WaitAny.SetTime(nextTick);
        }

        /// <summary>
        /// Refreshes the catalog cache from the first URL that succeeds. Returns how long to wait
        /// before the next refresh; the profiling entry is written on every path.
        /// </summary>
        private TimeSpan UpdateCache()
        {
            var methodName = MethodBase.GetCurrentMethod().Name;
            var profilingEntry = instrumentationService.CreateProfilingEntry(
                TraceEventType.Information,
                (int)Profiling.Levels.RegularEvents,
                Profiling.MadeMessageType(Profiling.CoreBlocks.GenericTransport, StrInstrumentation, methodName));
            try
            {
                // Reading configuration
                TimeSpan refreshInterval;
                bool serviceDiscoveryEnabled;
                var urls = ReadConfiguration(profileDataService, out refreshInterval, out serviceDiscoveryEnabled);
                ProfilingEntryHelper.AddMonitoringItem(profilingEntry, "Urls", urls);
                ProfilingEntryHelper.AddMonitoringItem(profilingEntry, "refreshInterval", refreshInterval);
                ProfilingEntryHelper.AddMonitoringItem(profilingEntry, "serviceDiscoveryEnabled", serviceDiscoveryEnabled);

                // This runs before any URL is tried, so an empty server list disables the catalog
                // even if an earlier refresh had succeeded.
                GenericWebServiceCatalog.Enable(serviceDiscoveryEnabled);

                if (serviceDiscoveryEnabled)
                {
                    foreach (var url in urls)
                    {
                        try
                        {
                            // get services via first success URL. If  success = exit
                            var success = GenericWebServiceCatalog.TryUpdateCache(url, profilingEntry);
                            // Later URLs are tried only after an earlier one returns false or
                            // throws. If every URL fails, the normal refresh interval is still
                            // returned.
                            if (success) return refreshInterval;
                        }
                        catch (Exception exc)
                        {
                            // error on this URL, try the next one
                            ProfilingEntryHelper.AddMonitoringItem(profilingEntry, "Exception", exc);
                            ProfilingEntryHelper.SetMessage(profilingEntry, exc.Message, TraceEventType.Warning);
                        }
                    }
                }

                return refreshInterval;
            }
            catch (Exception exc)
            {
                // Reached for failures outside the per-URL attempts, such as an unreadable or
                // malformed profile.
                ProfilingEntryHelper.AddMonitoringItem(profilingEntry, methodName + "-Exception", exc);
                ProfilingEntryHelper.SetMessage(profilingEntry, exc.Message, TraceEventType.Error);
            }
            finally
            {
                instrumentationService.Write(profilingEntry);
            }

            // fatal error. wait 10 s and retry
            return TimeSpan.FromSeconds(10);
        }
    }
}
