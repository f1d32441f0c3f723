/*
 * Builds a host from its setup by resolving the type named in the setup's HostFactory string,
 * creating it by reflection and handing the setup to its LoadHost. Both entry points run the same
 * checks in the same order (null setup, empty name, unresolvable type, wrong contract), and each
 * check throws before any instance is made; the second works on the engine setup and returns the
 * engine service.
 */
using System;

namespace LorreNor.Shared
{
    public sealed class HostFabric
    {
        /// <summary>
        /// Загружает контейнер.
        /// </summary>
        public static IHost LoadHost(HostSetup setup)
        {
            if (setup == null) throw new ArgumentNullException(nameof(setup));
            // Only HostFactory is checked here; HostName is used just in the message text, so an
            // unset name gives quoted empty text rather than a separate error.
            if (String.IsNullOrEmpty(setup.HostFactory))
            {
                // Не указан тип фабрики вольта.
                throw new InvalidOperationException(
                    $"Ошибка создания хоста \"{setup.HostName}\". Не указана фабрика хоста.");
            }

            // Создаем экземпляр фабрики вольта
            Type factoryType = Type.GetType(setup.HostFactory);
            // Type.GetType with a single string argument returns null for a name it cannot find,
            // and a type outside the calling assembly and mscorlib must be named with its
            // assembly.
            if (factoryType == null)
            {
                // Невозможно получить тип фабрики вольта.
                throw new InvalidOperationException(
                    $"Ошибка создания хоста \"{setup.HostName}\". Невозможно загрузить фабрику хоста \"{setup.HostFactory}\".");
            }
            // Checking the contract before CreateInstance means the cast below cannot fail with
            // InvalidCastException.
            if (!typeof(IHostFactory).IsAssignableFrom(factoryType))
            {
                // Тип, указанный в конфигурации вольта,
                // не реализует интерфейс IHostFactory.
                throw new InvalidOperationException(
                    $"Ошибка создания хоста \"{setup.HostName}\". Фабрика хоста \"{setup.HostFactory}\" не реализует контракт \"{typeof(IHostFactory)}\".");
            }
            // Needs a public parameterless constructor; otherwise Activator throws, unwrapped.
            IHostFactory factory = (IHostFactory)Activator.CreateInstance(factoryType);
            // The factory's result and any exception it throws pass straight to the caller.
            return factory.LoadHost(setup);
        }

        /// <summary>
        /// Загружает контейнер.
        /// </summary>
        internal static GenericHost.IHostEngineService LoadHostEngine(GenericHost.HostEngineSetup setup)
        {
            if (setup == null) throw new ArgumentNullException(nameof(setup));
            if (String.IsNullOrEmpty(setup.HostFactory))
            {
                // Не указан тип фабрики вольта.
                throw new InvalidOperationException(
                    $"Ошибка создания хоста \"{setup.HostName}\". Не указана фабрика хоста.");
            }

            // Создаем экземпляр фабрики вольта
            Type factoryType = Type.GetType(setup.HostFactory);
            if (factoryType == null)
            {
                // Невозможно получить тип фабрики вольта.
                throw new InvalidOperationException(
                    $"Ошибка создания хоста \"{setup.HostName}\". Невозможно загрузить фабрику хоста \"{setup.HostFactory}\".");
            }
            // Same contract check as the first method, so the engine path also uses IHostFactory.
            if (!typeof(IHostFactory).IsAssignableFrom(factoryType))
            {
                // Тип, указанный в конфигурации вольта,
                // не реализует интерфейс IHostFactory.
                throw new InvalidOperationException(
                    $"Ошибка создания хоста \"{setup.HostName}\". Фабрика хоста \"{setup.HostFactory}\" не реализует контракт \"{typeof(IHostFactory)}\".");
            }
            IHostFactory factory = (IHostFactory)Activator.CreateInstance(factoryType);
            return factory.LoadHost(setup);
        }
    }
}
