using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;

namespace LorreNor.Catalog
{
    /// <summary>
    /// Описывает каталог.
    /// </summary>
    [Obsolete("Класс устарел.")]
    [DebuggerDisplay("Catalog = {Name}")]
    [DebuggerStepThrough]
    [Serializable]
    public class CatalogInfo
    {
        /// <summary>
        /// Описывает типы каталогов
        /// </summary>
        public static readonly string[] CatalogTypes = { RoleCatalogType, SystemCatalogType, DynamicCatalogType, InfraCatalogType };

        /// <summary>
        /// Тип каталога "роль"
        /// </summary>
        public const string RoleCatalogType = "role";
        
        /// <summary>
        /// Тип каталога "система"
        /// </summary>
        public const string SystemCatalogType = "system";
        
        /// <summary>
        /// Тип каталога "динамический"
        /// </summary>
        public const string DynamicCatalogType = "dynamic";
        
        /// <summary>
        /// Тип каталога "инфра"
        /// </summary>
        public const string InfraCatalogType = "infra";

        /// <summary>
        /// Built from the name, role and version as passed in, not lower-cased, so it follows
        /// CatalogKey's case-insensitive equality.
        /// </summary>
        private readonly CatalogKey catalogKey;

        /// <summary>
        /// Инициализирует новый экземпляр класса.
        /// </summary>
        /// <param name="catalogName">Имя каталога.</param>
        /// <param name="catalogRole">роль каталога.</param>
        /// <param name="catalogVersion">версия каталога</param>
        /// <param name="catalogType">Тип каталога.</param>
        /// <param name="dynamic">Признак, является ли каталог динамическим.</param>
        /// <param name="configFile">Имя файла конфигурации каталога.</param>
        /// <param name="versionFile">Имя файла версии каталога.</param>
        /// <param name="catalogLocation">Размещение каталога.</param>
        /// <param name="parents">Список родительских каталогов.</param>
        /// <param name="catalogParameters">Параметры конфигурации каталога, описанные в секции "параметры".</param>
        public CatalogInfo(string catalogName, string catalogRole, string catalogVersion, string catalogType, bool dynamic, string configFile, string versionFile,
                           string catalogLocation, IEnumerable<string> parents, IEnumerable<KeyValuePair<string, object>> catalogParameters)
        {
            // An empty string is rejected in the same way as null for each required text argument.
            if (string.IsNullOrEmpty(catalogName)) throw new ArgumentNullException("catalogName");
            if (string.IsNullOrEmpty(catalogType)) throw new ArgumentNullException("catalogType");
            if (string.IsNullOrEmpty(configFile)) throw new ArgumentNullException("configFile");
            if (string.IsNullOrEmpty(catalogLocation)) throw new ArgumentNullException("catalogLocation");
            // Empty parents and parameter lists are allowed; only null is rejected.
            if (parents == null) throw new ArgumentNullException("parents");
            if (catalogParameters == null) throw new ArgumentNullException("catalogParameters");
          
            // The type is stored lower-case so it compares directly with the constants in
            // CatalogTypes, for example "Role" becomes "role".
            Type = catalogType.ToLower();
            Dynamic = dynamic;
            ConfigFile = configFile;
            VersionFile = versionFile;
            Location = catalogLocation;
            Name = catalogName;

            Version = catalogVersion;
            RoleName = catalogRole;

            // With neither role nor version this is only a name-level description; the short
            // constructor always lands here because it passes empty strings.
            if(string.IsNullOrEmpty(Version) && string.IsNullOrEmpty(RoleName))
            {
                IsEntireCatalogInfo = false;
            }
            else
            {
                // A version without a role is invalid, while a role without a version is accepted
                // and still counts as entire.
                if(string.IsNullOrEmpty(RoleName) && !string.IsNullOrEmpty(Version))
                {
                    throw new InvalidOperationException(string.Format("Некорректное задание параметров каталога '{0}'. При задании версии, должна быть указана роль.", catalogName));
                }
                IsEntireCatalogInfo = true;

            }

            // The key and the properties come from the same arguments, so they cannot differ at
            // creation.
            catalogKey = new CatalogKey(catalogName, catalogRole, catalogVersion);

            // The sequences are copied into read-only wrappers, so later changes to the caller's
            // sources are not seen here.
            Parents = new ReadOnlyCollection<string>(parents.ToList());
            Parameters = new ReadOnlyCollection<KeyValuePair<string, object>>(catalogParameters.ToList());
        }

        /// <summary>
        /// Инициализирует новый экземпляр класса.
        /// </summary>
        /// <param name="catalogName">Имя каталога.</param>
        /// <param name="catalogType">Тип каталога.</param>
        /// <param name="dynamic">Признак, является ли каталог динамическим.</param>
        /// <param name="configFile">Имя файла конфигурации каталога.</param>
        /// <param name="versionFile">Имя файла версии каталога.</param>
        /// <param name="catalogLocation">Размещение каталога.</param>
        /// <param name="parents">Список родительских каталогов.</param>
        /// <param name="catalogParameters">Параметры конфигурации каталога, описанные в секции "параметры".</param>
        public CatalogInfo(string catalogName, string catalogType, bool dynamic, string configFile, string versionFile,
                           string catalogLocation, IEnumerable<string> parents, IEnumerable<KeyValuePair<string, object>> catalogParameters)
            : this(catalogName, string.Empty, string.Empty, catalogType, dynamic, configFile, versionFile, catalogLocation, parents, catalogParameters)
        {
        }
        /// <summary>
        /// Имя каталога.
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// Тип каталога.
        /// </summary>
        public string Type { get; private set; }

        /// <summary>
        /// Признак, является ли каталог динамическим.
        /// </summary>
        public bool Dynamic { get; private set; }

        /// <summary>
        /// Имя файла конфигурации каталога.
        /// </summary>
        public string ConfigFile { get; private set; }

        /// <summary>
        /// Имя файла версии каталога.
        /// </summary>
        public string VersionFile { get; private set; }

        /// <summary>
        /// Размещение каталога.
        /// </summary>
        public string Location { get; private set; }

        /// <summary>
        /// Список родительских каталогов.
        /// </summary>
        public IList<string> Parents { get; set; }

        /// <summary>
        /// Имя роли каталога
        /// </summary>
        public string RoleName { get; private set; }

        /// <summary>
        /// Версия роли каталога
        /// </summary>
        public string Version { get; private set;}

        /// <summary>
        /// Размещение индекса каталога.
        /// </summary>
        public string IndexLocation { get; internal set; }

        /// <summary>
        /// Признак, является ли эта информация с полными параметрами
        /// </summary>
        public bool IsEntireCatalogInfo { get; internal set; }

        /// <summary>
        /// Параметры конфигурации каталога, описанные в секции "параметры".
        /// </summary>
        public ICollection<KeyValuePair<string, object>> Parameters { get; private set; }
    }
}
