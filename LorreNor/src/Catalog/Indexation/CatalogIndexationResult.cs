using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace LorreNor.Catalog.Indexation
{
    /// <summary>
    ///     Содержит информацию по завершении индексации каталога и стабмлиизации индексов провайдеров.
    /// </summary>
    public sealed class CatalogIndexationResult
    {
        /// <summary>
        ///     Инициализация нового экземпляра класса <see cref="CatalogIndexationResult"/>.
        /// </summary>
        /// <param name="indexationContext">Контекст индексации.</param>
        /// <param name="providers">Задействованные при индексации провайдеры.</param>
        public CatalogIndexationResult(IIndexationContext indexationContext, IEnumerable<ICatalogProvider> providers)
        {
            // Both arguments are required; a null would otherwise surface later, when
            // stabilization or validation reads them.
            if (indexationContext == null) throw new ArgumentNullException("indexationContext");
            if (providers == null) throw new ArgumentNullException("providers");
            
            IndexationContext = indexationContext;
            // Copied into an array, so later changes to the source sequence do not change the
            // recorded set of providers.
            Providers = new ReadOnlyCollection<ICatalogProvider>(providers.ToArray());
        }

        /// <summary>
        ///     Контекст индексации.
        /// </summary>
        public IIndexationContext IndexationContext { get; private set; }

        /// <summary>
        ///     Задействованные при индексации провайдеры.
        /// </summary>
        public ReadOnlyCollection<ICatalogProvider> Providers { get; private set; }
    }
}
