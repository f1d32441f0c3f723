/*
 * Routes each cache operation to a storage provider chosen per key. Every operation first asks the
 * injected caching rule service for the provider that handles the key, then does the get, put or
 * remove on that provider. Each operation opens a profiling entry with the key and writes it only
 * after the provider call succeeds. Any exception instead produces a warning entry, and the method
 * returns a neutral result. Only argument checks on the key, value or factory throw to the caller,
 * because they run before the try blocks.
 */
namespace LorreNor.Cache {
    using System;
    using System.ComponentModel.Composition;
    using System.Diagnostics;
    using LorreNor.CompositeEnvironment;
    using LorreNor.Instrumentation;

    /// <summary>
    /// With the Shared creation policy the composition container creates one instance and gives it
    /// to every importer of ICacheService, so fields must not hold per-call state.
    /// </summary>
    [ComposablePart(typeof(ICacheService))]
    [PartCreationPolicy(CreationPolicy.Shared)]
    [PartVisibilityPolicy(PartVisibilityPolicy.Public)]
    internal class CacheService : ICacheService {
        /// <summary>
        /// Receives the profiling entries on success and the warning entries on failure from all
        /// four operations.
        /// </summary>
        private readonly IInstrumentationService instrumentationService;

        /// <summary>
        /// Asked for the provider on every call rather than once, so routing always follows
        /// whatever the rule service returns at that moment.
        /// </summary>
        private readonly ICachingRuleService cacheRuleService;

        /// <summary>
        /// Both dependencies are required. A null fails at construction instead of surfacing later
        /// as a cache failure that the catch blocks would swallow.
        /// </summary>
        [ImportingConstructor]
        public CacheService(IInstrumentationService instrumentationService, ICachingRuleService cacheMappingService) {
            if(instrumentationService == null)
                throw new ArgumentNullException("instrumentationService");
            if(cacheMappingService == null)
                throw new ArgumentNullException("cacheMappingService");

            this.instrumentationService = instrumentationService;
            this.cacheRuleService = cacheMappingService;
        }

        /// <summary>
        /// Returns true only when the provider yields a non-null value, and the out value is
        /// whatever the provider returned.
        /// </summary>
        public bool TryGet(CacheKey key, out object value) {
            if(key == null)
                throw new ArgumentNullException("key");
            // Value is null on every failure path.
            value = null;

            try {
                var profilingMessage =
                    this.instrumentationService
                        .CreateProfilingEntry(TraceEventType.Information, 3, "Core-Caching-CacheService-TryGet", 0)
                        .AddMonitoringItem("key", key);

                // The profiling entry is created before this lookup. If the lookup or the read
                // throws, that entry is dropped and only the warning is written.
                var storage = this.cacheRuleService.GetCacheProvider(key);
                value = storage.Get(key);
                // Null means a miss, which is why Put rejects null values.
                var result = value != null;

                profilingMessage.AddMonitoringItem("result", result);

                this.instrumentationService.Write(profilingMessage);
                return result;
            }

            catch(Exception exception) {
                // Any exception from rule lookup or storage is logged as a warning and treated as
                // a miss.
                var warningMessage =
                    this.instrumentationService
                        .CreateProfilingEntry(TraceEventType.Warning, 2, "Core-Caching-TryGet", 0)
                        .AddMonitoringItem("exception", exception)
                        .AddMonitoringItem("key", key.ToString());

                warningMessage.MessageText = string.Format("Ошибка получения данных из кэша по ключу \"{0}\".", key);

                this.instrumentationService.Write(warningMessage);
                return false;
            }
        }

