// LorreNor.Host: the platform's host program. Main reads its command line through TorrilioApplication ->
// TorrilioApplicationHosting (ProgramArgumentsParser: /config /role /debug /quiet /noWait; /index builds the catalog index), loads every host of the HostsConfigurationSection
// through HostFabric.LoadHost (HostEngineFactory -> HostEngineService: BuildUp, Initialize, Activate) and serves the
// hosting requests the management commands send (shutdown-logicalhost, reload-logicalhost) until shutdown.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using LorreNor.GenericHost;
using LorreNor.GenericHost.Configuration;
using LorreNor.Shared;

namespace LorreNor.Host
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            IDictionary<string, string> arguments;
            try { arguments = TorrilioApplication.Arguments; }
            catch (ArgumentException) { return 2; }
            if (arguments.ContainsKey("debug")) Debugger.Launch();
            if (arguments.ContainsKey("index")) return MakeCatalogIndex(arguments);
            string config, role;
            arguments.TryGetValue("config", out config);
            arguments.TryGetValue("role", out role);
            var quiet = arguments.ContainsKey("quiet");
            var hostingService = new HostingService(TorrilioApplication.DefaultSystemName, role);
            if (!arguments.ContainsKey("noWait"))
            {
                // The console stops the host with Enter, as a shutdown request.
                if (!quiet) Console.WriteLine("Enter: остановить хост.");
                new System.Threading.Thread(() => { Console.ReadLine(); hostingService.SendRequest(new HostingRequest(HostingOperation.ShutDown, "Console")); }) { IsBackground = true }.Start();
            }
            try
            {
                Run(OpenConfiguration(config), hostingService, quiet ? TextWriter.Null : Console.Out);
                return 0;
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex);
                return 1;
            }
        }

        /// <summary>
        /// /index: builds the index of the static catalog part (CatalogIndex/Index.pgmdb) from the catalogs under the program's
        /// folder (*CatalogConfig.xml) and its assemblies, as RegistryCatalogServicesStrategy loads it at start.
        /// </summary>
        internal static int MakeCatalogIndex(IDictionary<string, string> arguments)
        {
            var stopwatch = Stopwatch.StartNew();
            var directory = AppDomain.CurrentDomain.BaseDirectory;
            var assemblies = LorreNor.Catalog.AssemblyCacheIndexationResult.Index(directory);
            return new LorreNor.Catalog.CatalogIndexationUtilityService().MakeIndex(arguments, assemblies, LorreNor.Catalog.AssemblyCacheOptimizeIndexResult.Optimize(assemblies),
                stopwatch, new FileInfo(Path.Combine(directory, LorreNor.Catalog.CatalogIndexationConstants.DefaultLogFileName)));
        }

        /// <summary>The configuration named by /config, else the program's own.</summary>
        internal static System.Configuration.Configuration OpenConfiguration(string file)
        {
            return string.IsNullOrEmpty(file)
                ? ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None)
                : ConfigurationManager.OpenMappedExeConfiguration(new ExeConfigurationFileMap { ExeConfigFilename = Path.GetFullPath(file) }, ConfigurationUserLevel.None);
        }

        /// <summary>Loads the configured hosts, waits for a hosting request, unloads them; a reload request loads them again.</summary>
        internal static void Run(System.Configuration.Configuration configuration, HostingService hostingService, TextWriter log)
        {
            var section = configuration.Sections.OfType<HostsConfigurationSection>().FirstOrDefault()
                ?? throw new ConfigurationErrorsException("В конфигурации нет секции хостов (" + typeof(HostsConfigurationSection).FullName + ").", configuration.FilePath, 0);
            var hosts = new List<IHost>();
            try
            {
                while (true)
                {
                    foreach (HostItemSettings item in section.HostSettings)
                    {
                        var setup = HostConfigToSetupConverters.ConvertHostItemSettings(item);
                        setup.ConfigureHosting(hostingService, hostingService, hostingService.CanChangeStatus);
                        hosts.Add(HostFabric.LoadHost(setup));
                        log.WriteLine("Хост [" + item.Name + "] загружен.");
                    }
                    var request = hostingService.WaitRequest();
                    log.WriteLine("Запрос " + request.Operation + " (" + request.Reason + ").");
                    Unload(hosts, log);
                    if (request.Operation != HostingOperation.Reload) return;
                }
            }
            finally
            {
                Unload(hosts, log);
            }
        }

        static void Unload(List<IHost> hosts, TextWriter log)
        {
            for (var i = hosts.Count - 1; i >= 0; i--)
            {
                hosts[i].Dispose();
                hosts.RemoveAt(i);
                log.WriteLine("Хост выгружен.");
            }
        }
    }
}
