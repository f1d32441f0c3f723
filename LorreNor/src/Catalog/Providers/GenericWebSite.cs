#region Using directives

using System;
using System.Configuration;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using System.ServiceModel.Web;
using System.Xml;
using LorreNor.Catalog;
using LorreNor.GenericPlatform.GenericServiceModel;
using ConfigurationSection = System.Configuration.ConfigurationSection;

#endregion

namespace LorreNor.Catalog.Providers
{
    /// <summary>
    /// Класс, представляющий обобщенный веб-сайт.
    /// </summary>
    public class GenericWebSite
    {
        #region Instance fields

        /// <summary>
        /// Имя сайта
        /// </summary>
        private readonly string siteName;

        /// <summary>
        /// Путь к основной папке сайта, компоненты будут искаться именно в этой папке
        /// </summary>
        private readonly string basePath;

        /// <summary>
        /// Шаблон ссылки для дополнительной сборки сервиса
        /// </summary>
        private readonly UriTemplate uriTemplate;
        #endregion

        #region Instance constructors

        /// <summary>
        /// Конструктор класса
        /// </summary>
        /// <param name="siteName">Имя сайта</param>
        /// <param name="basePath">Путь к основной папке сайта, компоненты будут искаться именно в этой папке</param>
        /// <param name="webConfig">web.config-файл сайта</param>
        /// <param name="domainName">Имя родительского домена</param>
        public GenericWebSite(string siteName, string basePath, WebConfig webConfig, string domainName)
        {
            WebConfig = webConfig;
            DomainName = domainName;
            this.siteName = siteName;
            this.basePath = basePath;
            uriTemplate = new UriTemplate(siteName + "/*");
            // WebConfig must be assigned before this line, since its values are read here; the
            // site name is used as both the service name and the second name argument.
            ServiceInfo = new GenericWebServiceInfo(this.siteName, WebConfig.Version, this.siteName, WebConfig.Description,
                WebConfig.AuthorizationContext, DomainName, false, WebConfig.Site, WebConfig.Network);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Информация о сервисе
        /// </summary>
        internal GenericWebServiceInfo ServiceInfo { get; private set; }

        /// <summary>
        /// Web.config-файл сайта
        /// </summary>
        public WebConfig WebConfig { get; private set; }

        /// <summary>
        /// Имя родительского домена
        /// </summary>
        public string DomainName { get; private set; }

        /// <summary>
        /// Шаблон ссылки для дополнительной сборки сервиса
        /// </summary>
        public UriTemplate UriTemplate
        {
            get { return uriTemplate; }
        }

        /// <summary>
        /// Имя сайта
        /// </summary>
        public string SiteName
        {
            get { return siteName; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Получить stream с данными по заданному пути
        /// </summary>
        /// <param name="relativePath">Относительный путь к файлу</param>
        /// <returns>Поток для чтения файла или стартовой страницы, если файл не найден</returns>
        public Stream GetDataStream(string relativePath)
        {
            string filePath = Path.Combine(basePath, relativePath);
            // Any path that resolves outside the base folder, such as one containing "..", or that
            // names no existing file, is answered with the start page instead of an error.
            if (!IsInsideBasePath(filePath) || !File.Exists(filePath))
                filePath = Path.Combine(basePath, WebConfig.StartUrl);
            // The caller owns the returned stream and must dispose it.
            return new FileStream(filePath, FileMode.Open, FileAccess.Read);
        }

        /// <summary>
        /// Проверяет, что заданный путь находится внутри основной папки сайта
        /// </summary>
        /// <param name="filePath">Проверяемый путь к файлу</param>
        /// <returns><see langword="true"/>, если путь находится внутри основной папки сайта</returns>
        private bool IsInsideBasePath(string filePath)
        {
            // An empty base path stands for the current directory; the trailing separator added
            // below stops a sibling folder such as "site2" from matching the prefix "site".
            string baseFull = Path.GetFullPath(String.IsNullOrEmpty(basePath) ? "." : basePath);
            if (!baseFull.EndsWith(Path.DirectorySeparatorChar.ToString(), StringComparison.Ordinal))
                baseFull += Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(filePath);
            // The comparison ignores case, matching the case-insensitive file system of Windows.
            return fullPath.StartsWith(baseFull, StringComparison.OrdinalIgnoreCase);
        }

        #endregion
    }

    /// <summary>
    /// Класс, реализующий web.config-файл обобщенного вебсайта.
    /// </summary>
    public class WebConfig
    {
        #region Instance constructors

        /// <summary>
        /// Конструктор, вызываемый внутренними методами пространства имен
        /// сообщений
        /// </summary>
        /// <param name="configFilePath">Адрес web.config-файла сайта</param>
        /// <param name="startUrl">Стартовая страница обобщенного сервиса</param>
        /// <param name="authorizationContext">Путь к контексту авторизации обобщенного сервиса</param>
        /// <param name="errorPage">Страница для вывода ошибки</param>
        /// <param name="description">Описание обобщенного сервиса</param>
        /// <param name="version">Версия обобщенного сервиса</param>
        /// <param name="site">Родительский сайт платформы для обобщенного сервиса</param>
        /// <param name="network">Родительский сетевой объект платформы для обобщенного сервиса</param>
        private WebConfig(string configFilePath, string startUrl, string authorizationContext, string errorPage,
            string description, string version, string site, string network)
        {
            ConfigFilePath = configFilePath;
            StartUrl = startUrl;
            AuthorizationContext = authorizationContext;
            ErrorPage = errorPage;
            Description = description;
            Version = version;
            Site = site;
            Network = network;
        }
        #endregion

        #region Class methods

        /// <summary>
        /// Создает экземпляр класса на основании файла с заданным адресом.
        /// </summary>
        /// <param name="path">Адрес файла.</param>
        /// <returns>Созданный объект.</returns>
        internal static WebConfig Create(string path)
        {
            // Only the first element of the document is read; its attributes supply all settings
            // and nothing below it is examined.
            using (XmlReader xml = XmlReader.Create(path))
            {
                while (xml.Read())
                {
                    if (xml.NodeType != XmlNodeType.Element)
                        continue;
                    // A root element other than "configuration" is rejected with
                    // InvalidOperationException without a message.
                    if (!String.Equals(xml.Name, "configuration", StringComparison.Ordinal))
                        throw new InvalidOperationException();

                    // Missing attributes fall back to defaults: start page "index.html", version
                    // "1.0", and empty strings for site and network; the remaining attributes may
                    // be null.
                    string startUrl = xml.GetAttribute("startUrl") ?? "index.html";
                    string authorizationContext = xml.GetAttribute("authorizationContext");
                    string errorPage = xml.GetAttribute("errorPage");
                    string description = xml.GetAttribute("description");
                    string version = xml.GetAttribute("version") ?? "1.0";
                    string site = xml.GetAttribute("site") ?? "";
                    string network = xml.GetAttribute("network") ?? "";
                    return new WebConfig(path, startUrl, authorizationContext, errorPage, description, version, site, network);
                }
                // A file with no element at all also ends here with InvalidOperationException.
                throw new InvalidOperationException();
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Стартовая страница обобщенного сервиса
        /// </summary>
        public string StartUrl { get; private set; }

        /// <summary>
        /// Путь к контексту авторизации для обобщенного сервиса
        /// </summary>
        public string AuthorizationContext { get; private set; }

        /// <summary>
        /// Страница для вывода ошибки
        /// </summary>
        public string ErrorPage { get; private set; }

        /// <summary>
        /// Описание обобщенного сервиса
        /// </summary>
        public string Description { get; private set; }

        /// <summary>
        /// Версия обобщенного сервиса
        /// </summary>
        public string Version { get; private set; }

        /// <summary>
        /// Родительский сайт программной платформы для поставщика, соответствующего обобщенному веб-сервису
        /// </summary>
        public string Site { get; private set; }

        /// <summary>
        /// Родительский сетевой объект программной платформы для поставщика, соответствующего
        /// обобщенному веб-сервису
        /// </summary>
        public string Network { get; private set; }
        #endregion

        #region Internal properties

        /// <summary>
        /// Возвращает адрес web.config-файла сайта обобщенного веб-сервиса.
        /// </summary>
        internal string ConfigFilePath { get; private set; } 
        #endregion
    }
}
