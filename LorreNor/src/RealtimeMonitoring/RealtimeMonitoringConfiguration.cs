/*
 * Stores realtime-monitoring settings read from XML text, XML files or JSON directories, and picks
 * the configuration currently in force. The static register and update methods place one Container
 * per key in a lock-free ConfigurationSet. Each Container keeps a path or raw data plus a reader
 * delegate. GetCurrentConfiguration refreshes every container and takes the highest-priority
 * parsed configuration, then follows its DelegatedSourceKind to the best configuration of that
 * kind. Each configuration maps settings names to read-only parameter lists whose values are
 * converted by type name through Definitions.Converters. The DEBUG define keeps this file's
 * Debug.WriteLine traces compiled in whatever the build configuration.
 */
#define DEBUG

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Xml;
using LorreNor.Instrumentation;
using LorreNor.Management;
using LorreNor.RealtimeMonitor.Settings;
using Newtonsoft.Json;

namespace LorreNor.RealtimeMonitoring
{
    /// <summary>
    /// The id is a new Guid per instance, so two parses of the same source show as different
    /// objects in the debugger.
    /// </summary>
    [DebuggerDisplay("Configuration: {Key} [{id}]")]
    internal sealed class RealtimeMonitoringConfiguration
    {
        #region -- class ConfigurationSet -------------------------------------------------

        /// <summary>
        /// Copy-on-write set of containers: writers publish a whole new array, so Get iterates a
        /// stable snapshot without taking a lock.
        /// </summary>
        private class ConfigurationSet
        {
            /// <summary>
            /// Null until the first GetOrAdd. The array is replaced as a whole and never changed in
            /// place.
            /// </summary>
            private Container[] collection;

            /// <summary>
            /// Builds a dictionary from the current snapshot, adds a container if the key is
            /// missing, and tries to publish the result with CompareExchange. If another thread
            /// swapped the array in between, it spins and retries from the newer snapshot. When the
            /// key already exists, that container is returned and the sourceKind, priority and
            /// delegate-kind arguments are ignored, so the first registration of a key fixes them.
            /// </summary>
            public Container GetOrAdd(SettingSourceKind sourceKind, string key, int defaultPriority, SettingSourceKind defaultDelegateSourceKind)
            {
                var sw = new SpinWait();
                for (; ; )
                {
                    // Rebuilt on every attempt so a retry starts from the latest snapshot and
                    // cannot lose a container added by another thread.
                    var container = new Dictionary<string, Container>();

                    var current = collection;

                    if (current != null)
                        foreach (var k in current)
                            container.Add(k.Key, k);

                    if (!container.TryGetValue(key, out var value))
                        container.Add(key, value = new Container(sourceKind, key, defaultPriority, defaultDelegateSourceKind));

                    var desired = container.Values.ToArray();

                    // CompareExchange returns the value it found. Equality with current means our
                    // array was stored; otherwise the loop retries.
                    var newValue = Interlocked.CompareExchange(ref collection, desired, current);

                    if (current == newValue)
                        return value;

                    sw.SpinOnce();
                }
            }

            /// <summary>
            /// Resolves the winning configuration. Each call runs every container's reader
            /// synchronously on the calling thread before choosing.
            /// </summary>
            public RealtimeMonitoringConfiguration Get()
            {
                // CompareExchange with null for both values only reads the field atomically.
                var current = Interlocked.CompareExchange(ref collection, null, null);

                if (current == null)
                    return Empty;

                foreach (var cfg in current)
                    cfg.Refresh();

                // Starts at Int32.MinValue so any container with a configuration beats the Empty
                // fallback. Because the comparison below is strict, the earlier container in the
                // array wins a priority tie.
                var priority = Int32.MinValue;
                var result = Empty;


                // Best configuration per source kind, used only for following delegation. Within
                // one kind, ties also keep the first one found.
                var containersBySourceKind = new Dictionary<SettingSourceKind, Tuple<int, RealtimeMonitoringConfiguration>>();

                foreach (var container in (current))
                {
                    if (container == null)
                        continue;
                    var config = container.ActiveConfiguration;
                    if (config == null)
                        continue;

                    var sourceKind = container.SourceKind;
                    if (!containersBySourceKind.TryGetValue(sourceKind, out var existingContainer))
                    {
                        containersBySourceKind.Add(sourceKind, new Tuple<int, RealtimeMonitoringConfiguration>(container.Priority, config));
                    }
                    else
                    {
                        if (container.Priority > existingContainer.Item1)
                            containersBySourceKind[container.SourceKind] = new Tuple<int, RealtimeMonitoringConfiguration>(container.Priority, config);
                    }
                    // Example: an Rtm container at priority 5 and an Mrc container at priority 10
                    // give the Mrc configuration with priority 10 as the provisional result.
                    if (!(container.Priority > priority))
                        continue;

                    result = config;
                    priority = container.Priority;
                }


                // Configurations already visited, so a delegation cycle ends instead of looping
                // forever.
                var path = new HashSet<RealtimeMonitoringConfiguration>() { result };
                // Follows delegation until a configuration delegates to its own kind. Example: the
                // winner is Rtm and delegates to Mrc, and the best Mrc configuration delegates to
                // Mrc, so the Mrc configuration is returned.
                while (!(result.DelegatedSourceKind == result.sourceKind))
                {
                    // Stops at the current result when no container of the delegated kind has an
                    // active configuration.
                    if (!(containersBySourceKind.TryGetValue(result.DelegatedSourceKind, out var rc) && rc != null) || rc.Item2 == null)
                        break;

                    result = rc.Item2;

                    // Cycle example: A delegates to B and B delegates to A. B is added, A fails to
                    // add again, and A is returned.
                    if (!path.Add(result))
                        return result;
                }



                return result;
            }
        }
        #endregion

