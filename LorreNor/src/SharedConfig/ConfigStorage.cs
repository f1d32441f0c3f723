/*
 * Finds and loads configuration versions for one application version. They come either from a
 * per-user folder under local application data or, once an application is switched to isolated
 * mode, from folders supplied in memory. On disk, each *.info file in the application/version
 * folder describes one version: its profile subfolder and its UTC validity window.
 * TryGetActiveConfiguration picks the single version whose window holds the current time and
 * builds a ReleaseActiveConfiguration over the files in that subfolder. Isolated mode is recorded
 * in a static map keyed by application name, so it affects every storage for that name, and every
 * lookup checks that map first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace SharedConfig
{
    /// <summary>
    /// Конфигурационное хранилище
    /// </summary>
    internal sealed class ConfigStorage
    {
        /// <summary>
        /// Used as both change set ids of the single isolated version, which TryGetConfiguration
        /// compares against.
        /// </summary>
        private const string DebugId = "DEDEDEDE-DEDE-DEDE-DEDE-DEDEDEDEDEDE";
        private readonly string applicationName;
        private readonly string applicationVersion;

        /// <summary>
        /// The last active configuration built by TryGetActiveConfiguration, reused while the
        /// current version's change set ids still match. It is volatile so that a value written on
        /// one thread is seen by readers on others.
        /// </summary>
        private volatile ActiveConfiguration cachedActiveConfiguration;

        /// <summary>
        /// Shared by all instances, compared ignoring case, and accessed without any locking.
        /// </summary>
        private static readonly Dictionary<string, IsolatedInfo> isolatedApplications = new Dictionary<string, IsolatedInfo>(StringComparer.OrdinalIgnoreCase);

        private ConfigStorage(string applicationName, string applicationVersion)
        {
            this.applicationName = applicationName;
            this.applicationVersion = applicationVersion;
        }

        /// <summary>
        /// Переводит приложение в режим Isolated
        /// </summary>
        public static void InitializeIsolatedMode(string applicationName, string applicationVersion, string isolatedDynamicConfigurationFolder, IList<string> isolatedDmCatalogFolders)
        {
            // An application can be switched to isolated mode only once; a second call throws
            // instead of replacing the folders.
            if (isolatedApplications.ContainsKey(applicationName))
                throw new InvalidOperationException("Приложение " + applicationName + " уже инициализировано в Isolated-режиме");

            var isolatedInfo = new IsolatedInfo
            {
                ApplicationName = applicationName,
                ApplicationVersion = applicationVersion,
                IsolatedVersionInfo = new VersionInfo(null, DebugId, DebugId, DateTime.MinValue, DateTime.MaxValue),
                IsolatedDynamicProfiles = ReadProfiles(isolatedDynamicConfigurationFolder),
                IsolatedStaticProfiles = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase),
            };

            // Folders are searched in list order, and the first folder holding a given profile
            // name keeps it. For example, if "a.xml" is in both the first and second folders, it
            // maps to the first folder's copy.
            foreach (var dmCatalogFolder in isolatedDmCatalogFolders)
            {
                var profiles = ReadProfiles(dmCatalogFolder);
                foreach (var profile in profiles)
                {
                    var profileName = profile.Key;
                    var profileFilePath = profile.Value;
                    if (!isolatedInfo.IsolatedStaticProfiles.ContainsKey(profileName)) isolatedInfo.IsolatedStaticProfiles.Add(profileName, profileFilePath);
                }
            }

            isolatedApplications[applicationName] = isolatedInfo;
        }

        /// <summary>
        /// Возвращает все доступные версии конфигурации для приложения [applicationName]
        /// </summary>
        public static IList<string> GetApplicationVersions(string applicationName)
        {
            // Isolated applications report only the version they were initialised with, and the
            // disk is not touched.
            if (isolatedApplications.TryGetValue(applicationName, out var isolatedInfo)) return new [] {isolatedInfo.ApplicationVersion};

            var agentConfigFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "ZeroAgent", "ConfigStorage", applicationName);

            var list = new List<string>();
            // Directory.EnumerateDirectories throws if the application folder does not exist.
            foreach (var versionFolder in Directory.EnumerateDirectories(agentConfigFolder, "*", SearchOption.TopDirectoryOnly))
            {
                var name = Path.GetFileName(versionFolder);
                // Only subfolder names that parse as System.Version count, so "2.1.0" is listed
                // and "temp" is skipped.
                if (name != null && Version.TryParse(name, out Version _))
                    list.Add(name);
            }
            return list;
        }

        /// <summary>
        /// Возвращает конфигурационное хранилище
        /// </summary>
        public static bool TryGetStorage(string applicationName, string applicationVersion, out ConfigStorage storage)
        {
            // Always succeeds. Each call creates a separate instance with its own empty cached
            // configuration.
            storage = new ConfigStorage(applicationName, applicationVersion);
            return true;
        }

        /// <summary>
        /// A lazy iterator: nothing is read until enumeration, and each enumeration scans the
        /// folder again.
        /// </summary>
        public IEnumerable<VersionInfo> LoadConfigurationVersionList()
        {
            // Isolated mode
            if (isolatedApplications.TryGetValue(applicationName, out var isolatedInfo))
            {
                yield return isolatedInfo.IsolatedVersionInfo;
                yield break;
            }

            var agentConfigFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                "ZeroAgent", "ConfigStorage", applicationName, applicationVersion);

            // A missing version folder yields an empty sequence rather than an error.
            if (!Directory.Exists(agentConfigFolder)) yield break;

            var versionFiles = Directory.EnumerateFiles(agentConfigFolder, "*.info", SearchOption.TopDirectoryOnly);
            foreach (var versionFile in versionFiles)
            {
                // Unreadable or malformed .info files are skipped without error.
                if (TryReadVersionInfo(agentConfigFolder, versionFile, out var versionInfo)) yield return versionInfo;
            }
        }

        public bool TryGetConfiguration(VersionInfo versionInfo, out ActiveConfiguration configuration)
        {
            if (isolatedApplications.TryGetValue(applicationName, out var isolatedInfo))
            {
                // In isolated mode only the isolated version is accepted, as yielded by
                // LoadConfigurationVersionList.
                if (!versionInfo.IsEqualTo(isolatedInfo.IsolatedVersionInfo))
                    throw new ArgumentException("Передана некорректная информация о версии для работы в Isolated-режиме", nameof(versionInfo));

                configuration = new IsolatedActiveConfiguration(isolatedInfo.IsolatedVersionInfo, isolatedInfo.IsolatedDynamicProfiles, isolatedInfo.IsolatedStaticProfiles);
                return true;
            }

            // Unlike TryGetActiveConfiguration, the result is built fresh and is not stored in the
            // cache.
            var profileFiles = ReadProfiles(versionInfo.ProfileFolder);
            configuration = new ReleaseActiveConfiguration(versionInfo, profileFiles);
            return true;
        }

        public bool TryGetActiveConfiguration(out ActiveConfiguration configuration)
        {
            // isolated mode
            if (isolatedApplications.TryGetValue(applicationName, out var isolatedInfo))
            {
                // Each call in isolated mode builds a new configuration from the stored maps.
                configuration = new IsolatedActiveConfiguration(isolatedInfo.IsolatedVersionInfo, isolatedInfo.IsolatedDynamicProfiles, isolatedInfo.IsolatedStaticProfiles);
                return true;
            }

            configuration = null;

            var now = DateTime.UtcNow;
            // The window is half-open: a version whose BeginTime equals now is included, while one
            // whose EndTime equals now is already excluded. The stored times are UTC, matching
            // UtcNow.
            var candidateVersions = LoadConfigurationVersionList().Where(v => now >= v.BeginTime && now < v.EndTime).ToList();

            // Overlapping windows mean the on-disk versions are inconsistent, so the call throws
            // instead of choosing one.
            if (candidateVersions.Count > 1)
                throw new InvalidOperationException("Найдено более одного кандидата актуальной версии в конфигурационном кэше. Возможно нарушение кэша.");

            if (candidateVersions.Count == 0) return false;

            var candidateVersion = candidateVersions[0];
            // The volatile field is read once, so the check and the return use the same instance.
            var c = cachedActiveConfiguration;
            // The match compares change set ids only, so a new .info file carrying the same ids
            // reuses the old profile map.
            if (c != null && c.VersionInfo.IsEqualTo(candidateVersion))
            {
                configuration = c;
                return true;
            }

            var profileFiles = ReadProfiles(candidateVersion.ProfileFolder);
            // Replaces the cache, so later calls for the same version skip rereading the profile
            // folder.
            cachedActiveConfiguration = configuration = new ReleaseActiveConfiguration(candidateVersion, profileFiles);

            return true;
        }

        private bool TryReadVersionInfo(string agentConfigFolder, string versionFileName, out VersionInfo versionInfo)
        {
            versionInfo = null;

            if (!File.Exists(versionFileName)) return false;

            string profileFolderName = null;
            string applicationChangeSetId = null;
            string versionChangeSetId = null;
            var beginTime = DateTime.MinValue;
            var endTime = DateTime.MaxValue;

            try
            {
                using (var sr = new StreamReader(versionFileName, Encoding.UTF8))
                {
                    profileFolderName = sr.ReadLine();
                    if (string.IsNullOrEmpty(profileFolderName)) return false;
                    applicationChangeSetId = sr.ReadLine();
                    if (string.IsNullOrEmpty(applicationChangeSetId)) return false;
                    versionChangeSetId = sr.ReadLine();
                    if (string.IsNullOrEmpty(versionChangeSetId)) return false;
                    var line = sr.ReadLine();
                    if (!(string.IsNullOrEmpty(line)))
                    {
                        // Only the text after the first '#' is used, trimmed and read as UTC
                        // ticks. For example, "begin # 12345" gives a time 12345 ticks after
                        // DateTime.MinValue.
                        var beginTimeSeparatorPosition = line.IndexOf('#');
                        if (beginTimeSeparatorPosition >= 0)
                        {
                            if (long.TryParse(line.Substring(beginTimeSeparatorPosition + 1).Trim(), out var ticks))
                            {
                                beginTime = new DateTime(ticks, DateTimeKind.Utc);
                                
                                // The end line is read only when the begin time parsed; otherwise
                                // EndTime stays MaxValue and the window is open-ended.
                                line = sr.ReadLine();
                                if (!(string.IsNullOrEmpty(line)))
                                {
                                    var endTimeSeparatorPosition = line.IndexOf('#');
                                    if (endTimeSeparatorPosition >= 0)
                                    {
                                        if (long.TryParse(line.Substring(endTimeSeparatorPosition + 1).Trim(), out ticks))
                                        {
                                            endTime = new DateTime(ticks, DateTimeKind.Utc);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
                // Also catches the DateTime constructor throwing for a tick count outside its
                // range.
                return false;
            }

            if (applicationChangeSetId == null || versionChangeSetId == null) return false;

            var profileFolder = Path.Combine(agentConfigFolder, profileFolderName);
            // The profile folder must already exist, or the version is skipped.
            if (!Directory.Exists(profileFolder)) return false;

            versionInfo = new VersionInfo(profileFolder, applicationChangeSetId, versionChangeSetId, beginTime, endTime);
            return true;
        }

        /// <summary>
        /// Maps every file below profileFolder, at any depth, to its path relative to that folder.
        /// For example, D:\cfg\v1\db\conn.xml under D:\cfg\v1 becomes "db\conn.xml". A null, empty
        /// or missing folder gives an empty map.
        /// </summary>
        private static Dictionary<string, string> ReadProfiles(string profileFolder)
        {
            if (string.IsNullOrEmpty(profileFolder) ||
                !Directory.Exists(profileFolder)) return new Dictionary<string, string>();

            // The path is made full first, so the Substring below cuts at the same prefix that the
            // enumerated file paths carry.
            profileFolder = Path.GetFullPath(profileFolder);
            var allFiles = Directory.EnumerateFiles(profileFolder, "*", SearchOption.AllDirectories);

            var profileFiles = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

            foreach (var file in allFiles)
            {
                var fileNameProfile = file.Substring(profileFolder.Length)
                    .TrimStart(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);

                profileFiles[fileNameProfile] = file;
            }

            return profileFiles;
        }

        /// <summary>
        /// The folders and version recorded by InitializeIsolatedMode for one application.
        /// </summary>
        private sealed class IsolatedInfo
        {
            public string ApplicationName;
            public string ApplicationVersion;
            public VersionInfo IsolatedVersionInfo;
            public Dictionary<string, string> IsolatedDynamicProfiles;
            public Dictionary<string, string> IsolatedStaticProfiles;
        }

        /// <summary>
        /// The configuration used in isolated mode, which merges catalog (static) profiles with
        /// dynamic ones.
        /// </summary>
        private sealed class IsolatedActiveConfiguration : ActiveConfiguration
        {
            private readonly IDictionary<string, string> staticProfiles;

            public IsolatedActiveConfiguration(VersionInfo versionInfo, IDictionary<string, string> dynamicProfiles, IDictionary<string, string> staticProfiles)
            {
                if (dynamicProfiles == null) throw new ArgumentNullException(nameof(dynamicProfiles));

                VersionInfo = versionInfo ?? throw new ArgumentNullException(nameof(versionInfo));
                this.staticProfiles = staticProfiles ?? throw new ArgumentNullException(nameof(staticProfiles));
                // static перекрывает dynamic
                var fileProfiles = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

                // Static entries are added first and the dynamic loop skips names already present.
                // A static profile therefore wins over a dynamic one of the same name, ignoring
                // case.
                foreach (var staticItem in staticProfiles)
                {
                    if (!fileProfiles.ContainsKey(staticItem.Key)) fileProfiles.Add(staticItem.Key, staticItem.Value);
                }

                foreach (var dynamicItem in dynamicProfiles)
                {
                    if (!fileProfiles.ContainsKey(dynamicItem.Key)) fileProfiles.Add(dynamicItem.Key, dynamicItem.Value);
                }

                SetProfileFiles(fileProfiles);
                // Lists each name once across both maps, ignoring case.
                var allProfiles = new HashSet<string>(staticProfiles.Keys.Union(dynamicProfiles.Keys), StringComparer.OrdinalIgnoreCase);
                Profiles = new System.Collections.ObjectModel.ReadOnlyCollection<string>(allProfiles.ToList());
            }

            public override bool TryGetRole(string roleName, out RoleConfiguration roleConfiguration)
            {
                // Every role gets all static profiles, whatever its name, and dynamic profiles are
                // never part of a role. An empty role name makes RoleConfiguration throw.
                roleConfiguration = new RoleConfiguration(roleName, staticProfiles);
                return true;
            }
        }

        /// <summary>
        /// The configuration for a version read from disk; roles are defined by .lst files among
        /// its profiles.
        /// </summary>
        private sealed class ReleaseActiveConfiguration : ActiveConfiguration
        {
            public ReleaseActiveConfiguration(VersionInfo versionInfo, Dictionary<string,string> profileFiles)
            {
                if (profileFiles == null) throw new ArgumentNullException(nameof(profileFiles));
                VersionInfo = versionInfo ?? throw new ArgumentNullException(nameof(versionInfo));
                Profiles = new System.Collections.ObjectModel.ReadOnlyCollection<string>(profileFiles.Keys.ToList());
                SetProfileFiles(profileFiles);
            }

            public override bool TryGetRole(string roleName, out RoleConfiguration roleConfiguration)
            {
                // Role membership is read from the profile "<roleName>.lst", so role "web" uses
                // "web.lst", and a missing list gives false. Each line names one profile; blank
                // lines and names not in this version are skipped. At most 1000 lines are read,
                // blank ones included.
                const int rowsLimit = 1000;
                roleConfiguration = null;

                var roleListFileName = roleName + ".lst";
                if (!ProfileFiles.TryGetValue(roleListFileName, out var roleListPath)) return false;
                var roleProfiles = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                using (var sr = new StreamReader(roleListPath, Encoding.UTF8))
                {
                    var i = 0;
                    while (i< rowsLimit)
                    {
                        var profileInRole = sr.ReadLine();
                        if (profileInRole == null)
                        {
                            break;
                        }

                        if (!string.IsNullOrWhiteSpace(profileInRole) && ProfileFiles.TryGetValue(profileInRole, out var profileInRolePath))
                            roleProfiles[profileInRole] = profileInRolePath;
                        i++;
                    }
                }

                roleConfiguration = new RoleConfiguration(roleName, roleProfiles);

                return true;
            }
        }
    }
}
