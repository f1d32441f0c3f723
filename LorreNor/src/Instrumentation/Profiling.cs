/*
 * Holds the naming vocabulary of the instrumentation layer as compile-time string constants. Short
 * block names are combined into "Core-" and "Rc-" block identifiers, into configuration paths
 * under "systemcatalog/csc/", and into parameter and counter names. The class also defines numeric
 * Levels and Priorities scales and MadeMessageType, which joins a block name with extra parts
 * using hyphens. Because these are const fields, C# copies their values into calling assemblies at
 * compile time, so renaming a value means recompiling every user, or the old text stays in effect
 * there.
 */
using System;
using System.Text;

namespace LorreNor.Instrumentation
{
    public partial class Profiling
    {
        /// <summary>
        /// Joined with "-" in CoreBlocks, for example "Core-Dal" for the Dal block.
        /// </summary>
        public const string CorePrefix = "Core";
        /// <summary>
        /// Used only in RcBlocks, giving names such as "Rc-SharedStorage".
        /// </summary>
        public const string RcPrefix = "Rc";
        protected const string StrLorreNor = "LorreNor";
        /// <summary>
        /// Reused as BlockNameCounters, as the suffix of the counter settings paths and as the
        /// start of the CaptureCountersInterval parameter name.
        /// </summary>
        protected const string StrCounters = "Counters";
        /// <summary>
        /// The prefix already ends with "/", so CoreSettings joins it to block names directly, for
        /// example "systemcatalog/csc/Dal", with no extra separator.
        /// </summary>
        public const string CoreInstrumentationSettingsPrefix = "systemcatalog/csc/";

        /// <summary>
        /// The string value, not the constant's name, ends up in composed names.
        /// BlockNameCommunication yields "Core-CL" and BlockNameUnifiedClient yields "Core-UC", so
        /// search for the value when tracing a name found in logs or settings. Being protected,
        /// these constants are reachable from the nested classes below and from derived classes.
        /// </summary>
        protected const string BlockNameInstrumentation = "Instrumentation";
        /// <summary>
        /// Equal to StrCounters, so DalCounters in CoreSettings reads
        /// "systemcatalog/csc/Dal-Counters", the same shape as EventPubSubCounters.
        /// </summary>
        protected const string BlockNameCounters = StrCounters;
        protected const string BlockNameCatalog = "Catalog";
        protected const string BlockNameUnifiedClient = "UC";
        protected const string BlockNameVersionVerification = "VV";
        protected const string BlockNameHosting = "Hosting";
        protected const string BlockNameTimeService = "TimeService";
        protected const string BlockNameSyncSessionService = "SyncSessionService";
        protected const string BlockNameValidation = "Validation";
        protected const string BlockNameCaching = "Caching";
        protected const string BlockNameCompositeEnvironment = "CompEnv";
        protected const string BlockNameConfiguration = "Config";
        protected const string BlockNameDal = "Dal";
        protected const string BlockNameEventNotifications = "EventNotifier";
        protected const string BlockNameEventPubSub = "EventPubSub";
        protected const string BlockNameExceptionHandling = "ExcepHandling";
        protected const string BlockNameGenericHost = "GenericHost";
        protected const string BlockNameGenericPlatform = "GenericPlatform";
        protected const string BlockNameManagement = "Management";
        protected const string BlockNameCommunication = "CL";
        protected const string BlockNameAutomation = "Automation";
        protected const string BlockNameAuthorization = "Authorization";
        /// <summary>
        /// Within this class the SyncSessionService, AuthorizationCache, ModuleLoader, HotfixPack
        /// and Monitoring names appear only in CoreBlocks and get no CoreSettings path.
        /// </summary>
        protected const string BlockNameAuthorizationCache = "AuthorizationCache";
        protected const string BlockNameModuleLoader = "ModuleLoader";
        protected const string BlockNameDistributedTasks = "DistributedTasks";
        protected const string BlockNameReportGenerator = "ReportGenerator";
        protected const string BlockNameEngine = "Engine";
        protected const string BlockNameSandbox = "Sandbox";
        protected const string BlockNameCachedBlob = "CachedBlob";
        protected const string BlockNameGenericTransport = "GenericTransport";
        protected const string BlockNameDataUnits = "DataUnits";
        protected const string BlockNameBlobStorage = "BlobStorage";
        protected const string BlockNameHotfixPack = "HotfixPack";
        protected const string BlockNameMonitoring = "Monitoring";
        protected const string BlockNameStateMachine = "StateMachine";
        /// <summary>
        /// SharedStorage and DiscoveryCatalog are combined only with RcPrefix, never with
        /// CorePrefix.
        /// </summary>
        protected const string BlockNameSharedStorage = "SharedStorage";
        protected const string BlockNameDiscoveryCatalog = "DiscoveryCatalog";

