/*
 * Holds one configuration version's profile map (profile name to source file path) and exposes it
 * three ways: the names through Profiles, one profile opened read-only through OpenProfile, and
 * the whole set mirrored into a folder through MakeCache. Subclasses must call SetProfileFiles in
 * their constructors, because OpenProfile and MakeCache both throw InvalidOperationException while
 * the map is still null.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace SharedConfig
{
    /// <summary>
    /// Текущая активная конфигурация
    /// </summary>
    internal abstract class ActiveConfiguration
    {
        /// <summary>
        /// Each subclass decides how a role name maps to its subset of profiles.
        /// </summary>
        public abstract bool TryGetRole(string roleName, out RoleConfiguration roleConfiguration);

        protected Dictionary<string, string> ProfileFiles { get; private set; }

        public VersionInfo VersionInfo { get; protected set; }

        public IReadOnlyList<string> Profiles { get; protected set; }

        protected void SetProfileFiles(Dictionary<string,string> profileFiles)
        {
            // Copies the entries into a new case-insensitive map, so later edits to the caller's
            // dictionary have no effect. A source holding two keys that differ only by case makes
            // this constructor throw.
            ProfileFiles = new Dictionary<string, string>(profileFiles, System.StringComparer.OrdinalIgnoreCase);
        }

        public void MakeCache(string path)
        {
            if (ProfileFiles == null) throw new InvalidOperationException("Список файлов профилей не инициализирован");

            path = Path.GetFullPath(path);
            if (!Directory.Exists(path)) throw new ArgumentException("Путь не найден: '" + path + "'", nameof(path));

            // Existing files are keyed by their path relative to path. For example, with path
            // C:\cache the file C:\cache\sub\a.xml becomes "sub\a.xml", which is the same form the
            // profile names take.
            var allFiles = Directory.EnumerateFiles(path, "*", SearchOption.AllDirectories);
            var cacheFiles = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (var file in allFiles)
            {
                var fileNameProfile = file.Substring(path.Length)
                    .TrimStart(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);

                cacheFiles[fileNameProfile] = file;
            }
            
            // Update cache //
            foreach (var profileFile in ProfileFiles)
            {
                var nameOfProfile = profileFile.Key;
                var profilePath = profileFile.Value;
                // calculate relative path of destination profile file
                cacheFiles.Remove(nameOfProfile);
                var sourceProfileFile = profilePath;
                // The name was just removed from cacheFiles, so the copy written here survives the
                // final deletion pass. Keys ignore case, so an existing "A.xml" counts as profile
                // "a.xml".
                var destProfileFile = Path.Combine(path, nameOfProfile);

                var destFolder = Path.GetDirectoryName(destProfileFile);
                if (destFolder == null) throw new NullReferenceException($"Ошибка в алгоритме определения директории. Значение базового пути destProfileFile: [{destProfileFile}].");

                if (!Directory.Exists(destFolder)) Directory.CreateDirectory(destFolder);

                File.Copy(sourceProfileFile, destProfileFile, true);
                // Clears read-only and other attributes carried over from the source, so the next
                // overwriting copy or delete of this file does not fail.
                File.SetAttributes(destProfileFile, FileAttributes.Normal);
            }
            // Remove identified configuration profile files which not used
            foreach (var extraFile in cacheFiles.Values)
            {
                // Files left in cacheFiles matched no profile name, so after this loop the folder
                // holds exactly the profile set.
                File.Delete(extraFile);
            }
        }

        public Stream OpenProfile(string profileName)
        {
            if (ProfileFiles == null) throw new InvalidOperationException("Список файлов профилей не инициализирован");
            if (!ProfileFiles.TryGetValue(profileName, out var profilePath))  throw new ArgumentException($"Профиль '{profileName}' не найден среди конфигурационных профилей действующей конфигурации", nameof(profileName));
            // The lookup ignores case, and the caller must dispose the returned read-only stream.
            return new ProfileStream(profilePath);
        }
    }
}
