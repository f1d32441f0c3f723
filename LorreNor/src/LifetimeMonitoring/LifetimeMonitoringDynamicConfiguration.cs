/*
 * Builds an immutable set of lifetime-monitoring settings from a named app-settings profile
 * fetched through a configuration data service. ReadOptions starts from hard-coded defaults and
 * overrides each one only when its key is present, non-blank and parses (the retry count must also
 * fall within 1..10). If anything throws while the section is read, values already read are kept
 * and the rest stay at their defaults. Properties are get-only, so picking up changed settings
 * needs a new ReadOptions call.
 */
using System;
using System.Configuration;
using System.Linq;
using LorreNor.Configuration;

namespace LorreNor.LifetimeMonitoring
{
    internal sealed class LifetimeMonitoringDynamicConfiguration
    {
        private const string DynamicSettingsProfileName = "CSC.LifetimeMonitoring.DynamicSettings.config";
        private const string MrcUrlsKey = @"LifetimeMonitoring.MrcUrls";
        private const string RegisterHostIntervalKey = @"LifetimeMonitoring.RegisterHostInterval";
        private const string RegisterHostRetryCountKey = @"LifetimeMonitoring.RegisterHostRetryCount";
        private const string WriteStatisticsMinIntervalKey = @"LifetimeMonitoring.WriteStatisticsMinInterval";
        private const string CollectStatisticsIntervalKey = @"LifetimeMonitoring.CollectStatisticsInterval";
        private const string UseAuthentificationKey = @"LifetimeMonitoring.UseAuthentification";
        private const string SpnTemplateKey = @"LifetimeMonitoring.SpnTemplate";

        /// <summary>
        /// Private, so ReadOptions is the only way to create an instance.
        /// </summary>
        private LifetimeMonitoringDynamicConfiguration(string[] mrcUrls, 
                                                        TimeSpan registerHostInterval, int registerHostRetryCount, TimeSpan writeStatisticsMinInterval, TimeSpan collectStatisticsInterval, 
                                                        bool useAuthentication, string spnTemplate)
        {
            MrcUrls = mrcUrls;
            RegisterHostInterval = registerHostInterval;
            RegisterHostRetryCount = registerHostRetryCount;
            WriteStatisticsMinInterval = writeStatisticsMinInterval;
            CollectStatisticsInterval = collectStatisticsInterval;
            UseAuthentication = useAuthentication;
            SpnTemplate = spnTemplate;
        }

        public static LifetimeMonitoringDynamicConfiguration ReadOptions(IConfigurationDataService configurationDataService)
        {
            // Defaults used for every key that is missing, blank or invalid: no URLs, 1 minute, 3
            // retries, 5 minutes, 1 minute, no authentication, empty SPN template.
            var mrcUrls = new string[0];
            var registerHostInterval = TimeSpan.FromMinutes(1);
            var registerHostRetryCount = 3;
            var writeStatisticsMinInterval = TimeSpan.FromMinutes(5);
            var collectStatisticsInterval = TimeSpan.FromMinutes(1);
            var useAuthentication = false;
            var spnTemplate = string.Empty;

            // Any exception, including one from a missing profile or a null section, lands in the
            // empty catch below, so ReadOptions itself does not throw for bad configuration.
            try
            {
                var section = configurationDataService.GetSection<AppSettingsSection>(new ProfileInfo(DynamicSettingsProfileName));
                var settings = section.Settings;

                KeyValueConfigurationElement keyValue;

                // The settings indexer yields null for an absent key, which the null check turns
                // into "keep the default".
                keyValue = settings[MrcUrlsKey];
                if (keyValue != null && !string.IsNullOrWhiteSpace(keyValue.Value))
                    mrcUrls = keyValue.Value.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(x => x.Trim()).Where(x => !string.IsNullOrWhiteSpace(x)).ToArray();

                keyValue = settings[RegisterHostIntervalKey];
                if (keyValue != null && !string.IsNullOrWhiteSpace(keyValue.Value))
                {
                    // Uses TimeSpan text such as "00:05:00"; a bare number like "5" parses as five
                    // days, and unparsable text keeps the default.
                    if (TimeSpan.TryParse(keyValue.Value, out TimeSpan registerHostIntervalNew))
                        registerHostInterval = registerHostIntervalNew;
                }

                keyValue = settings[RegisterHostRetryCountKey];
                if (keyValue != null && !string.IsNullOrWhiteSpace(keyValue.Value))
                {
                    // Values outside 1..10, such as "0" or "11", are ignored and the retry count
                    // stays at 3.
                    if (int.TryParse(keyValue.Value, out int registerHostRetryCountNew) && 1 <= registerHostRetryCountNew && registerHostRetryCountNew <= 10)
                        registerHostRetryCount = registerHostRetryCountNew;
                }

                keyValue = settings[WriteStatisticsMinIntervalKey];
                if (keyValue != null && !string.IsNullOrWhiteSpace(keyValue.Value))
                {
                    if (TimeSpan.TryParse(keyValue.Value, out TimeSpan writeStatisticsMinIntervalNew))
                        writeStatisticsMinInterval = writeStatisticsMinIntervalNew;
                }

                keyValue = settings[CollectStatisticsIntervalKey];
                if (keyValue != null && !string.IsNullOrWhiteSpace(keyValue.Value))
                {
                    if (TimeSpan.TryParse(keyValue.Value, out TimeSpan collectStatisticsIntervalNew))
                        collectStatisticsInterval = collectStatisticsIntervalNew;
                }

                keyValue = settings[UseAuthentificationKey];
                if (keyValue != null && !string.IsNullOrWhiteSpace(keyValue.Value))
                {
                    // Trimmed and compared case-insensitively, so " TRUE " enables authentication;
                    // anything else, including "1" or "yes", leaves it off.
                    if (string.Equals(keyValue.Value.Trim().ToLowerInvariant(), "true"))
                        useAuthentication = true;
                }
                
                keyValue = settings[SpnTemplateKey];
                if (keyValue != null && !string.IsNullOrWhiteSpace(keyValue.Value))
                    spnTemplate = keyValue.Value;
            }
            catch
            {
                // apply default settings
            }

            var info = new LifetimeMonitoringDynamicConfiguration(mrcUrls, registerHostInterval, registerHostRetryCount, writeStatisticsMinInterval, collectStatisticsInterval, useAuthentication, spnTemplate);

            return info;
        }

        /// <summary>
        /// Never null: an empty array when no URLs are configured.
        /// </summary>
        public string[] MrcUrls { get; }
        public TimeSpan RegisterHostInterval { get; }
        public int RegisterHostRetryCount { get; }
        public TimeSpan WriteStatisticsMinInterval { get; }
        public TimeSpan CollectStatisticsInterval { get; }
        public bool UseAuthentication { get; }
        public string SpnTemplate { get; }
    }
}