        #region -- class Container --------------------------------------------------------

        /// <summary>
        /// One source slot per key. It holds either a path with a file reader or pushed data with
        /// the XML parser, and the last configuration that source produced.
        /// </summary>
        [DebuggerDisplay("Container ({Priority}/{defaultPriority}) - [{Key}]: {SourceName} {path}")]
        private class Container
        {
            /// <summary>
            /// Guards the path, autoRefresh and reader fields and serialises reader runs in
            /// Refresh.
            /// </summary>
            private readonly object syncObject;
            private readonly int defaultPriority;

            private string path;
            private string sourceName;
            private bool autoRefresh;
            /// <summary>
            /// A value of 0 means no parsed priority, so Priority falls back to defaultPriority.
            /// Example: priority 0 and default 50 give 50, even when a source explicitly parsed a
            /// priority of 0.
            /// </summary>
            private int priority;
            private string data;
            /// <summary>
            /// Copied from each new active configuration, so it follows the source content rather
            /// than the registration.
            /// </summary>
            private SettingSourceKind delegateSourceKind;

            /// <summary>
            /// Null until a reader succeeds. Refresh tests it to decide whether a source without
            /// auto-refresh still needs reading.
            /// </summary>
            private RealtimeMonitoringConfiguration activeConfiguration;
            /// <summary>
            /// Holds the last exception thrown by the reader. A throwing read leaves the previous
            /// active configuration in place.
            /// </summary>
            private Exception exception;
            /// <summary>
            /// Set by SetSource or SetData. Whichever ran last decides whether Refresh reads a file
            /// or parses the stored data.
            /// </summary>
            private Func<Container, bool> reader;

            public Container(SettingSourceKind sourceKind, string key, int defaultPriority, SettingSourceKind defaultDelegateSourceKind)
            {
                Key = key;
                syncObject = new object();
                this.defaultPriority = defaultPriority;
                SourceKind = sourceKind;
                DefaultDelegateSourceKind = defaultDelegateSourceKind;
                delegateSourceKind = defaultDelegateSourceKind;
            }

            public string Key { get; }
            public SettingSourceKind SourceKind { get; }

            public string Path => path;

            public int Priority => priority == 0 ? defaultPriority : priority;

            public string Data
            {
                get => data;
                set => data = value;
            }

            public DateTime ModifyDate { get; set; }
            public Guid Hash { get; set; }

            public RealtimeMonitoringConfiguration ActiveConfiguration => activeConfiguration;

            public string SourceName { get => sourceName; set => sourceName = value; }

            public Exception Exception => exception;

            public int DefaultPriority => defaultPriority;

            public SettingSourceKind DefaultDelegateSourceKind { get; }

            public SettingSourceKind DelegateSourceKind => delegateSourceKind;

            /// <summary>
            /// Leaves the active configuration alone, so without auto-refresh a new path is read
            /// only if nothing is active yet.
            /// </summary>
            public void SetSource(string newPath, bool newAutoRefresh, Func<Container, bool> newReader)
            {
                lock (syncObject)
                {
                    path = newPath;
                    autoRefresh = newAutoRefresh;
                    reader = newReader;
                }
            }

