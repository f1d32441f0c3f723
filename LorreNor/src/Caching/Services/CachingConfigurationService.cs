using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Diagnostics;
using System.Linq;
using LorreNor.GenericHost.Configuration;
using LorreNor.Instrumentation;
using LorreNor.Shared;
using LorreNor.CompositeEnvironment;
using Configuration=LorreNor.Caching.Configuration;

namespace LorreNor.Caching.Services
{
    /// <summary>
    /// 	<para>
    /// Реалиация <see cref="ICachingConfigurationService"/> на основе хранения конфигурации в файле.
    /// </para>
    /// </summary>
    // ReSharper disable UnusedMember.Global
    [ComposablePart(typeof(ICachingConfigurationService))]
    [PartCreationPolicy(CreationPolicy.Shared)]
    [PartVisibilityPolicy(PartVisibilityPolicy.Public)]
    public class CachingConfigurationService : ICachingConfigurationService
    // ReSharper restore UnusedMember.Global
    {
        private const string cachingConfigSection = "cacheContexts";
        /// <summary>
        /// Name handed out when no default context is configured and VerifySettings is off. It has
        /// no stored settings, so it resolves to the fallback settings built in GetContextSettgins.
        /// </summary>
        private const string internalDefaultContextName = "InternalDefaultCacheContext";

        private readonly IConfigurationSourceService configService;
        private readonly IInstrumentationService instrService;

        /// <summary>
        /// Records whether an instrumentation service was found, so warnings are only written when
        /// there is somewhere to write them.
        /// </summary>
        private readonly bool intrEnabed;

        private readonly Dictionary<string, CacheContextSettings> contextSettingses = new Dictionary<string, CacheContextSettings>();

        /// <summary>
        /// Stays false when the configuration section is absent, so a host without a cacheContexts
        /// section gets lenient fallback behavior.
        /// </summary>
        private bool verifySettings;
        private CacheContextSettings defaultContextSettings;    

        [ImportingConstructor]
        public CachingConfigurationService(IReadOnlyServiceCollection servises)
        {
            if(servises == null)
                throw new ArgumentNullException("servises");

            configService = servises.Get<IConfigurationSourceService>();
            
            // Instrumentation is optional, whereas the configuration source service is fetched
            // with Get and is required.
            servises.TryGet<IInstrumentationService>(out instrService);
            intrEnabed = instrService != null;

            // Settings are read once, at construction. Later changes to the configuration are not
            // picked up by this shared instance.
            LoadSetting();
        }

        /// <summary>
        /// Получить имя контекста кэширования по умолчанию.
        /// </summary>
        /// <returns>Имя контекста кэширования по умолчанию.</returns>
        /// <remarks>Если контекст кэширования по умолчанию не установлен, метод вернет имя внутреннего
        /// контекста кэширования по умолчанию. При этом если параметр конфигурации <c>VerifySettings</c> установлен в
        /// <c>true</c>, то метод выбросит исключение <see cref="InvalidOperationException"/>.</remarks>
        public string GetDefaultContextName()
        {
            if(defaultContextSettings != null)
                return defaultContextSettings.ContextName;

            if(verifySettings)
                throw new InvalidOperationException("Контекст кэширования по умолчанию не установлен.");

            return internalDefaultContextName;
        }

        /// <summary>
        /// Получить настройки контекста кэширования по умолчанию.
        /// </summary>
        /// <returns>Настройки контекста кэширования по умолчанию.</returns>
        /// <remarks>Если контекст кэширования по умолчанию не установлен, метод вернет настройки внутреннего
        /// контекста кэширования по умолчанию. При этом если параметр конфигурации <c>VerifySettings</c> установлен в
        /// <c>true</c>, то метод выбросит исключение <see cref="InvalidOperationException"/>.</remarks>
        public CacheContextSettings GetDefaultContextSettings()
        {
            if(defaultContextSettings != null)
                return defaultContextSettings;

            if(verifySettings)
                throw new InvalidOperationException("Контекст кэширования по умолчанию не установлен.");

            return GetContextSettgins(internalDefaultContextName);
        }

        /// <summary>
        /// Получить настройки контекста кэширования.
        /// </summary>
        /// <param name="contextName">Имя контекста кэширования который должен сервис кэширования.</param>
        /// <returns>Настройки контекста кэширования.</returns>
        /// <remarks>Если контекст кэширования не найден, и установлен параметр конфигурации <c>VerifySettings</c> установлен в
        /// <c>false</c>, то метод вернет настройки контекста кэширования по умолчанию и запишет сообщение предупреждения в
        /// журнал событий.</remarks>
        public CacheContextSettings GetContextSettgins(string contextName)
        {
            if(string.IsNullOrEmpty(contextName))
                throw new ArgumentNullException("contextName");

            CacheContextSettings cacheContextSettings;
            if(!contextSettingses.TryGetValue(contextName, out cacheContextSettings))
            {
                if(verifySettings)
                {
                    throw new InvalidOperationException(string.Format("Конфигурация контекста кэширования \"{0}\" не найдена.", contextName));
                }

                // Fallback for an unknown context: the default provider with no parameters and no
                // policies, built fresh on each call and not stored in the map.
                cacheContextSettings = new CacheContextSettings(
                    contextName,
                    typeof(Providers.DefaultCachingProvider).AssemblyQualifiedName,
                    Enumerable.Empty<KeyValuePair<string, object>>(),
                    Enumerable.Empty<KeyValuePair<object, IReadablePolicy>>());

                if(intrEnabed)
                {
                    instrService.Write(TraceEventType.Warning, "Caching.CachingConfigurationService", string.Format("Использование не установленного контекста кэширования \"{0}\".", contextName));
                }
            }

            return cacheContextSettings;
        }

        private void LoadSetting()
        {
            Configuration.CacheConfigurationSection section;
            // When there is no section, nothing is loaded and verifySettings stays false, so every
            // lookup falls back.
            if(!configService.TryGetFirstSection(out section))
                return;

            verifySettings = section.VerifySettings;

            foreach(Configuration.CacheContextItemSettings contextItem in section.ContextConfigs)
            {
                List<KeyValuePair<string, object>> providerParams = new List<KeyValuePair<string, object>>();
                foreach(Configuration.ParameterItemSettings paramItem in contextItem.ProviderParameters)
                {
                    providerParams.Add(new KeyValuePair<string, object>(paramItem.Name, paramItem.Value));
                }

                // Policies are always empty here, because the configuration carries none per
                // context.
                CacheContextSettings cacheContextSettings = new CacheContextSettings(
                    contextItem.Name,
                    contextItem.ProviderType,
                    providerParams,
                    new List<KeyValuePair<object, IReadablePolicy>>());

                if(contextItem.DefaultContext)
                {
                    // Only one context may be marked default. A second one makes construction
                    // fail.
                    if(defaultContextSettings != null)
                    {
                        throw new InvalidOperationException(string.Format("Ошибка конфигурирования контекстов кэширования. Обнаружено два контекста кэширования по умолчанию \"{0}\" и \"{1}\".", defaultContextSettings.ContextName, cacheContextSettings.ContextName));
                    }
                    defaultContextSettings = cacheContextSettings;
                }

                // A duplicate context name throws ArgumentException from Dictionary.Add, which
                // also fails construction.
                contextSettingses.Add(contextItem.Name, cacheContextSettings);
            }
        }
    }
}