        /// <summary>
        /// A standalone name that none of the nested classes combine with a prefix.
        /// </summary>
        public const string InstrumentationConfiguration = "InstrumentationConfigurationProfile";

        #region Types
        /// <summary>
        /// The values are not contiguous (there is no 4), and Debug equals int.MaxValue, above
        /// every other member. Code that converts or compares levels by number cannot assume
        /// consecutive values.
        /// </summary>
        public enum Levels
        {
            /// <summary>
            /// Удалить.
            /// </summary>
            Trash = 0,
            /// <summary>
            /// WINDOWS LOG и MDM
            /// </summary>
            EventLog = 1,
            /// <summary>
            /// Необходимо для поддержки ЮП.
            /// </summary>
            Support = 2,
            /// <summary>
            /// Необходимо для анализа нештатной ситуации.
            /// </summary>
            Troubleshooting = 3,
            /// <summary>
            /// Необходимо для контроля работы системы.
            /// </summary>
            RegularEvents = 5,
            /// <summary>Информация, полезная для отладки.
            /// 
            /// </summary>
            Debug = 2147483647,
        }
        /// <summary>
        /// The values rise with the member order but have uneven gaps. Abort and OufOfService sit
        /// directly after HighImportance at 2000 and 2001, so a cast to int keeps that order.
        /// </summary>
        public enum Priorities
        {
            /// <summary>
            /// Удалить.
            /// </summary>
            Trash = 0,
            Low = 10,
            Standard = 99,
            High = 499,
            VeryHigh = 999,
            HighImportance = 1999,
            Abort = 2000,
            OufOfService = 2001,
        }
        #endregion

        /// <summary>
        /// Each identifier is "Core-" plus the block's short value, built at compile time, so
        /// GenericHost is "Core-GenericHost". The order of the members has no effect.
        /// </summary>
        public static class CoreBlocks
        {
            public const string ModuleLoader = CorePrefix + "-" + BlockNameModuleLoader;
            public const string Communication = CorePrefix + "-" + BlockNameCommunication;
            public const string Catalog = CorePrefix + "-" + BlockNameCatalog;
            public const string UnifiedClient = CorePrefix + "-" + BlockNameUnifiedClient;
            public const string VersionVerification = CorePrefix + "-" + BlockNameVersionVerification;
            public const string Hosting = CorePrefix + "-" + BlockNameHosting;
            public const string TimeService = CorePrefix + "-" + BlockNameTimeService;
            public const string SyncSessionService = CorePrefix + "-" + BlockNameSyncSessionService;
            public const string Validation = CorePrefix + "-" + BlockNameValidation;
            public const string Caching = CorePrefix + "-" + BlockNameCaching;
            public const string CompositeEnvironment = CorePrefix + "-" + BlockNameCompositeEnvironment;
            public const string Configuration = CorePrefix + "-" + BlockNameConfiguration;
            public const string Dal = CorePrefix + "-" + BlockNameDal;
            public const string EventNotifications = CorePrefix + "-" + BlockNameEventNotifications;
            public const string EventPubSub = CorePrefix + "-" + BlockNameEventPubSub;
            public const string ExceptionHandling = CorePrefix + "-" + BlockNameExceptionHandling;
            public const string GenericHost = CorePrefix + "-" + BlockNameGenericHost;
            public const string GenericPlatform = CorePrefix + "-" + BlockNameGenericPlatform;
            public const string Management = CorePrefix + "-" + BlockNameManagement;
            public const string Automation = CorePrefix + "-" + BlockNameAutomation;
            public const string Authorization = CorePrefix + "-" + BlockNameAuthorization;
            public const string AuthorizationCache = CorePrefix + "-" + BlockNameAuthorizationCache;
            public const string DistributedTasks = CorePrefix + "-" + BlockNameDistributedTasks;
            public const string ReportGenerator = CorePrefix + "-" + BlockNameReportGenerator;
            public const string Engine = CorePrefix + "-" + BlockNameEngine;
            public const string Sandbox = CorePrefix + "-" + BlockNameSandbox;
            public const string CachedBlob = CorePrefix + "-" + BlockNameCachedBlob;
            public const string GenericTransport = CorePrefix + "-" + BlockNameGenericTransport;
            public const string DataUnits = CorePrefix + "-" + BlockNameDataUnits;
            public const string BlobStorage = CorePrefix + "-" + BlockNameBlobStorage;
            public const string HotfixPack = CorePrefix + "-" + BlockNameHotfixPack;
            public const string Monitoring = CorePrefix + "-" + BlockNameMonitoring;
            public const string StateMachine = CorePrefix + "-" + BlockNameStateMachine;
        }
        