            public void SetData(string newSourceName, string newData, Func<Container, bool> newReader)
            {
                lock (syncObject)
                {
                    // Changed data drops the active configuration, so the next refresh parses it
                    // even without auto-refresh.
                    if (data != newData)
                        activeConfiguration = null;
                    sourceName = newSourceName;
                    data = newData;
                    reader = newReader;
                }
            }

            /// <summary>
            /// Called from XmlConfigReader while Refresh already holds the container lock. It
            /// changes only data and name, leaving the reader and the active configuration as they
            /// are.
            /// </summary>
            public void SetData(string newSourceName, string newData)
            {
                data = newData;
                sourceName = newSourceName;
            }

            /// <summary>
            /// Called by the readers inside Refresh. The priority is stored raw, and the delegate
            /// kind comes from the new configuration.
            /// </summary>
            public void UpdateActiveConfiguration(RealtimeMonitoringConfiguration newConfiguration, int newPriority)
            {
                activeConfiguration = newConfiguration;
                priority = newPriority;
                delegateSourceKind = newConfiguration.DelegatedSourceKind;
            }

            /// <summary>
            /// Runs the reader under the container lock, so concurrent Get calls never parse the
            /// same source twice at once. Without auto-refresh, a source is read only until it
            /// first yields a configuration, and again after SetData gives it changed data.
            /// </summary>
            public void Refresh()
            {
                lock (syncObject)
                {
                    var rd = reader;
                    if (rd == null)
                        return;

                    if (activeConfiguration == null || autoRefresh)
                    {

                        try
                        {
                            // A false result clears the configuration, priority and ModifyDate.
                            // The container then drops out of Get, and the next read of a file
                            // source is not skipped by the date check.
                            if (!rd(this))
                            {
                                activeConfiguration = null;
                                priority = 0;
                                ModifyDate = DateTime.MinValue;
                            }
                        }
                        catch (Exception e)
                        {
                            // Swallowed here, so one failing source never stops Get from resolving
                            // the others.
                            exception = e;
                        }
                    }
                }
            }
        }

        #endregion

        #region -- class RealtimeMonitoringSettings ---------------------------------------

        /// <summary>
        /// One named settings block. Parameter lookups match names case-insensitively, and settings
        /// lookups go through the parent configuration.
        /// </summary>
        private sealed class RealtimeMonitoringSettings : IInternalInstrumentationSettings
        {
            private readonly IReadOnlyCollection<KeyValuePair<string, object>> parameters;

            public RealtimeMonitoringSettings(RealtimeMonitoringConfiguration parent, string name, string source, IList<KeyValuePair<string, object>> parameters)
            {
                this.Name = name ?? throw new ArgumentNullException(nameof(name));
                this.Parent = parent ?? throw new ArgumentNullException(nameof(parent));
                this.Source = source ?? throw new ArgumentNullException(nameof(source));
                // ReadOnlyCollection wraps the given list rather than copying it. JsonConfigReader
                // relies on this by adding parameters after the settings object is built.
                this.parameters = new System.Collections.ObjectModel.ReadOnlyCollection<KeyValuePair<string, object>>(parameters);
            }


            public string Name { get; }
            public string Source { get; }
            /// <summary>
            /// Always 0 through the interface. Source priority lives on the Container, not on the
            /// settings.
            /// </summary>
            int IInstrumentationSettings.Priority => 0;


            public bool HasParameter(string name)
            {
                return parameters.Any(p => String.Compare(p.Key, name, StringComparison.OrdinalIgnoreCase) == 0);
            }
            /// <summary>
            /// The first parameter whose name matches decides. If its value is not a TType (a null
            /// value included), default is returned without looking at later duplicates. Example: a
            /// "Level" value stored as the string "3" and asked for as int gives 0.
            /// </summary>
            public TType GetParameterOrDefault<TType>(string name)
            {
                foreach (var kvp in parameters.Where(p => String.Compare(p.Key, name, StringComparison.OrdinalIgnoreCase) == 0))
                {
                    var val = kvp.Value;
                    if (val is TType)
                        return (TType)val;
                    else
                        return default(TType);
                }
                return default(TType);
            }
            /// <summary>
            /// Same first-match rule as GetParameterOrDefault, but it reports whether the value had
            /// the requested type.
            /// </summary>
            public bool TryGetParameter<TType>(string name, out TType value)
            {
                foreach (var kvp in parameters.Where(p => String.Compare(p.Key, name, StringComparison.OrdinalIgnoreCase) == 0))
                {
                    var val = kvp.Value;
                    if (val is TType)
                    {
                        value = (TType)val;
                        return true;
                    }
                    else
                    {
                        value = default;
                        return false;
                    }
                }
                value = default(TType);
                return false;
            }

