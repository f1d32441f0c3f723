/*
 * Fills the inherited provider collections from every export of the
 * ProviderExportAttribute.IProvider contract that MEF supplies. The exports arrive as lazy values
 * with name and contract metadata. Compose runs after construction, looks up the collection for
 * each export's contract and adds the provider under its name. PartCreationPolicy Shared means a
 * container creates one instance, and Dispose does nothing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using LorreNor.Shared;

namespace LorreNor.CompositeEnvironment.Services
{
    /// <summary>
    /// Сервис провайдеров.
    /// </summary>
    [ComposablePart(typeof(IProviderService))]
    [ComposablePart(typeof(IComposablePart))]
    [PartVisibilityPolicy(PartVisibilityPolicy.Protected)]
    [PartCreationPolicy(CreationPolicy.Shared)]
    public class ComposableProviderService : ProviderService, IComposablePart, IDisposable
    {
        private readonly IEnumerable<Lazy<object, IProviderMetadata>> providerExports;

        /// <summary>
        /// Создает экземпляр класса и выполняет инициализацию.
        /// </summary>
        /// <param name="builderService">
        /// Сервис построения.
        /// </param>
        /// <param name="providerExports">
        /// Провайдеры.
        /// Не может иметь значение <see langword="null"/>.
        /// </param>
        [ImportingConstructor]
        public ComposableProviderService(
            IBuilderService builderService,
            [ImportMany(typeof(ProviderExportAttribute.IProvider))]IEnumerable<Lazy<object, IProviderMetadata>> providerExports)
            : base(builderService)
        {
            if (providerExports == null) throw new ArgumentNullException("providerExports");

            this.providerExports = providerExports;
        }

        /// <inheritdoc />
        public void Compose()
        {
            foreach (var providerExport in providerExports)
            {
                IProviderCollection providerCollection = GetCollection(providerExport.Metadata.Contract, true);
                // Reading providerExport.Value here is what first creates each provider; none is
                // instantiated before Compose.
                providerCollection.Add(providerExport.Metadata.Name, providerExport.Value);
            }
        }

        public void Dispose()
        {
        }
    }
}