        /// <summary>
        /// The counter category name is the bare block value "EventPubSub", with neither the
        /// "Core-" prefix nor the settings path.
        /// </summary>
        public static class CoreCounters
        {
            public const string CategoryEventPubSub = BlockNameEventPubSub;
            public const string CategoryEventPubSubHelp = "Показатели работы блока координации подписок и публикаций.";
        }

        /// <summary>
        /// Paths are the settings prefix plus a block value, and some add a "-" and a suffix.
        /// DalValidateExecutionTime gives "systemcatalog/csc/Dal-ValidateExecutionTime", while Dal
        /// alone gives "systemcatalog/csc/Dal".
        /// </summary>
        public static class CoreSettings
        {
            public const string Instrumentation = CoreInstrumentationSettingsPrefix + BlockNameInstrumentation;
            /// <summary>
            /// ActiveSource uses a literal instead of a block name constant; its parameter name is
            /// in CoreSettingsActiveSourceParameters.
            /// </summary>
            public const string ActiveSource = CoreInstrumentationSettingsPrefix + "ActiveSource";
            public const string EventPubSubCounters = CoreInstrumentationSettingsPrefix + BlockNameEventPubSub + "-" + StrCounters;
            /// <summary>
            /// The three Catalog counter paths differ only by their literal suffix after
            /// "Catalog-".
            /// </summary>
            public const string CatalogTotalCounters = CoreInstrumentationSettingsPrefix + BlockNameCatalog + "-" + "TotalCounters";
            public const string CatalogServiceCounters = CoreInstrumentationSettingsPrefix + BlockNameCatalog + "-" + "ServiceCounters";
            public const string CatalogProviderCounters = CoreInstrumentationSettingsPrefix + BlockNameCatalog + "-" + "ProviderCounters";
            public const string DalCounters = CoreInstrumentationSettingsPrefix + BlockNameDal + "-" + BlockNameCounters;
            public const string Communication = CoreInstrumentationSettingsPrefix + BlockNameCommunication;
            public const string Catalog = CoreInstrumentationSettingsPrefix + BlockNameCatalog;
            public const string UnifiedClient = CoreInstrumentationSettingsPrefix + BlockNameUnifiedClient;
            public const string VersionVerification = CoreInstrumentationSettingsPrefix + BlockNameVersionVerification;
            public const string Hosting = CoreInstrumentationSettingsPrefix + BlockNameHosting;
            public const string TimeService = CoreInstrumentationSettingsPrefix + BlockNameTimeService;
            public const string Validation = CoreInstrumentationSettingsPrefix + BlockNameValidation;
            public const string Caching = CoreInstrumentationSettingsPrefix + BlockNameCaching;
            public const string CompositeEnvironment = CoreInstrumentationSettingsPrefix + BlockNameCompositeEnvironment;
            public const string Configuration = CoreInstrumentationSettingsPrefix + BlockNameConfiguration;
            public const string Dal = CoreInstrumentationSettingsPrefix + BlockNameDal;
            public const string DalValidateExecutionTime = CoreInstrumentationSettingsPrefix + BlockNameDal + "-" + "ValidateExecutionTime";
            public const string DalCommandValidation = CoreInstrumentationSettingsPrefix + BlockNameDal + "-" + "CommandValidation";
            public const string EventNotifications = CoreInstrumentationSettingsPrefix + BlockNameEventNotifications;
            public const string EventPubSub = CoreInstrumentationSettingsPrefix + BlockNameEventPubSub;
            public const string ExceptionHandling = CoreInstrumentationSettingsPrefix + BlockNameExceptionHandling;
            public const string GenericHost = CoreInstrumentationSettingsPrefix + BlockNameGenericHost;
            public const string Management = CoreInstrumentationSettingsPrefix + BlockNameManagement;
            public const string Automation = CoreInstrumentationSettingsPrefix + BlockNameAutomation;
            public const string Authorization = CoreInstrumentationSettingsPrefix + BlockNameAuthorization;
            public const string DistributedTasks = CoreInstrumentationSettingsPrefix + BlockNameDistributedTasks;
            public const string ReportGenerator = CoreInstrumentationSettingsPrefix + BlockNameReportGenerator;
            public const string Engine = CoreInstrumentationSettingsPrefix + BlockNameEngine;
            public const string Sandbox = CoreInstrumentationSettingsPrefix + BlockNameSandbox;
            public const string GenericPlatform = CoreInstrumentationSettingsPrefix + BlockNameGenericPlatform;
            public const string CachedBlob = CoreInstrumentationSettingsPrefix + BlockNameCachedBlob;
            public const string GenericTransport = CoreInstrumentationSettingsPrefix + BlockNameGenericTransport;
            public const string DataUnits = CoreInstrumentationSettingsPrefix + BlockNameDataUnits;
            public const string BlobStorage = CoreInstrumentationSettingsPrefix + BlockNameBlobStorage;
            public const string StateMachine = CoreInstrumentationSettingsPrefix + BlockNameStateMachine;
        }

