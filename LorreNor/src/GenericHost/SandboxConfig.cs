/*
 * Holds one sandbox's configuration as an immutable, serializable record: a required key, the base
 * environment config and an array of further environment configs. Each value is set once in the
 * constructor and read back through a getter-only property; Sandbox.Key returns SandboxKey.
 */
using System;
using LorreNor.Shared;
using System.Collections.Concurrent;
using LorreNor.Catalog;
using System.ComponentModel.Composition.Primitives;
using System.Diagnostics;
using System.Runtime.ExceptionServices;
using LorreNor.GenericPlatform;

namespace LorreNor.GenericHost {
    /// <summary>
    /// Конфигурация песочницы
    /// </summary>
    [Serializable]
    [DebuggerDisplay("{sandboxKey}")]
    internal sealed class SandboxConfig {
        private readonly string sandboxKey;
        private readonly SandboxEnvironmentConfig baseEnvironment;
        private readonly SandboxEnvironmentConfig[] environments;

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="sandboxKey">Уникальный идентификатор песочницы</param>
        /// <param name="baseEnvironment">Базовое окружение</param>
        /// <param name="environments">Окружания</param>
        public SandboxConfig(string sandboxKey, SandboxEnvironmentConfig baseEnvironment, params SandboxEnvironmentConfig[] environments) {
            // Only the key is validated: a null key throws ArgumentNullException. The other
            // arguments are stored as given, so either may be null. Calling without trailing
            // environment arguments gives an empty array rather than null.
            this.sandboxKey = sandboxKey ?? throw new ArgumentNullException(nameof(sandboxKey));
            this.baseEnvironment = baseEnvironment;
            this.environments = environments;
        }

        /// <summary>
        /// Уникальный идентификатор песочницы
        /// </summary>
        public string SandboxKey
        {
            get
            {
                return this.sandboxKey;
            }
        }

        /// <summary>
        /// Конфигурация базового окружения
        /// </summary>
        public SandboxEnvironmentConfig BaseEnvironment
        {
            get
            {
                return this.baseEnvironment;
            }
        }

        /// <summary>
        /// Конфигурации окружений
        /// </summary>
        public SandboxEnvironmentConfig[] Environments
        {
            get
            {
                // Returns the stored array itself, not a copy.
                return this.environments;
            }
        }

    }
}