        /// <summary>
        /// Put reports nothing back, so a later TryGet for the same key can still miss even though
        /// this call returned normally.
        /// </summary>
        public void Put(CacheKey key, object value) {
            if(key == null)
                throw new ArgumentNullException("key");
            // Null is rejected because a stored null could not be told apart from a miss on read.
            if(value == null)
                throw new ArgumentNullException("value");

            try {
                var profilingMessage =
                    this.instrumentationService
                        .CreateProfilingEntry(TraceEventType.Information, 3, "Core-Caching-CacheService-Put", 0)
                        .AddMonitoringItem("key", key);

                var storage = this.cacheRuleService.GetCacheProvider(key);
                storage.Put(key, value);
                // A failed write is logged but not rethrown, so callers never learn that the value
                // was not stored.
                this.instrumentationService.Write(profilingMessage);
            }

            catch(Exception exception) {
                var warningMessage =
                    this.instrumentationService
                        .CreateProfilingEntry(TraceEventType.Warning, 2, "Core-Caching-Put", 0)
                        .AddMonitoringItem("exception", exception)
                        .AddMonitoringItem("key", key.ToString());

                warningMessage.MessageText = string.Format("Ошибка получения данных из кэша по ключу \"{0}\".", key);

                this.instrumentationService.Write(warningMessage);
            }
        }

        /// <summary>
        /// Example: on a miss where func returns 42, 42 is stored and returned. If storage.Put then
        /// throws, the catch still returns 42. If func itself throws, result is still null and null
        /// is returned. On a hit, func is never called.
        /// </summary>
        public object GetOrPut(CacheKey key, Func<object> func) {
            if(key == null)
                throw new ArgumentNullException("key");
            if(func == null)
                throw new ArgumentNullException("func");

            object result = null;
            try {
                var profiling =
                    this.instrumentationService
                        .CreateProfilingEntry(TraceEventType.Information, 3, "Core-Caching-CacheService-TryOrPut", 0)
                        .AddMonitoringItem("key", key);

                var storage = this.cacheRuleService.GetCacheProvider(key);
                result = storage.Get(key);
                // The value is produced and stored only on a miss. Concurrent callers may each run
                // func.
                if(result == null) {
                    result = func();
                    // The checkpoint is recorded only on a miss, so it marks the time spent
                    // producing the value.
                    profiling.CreateCheckpoint("Получение данных");

                    // This goes straight to the provider and skips the null check in this class's
                    // Put, so a null returned by func is passed to storage as it is.
                    storage.Put(key, result);
                }

                this.instrumentationService.Write(profiling);
                return result;
            }

            catch(Exception exception) {
                var warningMessage =
                    this.instrumentationService
                        .CreateProfilingEntry(TraceEventType.Warning, 2, "Core-Caching-GetOrPut", 0)
                        .AddMonitoringItem("exception", exception)
                        .AddMonitoringItem("key", key.ToString());

                warningMessage.MessageText = string.Format("Ошибка получения данных из кэша по ключу \"{0}\".", key);

                this.instrumentationService.Write(warningMessage);
                // On failure the value obtained so far is returned, or null if there is none.
                return result;
            }
        }

        /// <summary>
        /// On success the provider's own answer about whether something was removed is returned
        /// unchanged and also recorded in the profiling entry.
        /// </summary>
        public bool Remove(CacheKey key) {
            if(key == null)
                throw new ArgumentNullException("key");

            try {
                var profilingMessage =
                    this.instrumentationService
                        .CreateProfilingEntry(TraceEventType.Information, 3, "Core-Caching-CacheService-Remove", 0)
                        .AddMonitoringItem("key", key);

                var storage = this.cacheRuleService.GetCacheProvider(key);

                var result = storage.Remove(key);
                profilingMessage.AddMonitoringItem("result", result);

                this.instrumentationService.Write(profilingMessage);
                return result;
            }

            catch(Exception exception) {
                // The key goes into the warning as a string, the same as in the other catch
                // blocks, while the success entries receive the key object itself.
                var warningMessage =
                    this.instrumentationService
                        .CreateProfilingEntry(TraceEventType.Warning, 2, "Core-Caching-Remove", 0)
                        .AddMonitoringItem("exception", exception)
                        .AddMonitoringItem("key", key.ToString());

                warningMessage.MessageText = string.Format("Ошибка удаления данных из кэша по ключу \"{0}\".", key);

                this.instrumentationService.Write(warningMessage);
                // A failure reads as "nothing removed".
                return false;
            }
        }
    }
}