        /// <summary>
        /// Holds only a parameter name, not a path, so it has no settings prefix.
        /// </summary>
        public static class CoreSettingsActiveSourceParameters
        {
            public const string SourceKind = "SourceKind";
        }

        public static class CoreSettingsInstrumentationParameters
        {
            public const string Level = "Level";
            /// <summary>
            /// The constant's name and value differ: the value is "CountersInterval", built from
            /// StrCounters.
            /// </summary>
            public const string CaptureCountersInterval = StrCounters + "Interval";
            public const string CaptureAllCounters = "CaptureAllCounters";
            public const string WriteLogCounters = "WriteLogCounters";
        }
        

        /// <summary>
        /// The "Rc-" counterpart of CoreBlocks, with the same "-" joining rule.
        /// </summary>
        public static class RcBlocks
        {
            public const string SharedStorage = RcPrefix + "-" + BlockNameSharedStorage;
            public const string DiscoveryCatalog = RcPrefix + "-" + BlockNameDiscoveryCatalog;
        }

        /// <summary>
        ///  Сделать тип сообщения.
        /// </summary>
        public static string MadeMessageType(string block, params string[] parts)
        {
            // A null block throws ArgumentNullException. When parts is null or empty, block itself
            // is returned and no builder is allocated.
            if (block == null) { throw new ArgumentNullException("block"); }
            // Если нет дополнительных компонент (а нужно бы постоянно из кода вызывать MadeMessageType("block"), то не выделяем память.
            if ((parts == null) || (parts.Length == 0)) { return block; }
            // 200 is only the starting capacity; longer results grow the builder.
            var result = new StringBuilder(200);
            result.Append(block);
            foreach (var part in parts)
            {
                // Если пустая компонента, то пропускаем.
                if (string.IsNullOrWhiteSpace(part)) { continue; }
                // Null or whitespace parts are skipped before the hyphen is added, so there are
                // never doubled hyphens. ("Core-Dal", "Query", " ", "Timeout") gives
                // "Core-Dal-Query-Timeout". Other parts are not trimmed, so " x" keeps its leading
                // space. If every part is blank, the result equals block.
                result.Append('-');
                result.Append(part);
            }
            return result.ToString();
        }
    }
}
