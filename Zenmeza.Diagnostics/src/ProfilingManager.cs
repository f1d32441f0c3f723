/*
 * Finds, loads and holds the single profiling runtime for the process, and forwards initialization
 * and the enabled flag to it. The runtime is built once, when the class is initialized.
 * CreateRuntime tries a fixed profiling folder under Program Files, then a folder next to this
 * assembly. For each folder, a settings XML picks a plugin directory; the listed assemblies are
 * preloaded, the runtime assembly is loaded and its factory class creates the runtime. Failures
 * are collected, and if neither folder works, a DefaultProfilingRuntime carrying an
 * AggregateException of them is used, so CreateRuntime reports failures through that runtime
 * rather than throwing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Security;
using System.Xml.XPath;
using Zenmeza.Diagnostics.Runtime;
using Zenmeza.Diagnostics.Simple;

namespace Zenmeza.Diagnostics
{
    /// <summary>
    /// Класс для управления профилированием.
    /// </summary>
    public sealed class ProfilingManager
    {
        //Имя движка.
        private static readonly string DefaultProfilingLibraryName =
            "Zenmeza.Diagnostics.Profiling.40.1";

        /// <summary>
        /// XPath to the version 1 profiling node of the settings file; the plugin query is appended
        /// to it, and it is also passed to the runtime factory.
        /// </summary>
        private static readonly string ProfilingLibrarySetting = "/Settings/Profiling[@version='1']";
        /// <summary>
        /// Looked for in each candidate directory; its name without the extension goes to
        /// Settings.Load together with the full path.
        /// </summary>
        private static readonly string ProfilingLibrarySettingsFileName = "ProfilingLibrarySettings.xml";

        /// <summary>
        /// Built by the static initializer; every member below goes through this one instance,
        /// whether it is a loaded runtime or the DefaultProfilingRuntime.
        /// </summary>
        private static readonly IProfilingRuntime ProfilingRuntimeSingleton = CreateRuntime();

        /// <summary>
        /// Свойство, определяющее работает профилировщик или нет.
        /// </summary>
        public static bool IsEnabled
        {
            // False whenever DefaultProfilingRuntime is in use, because that runtime always
            // returns false.
            get { return ProfilingRuntimeSingleton.IsEnabled; }
        }

        /// <summary>
        /// Функция инициализации профилирования для текущего домена.
        /// </summary>
        public static void Initialize()
        {
            ProfilingRuntimeSingleton.Initialize();
        }

        /// <summary>
        /// Функция инициализации профилирования для заданного домена.
        /// </summary>
        /// <param name="domain">Домен доступа.</param>
        [SecuritySafeCritical]
        public static void Initialize(AppDomain domain)
        {
            if (object.ReferenceEquals(domain, null))
                throw new ArgumentNullException("domain");

            ProfilingRuntimeSingleton.Initialize(domain);
        }

        /// <summary>
        /// Функция инициализации профилирования для заданного домена.
        /// </summary>
        internal static void Initialize(IRootProfilingRuntime rootProfilingRuntime)
        {
            // Called inside a new domain by AppDomainInitializer.Activate, which passes the remote
            // root runtime it was constructed with.
            ProfilingRuntimeSingleton.Initialize(rootProfilingRuntime);
        }

        private static IProfilingRuntime CreateRuntime()
        {
            IProfilingRuntime runtime;
            var exceptions = new List<Exception>();
            try
            {
                Exception exception;

                // First candidate: a ProfilingLibraries folder under a fixed path in Program
                // Files. The Program Files folder resolved depends on the bitness of the process.
                var startupPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), @"Zenmeza\Runtime\Profiling");
                var path = Path.Combine(startupPath, "ProfilingLibraries");
                if (TryLoadFromDirectory(path, DefaultProfilingLibraryName, out runtime, out exception))
                    return runtime;
                // Each failed attempt's reason is kept, so the DefaultProfilingRuntime can report
                // all of them.
                if (exception != null)
                    exceptions.Add(exception);

                string libraryLocation;
                // Second candidate: ProfilingLibraries next to this assembly's own file. If that
                // directory cannot be found, the DefaultProfilingRuntime is returned at once with
                // the errors gathered so far.
                if (!TryGetAssemblyDirectory(Assembly.GetExecutingAssembly(), out libraryLocation))
                {
                    exceptions.Add(new ProfilingException("Не удалось нийти и загрузить адаптируемую часть профилирования. Имя искомой сборки: " +
                                                          DefaultProfilingLibraryName));
                    runtime = new DefaultProfilingRuntime(new AggregateException(exceptions));
                    return runtime;
                }
                path = Path.Combine(libraryLocation, "ProfilingLibraries");

                if (TryLoadFromDirectory(path, DefaultProfilingLibraryName, out runtime, out exception))
                    return runtime;
                if (exception != null)
                    exceptions.Add(exception);
                // Both candidates failed, so a summary error naming the runtime assembly is added
                // after their individual errors.
                exceptions.Add(new ProfilingException("Не удалось нийти и загрузить адаптируемую часть профилирования. Имя искомой сборки: " +
                                                      DefaultProfilingLibraryName));
            }
            catch (Exception exception)
            {
                // Any exception thrown while trying the candidates is wrapped in a
                // ProfilingException, and the DefaultProfilingRuntime is still created below.
                exceptions.Add(new ProfilingException("Возникло исключение при попытки определить и загрузить адаптируемую часть профилирования. Имя искомой сборки: " +
                                                      DefaultProfilingLibraryName,
                                                      exception));
            }

            runtime = new DefaultProfilingRuntime(new AggregateException(exceptions));
            return runtime;
        }

        #region private static bool TryGetAssemblyDirectory(Assembly assembly, out string directoryName);
        /// <summary>
        /// Gets the directory from Location first and from CodeBase second. Any exception in either
        /// step is swallowed and treated as no result.
        /// </summary>
        private static bool TryGetAssemblyDirectory(Assembly assembly, out string directoryName)
        {
            string location;
            try
            {
                location = assembly.Location;
                // An assembly loaded from bytes has an empty Location, so that case falls through
                // to CodeBase.
                if (string.IsNullOrWhiteSpace(location) == false)
                {
                    var directory = Path.GetDirectoryName(location);
                    if (string.IsNullOrEmpty(directory))
                    {
                        directoryName = null;
                        return false;
                    }
                    directoryName = directory;
                    return true;
                }
            }
            catch (Exception)
            {
            }

            string codeBase;
            try
            {
                codeBase = assembly.CodeBase;
                if (string.IsNullOrWhiteSpace(codeBase))
                {
                    directoryName = null;
                    return false;
                }

                if (codeBase.StartsWith("file:"))
                    codeBase = codeBase.Substring("file:".Length).TrimStart('/', '\\');

                var directory = Path.GetDirectoryName(codeBase);
                if (string.IsNullOrEmpty(directory))
                {
                    directoryName = null;
                    return false;
                }
                directoryName = directory;
                return true;
            }
            catch (Exception) { }

            directoryName = null;
            return false;
        }
        #endregion

        //Приватная функция для загрузки движка профилирования.
        private static bool TryLoadFromDirectory(string directory, string libraryName,
                                                out IProfilingRuntime runtime, out Exception exception)
        {
            // Returns true with a runtime only when the settings point to an existing plugin
            // directory that holds the runtime assembly, every preload loads, and the factory
            // creates the runtime. Any exception is handed back through exception instead of being
            // thrown.
            try
            {
                // A missing candidate directory fails at once, without retries.
                if (Directory.Exists(directory) == false)
                {
                    runtime = null;
                    exception = new DirectoryNotFoundException("Директория с именем: \"" + directory + "\" не найдена.");
                    return false;
                }

                var defaultLibraryName = libraryName;
                var selectedDirectory = (string)null;
                // Declared outside the retry loop, so the settings and preload list of the
                // successful attempt are still available to the loading steps below.
                var defaultSettingsFileName = Path.GetFileNameWithoutExtension(ProfilingLibrarySettingsFileName);
                var settingsPath = Path.Combine(directory, ProfilingLibrarySettingsFileName);
                var settings = (Settings)null;
                var preloadAssemblies = new string[0];

                // Up to three attempts. A failed attempt sleeps 100 ms when the settings are not
                // loaded, the directory attribute is missing, the plugin directory is absent or an
                // exception is thrown. An attempt that finds the runtime assembly ends the loop.
                for (var threadSafeCount = 0; threadSafeCount < 3; ++threadSafeCount)
                {
                    try
                    {
                        settings = Settings.Load(defaultSettingsFileName, settingsPath);
                        if (!settings.IsLoadedSettings)
                        {
                            System.Threading.Thread.Sleep(100);
                            continue;
                        }

                        var platformSuffix = Environment.Is64BitProcess ? "x64" : "x86";
                        // Selects the Plugin node for version 40 and the bitness of this process;
                        // in a 64-bit process the path ends in Plugin[@version='40' and
                        // @platform='x64']/Assemblies.
                        var assembliesPath = ProfilingLibrarySetting + "/Plugin[@version='40' and @platform='" + platformSuffix + "']/Assemblies";

                        // Reads three attributes of that node: directory is required, while
                        // preloadAssemblies and runtimeAssembly are optional.
                        var directoryName = settings.GetStringSetting(assembliesPath, "directory");
                        var preload = settings.GetStringSetting(assembliesPath, "preloadAssemblies");
                        var runtimeAssembly = settings.GetStringSetting(assembliesPath, "runtimeAssembly");

                        if (directoryName.IsUndefined)
                        {
                            System.Threading.Thread.Sleep(100);
                            continue;
                        }

                        // The plugin directory is taken relative to the candidate directory:
                        // directory="v1" under ...\ProfilingLibraries gives
                        // ...\ProfilingLibraries\v1.
                        var path = Path.Combine(directory, directoryName.Value);
                        if (!Directory.Exists(path))
                        {
                            System.Threading.Thread.Sleep(100);
                            continue;
                        }

                        // Reset on each attempt, so a list from an earlier failed attempt is not
                        // carried over.
                        preloadAssemblies = new string[0];

                        if (!preload.IsUndefined && !string.IsNullOrEmpty(preload.Value))
                        {
                            // Names are split on semicolons or commas and carry no extension, so
                            // "A;B,C" gives A, B and C, each expected as a .dll in the plugin
                            // directory. A missing file throws, and the catch below turns that
                            // into another attempt.
                            preloadAssemblies = preload.Value.Split(new[] { ';', ',' },
                            StringSplitOptions.RemoveEmptyEntries);
                            for (var i = 0; i < preloadAssemblies.Length; i++)
                            {
                                var assemblyPath = Path.Combine(path, preloadAssemblies[i] + ".dll");

                                if (!File.Exists(assemblyPath))
                                    throw new FileNotFoundException("Не найдена сборка заданная в файле настроек", assemblyPath);
                            }
                        }

                        // Reset to the name passed in on each attempt, then replaced by
                        // runtimeAssembly when that attribute is set.
                        libraryName = defaultLibraryName;
                        if (!runtimeAssembly.IsUndefined && !string.IsNullOrEmpty(runtimeAssembly.Value))
                            libraryName = runtimeAssembly.Value;

                        // When the runtime assembly file is absent, this attempt ends without the
                        // 100 ms sleep and the next attempt starts at once.
                        if (File.Exists(Path.Combine(path, libraryName + ".dll")))
                        {
                            selectedDirectory = path;
                            break;
                        }
                    }
                    catch (Exception)
                    {
                        System.Threading.Thread.Sleep(100);
                    }
                }

                // All three attempts failed; only this general error is returned, not the reason
                // for each attempt.
                if (selectedDirectory == null)
                {
                    runtime = null;
                    exception = new ProfilingException("Не удалось найти подходящую сборку среды исполнения профилирования");
                    return false;
                }

                // Preloads are loaded in the order listed, before the runtime assembly; the first
                // failure stops loading and returns its exception.
                for (int i = 0; i < preloadAssemblies.Length; i++)
                {
                    var assemblyLibraryName = preloadAssemblies[i];
                    Assembly asm;
                    if (TryLoadAssemblyFrom(selectedDirectory, assemblyLibraryName, out asm, out exception) == false)
                    {
                        runtime = null;
                        return false;
                    }
                }

                Assembly assembly;
                if (TryLoadAssemblyFrom(selectedDirectory, libraryName, out assembly, out exception) == false)
                {
                    runtime = null;
                    return false;
                }

                // Creates the factory by its fixed full type name through its public parameterless
                // constructor. CreateInstance returns null when the type is absent, which is
                // handled next; a type that is not a ProfilingRuntimeFactoryBase makes the cast
                // throw into the outer catch.
                var factory = ((ProfilingRuntimeFactoryBase)assembly.CreateInstance(ProfilingRuntimeFactoryBase.FactoryClassName));
                if (factory == null)
                {
                    runtime = null;
                    exception = new ProfilingException(
                        "Не удалось создать движка профилирования для сборки: \"" + directory + @"\" + DefaultProfilingLibraryName + "\"");
                    return false;
                }
                // Passes the chosen directory, the runtime assembly name (possibly replaced by the
                // settings), the loaded settings and the profiling XPath to the factory.
                runtime = factory.CreateRuntime(selectedDirectory, libraryName, settings ?? Settings.Empty, ProfilingLibrarySetting);
                return true;
            }
            catch (Exception oException)
            {
                exception = oException;
                runtime = null;
                return false;
            }
        }

        /// <summary>
        /// Loads libraryName plus .dll from directory with Assembly.LoadFrom and reports failure
        /// instead of throwing. A bad path or a load error becomes an InvalidOperationException,
        /// and a missing file a FileNotFoundException. A ProfilingException is returned as it is.
        /// </summary>
        private static bool TryLoadAssemblyFrom(string directory, string libraryName, out Assembly assembly,
                                                out Exception exception)
        {
            string path;
            try
            {
                path = Path.Combine(directory, libraryName);
            }
            catch (Exception pathException)
            {
                assembly = null;
                exception = new InvalidOperationException("Некорректно задан один из элементов пути. \"; Directory: \"" + directory +
                                                          "\"; LibraryName:\"" + libraryName + "\"" + pathException);
                return false;
            }
            var assemblyPath = path + ".dll";
            try
            {
                if (File.Exists(assemblyPath) == false)
                {
                    assembly = null;
                    exception = new FileNotFoundException("Не найдена сборка: " + assemblyPath);
                    return false;
                }
                // LoadFrom uses the load-from context, so the assembly's own references can be
                // found in its directory.
                assembly = Assembly.LoadFrom(assemblyPath);
                exception = null;
                return true;
            }
            catch (ProfilingException profException)
            {
                exception = profException;
                assembly = null;
                return false;
            }
            catch (Exception loadException)
            {
                assembly = null;
                exception = new InvalidOperationException("Не удалось загрузить сборку: " + assemblyPath, loadException);
                return false;
            }
        }

        /// <summary>
        /// Gives other types in this assembly, such as ProfilingMetadataUtilities, the singleton
        /// runtime, whichever kind it is.
        /// </summary>
        internal static IProfilingRuntime Runtime
        {
            get { return ProfilingRuntimeSingleton; }
        }

        #region Старые методы

        /// <summary>
        /// Same contract as TryLoadAssemblyFrom, but it loads the exact file with Assembly.LoadFile
        /// and wraps every load exception, ProfilingException included.
        /// </summary>
        private static bool TryLoadAssemblyFile(string directory, string libraryName, out Assembly assembly,
                                                out Exception exception)
        {
            string path;
            try
            {
                path = Path.Combine(directory, libraryName);
            }
            catch (Exception pathException)
            {
                assembly = null;
                exception = new InvalidOperationException("Некорректно задан один из элементов пути. \"; Directory: \"" + directory +
                                                          "\"; LibraryName:\"" + libraryName + "\"" + pathException);
                return false;
            }
            var assemblyPath = path + ".dll";
            try
            {
                if (File.Exists(assemblyPath) == false)
                {
                    assembly = null;
                    exception = new FileNotFoundException("Не найдена сборка: " + assemblyPath);
                    return false;
                }
                assembly = Assembly.LoadFile(assemblyPath);
                exception = null;
                return true;
            }
            catch (Exception loadException)
            {
                assembly = null;
                exception = new InvalidOperationException("Не удалось загрузить сборку: " + assemblyPath, loadException);
                return false;
            }
        }

        /// <summary>
        /// Loads the assembly from its bytes, adding the .pdb bytes when a file of that name sits
        /// beside it; an assembly loaded this way reports an empty Location.
        /// </summary>
        private static bool TryLoadAssemblyBytes(string directory, string libraryName, out Assembly assembly,
                                                out Exception exception)
        {
            string path;
            try
            {
                path = Path.Combine(directory, libraryName);
            }
            catch (Exception pathException)
            {
                assembly = null;
                exception = new InvalidOperationException("Некорректно задан один из элементов пути. \"; Directory: \"" + directory +
                                                          "\"; LibraryName:\"" + libraryName + "\"" + pathException);
                return false;
            }
            var assemblyPath = path + ".dll";
            var symbolsPath = path + ".pdb";
            try
            {
                if (File.Exists(assemblyPath) == false)
                {
                    assembly = null;
                    exception = new FileNotFoundException("Не найдена сборка: " + assemblyPath);
                    return false;
                }

                //Задаем бинарное представление для библиотеки метадля дебага.
                if (File.Exists(symbolsPath))
                {
                    var assemblyBinaryData = ReadFile(assemblyPath);
                    var assemblySymbolsData = ReadFile(symbolsPath);
                    assembly = Assembly.Load(assemblyBinaryData, assemblySymbolsData);
                }
                else
                {
                    var assemblyBinaryData = ReadFile(assemblyPath);
                    assembly = Assembly.Load(assemblyBinaryData);
                }

                exception = null;
                return true;
            }
            catch (Exception loadException)
            {
                assembly = null;
                exception = new InvalidOperationException("Не удалось загрузить сборку: " + assemblyPath, loadException);
                return false;
            }
        }

        /// <summary>
        /// Sizes the buffer from the stream length and reads into it with one Read call.
        /// </summary>
        private static byte[] ReadFile(string fileName)
        {
            using (var fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            {
                var data = new byte[fileStream.Length];
                fileStream.Read(data, 0, (int)fileStream.Length);
                return data;
            }
        }

        /// <summary>
        /// Picks the subdirectory holding libraryName.dll whose name parses as the highest Version.
        /// Of 1.2 and 1.10, both holding the file, 1.10 wins, because each part is compared as a
        /// number. A name such as 2 does not parse, since Version needs at least two parts.
        /// </summary>
        private static bool TryGetMaxVersionDirectory(string directory, string libraryName,
                                                      out string selectedDirectory, out Exception exception)
        {
            var directores = Directory.EnumerateDirectories(directory, "*", SearchOption.TopDirectoryOnly);
            var maxVersion = new Version();
            selectedDirectory = null;
            foreach (var versionDirectory in directores)
            {
                if (File.Exists(Path.Combine(versionDirectory, libraryName + ".dll")))
                {
                    var directoryName = Path.GetFileName(versionDirectory);
                    Version version;
                    if (Version.TryParse(directoryName, out version))
                    {
                        if (version >= maxVersion)
                        {
                            maxVersion = version;
                            selectedDirectory = versionDirectory;
                        }
                    }
                }
            }
            if (selectedDirectory == null)
            {
                exception = new FileNotFoundException("По искомому пути: \"" + directory + "\" не найдено сборки: \"" + libraryName + "\"");
                return false;
            }
            exception = null;
            return true;
        }
        #endregion
    }
}