            /// <summary>
            /// Looks for another settings block by name in the same parent configuration, not
            /// across sources.
            /// </summary>
            public bool HasAssociatedSettings(string name)
            {
                Parent.TryGetSettings(name, out var rmSettings);
                return rmSettings != null;
            }

            public bool TryGetAssociatedSettings(string name, out IInstrumentationSettings settings)
            {
                Parent.TryGetSettings(name, out var rmSettings);
                settings = rmSettings;
                return settings != null;
            }

            public RealtimeMonitoringConfiguration Parent { get; }
        }

        #endregion

        /// <summary>
        /// The JSON path parses these names with Enum.TryParse ignoring case, which also accepts
        /// numeric strings; for example "1" gives Rtm.
        /// </summary>
        public enum SettingSourceKind
        {
            Mrc = 0,
            Rtm = 1,
            Default = 2,
            CcLog = 3,
            Empty = 4
        }

        #region -- Static ---------------------------------------------------------------

        /// <summary>
        /// Documents nested deeper than 10 levels make deserialization throw. DeserializeJson turns
        /// that into null; in JsonConfigReader it reaches the catch in Refresh.
        /// </summary>
        private static readonly JsonSerializer JsonSerializer = JsonSerializer.Create(new JsonSerializerSettings() { MaxDepth = 10 });

        /// <summary>
        /// Fallback returned when no container exists or none has an active configuration.
        /// </summary>
        private static readonly RealtimeMonitoringConfiguration Empty = new RealtimeMonitoringConfiguration(SettingSourceKind.Default, "Empty", "Empty", SettingSourceKind.Mrc);
        public static readonly IInternalInstrumentationSettings EmptySettings = new RealtimeMonitoringSettings(Empty, string.Empty, string.Empty, new KeyValuePair<string, object>[0]);
        /// <summary>
        /// Process-wide set shared by every registration method and by GetCurrentConfiguration.
        /// </summary>
        private static readonly ConfigurationSet ConfigurationContainer = new ConfigurationSet();

        /// <summary>
        /// Runs every registered reader before choosing, so each call may touch the file system.
        /// </summary>
        public static RealtimeMonitoringConfiguration GetCurrentConfiguration()
        {
            return ConfigurationContainer.Get();
        }

        /// <summary>
        /// Pushes XML text for a key. Unchanged text keeps the active configuration. Parsing waits
        /// for the next GetCurrentConfiguration, and the priority argument matters only when the
        /// key is new.
        /// </summary>
        public static void UpdateXmlConfiguration(SettingSourceKind sourceKind, string key, string sourceName, int priority, SettingSourceKind defaultDelegateSourceKind, string data)
        {
            var container = ConfigurationContainer.GetOrAdd(sourceKind, key, priority, defaultDelegateSourceKind);
            container.SetData(sourceName, data, XmlConfigDataParser);
        }

        /// <summary>
        /// The path names one XML file, read lazily on the next GetCurrentConfiguration.
        /// </summary>
        public static void RegisterXmlConfigurationSource(SettingSourceKind sourceKind, string key, string sourcePath, int priority, SettingSourceKind defaultDelegateSourceKind, bool autoRefresh)
        {
            var container = ConfigurationContainer.GetOrAdd(sourceKind, key, priority, defaultDelegateSourceKind);
            container.SetSource(sourcePath, autoRefresh, XmlConfigReader);
        }
        /// <summary>
        /// The path names a directory holding settings.info, which points to the current settings
        /// JSON file.
        /// </summary>
        public static void RegisterJsonConfigurationSource(SettingSourceKind sourceKind, string key, string sourcePath, int priority, SettingSourceKind defaultDelegateSourceKind, bool autoRefresh)
        {
            var container = ConfigurationContainer.GetOrAdd(sourceKind, key, priority, defaultDelegateSourceKind);
            container.SetSource(sourcePath, autoRefresh, JsonConfigReader);
        }

