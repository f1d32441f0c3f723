/*
 * Turns host configuration objects into a HostEngineSetup whose factory type is always
 * HostEngineFactory. The single-argument overload reads everything from HostItemSettings. The
 * three-argument overload takes host type, factory, engine, strategies and base path from a
 * HostItemTemplate, takes only the name, role address and configuration file name from the
 * settings, and also feeds in the process command line. Both overloads end by describing the host
 * AppDomain: its application base, resolved against the current domain's base directory, and its
 * configuration file.
 */
namespace LorreNor.GenericHost.Configuration
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using Hosting;

    internal static class HostConfigToSetupConverters
    {
        /// <summary>
        /// Конвертор HostItemSettings -> HostEngineSetup
        /// </summary>
        public static HostEngineSetup ConvertHostItemSettings(HostItemSettings hostItemSettings)
        {
            if (hostItemSettings == null)
                throw new ArgumentNullException("hostItemSettings");

            // создаём настройки
            var hostEngineSetup = new HostEngineSetup(
                typeof(HostEngineFactory).AssemblyQualifiedName,
                hostItemSettings.StrategyGroup.GetChains(),
                hostItemSettings.StrategyGroup.GetEvents());

            // In this overload the host name, type and type assembly all come from the settings;
            // the template overload takes type and assembly from the template instead.
            hostEngineSetup.ConfigureHost(
                hostItemSettings.Name, hostItemSettings.HostType, hostItemSettings.HostTypeAssembly);
            hostEngineSetup.ConfigureHostFactory(hostItemSettings.HostFactory);
            hostEngineSetup.ConfigureHostEngine(hostItemSettings.HostEngine);
            hostEngineSetup.ConfigureRoleEnviAddress(hostItemSettings.RoleEnviAddress);

            //устанавливаем параметры домена хоста
            string basePath;
            if (!string.IsNullOrEmpty(hostItemSettings.BasePath))
            {
                // A relative BasePath is resolved against the current domain's base directory and
                // then normalized by GetFullPath. Example: base directory C:\App\ with BasePath
                // ..\Hosts gives C:\App\..\Hosts, then C:\Hosts. A rooted BasePath is only
                // normalized.
                basePath = Path.IsPathRooted(hostItemSettings.BasePath)
                               ? hostItemSettings.BasePath
                               : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, hostItemSettings.BasePath);
                basePath = Path.GetFullPath(basePath);
            }
            else
            {
                // A null or empty BasePath falls back to the current domain's own base directory.
                basePath = AppDomain.CurrentDomain.BaseDirectory;
            }

            var appDomainSetup = new AppDomainSetup
            {
                ApplicationBase = basePath,
                ConfigurationFile = hostItemSettings.HostConfiguration,
            };

            hostEngineSetup.ConfigureDomain(appDomainSetup);

            return hostEngineSetup;
        }

        /// <summary>
        /// Конвертор HostItemSettings -> HostEngineSetup
        /// </summary>
        public static HostEngineSetup ConvertHostItemSettings(HostItemSettings hostItemSettings, HostItemTemplate template,
            string directory)
        {
            // directory is checked before the other arguments, so when several arguments are bad,
            // the ArgumentException for directory is the one thrown.
            if (string.IsNullOrEmpty(directory))
                throw new ArgumentException("directory is null or empty.", "directory");

            if (hostItemSettings == null)
                throw new ArgumentNullException("hostItemSettings", "settings is null.");

            if (template == null)
                throw new ArgumentNullException("template", "template is null.");

            // создаём настройки
            var hostEngineSetup = new HostEngineSetup(
                typeof(HostEngineFactory).AssemblyQualifiedName,
                template.StrategyGroup.GetChains(),
                template.StrategyGroup.GetEvents());

            // Конфигурация.
            hostEngineSetup.ConfigureHost(
                hostItemSettings.Name,
                template.HostType,
                template.HostTypeAssembly);

            // Параметры командной строки.
            var args = Environment.GetCommandLineArgs();
            // The raw arguments go to the setup together with the current domain's evidence;
            // GetCommandLineArgs returns the executable path as their first element.
            hostEngineSetup.ConfigureArgs(args, null, AppDomain.CurrentDomain.Evidence);

            // Разобрать параметры командной строки. Подстроить строку согласно параметрам
            // запуска.
            IDictionary<string, string> values;
            // A parse failure stops the conversion with InvalidOperationException before any role
            // substitution happens.
            if (!ProgramArgumentsParser.TryParseArguments(args, out values))
                throw new InvalidOperationException("Ошибка разбора аргументов командной строки");

            var roleAddress = hostItemSettings.RoleEnviAddress;
            const string roleKey = "role";
            string roleValue;
            // Example: RoleEnviAddress roles/{Role}/env with a parsed role value worker becomes
            // roles/worker/env. Replace swaps every occurrence and is case-sensitive, so {role} in
            // lower case is left as is.
            if (values.TryGetValue(roleKey, out roleValue))
            {
                roleAddress = roleAddress.Replace("{Role}", roleValue);
            }
            else
            {
                // Without a role argument the address is used unchanged, unless it still holds the
                // {Role} placeholder, in which case conversion throws.
                if (roleAddress.Contains("{Role}"))
                    throw new InvalidOperationException("Ошибка конфигурирования хоста. Не задана роль в аргументах запуска командной строки");
            }

            hostEngineSetup.ConfigureHostFactory(template.HostFactory);
            hostEngineSetup.ConfigureHostEngine(template.HostEngine);
            // Only this overload sets the infrastructure environment address.
            hostEngineSetup.ConfigureInfraEnviAddress(template.InfraEnviAddress);
            hostEngineSetup.ConfigureRoleEnviAddress(roleAddress);

            //устанавливаем параметры домена хоста
            string basePath;
            if (!string.IsNullOrEmpty(template.BasePath))
            {
                basePath = Path.IsPathRooted(template.BasePath)
                               ? template.BasePath
                               : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, template.BasePath);
                basePath = Path.GetFullPath(basePath);
            }
            else
            {
                basePath = AppDomain.CurrentDomain.BaseDirectory;
            }

            var appDomainSetup = new AppDomainSetup
            {
                ApplicationBase = basePath,
                ConfigurationFile = Path.Combine(directory, hostItemSettings.HostConfiguration),
            };

            hostEngineSetup.ConfigureDomain(appDomainSetup);

            return hostEngineSetup;
        }
    }
}
