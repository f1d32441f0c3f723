using System;
using System.Linq;

namespace LorreNor.Catalog
{
    /// <summary>
    /// Идентификатор каталога
    /// </summary>
    [Obsolete("Класс устарел.", true)]
    [Serializable]
    public class CatalogKey : IEquatable<CatalogKey>
    {
        /// <summary>
        /// Инициализирует каталог по имени для каталогов, не обладающих ролями и версиями
        /// </summary>
        /// <param name="catalogName"></param>
        public CatalogKey(string catalogName)
            : this(catalogName, string.Empty, string.Empty)
        {
        }

        /// <summary>
        /// Инициализирует каталог по имени, роли и версии.
        /// </summary>
        /// <param name="catalogName"></param>
        /// <param name="roleName"></param>
        /// <param name="roleVersion"></param>
        public CatalogKey(string catalogName, string roleName, string roleVersion)
        {
            // Only the catalog name is required; role and version may be null or empty.
            if (string.IsNullOrEmpty(catalogName)) throw new ArgumentNullException("catalogName");
            CatalogName = catalogName;
            RoleName = roleName;
            RoleVersion = roleVersion;
        }

        /// <summary>
        /// Имя каталога
        /// </summary>
        public string CatalogName { get; set; }

        /// <summary>
        /// Роль каталога
        /// </summary>
        public string RoleName { get; set; }

        /// <summary>
        /// Версия роли. null для каталогов не-ролей.
        /// </summary>
        public string RoleVersion { get; set; }

        /// <summary>
        /// Создает идентификатор на основе Uri
        /// </summary>
        public static CatalogKey FromUri(Uri uri)
        {
            if (uri == null) throw new ArgumentNullException("uri");
            // User info "role:ver" splits into role and version; empty pieces are dropped, so
            // "role:" leaves the version null and no user info leaves both null.
            var userInfo = uri.UserInfo.Split(new[]{':'}, StringSplitOptions.RemoveEmptyEntries);
            // The host becomes the catalog name; a Uri with an empty host fails the name check in
            // the constructor.
            return new CatalogKey(uri.Host, userInfo.FirstOrDefault(), userInfo.ElementAtOrDefault(1));
        }

        /// <summary>
        /// Returns true if the <see cref="CatalogKey"/> is equal to the specified CatalogKey and false if not
        /// </summary>    
        public override bool Equals(object obj)
        {
            // Comparison ignores case on all three parts, but null and empty still differ, so a
            // key with a null role is not equal to one with an empty role.
            if (obj == null) return false;
            CatalogKey item = obj as CatalogKey;
            if (item == null) return false;

            return string.Equals(CatalogName, item.CatalogName, StringComparison.OrdinalIgnoreCase) &&
                string.Equals(RoleName, item.RoleName, StringComparison.OrdinalIgnoreCase) &&
                string.Equals(RoleVersion, item.RoleVersion, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Returns the hash code of the <see cref="CatalogKey"/>
        /// </summary>    
        public override int GetHashCode()
        {
            // The hash lower-cases each part and treats null and empty as 0, so keys that are
            // equal ignoring case hash alike. The sum may overflow and wrap, which is harmless in
            // the default unchecked context.
            int hash =
                CatalogName.ToLower().GetHashCode() +
                (string.IsNullOrEmpty(RoleName) ? 0 : RoleName.ToLower().GetHashCode()) +
                (string.IsNullOrEmpty(RoleVersion) ? 0 : RoleVersion.ToLower().GetHashCode());

            return hash;
        }

        public override string ToString()
        {
            // Null or empty parts print as empty, so a name-only key "Cat" prints as "Cat..".
            string roleName = string.IsNullOrEmpty(RoleName) ? "" : RoleName.ToLower();
            string roleVersion = string.IsNullOrEmpty(RoleVersion) ? "" : RoleVersion.ToLower();
            return string.Format("{0}.{1}.{2}", CatalogName, roleName, roleVersion);
        }

        /// <summary>
        /// Returns true if the <see cref="CatalogKey"/> is equal to the specified CatalogKey and false if not
        /// </summary>
        /// <param name="other">The <see cref="CatalogKey"/> to compare to</param> 
        public bool Equals(CatalogKey other)
        {
            // Same rules as Equals(object); the two must stay in agreement with GetHashCode.
            if (other == null) return false;

            return string.Equals(CatalogName, other.CatalogName, StringComparison.OrdinalIgnoreCase) &&
                string.Equals(RoleName, other.RoleName, StringComparison.OrdinalIgnoreCase) &&
                string.Equals(RoleVersion, other.RoleVersion, StringComparison.OrdinalIgnoreCase);
        }
    }
}