        /// <summary>
        /// Reads the whole stream into a string first and returns null on any failure, malformed
        /// JSON included. Disposing the StreamReader also closes dataStream.
        /// </summary>
        public static RoleConfiguration DeserializeJson(Stream dataStream)
        {
            try
            {
                using (var sr = new StreamReader(dataStream))
                {
                    var sconfig = sr.ReadToEnd();

                    using (var stringReader = new StringReader(sconfig))
                    using (var jsonReader = new JsonTextReader(stringReader))
                    {
                        var config = JsonSerializer.Deserialize<RoleConfiguration>(jsonReader);
                        return config;
                    }
                }
            }
            catch (Exception) { return null; }
        }

        /// <summary>
        /// Writes a new settings_v{timestamp}.json, then points settings.info at it, then deletes
        /// older version files. The JSON is written before the pointer, so the pointer never names
        /// a file that is still unwritten. Any failure is swallowed.
        /// </summary>
        public static void SaveJsonConfiguration(string settingsDir, RoleSettings settings)
        {
            try
            {
                // Stopwatch ticks keep the version file names distinct and increasing within one
                // process.
                var timestamp = Stopwatch.GetTimestamp();

                Directory.CreateDirectory(settingsDir);

                var settingPath = Path.Combine(settingsDir, "settings.info");
                var fileName = $"settings_v{timestamp}.json";
                var filePath = Path.Combine(settingsDir, fileName);

                using (var sw = new StreamWriter(filePath))
                using (var jw = new JsonTextWriter(sw))
                {
                    JsonSerializer.Serialize(jw, settings, typeof(RoleSettings));
                }

                File.WriteAllText(settingPath, fileName);

                // The pointer's write time is the cut-off. Version files written before it are
                // deleted; files with the same or a later time are kept.
                var ts = new FileInfo(settingPath).LastWriteTimeUtc;

                var info = new DirectoryInfo(settingsDir);
                foreach (var file in info.EnumerateFiles())
                {
                    if (String.Equals(file.Name, fileName, StringComparison.OrdinalIgnoreCase))
                        continue;

                    if (!file.Name.EndsWith(".json", StringComparison.OrdinalIgnoreCase))
                        continue;
                    if (!file.Name.StartsWith("settings_v", StringComparison.OrdinalIgnoreCase))
                        continue;
                    if (file.LastWriteTimeUtc >= ts)
                        continue;

                    try
                    {
                        // A file that cannot be deleted, for example because it is in use, is
                        // skipped and the loop goes on.
                        file.Delete();
                    }
                    catch { }
                }
            }
            catch { }
        }

