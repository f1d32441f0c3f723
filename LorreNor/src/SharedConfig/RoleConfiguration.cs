/*
 * Holds the profiles that belong to one role as a name-to-file map. Like ActiveConfiguration, it
 * lets callers open one profile read-only or mirror the whole set into a folder. The map is copied
 * at construction, so later changes to the caller's dictionary are not seen.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;

namespace SharedConfig
{
    /// <summary>
    /// Роль
    /// </summary>
    internal sealed class RoleConfiguration
    {
        private readonly Dictionary<string,string> profiles;

        public string RoleName { get; }

        public IReadOnlyList<string> Profiles { get; }

        public RoleConfiguration(string roleName, IDictionary<string,string> roleProfiles)
        {
            if (string.IsNullOrEmpty(roleName))
            {
                throw new ArgumentException("Value cannot be null or empty.", nameof(roleName));
            }

            if (roleProfiles == null) throw new ArgumentNullException(nameof(roleProfiles));

            RoleName = roleName;
            // A case-insensitive copy; source keys that differ only by case throw here.
            this.profiles = new Dictionary<string, string>(roleProfiles, StringComparer.OrdinalIgnoreCase);
            // The names come from the caller's map, in its enumeration order.
            Profiles = new ReadOnlyCollection<string>(roleProfiles.Keys.ToList());
        }

        public System.IO.Stream OpenProfile(string profileName)
        {
            // The lookup ignores case, and the caller must dispose the returned stream.
            if(!profiles.TryGetValue(profileName, out var profileFilePath)) throw new ArgumentException($"Профиль '{profileName}' не найден среди конфигурационных профилей конфигурации роли '{RoleName}'", nameof(profileName));
            return new ProfileStream(profileFilePath);
        }

        /// <summary>
        /// Makes path hold exactly this role's profiles. Each profile file is copied to its name
        /// under path, overwriting any older copy, and every other file already below path is
        /// deleted. For example, with profiles "a.xml" and "sub\b.xml", an old "c.xml" there is
        /// removed.
        /// </summary>
        public void MakeCache(string path)
        {
            path = Path.GetFullPath(path);
            if (!Directory.Exists(path)) throw new ArgumentException("Путь не найден: '" + path + "'", nameof(path));

            var allFiles = Directory.EnumerateFiles(path, "*", SearchOption.AllDirectories);
            var cacheFiles = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (var file in allFiles)
            {
                var relativePath = file.Substring(path.Length).TrimStart(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
                cacheFiles[relativePath] = file;
            }

            // Update cache //
            foreach (var profileFile in profiles)
            {
                var nameOfProfile = profileFile.Key;
                var filePath = profileFile.Value;
                // calculate relative path of destination profile file
                cacheFiles.Remove(nameOfProfile);
                var sourceProfileFile = filePath;
                // The name was removed from cacheFiles just above, so the new copy escapes the
                // deletion pass.
                var destProfileFile = Path.Combine(path, nameOfProfile);

                var destFolder = Path.GetDirectoryName(destProfileFile);
                if (destFolder == null) throw new NullReferenceException($"Ошибка в алгоритме определения директории. Значение базового пути destProfileFile: [{destProfileFile}].");

                if (!Directory.Exists(destFolder)) Directory.CreateDirectory(destFolder);

                File.Copy(sourceProfileFile, destProfileFile, true);
                // Clears read-only or other attributes carried over from the source, so a later
                // overwrite or delete of this file works.
                File.SetAttributes(destProfileFile, FileAttributes.Normal);
            }
            // Remove identified configuration profile files which not used
            foreach (var extraFile in cacheFiles.Values)
            {
                File.Delete(extraFile);
            }
        }
    }
}
