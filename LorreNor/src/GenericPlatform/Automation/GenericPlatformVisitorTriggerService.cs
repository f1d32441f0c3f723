using System;
using System.Collections.Generic;
using System.Linq;
using LorreNor.Catalog;
using LorreNor.GenericPlatform.Catalog;
using LorreNor.Shared;

namespace LorreNor.GenericPlatform.Automation
{
    /// <summary>
    /// The visitor triggers of the catalog by batch name: one proxy (one trigger instance) per trigger type and batch,
    /// as VisitorTriggerProvider indexes one item per type and batch. AdapterFactory takes its actions from here.
    /// </summary>
    internal sealed class GenericPlatformVisitorTriggerService : IGenericPlatformVisitorTriggerService
    {
        internal GenericPlatformVisitorTriggerService(IEnumerable<KeyValuePair<string, Type>> triggerTypesByBatch)
        {
            if (triggerTypesByBatch == null) throw new ArgumentNullException(nameof(triggerTypesByBatch));
            TriggerBatches = triggerTypesByBatch.GroupBy(t => t.Key, t => new TriggerProxy(t.Value))
                .ToDictionary(g => g.Key, g => (IReadOnlyCollection<TriggerProxy>)g.ToArray());
        }

        public IReadOnlyDictionary<string, IReadOnlyCollection<TriggerProxy>> TriggerBatches { get; }

        /// <summary>Loads the visitor triggers indexed in the catalog of the services (the generic services hub).</summary>
        internal static GenericPlatformVisitorTriggerService LoadBathes(IReadOnlyServiceCollection services)
        {
            IEnumerable<IVisitorTriggerDescriptor> descriptors = services.Get<ICatalogService>().CreateInstances<IVisitorTriggerDescriptor>(
                new CatalogAddress(CatalogAddressSchemas.PluginCatalog) { QueryTypeFilter = VisitorTriggerProvider.VisitorTriggerItemTypeName });

            return new GenericPlatformVisitorTriggerService(descriptors.ToArray()
                .Select(d => new KeyValuePair<string, Type>(d.BatchName, d.CreateCorrespondingType())));
        }
    }
}
