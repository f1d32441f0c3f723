using System;

namespace LorreNor.GenericHost
{
    /// <summary>
    /// Класс описыват расширения для работы с SandboxEnvironmentInfo.
    /// </summary>
    internal static class SandboxEnvironmentInfoExtension
    {
        /// <summary>
        /// Пытается получить информаци о окружении песочничного домена.
        /// </summary>
        public static bool TryGetSandboxPrivateEnvironment(this IServiceProvider serviceProvider, out SandboxEnvironmentInfo info)
        {
            // The lookup key is the nested SandboxPrivate type, so each environment kind is stored
            // under its own type and the four Try methods never see one another's entry; the cast
            // keeps a wrongly typed registration from being returned as private.
            info = (SandboxEnvironmentInfoExtension.SandboxPrivate)serviceProvider.GetService(typeof(SandboxEnvironmentInfoExtension.SandboxPrivate));
            return (info != null);
        }

        /// <summary>
        /// Пытается получить информаци о окружении песочничного домена.
        /// </summary>
        public static bool TryGetSandboxBaseEnvironment(this IServiceProvider serviceProvider, out SandboxEnvironmentInfo info)
        {
            // Looks up the base environment by its own nested type key; null from GetService
            // yields false.
            info = (SandboxEnvironmentInfoExtension.SandboxBase)serviceProvider.GetService(typeof(SandboxEnvironmentInfoExtension.SandboxBase));
            return (info != null);
        }

        /// <summary>
        /// Пытается получить информаци о окружении песочничного домена.
        /// </summary>
        public static bool TryGetSandboxPluginEnvironment(this IServiceProvider serviceProvider, out SandboxEnvironmentInfo info)
        {
            info = (SandboxEnvironmentInfoExtension.SandboxPlugin)serviceProvider.GetService(typeof(SandboxEnvironmentInfoExtension.SandboxPlugin));
            return (info != null);
        }

        /// <summary>
        /// Пытается получить информаци о окружении песочничного домена.
        /// </summary>
        public static bool TryGetSandboxDomainEnvironment(this IServiceProvider serviceProvider, out SandboxEnvironmentInfo info)
        {
            // The domain environment is keyed by SandboxDomain, shared by every sandbox of one
            // domain.
            info = (SandboxEnvironmentInfoExtension.SandboxDomain)serviceProvider.GetService(typeof(SandboxEnvironmentInfoExtension.SandboxDomain));
            return (info != null);
        }

        /// <summary>
        /// Пытается получить информаци о окружении песочничного домена.
        /// </summary>
        public static bool TryGetSandboxTemporaryEnvironment(this IServiceProvider serviceProvider, out SandboxTemporaryEnvironmentInfo info)
        {
            // The temporary environment is keyed by SandboxTemporaryEnvironmentInfo itself, so it
            // resolves only in the collections where that info was added for the current scenario.
            info = (SandboxTemporaryEnvironmentInfo)serviceProvider.GetService(typeof(SandboxTemporaryEnvironmentInfo));
            return (info != null);
        }

        /// <summary>
        /// Тип информации о базовом окружении (каждая песочница создаётся на базе данного окружения).
        /// </summary>
        internal class SandboxBase : SandboxEnvironmentInfo
        {
            /// <summary>
            /// Each subclass only passes the shell's service collection to the base; the distinct
            /// type is what lets the Try methods tell the environments apart.
            /// </summary>
            public SandboxBase(SandboxDomainConfig sandboxDomainConfig, EnvironmentShell shell) : base(sandboxDomainConfig, shell.ServiceCollection)
            {
            }
        }

        /// <summary>
        /// Тип информации о доменном окружении (все песочницы созданые в рамках одного домена может сообщаться через него).
        /// </summary>
        internal class SandboxDomain : SandboxEnvironmentInfo
        {
            public SandboxDomain(SandboxDomainConfig sandboxDomainConfig, EnvironmentShell shell) : base(sandboxDomainConfig, shell.ServiceCollection)
            {
            }
        }
        /// <summary>
        /// Тип информации об окружении плагинов песочницы.
        /// </summary>
        internal class SandboxPlugin : SandboxEnvironmentInfo
        {
            public SandboxPlugin(SandboxDomainConfig sandboxDomainConfig, EnvironmentShell shell) : base(sandboxDomainConfig, shell.ServiceCollection)
            {
            }
        }

        /// <summary>
        /// Тип информации о приватном окружении песочницы (содержит приватное окружение Сандбина).
        /// </summary>
        internal class SandboxPrivate : SandboxEnvironmentInfo 
        {
            public SandboxPrivate(SandboxDomainConfig sandboxDomainConfig, EnvironmentShell shell) : base(sandboxDomainConfig, shell.ServiceCollection)
            {
            }
        }
    }
}
