using System;
using System.IO;
using LorreNor.GenericHost;
using LorreNor.Hosting;
using Environment = System.Environment;

namespace LorreNor.Shared
{
    /// <summary>
    /// Методы взаимодействия с приложением
    /// </summary>
    internal sealed class TorrilioApplication
    {
        /// <summary>
        /// Получить имена для логических папок
        /// </summary>
        /// <param name="hostingInfoService">Информация о сервере</param>
        /// <param name="hostInfoService">Информация о хосте</param>
        /// <param name="rootFolder">Корневая папка</param>
        /// <param name="storageFolderDir">Папка текущего хоста</param>
        public static void GetLogicalHostFolderNames(IHostingInfoService hostingInfoService, IHostInfoService hostInfoService, out string rootFolder, out string storageFolderDir)
        {
            // The root folder depends on the system name reported by the hosting service, not on
            // DefaultSystemName.
            string sysName = hostingInfoService.GetInfo().SystemName;

            rootFolder = AppDataRootFolder(sysName);

            var pr = hostInfoService.GetInfo();
            // The host folder name is the prefix plus the inter-process id, e.g. id 12 gives "H12"
            // under the root folder.
            var name = HostDirectoryNamePrefix + pr.InterProcessId;
            var fileName = Path.Combine(rootFolder, name);
            // GetFullPath normalizes the combined path to an absolute form.
            storageFolderDir = Path.GetFullPath(fileName);
        }
        
        /// <summary>
        /// Рутовая папка для хранения пользовательских файлов для произвольной системы
        /// </summary>
        /// <returns>Полный путь к папке</returns>
        /// <exception cref="EnvironmentDependentException">Нарушение ограничений окружения</exception>
        public static string AppDataRootFolder()
        {
            return TorrilioApplicationHosting.Current.AppDataRootFolder(DefaultSystemName);
        }

        /// <summary>
        /// Рутовая папка для хранения пользовательских файлов для произвольной системы
        /// </summary>
        /// <param name="systemName">Имя системы</param>
        /// <returns>Полный путь к папке</returns>
        /// <exception cref="EnvironmentDependentException">Нарушение ограничений окружения</exception>
        public static string AppDataRootFolder(string systemName)
        {
            return TorrilioApplicationHosting.Current.AppDataRootFolder(systemName);
        }

        /// <summary>Рутовая папка для хранения пользовательских файлов для произвольной системы</summary>
        /// <param name="systemName">Имя системы</param>
        /// <param name="exeFullFileName">Full name of the EXE file.</param>
        /// <returns>Полный путь к папке</returns>
        /// <exception cref="EnvironmentDependentException">Нарушение ограничений окружения</exception>
        public static string AppDataRootFolder(string systemName, string exeFullFileName)
        {
            return TorrilioApplicationHosting.Current.AppDataRootFolder(systemName, exeFullFileName);
        }

        /// <summary>
        /// Пытается получить информацию по последнему доступному хотфиксу.
        /// </summary>
        /// <param name="versionDirectoryInfo">Рабочий каталог версии, если не получилось -- <see langword="null" />.</param>
        /// <param name="actualHotfixPath">Фактический путь к каталогу хотфикса, если не получилось -- безопасное значение для каталога корня версии.</param>
        /// <param name="maxHotfixIndex">Ненулевой индекс последнего найденного рабочего хотфикса, иначе 0.</param>
        /// <param name="exception">Exception to show if false is returned.</param>
        /// <returns>Была ли успешно определена папка хотфикса с максимальной версией.</returns>
        public static bool TryGetLastHotfix(out DirectoryInfo versionDirectoryInfo, out string actualHotfixPath, out int maxHotfixIndex, out Exception exception)
        {
            return TorrilioApplicationHosting.Current.TryGetLastHotfix(out versionDirectoryInfo, out actualHotfixPath, out maxHotfixIndex, out exception);
        }

        /// <summary>
        /// Проверяет существует ли указанный хотфикс локально.
        /// </summary>
        /// <param name="version">Проверяемая версия хотфикса.</param>
        /// <returns>Существует ли указанный хотфикс локально.</returns>
        public static bool IsClientHotfixExists(int version)
        {
            return TorrilioApplicationHosting.Current.IsClientHotfixExists(version);
        }

        /// <summary>
        /// Получает полный путь к корню приложения.
        /// </summary>
        /// <returns>Полный путь к корневой директории приложения.</returns>
        public static string GetRootApplicationPath()
        {
            // Walks up from the base directory until a folder containing the marker file is found.
            string parentFolderPath = AppDomain.CurrentDomain.BaseDirectory;
            while (true)
            {
                // The first folder that holds the marker wins, so a nearer marker hides ones
                // further up.
                if (File.Exists(Path.Combine(parentFolderPath, ApplicationRootMarkerFile)))
                    return parentFolderPath;

                parentFolderPath = Path.GetDirectoryName(parentFolderPath);
                // Path.GetDirectoryName returns null at a drive root, which ends the walk and
                // falls back to the base directory.
                if (string.IsNullOrWhiteSpace(parentFolderPath))
                    return AppDomain.CurrentDomain.BaseDirectory;
            }
        }

