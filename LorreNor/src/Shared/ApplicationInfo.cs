/*
 * Wraps a case-insensitive map of application properties and exposes typed views over it. Role
 * name, role version, subsystem name and version are read from fixed keys, some with fallbacks or
 * defaults. It also gives two ways to get the host name: the short DNS name, and a name resolved
 * through a DNS host entry that falls back to the machine name. Instances are built only through
 * Create, which copies the given pairs.
 */
using System;
using System.Collections.Generic;
using System.Net;

namespace LorreNor.Shared
{
    /// <summary>
    /// Информация о приложении
    /// </summary>
    [Serializable]
    internal sealed class ApplicationInfo
    {
        private readonly Dictionary<string, string> properties;

        private ApplicationInfo()
        {
            // Keys are compared with OrdinalIgnoreCase, so "roleName" and "RoleName" address the
            // same entry.
            this.properties = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Создает информацию о приложении
        /// </summary>
        /// <param name="newProperties">Map типа Ключ свойства -> Значение свойства</param>
        /// <returns>Созданый объект информации о приложении</returns>
        public static ApplicationInfo Create(IEnumerable<KeyValuePair<string, string>> newProperties)
        {
            if (newProperties == null) throw new ArgumentNullException("newProperties");

            var result = new ApplicationInfo();

            foreach (var item in newProperties)
            {
                // The indexer overwrites, so duplicate keys do not throw; the last pair wins, and
                // keys differing only in case count as duplicates.
                result.properties[item.Key] = item.Value;
            }

            return result;
        }

        /// <summary>
        /// Имя роли инфраструктуры
        /// </summary>
        public string RoleName
        {
            get
            {
                string clusterRole;
                // The role name is searched in a fixed order: ClusterRole first, then
                // DeploymentRoleName, then RoleName, and null if none is present.
                if (this.properties.TryGetValue("ClusterRole", out clusterRole))
                    return clusterRole;

                string role;
                if (this.properties.TryGetValue("DeploymentRoleName", out role))
                    return role;

                string roleName;
                if (this.properties.TryGetValue("RoleName", out roleName))
                    return roleName;

                return null;
            }
        }

        /// <summary>
        /// Версия роли
        /// </summary>
        public string RoleVersion
        {
            get
            {
                string version;
                // DeploymentRoleVersion takes precedence over RoleVersion; null means neither key
                // was supplied.
                if (this.properties.TryGetValue("DeploymentRoleVersion", out version))
                    return version;

                string roleVersion;
                if (this.properties.TryGetValue("RoleVersion", out roleVersion))
                    return roleVersion;

                return null;
            }
        }


        /// <summary>
        /// Имя подсистемы
        /// </summary>
        public string AppName
        {
            get
            {
                string value;
                if (this.properties.TryGetValue("AppInfoName", out value))
                    return value;

                // With no AppInfoName entry, the hosting's default system name is returned instead
                // of null.
                return TorrilioApplication.DefaultSystemName;
            }
        }

        /// <summary>
        /// Версия подсистемы
        /// </summary>
        public string AppVersion
        {
            get
            {
                string value;
                if (this.properties.TryGetValue("AppInfoVersion", out value))
                    return value;

                return "0.0.0.0";
            }
        }


        /// <summary>
        /// Имя хоста приложенияр
        /// </summary>
        public string HostName { get { return Dns.GetHostName(); } }

        /// <summary>
        /// Конвертация содержимого в совместимый формат словоря
        /// </summary>
        public Dictionary<string, string> ToDictionary()
        {
            // The copy holds the same entries, but the copy constructor used here gives it the
            // default case-sensitive comparer, so lookups on it depend on exact case.
            return new Dictionary<string, string>(properties);
        }

        /// <summary>
        /// Получить двух частный FQDN имя данного узла.
        /// </summary>
        public static string GetHostName()
        {
            string computerName;
            try
            {
                // The name comes from a DNS host-entry lookup, unlike the HostName property, which
                // returns Dns.GetHostName directly.
                computerName = Dns.GetHostEntry(string.Empty)
                    .HostName;
            }
            catch (Exception)
            {
                // Any failure of the lookup falls back to Environment.MachineName, so the method
                // itself does not throw from the lookup.
                computerName = Environment.MachineName;
            }
            return computerName;
        }
    }
}
