using System;
using System.Diagnostics;

namespace LorreNor.Catalog
{
    /// <summary>
    /// Описывает схему каталога.
    /// </summary>
    [Serializable]
    [Obsolete("Класс устарел.", true)]
    [DebuggerDisplay("Catalog = {Catalog.Name}, Scheme = {Name}")]
    [DebuggerStepThrough]
    public class CatalogSchemeInfo
    {
        /// <summary>
        /// Инициализирует новый экземпляр класса.
        /// </summary>
        /// <param name="catalogInfo">Конфигурация каталога, к которому относится схема каталога.</param>
        /// <param name="schemeName">Имя схемы каталога.</param>
        public CatalogSchemeInfo(CatalogInfo catalogInfo, string schemeName)
        {
            // The scheme name is required, and stored lower-case.
            if (catalogInfo == null) throw new ArgumentNullException("catalogInfo");
            if (string.IsNullOrEmpty(schemeName)) throw new ArgumentNullException("schemeName");

            Catalog = catalogInfo;
            // Lower-casing the name makes "Main" and "main" the same scheme for equality and
            // hashing.
            Name = schemeName.ToLower();
        }

        /// <summary>
        /// Конфигурация каталога, к которому относится схема каталога.
        /// </summary>
        public CatalogInfo Catalog { get; private set; }

        /// <summary>
        /// Имя схемы каталога.
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// Определяет, эквивалентностны ли два указанных объекта.
        /// </summary>
        /// <param name="obj">Объект для сравнения с текущим объектом.</param>
        /// <returns>true, если указанный объект равен текущему объекту, в противном случае - false.</returns>
        public override bool Equals(object obj)
        {
            // Non-scheme objects fall back to reference equality; scheme objects compare catalog
            // name, scheme name, version and role ignoring case.
            CatalogSchemeInfo scheme = obj as CatalogSchemeInfo;
            if (scheme == null) return base.Equals(obj);
            return string.Equals(this.Catalog.Name, scheme.Catalog.Name, StringComparison.OrdinalIgnoreCase) 
                && string.Equals(Name, scheme.Name, StringComparison.OrdinalIgnoreCase)
                && string.Equals(this.Catalog.Version, scheme.Catalog.Version, StringComparison.OrdinalIgnoreCase)
                && string.Equals(this.Catalog.RoleName, scheme.Catalog.RoleName, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Возвращает хэш-код объекта.
        /// </summary>
        /// <returns>Хэш-код объекта.</returns>
        public override int GetHashCode()
        {
            // Uses case-insensitive hash codes like Equals, and hashes RoleName directly,
            // so a catalog built without a role throws here because RoleName is then null...
            StringComparer cmp = StringComparer.OrdinalIgnoreCase;
            return  !string.IsNullOrEmpty(this.Catalog.Version) ? cmp.GetHashCode(this.Catalog.Name) ^ cmp.GetHashCode(this.Name) ^ cmp.GetHashCode(this.Catalog.Version) ^ cmp.GetHashCode(this.Catalog.RoleName) : cmp.GetHashCode(this.Catalog.Name) ^ cmp.GetHashCode(this.Name) ^ cmp.GetHashCode(this.Catalog.RoleName);
        }

        /// <summary>
        /// Возвращает строку, которая представляет текущий объект.
        /// </summary>
        /// <returns>Строка, которая представляет текущий объект.</returns>
        public override string ToString()
        {
            var address = !string.IsNullOrEmpty(Catalog.Version)
                ? string.Format("{0}://{1}:{2}/@{3}", Name, Catalog.RoleName, Catalog.Version, Catalog.Name)
                : string.Format("{0}://{1}/@{2}", Name, Catalog.RoleName, Catalog.Name);
            return address;
        }
    }
}