        #region Properties

        /// <summary> Префикс имени каталога для логического хоста </summary>
        private static string HostDirectoryNamePrefix
        {
            get { return "H"; }
        }

        /// <summary> Параметры командной строки (/config /role /debug /quiet /noWait) </summary>
        public static System.Collections.Generic.IDictionary<string, string> Arguments
        {
            get { return TorrilioApplicationHosting.Current.Arguments; }
        }

        /// <summary> Имя системы по умолчанию </summary>
        public static string DefaultSystemName
        {
            get { return TorrilioApplicationHosting.Current.DefaultSystemName; }
        }

        /// <summary>
        /// Название папки с динамической версией каталога.
        /// </summary>
        public static string DynamicCatalogDirectoryName
        {
            get { return "DMC"; }
        }

        /// <summary>
        /// Полный путь к папке с логами.
        /// </summary>
        public static string LogDirectoryPath
        {
            // Log folder, e.g. "<root>\LOG", always under the default system's root folder.
            get { return Path.Combine(AppDataRootFolder(DefaultSystemName), LogDirectoryName); }
        }

        /// <summary>
        /// Полный путь к папке с информацией о свежайшей версии хot-фиксов.
        /// </summary>
        public static string HotFixPackDirectoryPath
        {
            get { return TorrilioApplicationHosting.Current.HotFixPackDirectoryFullName; }
        }

        /// <summary>
        /// Url службы конфигурации инфорстуктуры
        /// </summary>
        public static string ConfigServiceUrl
        {
            get { return TorrilioApplicationHosting.Current.ConfigServiceUrl; }
        }

        /// <summary>
        /// Полный путь к папке с пакетом версии системы.
        /// </summary>
        public static string RtmDirectoryPath
        {
            get { return TorrilioApplicationHosting.Current.RtmDirectoryPath; }
        }

        /// <summary>
        /// Полный путь к папке с пакетом минимальной рабочей конфигурации.
        /// </summary>
        public static string MrcDirectoryPath
        {
            get { return TorrilioApplicationHosting.Current.MrcDirectoryPath; }
        }

        /// <summary>
        /// Путь к папке текущего хотфикса
        /// </summary>
        public static string CurrentHotfixDirectoryPath
        {
            get { return TorrilioApplicationHosting.Current.CurrentHotfixDirectoryPath; }
        }

        /// <summary>
        /// Версия текущего хотфикса; 0, если хотфикс не применялся.
        /// </summary>
        public static int CurrentHotfixVersion
        {
            get { return TorrilioApplicationHosting.Current.CurrentHotfixVersion; }
        }

        /// <summary>
        /// Путь до папки хранения серверных обновлений
        /// </summary>
        public static string ServerDirectoryFullName
        {
            get { return TorrilioApplicationHosting.Current.ServerDirectoryFullName; }
        }

        /// <summary>
        /// Получение имени текущего каталога, в котором расположено установленное ПО.
        /// </summary>
        public static string VersionDirectoryName
        {
            get { return TorrilioApplicationHosting.Current.VersionDirectoryName; }
        }

        /// <summary>
        /// Полное имя текущего каталога с установленной версией ПО.
        /// </summary>
        public static string VersionDirectoryFullName
        {
            get { return TorrilioApplicationHosting.Current.VersionDirectoryFullName; }
        }

        /// <summary> Папка с логами </summary>
        private static string LogDirectoryName
        {
            get { return "LOG"; }
        }

        /// <summary>
        /// Информация о приложении
        /// </summary>
        public static ApplicationInfo ApplicationInfo
        {
            get
            {
                // A new ApplicationInfo is built from the host's properties on every read, so
                // callers should cache it if they read it often.
                return ApplicationInfo.Create(TorrilioApplicationHosting.Current.ApplicationInfo);
            }
        }

        /// <summary>Имя запущенного процесса.</summary>
        public static string ProcessName
        {
            get { return TorrilioApplicationHosting.Current.ProcessName; }
        }

        /// <summary>Идентификатор запущенного процесса.</summary>
        public static long ProcessId
        {
            get { return TorrilioApplicationHosting.Current.ProcessId; }
        }

        /// <summary>
        /// Необходимость в проверках прав доступа для текущего пользователя операционной системы.
        /// </summary>
        public static bool NeedCheckAccess
        {
            get { return TorrilioApplicationHosting.Current.NeedCheckAccess; }
        }

        /// <summary> Полный путь к исполняемой сборке.</summary>
        public static string ProcessPath
        {
            get { return TorrilioApplicationHosting.Current.ProcessPath; }
        }

        /// <summary> Имя директории, содержащей исполняемую сборку. </summary>
        public static string ProcessDirectoryName
        {
            get { return TorrilioApplicationHosting.Current.ProcessDirectoryName; }
        }

        /// <summary>Время запуска процесса.</summary>
        public static DateTime ProcessStartTime
        {
            get { return TorrilioApplicationHosting.Current.ProcessStartTime; }
        }

        /// <summary> Файл-маркер корневого каталога приложения. </summary>
        private static readonly string ApplicationRootMarkerFile = "SystemVersionMetadata.xml";

        #endregion

    }
}