        /// <summary>
        /// Change detection rests only on the write time of settings.info. Rewriting a version file
        /// without touching the pointer is not noticed.
        /// </summary>
        private static bool JsonConfigReader(Container container)
        {
            var rootDir = container.Path;


            if (!Directory.Exists(rootDir))
                return false;

            var settingFile = Path.Combine(rootDir, "settings.info");


            var settingFileInfo = new FileInfo(settingFile);
            if (!settingFileInfo.Exists)
                return false;

            var modifyDate = settingFileInfo.LastWriteTimeUtc;


            // Returning true with no re-read keeps the current configuration while the pointer is
            // unchanged.
            if (container.ModifyDate == modifyDate)
                return true;



            var sconfigPath = File.ReadAllText(settingFile);
            if (String.IsNullOrEmpty(sconfigPath))
                return false;

            // Strips line breaks so a pointer written with a trailing newline still resolves to
            // the file name.
            sconfigPath = sconfigPath.Replace("\n", "").Replace("\r", "");

            if (String.IsNullOrEmpty(sconfigPath))
                return false;

            var path = Path.Combine(rootDir, sconfigPath);

            if (!File.Exists(path))
                return false;


            using (var sr = new StreamReader(path))
            using (var jr = new JsonTextReader(sr))
            {
                var settings = JsonSerializer.Deserialize<RoleSettings>(jr);

                // The Source text combines the role name with the settings creation time.
                var rmConfiguration = new RealtimeMonitoringConfiguration(container.SourceKind, container.Key, settings.RoleName + ": " + settings.CreateTimeUtc.ToString(), container.DefaultDelegateSourceKind);
                rmConfiguration.RoleSettings = settings;

                var sourceKind = container.DefaultDelegateSourceKind;

                // Each used node with a template name becomes a settings entry. A later node with
                // the same template name replaces an earlier one.
                foreach (var node in settings.ApplyNodes)
                {
                    var rmParameters = new List<KeyValuePair<string, object>>();
                    if (node == null)
                        continue;

                    if (!node.Use)
                        continue;

                    if (node.TemplateName == null)
                        continue;

                    // The entry is registered before its parameter list is filled; the parameters
                    // added below still show through the read-only wrapper.
                    rmConfiguration.settings[node.TemplateName] = new RealtimeMonitoringSettings(rmConfiguration, node.TemplateName, node.SourceName ?? "<Undefined>", rmParameters);

                    if (node.Properties == null)
                        continue;

                    foreach (var defProp in node.Properties)
                    {
                        if (defProp == null)
                            continue;

                        var propName = defProp.PropertyName;
                        var propType = defProp.PropertyType;
                        var propValue = defProp.PropertyValue;

                        if (String.IsNullOrEmpty(propName) || String.IsNullOrEmpty(propType))
                            continue;

                        // The converter is matched by exact type name. An unknown type or a null
                        // value keeps the raw value unconverted.
                        var typeDef = Definitions.Converters.FirstOrDefault(t => t.TypeName == propType);

                        if (typeDef == null || propValue == null)
                        {
                            rmParameters.Add(new KeyValuePair<string, object>(propName, propValue));
                        }
                        else
                        {
                            var value = typeDef.DeserializeValue(propValue);
                            rmParameters.Add(new KeyValuePair<string, object>(propName, value));
                        }
                    }

                }

                // A SourceKind parameter in this settings block picks the delegation kind, matched
                // ignoring case; for example "rtm" gives Rtm. Any missing or unparsable value
                // falls back to the container default.
                if (rmConfiguration.TryGetSettings("systemcatalog/garvanex/ActiveSource", out var setting) && setting != null && setting.TryGetParameter<string>("SourceKind", out var newSourceKind) && !String.IsNullOrEmpty(newSourceKind) && Enum.TryParse(newSourceKind, true, out sourceKind))
                {
                    rmConfiguration.DelegatedSourceKind = sourceKind;
                }
                else
                {
                    rmConfiguration.DelegatedSourceKind = container.DefaultDelegateSourceKind;
                }

                // JSON configurations always take the container's default priority; the file
                // carries no priority.
                container.UpdateActiveConfiguration(rmConfiguration, container.DefaultPriority);
            }

            // Set only after a successful parse. An exception skips it, so the next refresh tries
            // the same file again.
            container.ModifyDate = modifyDate;

            return true;
        }

        /// <summary>
        /// Checks the file write time first, then an MD5 of the text. A new write time with
        /// identical content only updates the stored date.
        /// </summary>
        private static bool XmlConfigReader(Container container)
        {
            var path = container.Path;
            if (String.IsNullOrEmpty(path))
                return false;

            var fileInfo = new FileInfo(path);
            if (!fileInfo.Exists)
                return false;

            var modifyDate = fileInfo.LastWriteTimeUtc;

            if (container.ModifyDate == modifyDate)
                return true;


            String content;
            Guid checkSum;

            var contentSb = new StringBuilder();


            const int BufferSize = 1000; 

            var cbuff = new char[BufferSize];
            // Room for the encoded bytes of a full character block.
            var bbuff = new byte[cbuff.Length * 4];
            using (var hash = MD5.Create())
            using (var stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read, 8192))
            using (var reader = new StreamReader(stream))
            {
                int length;
                while ((length = reader.ReadBlock(cbuff, 0, cbuff.Length)) > 0)
                {
                    // Hashes the decoded text re-encoded as UTF-16, not the raw file bytes. The
                    // same text saved in another encoding gives the same checksum.
                    var bcnt = Encoding.Unicode.GetBytes(cbuff, 0, length, bbuff, 0);
                    hash.TransformBlock(bbuff, 0, bcnt, bbuff, 0);
                    contentSb.Append(cbuff, 0, length);
                }
                hash.TransformFinalBlock(bbuff, 0, 0);

                content = contentSb.ToString();
                // An MD5 digest is 16 bytes, exactly the size of a Guid, so it can be stored in
                // Hash.
                checkSum = new Guid(hash.Hash);
            }

            if (checkSum == container.Hash)
            {
                container.ModifyDate = modifyDate;
                return true;
            }

            // Uses the lock-free overload because Refresh already holds the container lock.
            container.SetData(fileInfo.Name, content);

