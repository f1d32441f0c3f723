/*
 * Hosts one named environment as a thread-safe MEF composition container that merges its own
 * catalog with exports from outer providers and filters what it hands out by visibility metadata.
 * CreateServiceCollection builds the container, publishes the container and its two collection
 * wrappers as exports in one batch, composes that batch, then creates and composes every
 * IComposablePart tagged with this environment's name. GetExportsCore sits under queries made
 * through this container: exports without Environment metadata are re-labelled with this
 * environment's name, while tagged ones pass or drop according to their VisibilityPolicy. Parts
 * created by ComposeParts are kept and disposed before the container itself.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.ComponentModel.Composition.Primitives;
using System.Diagnostics;
using System.Diagnostics.Contracts;
using System.Linq;

using LorreNor.CompositeEnvironment.Engine;
using LorreNor.Shared;

namespace LorreNor.CompositeEnvironment
{
    [DebuggerDisplay("EnvironmentContainer: {this.enviInfo}")]
    public class EnvironmentContainer : CompositionContainer, IEnvironmentInfoService, IExportProvider, IDisposable
    {
        #region Свойства и поля можно менять, полученные части обрабатывать

        /// <summary>
        /// Имя метаданной окружения. Значение метаданной содержит текстовое имя окружения.
        /// </summary>
        public const string EnviMetaName = "Environment";
        
        /// <summary>
        /// Имя метаданной политики видимости. Значение метаданной содержит значение непосредственно
        /// принадлежащее перечичсления <see cref="PartVisibilityPolicy"/> и может определять
        /// политику видимости отдельной составной части в пределели всего окружения.
        /// </summary>
        public const string VisibilityPolicyMetaName = "VisibilityPolicy";

        /// <summary>
        /// Имя метаданной типа экспорта. 
        /// </summary>
        public const string ExportTypeIdentityName = "ExportTypeIdentity";

        /// <summary>
        /// Shared empty result returned when the base yields no exports, so empty queries allocate
        /// nothing.
        /// </summary>
        static readonly Export[] ZeroExportArray = new Export[0];

        /// <summary>
        /// Details given at construction; Name and GetInfo both read from it.
        /// </summary>
        private readonly EnvironmentInfo enviInfo;
        /// <summary>
        /// Parts created by ComposeParts, in creation order; Dispose disposes them in that same
        /// order.
        /// </summary>
        private readonly List<IComposablePart> composableParts;
        /// <summary>
        /// Set once Dispose has finished; after that GetExportsCore and ComposeParts throw
        /// ObjectDisposedException and a further Dispose returns at once.
        /// </summary>
        private bool disposed;
        #endregion

        /// <summary>
        /// Создает экземпляр окружения с указанными деталями окружения и каталогом поиска составных частей.
        /// </summary>
        /// <param name="environmentInfo">Детали окружения.</param>
        /// <exception cref="System.ArgumentNullException">Значение параметра <paramref name="environmentInfo"/> содержит null.</exception>
        public EnvironmentContainer(EnvironmentInfo environmentInfo, ComposablePartCatalog catalog, params ExportProvider[] providers)
            : base(catalog, true, providers)
        {
            // Only the environment details are required; the catalog may be null, as the
            // CreateEnvironmentCore overloads without a catalog pass.
            if (environmentInfo == null) throw new ArgumentNullException("environmentInfo");
            this.composableParts = new List<IComposablePart>();
            this.enviInfo = environmentInfo;
        }
        
        /// <summary>
        /// Создает новую коллекцию экземпляра окружения, указанными каталогом поиска составных частей, внешним локализатором экспорта и деталями окружения.
        /// </summary>
        /// <param name="environmentInfo">Детали окружения.</param>
        /// <param name="aggregateCatalog">Каталог поиска составных частей.</param>
        /// <param name="exportProviders">Внешние поставщики экспорта.</param>
        internal static EnviServiceCollection CreateServiceCollection(EnvironmentInfo environmentInfo, AggregateCatalog aggregateCatalog, ExportProvider[] exportProviders)
        {
			var container = new EnvironmentContainer(environmentInfo, aggregateCatalog, exportProviders);
			var  collection = new EnviServiceCollection(container);
			var readOnlyCollection = new EnviReadonlyServiceCollection(container);
            var batch = new CompositionBatch();

			// Each cast picks the generic T and the contract name comes from T, so the read-only
			// collection is published under two contracts, IReadOnlyServiceCollection and
			// IServiceProvider.
			AddExportedValue(batch, (IReadOnlyServiceCollection)readOnlyCollection, PartVisibilityPolicy.Virtual);
			AddExportedValue(batch, (IEnvironmentInfoService)container, PartVisibilityPolicy.Virtual);
			AddExportedValue(batch, (IServiceProvider)readOnlyCollection, PartVisibilityPolicy.Virtual);
			AddExportedValue(batch, (IBuilderService)collection, PartVisibilityPolicy.Virtual);
            
            // The container's own IExportProvider is marked Protected, unlike the Virtual services
            // above; GetExportsCore drops Protected exports that carry Environment metadata.
            AddExportedValue(batch, (IExportProvider)container, PartVisibilityPolicy.Protected);

            // The batch is composed before ComposeParts so parts created there can import these
            // services.
            container.Compose(batch);
            container.ComposeParts();

			return collection;
        }

		/// <summary>
		/// Builds the export by hand so that ExportTypeIdentity and VisibilityPolicy metadata
		/// travel with it; no Environment key is set, so GetExportsCore treats these exports as
		/// local.
		/// </summary>
		private static void AddExportedValue<T>(CompositionBatch batch, T exportedValue, PartVisibilityPolicy visibilityPolicy)
		{
			if (batch == null)  throw new ArgumentNullException("batch");
			var contractName = AttributedModelServices.GetContractName(typeof(T));
			var typeIdentity = AttributedModelServices.GetTypeIdentity(typeof(T));
			IDictionary<string, object> metadata = new Dictionary<string, object>();
			metadata.Add(ExportTypeIdentityName, typeIdentity);
			metadata.Add(VisibilityPolicyMetaName, visibilityPolicy);
			// The delegate returns the captured value, so every import of this export gets the
			// same instance.
			Export export = new Export(contractName, metadata, () => exportedValue);
			batch.AddExport(export);
		}
        
        /// <summary>
        /// Наименование окружения.
        /// </summary>
        public String Name
        {
            get { return enviInfo.Name; }
        }
        #region Методы можно менять и обрабатывать

        /// <summary>
        /// Disposes the parts collected by ComposeParts first, then the base container; the flag
        /// turns repeated calls into no-ops.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposed) return;
            composableParts.ForEach(p => p.Dispose());
            base.Dispose(disposing);
            disposed = true;
        }
        
        /// <summary>
        /// Обрабатывает фильтрацию полученных извне экспортов в соответсвии с значениеме метаданной <see cref="VisibilityPolicyMetaName"/>.
        /// </summary>
        protected override IEnumerable<Export> GetExportsCore(ImportDefinition definition, AtomicComposition atomicComposition)
        {
            if (disposed) throw new ObjectDisposedException(GetType().FullName);
            IEnumerable<Export> exportsTmp = base.GetExportsCore(definition, atomicComposition);
            Debug.Assert(exportsTmp != null, "exportsTmp != null");
            // The base result is materialised once because the Virtual case below scans the whole
            // list again for each Virtual export.
            var exports = exportsTmp as IList<Export> ?? exportsTmp.ToArray();
            if (exports.Count == 0) return ZeroExportArray;
            var result = new List<Export>(exports.Count);
            for (var index = 0; index < exports.Count; index++)
            {
                var export = exports[index];
                ExportDefinition def = export.Definition;
                IDictionary<String, object> meta = def.Metadata;
                // An export without the Environment key is treated as local: it is always
                // returned, wrapped with this environment's name, whatever its VisibilityPolicy
                // says.
                if (!meta.ContainsKey(EnviMetaName))
                {
                    result.Add(new EnviExportAdapter(Name, export)); 
                    continue;
                }
                Object visibilityPolicy;
                // A tagged export without a VisibilityPolicy entry is dropped silently.
                if (!meta.TryGetValue(VisibilityPolicyMetaName, out visibilityPolicy))
                {
                    continue;
                }
                // A VisibilityPolicy value of any other type, for example a string, fails the
                // whole query.
                if (!(visibilityPolicy is PartVisibilityPolicy))
                {
                    throw new InvalidOperationException(String.Format("Ошибка во время поиска импорта \"{0}\". Метаданные \"{1}\" экспорта \"{2}\" содержат значение типа \"{3}\". Ожидается значение типа \"{4}\". ",
                    definition.ContractName, VisibilityPolicyMetaName, def.ContractName, visibilityPolicy.GetType().FullName, typeof(PartVisibilityPolicy).FullName));
                }
                PartVisibilityPolicy pvp = (PartVisibilityPolicy)visibilityPolicy;
                switch (pvp)
                {
                    // Tagged Protected exports are never returned from here.
                    case PartVisibilityPolicy.Protected:
                        continue;
                    // Public exports are returned unwrapped, so they keep the Environment tag they
                    // arrived with instead of this container's name.
                    case PartVisibilityPolicy.Public:
                        result.Add(export);
                        continue;
                    // A Virtual export is returned only when the list holds no untagged export
                    // with the same contract name; e.g. a local ILogger plus a tagged Virtual
                    // ILogger yields just the wrapped local one, while the tagged one alone would
                    // be returned.
                    case PartVisibilityPolicy.Virtual:
                        bool same = false;
                        for (int i = 0; i < exports.Count; i++)
                        {
                            Export srcSame = exports[i];
                            var imd = srcSame.Definition.Metadata;
                            if (imd.ContainsKey(EnviMetaName))
                                continue;
                            if (!srcSame.Definition.ContractName.Equals(def.ContractName))
                                continue;
                            same = true;
                            break;
                        }
                        if (!same)
                        {
                            result.Add(export);
                        }
                        continue;
                    default:
                        // An undefined enum value ends the query with an exception.
                        throw new ArgumentOutOfRangeException();
                }
            }
            return result;
        }
        
        /// <summary>
        /// Создает и композит в текущей среде все составные части полученные локально в пределах всей среды.
        /// </summary>
        void ComposeParts()
        {
            if (disposed) throw new ObjectDisposedException(this.GetType().FullName);
            // This query runs through GetExportsCore, so local parts arrive already tagged with
            // this environment's name and tagged parts from elsewhere keep theirs.
            IEnumerable<Lazy<IComposablePart, IDictionary<String, Object>>> lazyComposableParts = this.GetExports<IComposablePart, IDictionary<String, object>>();
            var tmp = lazyComposableParts as IList<Lazy<IComposablePart, IDictionary<string, object>>> ?? lazyComposableParts.ToList();
            foreach (Lazy<IComposablePart, IDictionary<String, Object>> lazyPart in tmp)
            {
                object eniv;
                if (!lazyPart.Metadata.TryGetValue(EnviMetaName, out eniv))
                {
                    continue;
                }
                // String.Equals(object) matches only a string metadata value equal to Name under
                // ordinal comparison; parts tagged with another environment's name are skipped.
                if (!Name.Equals(eniv)) continue;
                // Reading Value creates the part here; parts that do not match are never
                // instantiated.
                var lpp = lazyPart.Value;
                composableParts.Add(lpp);
            }
            // All matching parts are created before any is composed, and they are composed in
            // creation order.
            composableParts.ForEach(p => p.Compose());
        }

        public EnvironmentInfo GetInfo()
        {
            return enviInfo;
        }
        /// <summary>
        /// Routes IExportProvider.Compose to CompositionContainer.Compose, so batches given through
        /// the interface land in this container.
        /// </summary>
        void IExportProvider.Compose(CompositionBatch batch) => this.Compose(batch);
        #endregion

        #region Служебные классы, сокрытые в объете класса
        /// <summary>
        /// Re-labels an export with an environment name: its definition holds a copy of the
        /// original metadata plus the Environment key, while the value still comes from the wrapped
        /// export.
        /// </summary>
        public class EnviExportAdapter : Export
        {
            private readonly Export export;
            private readonly ExportDefinition exportDefinition;

            public EnviExportAdapter(String enviName, Export export)
            {
                Contract.Assert(!String.IsNullOrEmpty(enviName));
                Contract.Assert(export != null);
                this.export = export;
                var meta = new Dictionary<String, Object>(export.Definition.Metadata);
                // Add throws on an existing Environment key; GetExportsCore wraps only exports
                // that lack it.
                meta.Add(EnviMetaName, enviName);
                exportDefinition = new ExportDefinition(this.export.Definition.ContractName, meta);
            }

            public override ExportDefinition Definition
            {
                get { return exportDefinition; }
            }

            protected override Object GetExportedValueCore()
            {
                // Deferring to the wrapped export keeps its own lazy creation of the value.
                return export.Value;
            }
        }

        #endregion
    }
}
