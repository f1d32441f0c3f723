/*
 * Builds strategy chains from configuration and from settings supplied at runtime, resolving each
 * strategy by name among all MEF exports of the IStrategy contract. The constructor indexes the
 * strategy exports by name and rejects duplicate names. It also gives the base class a new policy
 * container that exposes the imported service collection as IServiceCollection. Compose reads
 * every imported StrategyConfigurationSection and adds its chains as one batch per section.
 * IStrategyChainServiceEx.AddChains does the same for caller-supplied settings. Both paths resolve
 * strategies through ByNameFactory.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using LorreNor.Configuration;
using LorreNor.GenericHost.Configuration;
using LorreNor.Instrumentation;
using LorreNor.Shared;

namespace LorreNor.CompositeEnvironment.Services
{
    /// <summary>
    /// Сервис управления цепочками состоящий из стратегий.
    /// </summary>
    [ComposablePart(typeof(IStrategyChainService))]
    [ComposablePart(typeof(IStrategyChainServiceEx))]
    [ComposablePart(typeof(IComposablePart))]
    [PartVisibilityPolicy(PartVisibilityPolicy.Virtual)]
    [PartCreationPolicy(CreationPolicy.Shared)]
    public class ComposableStrategyChainService : StrategyChainService, IStrategyChainServiceEx, IComposablePart, IDisposable
    {
        /// <summary>
        /// Keyed by the Name metadata with the default case-sensitive comparer.
        /// </summary>
        private readonly Dictionary<string, Lazy<object, INamedComposablePartMetadata>> strategyExports;
        private readonly IEnumerable<Lazy<StrategyConfigurationSection>> strategyConfigurationExports;

        /// <summary>
        /// Создает экземпляр.
        /// </summary>
        /// <param name="services">
        /// Коллекция сервисов.
        /// Не может иметь значение <see langword="null"/>.
        /// </param>
        /// <param name="policyContainer">
        /// Контейнер политик.
        /// </param>
        /// <param name="instrService">
        /// Сервис инструментария.
        /// Может иметь значение <see langword="null"/>.
        /// </param>
        /// <param name="strategyExports">
        /// Экземпляры стратегий.
        /// Не может иметь значение <see langword="null"/>.
        /// </param>
        /// <param name="strategyConfigurationExports">
        /// Настройки стратегий.
        /// Не может иметь значение <see langword="null"/>.
        /// </param>
        [ImportingConstructor]
        public ComposableStrategyChainService(IReadOnlyServiceCollection services,
            [Import(typeof(IPolicyContainer), AllowDefault = true)] IPolicyContainer policyContainer,
            IInstrumentationService instrService,
            [ImportMany(typeof(IStrategy))]
            IEnumerable<Lazy<object, INamedComposablePartMetadata>> strategyExports,
            [ImportMany(typeof(StrategyConfigurationSection))]
            IEnumerable<Lazy<StrategyConfigurationSection>> strategyConfigurationExports)
            : base(BuildServiceContainer(services, policyContainer), instrService)
        {
            if (strategyExports == null) throw new ArgumentNullException("strategyExports");
            if (strategyConfigurationExports == null) throw new ArgumentNullException("strategyConfigurationExports");

            var strategies = new Dictionary<string, Lazy<object, INamedComposablePartMetadata>>();
            var duplicates = new List<string>();

            // All duplicates are collected before failing, so the message names every one of them
            // once. Example: exports named A, B, A, A give duplicates [A], and the message ends
            // with "A".
            foreach (var strategyExport in strategyExports)
            {
                string name = strategyExport.Metadata.Name;

                try
                {
                    strategies.Add(name, strategyExport);
                }
                catch (ArgumentException)
                {
                    if (!duplicates.Contains(name))
                        duplicates.Add(name);
                }
            }

            if (duplicates.Count > 0)
                throw new InvalidOperationException(
                    string.Concat("Ошибка создания экземпляра типа \"",
                        this.GetType().FullName,
                        "\". Дублирование имен стратегий: \"",
                        string.Join(";", duplicates),
                        "\"."));

            this.strategyExports = strategies;
            this.strategyConfigurationExports = strategyConfigurationExports;
        }

        /// <summary>
        /// Static because it runs inside the base constructor call, before this instance exists.
        /// The new container takes the imported policy container as its parent, which is null when
        /// none is exported because the import allows a default.
        /// </summary>
        private static IPolicyContainer BuildServiceContainer(IReadOnlyServiceCollection serviceCollection, IPolicyContainer parentPolicyContainer)
        {
            if (serviceCollection == null) throw new ArgumentNullException("serviceCollection");
            PolicyContainer policyContainer = new PolicyContainer((IPolicyContainerBase)parentPolicyContainer);
            IPolicyList<ILifetimePolicy> lifetimePolicies = policyContainer.Acquire<ILifetimePolicy>();

            // подключаем контейнер сервисов
            lifetimePolicies.Add(typeof(IServiceCollection), new SingletonLifetimePolicy(serviceCollection));

            return policyContainer;
        }

        /// <summary>
        /// Passed to StrategyChainBuilder as the strategy factory; it returns null for a name that
        /// no export carries. Lazy caches its value, so each named strategy is created on first use
        /// and the same object is reused in every chain that names it.
        /// </summary>
        private object ByNameFactory(StrategySettings settings)
        {
            Lazy<object, INamedComposablePartMetadata> strategyExport;

            if (!strategyExports.TryGetValue(settings.Name, out strategyExport))
                return null;

            return strategyExport.Value;
        }

        /// <summary>
        /// Each section's chains are built in their configured order into one array and added
        /// together, so AddChains is called once per section in import order.
        /// </summary>
        public void Compose()
        {
            foreach (var strategyConfigurationExport in strategyConfigurationExports)
            {
                StrategyConfigurationSection strategyConfiguration = strategyConfigurationExport.Value;
                var chains = strategyConfiguration.Chains;
                int len = chains.Count;

                var setupChains = new IStrategyChain[len];

                for (int i = 0; i < len; i++)
                {
                    var settings = strategyConfiguration.Chains[i];
                    StrategyChainSettings chainSettings = settings.GetChainSettings();

                    var setupChain = StrategyChainBuilder.BuildChain(chainSettings, ByNameFactory);

                    setupChains[i] = setupChain;
                }

                AddChains(setupChains);
            }
        }

        /// <summary>
        /// Lets callers add chains after composition; the settings are turned into chains exactly
        /// as in Compose and added as a single batch.
        /// </summary>
        void IStrategyChainServiceEx.AddChains(StrategyChainSettings[] setupChains)
        {
            if (setupChains == null) throw new ArgumentNullException("setupChains");

            IStrategyChain[] chains = new IStrategyChain[setupChains.Length];

            for (int ci = 0; ci < setupChains.Length; ci++)
            {
                StrategyChainSettings chainSettings = setupChains[ci];
                IStrategyChain setupChain = StrategyChainBuilder.BuildChain(chainSettings, ByNameFactory);
                chains[ci] = setupChain;
            }

            AddChains(chains);
        }

        void IDisposable.Dispose()
        {
        }
    }
}