            // On a failed parse, Hash and ModifyDate stay old and false makes Refresh clear the
            // configuration.
            if (XmlConfigDataParser(container))
            {
                container.Hash = checkSum;
                container.ModifyDate = modifyDate;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Parses only the first RmConfiguration element, found either at top level or inside the
        /// first Message element. It returns false for empty data, no such element, or an XML
        /// error, which is logged.
        /// </summary>
        private static bool XmlConfigDataParser(Container container)
        {
            var key = container.Key;
            var source = container.SourceName;
            var data = container.Data;

            try
            {
                if (String.IsNullOrEmpty(data))
                    return false;

                var priority = container.DefaultPriority;

                // With no resolver, external entities and DTD references are not fetched.
                using (var r = new XmlTextReader(new StringReader(data)) { XmlResolver = null })
                {
                    while (r.Read())
                    {
                        // Only the first Message is searched. If it holds no RmConfiguration, the
                        // break ends parsing with false even when a later top-level one exists.
                        if (r.IsStartElement("Message"))
                        {
                            using (var mr = r.ReadSubtree())
                            {
                                while (mr.Read())
                                {
                                    if (!mr.IsStartElement("RmConfiguration"))
                                        continue;

                                    if (mr.MoveToFirstAttribute())
                                    {
                                        do
                                        {
                                            // Example: priority="7" gives 7 and priority="abc"
                                            // gives the default. A missing attribute keeps the
                                            // default set above.
                                            if (mr.Name == "priority" && !Int32.TryParse(mr.Value, NumberStyles.Integer, NumberFormatInfo.InvariantInfo, out priority))
                                            {
                                                priority = container.DefaultPriority;
                                            }
                                        }
                                        while (mr.MoveToNextAttribute());

                                        // Returns from the attributes to the element so
                                        // ReadSubtree covers the whole RmConfiguration.
                                        mr.MoveToElement();
                                    }

                                    using (var sr = mr.ReadSubtree())
                                    {
                                        container.UpdateActiveConfiguration(ParseRmConfiguration(container.SourceKind, sr, key, source, container.DefaultDelegateSourceKind), priority);
                                        return true;
                                    }
                                }
                            }
                            break;
                        }

                        if (!r.IsStartElement("RmConfiguration"))
                            continue;

                        if (r.MoveToFirstAttribute())
                        {
                            do
                            {
                                if (r.Name == "priority" && !Int32.TryParse(r.Value, NumberStyles.Integer, NumberFormatInfo.InvariantInfo, out priority))
                                {
                                    priority = container.DefaultPriority;
                                }
                            }
                            while (r.MoveToNextAttribute());

                            r.MoveToElement();
                        }

                        using (var sr = r.ReadSubtree())
                        {
                            container.UpdateActiveConfiguration(ParseRmConfiguration(container.SourceKind, sr, key, source, container.DefaultDelegateSourceKind), priority);
                            return true;
                        }
                    }
                }
                return false;
            }
            catch (Exception e)
            {
                Debug.WriteLine("Parse settings exception: " + e.Message, "Error");
                return false;
            }
        }

        /// <summary>
        /// Each Settings element with a name attribute becomes an entry, and a later duplicate name
        /// replaces an earlier one. An element without a name is read and then discarded.
        /// </summary>
        private static RealtimeMonitoringConfiguration ParseRmConfiguration(SettingSourceKind containerSourceKind, XmlReader reader, string key, string source, SettingSourceKind delegatedSourceKind)
        {
            var rmConfiguration = new RealtimeMonitoringConfiguration(containerSourceKind, key, source, delegatedSourceKind);

            while (reader.Read())
            {
                String settingsName = null;

                if (!reader.IsStartElement("Settings"))
                    continue;

                if (reader.MoveToFirstAttribute())
                {
                    do
                    {
                        if (String.Equals(reader.Name, "name"))
                            settingsName = reader.Value;
                    }
                    while (reader.MoveToNextAttribute());

                    reader.MoveToElement();
                }

                Debug.WriteLine("<Settings name='" + settingsName + "'>");

                var parameters = new List<KeyValuePair<string, object>>();

                using (var nodeReader = reader.ReadSubtree())
                    ParseSettings(nodeReader, parameters);

                if (settingsName != null)
                    rmConfiguration.settings[settingsName] = new RealtimeMonitoringSettings(rmConfiguration, settingsName, source, parameters);
            }

            // XML configurations always delegate to the container's default kind; nothing in the
            // XML changes it.
            rmConfiguration.DelegatedSourceKind = delegatedSourceKind;

            return rmConfiguration;
        }

        /// <summary>
        /// Reads only the first Parameters element of a Settings block and ignores any later ones.
        /// </summary>
        private static void ParseSettings(XmlReader reader, List<KeyValuePair<string, object>> parameters)
        {
            while (reader.Read())
            {
                if (reader.IsStartElement("Parameters"))
                {
                    using (var pr = reader.ReadSubtree())
                    {
                        ParseParameters(pr, parameters);
                    }
                    return;
                }
            }
        }

        /// <summary>
        /// Collects Item elements with their name and type attributes and their text content,
        /// converting values through Definitions.Converters as the JSON path does.
        /// </summary>
        private static void ParseParameters(XmlReader reader, List<KeyValuePair<string, object>> parameters)
        {
            while (reader.Read())
            {
                String name = null;
                String type = null;
                String value = null;

                // ReadElementContentAsString moves past the Item, so the loop handles consecutive
                // Item siblings without another Read.
                while (reader.IsStartElement("Item"))
                {
                    if (reader.MoveToFirstAttribute())
                    {
                        do
                        {
                            switch (reader.Name)
                            {
                                case "name":
                                    name = reader.Value;
                                    break;
                                case "type":
                                    type = reader.Value;
                                    break;
                            }
                        }
                        while (reader.MoveToNextAttribute());

                        reader.MoveToElement();
                    }

                    // Moves past the Item's end tag. An Item that contains child elements throws,
                    // which XmlConfigDataParser catches.
                    value = reader.ReadElementContentAsString();

                    Debug.WriteLine("<Item name='{0}' type='{1}'>{2}", name, type, value);

                    if (String.IsNullOrEmpty(name) || String.IsNullOrEmpty(type))
                        continue;

                    var typeDef = Definitions.Converters.FirstOrDefault(t => t.TypeName == type);
                    if (typeDef == null || value == null)
                    {
                        parameters.Add(new KeyValuePair<string, object>(name, value));
                    }
                    else
                        parameters.Add(new KeyValuePair<string, object>(name, typeDef.DeserializeValue(value)));
                }
            }
        }

        #endregion

        /// <summary>
        /// Settings names are matched ignoring case.
        /// </summary>
        private readonly Dictionary<string, IInternalInstrumentationSettings> settings;
        /// <summary>
        /// Empty settings tied to this configuration, exposed through DefaultSettings.
        /// </summary>
        private readonly RealtimeMonitoringSettings defaultSettings;

        private readonly SettingSourceKind sourceKind;
        /// <summary>
        /// Used only by the debugger display to tell instances apart.
        /// </summary>
        private Guid id;

        /// <summary>
        /// Private, so only the parsers and the Empty field create configurations. A null source
        /// throws.
        /// </summary>
        private RealtimeMonitoringConfiguration(SettingSourceKind sourceKind, string key, string source, SettingSourceKind delegatedSourceKind)
        {
            this.sourceKind = sourceKind;
            this.DelegatedSourceKind = delegatedSourceKind;
            id = Guid.NewGuid();
            Key = key;
            Source = source ?? throw new ArgumentNullException(nameof(source));
            settings = new Dictionary<string, IInternalInstrumentationSettings>(StringComparer.OrdinalIgnoreCase);
            defaultSettings = new RealtimeMonitoringSettings(this, string.Empty, string.Empty, new KeyValuePair<string, object>[0]);
        }
        public string Key { get; }
        public string Source { get; }

        /// <summary>
        /// Set only by the parsers before the configuration becomes active, and read by Get to
        /// follow delegation.
        /// </summary>
        public SettingSourceKind DelegatedSourceKind { get; private set; }
        /// <summary>
        /// Filled only by the JSON reader; it stays null for XML configurations.
        /// </summary>
        public RoleSettings RoleSettings { get; set; }

        public IInternalInstrumentationSettings DefaultSettings => defaultSettings;

        /// <summary>
        /// A null name makes the dictionary throw ArgumentNullException.
        /// </summary>
        public bool TryGetSettings(string settingsName, out IInternalInstrumentationSettings instrumentationSettings)
        {
            return settings.TryGetValue(settingsName, out instrumentationSettings);
        }
        public bool ContainsSettings(string settingsName)
        {
            return settings.ContainsKey(settingsName);
        }
        /// <summary>
        /// Returns a fresh array, so callers can keep it without seeing later changes to the
        /// dictionary.
        /// </summary>
        public IInstrumentationSettings[] GetSettings()
        {
            return settings.Values.OfType<IInstrumentationSettings>().ToArray();
        }
    }
}
