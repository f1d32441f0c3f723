using System;
using System.Collections.Generic;
using System.Linq;
using LorreNor.Catalog.Configuration;

namespace LorreNor.Catalog
{
    /// <summary>
    /// Результат создания сущности
    /// </summary>
    [Obsolete("Структуры данных, используемые в устаревших методах работы с сервисами логического каталога устарели.", false)]
    public sealed class EntireCatalogCreationResult : CatalogCreationResult
    {
        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="EntireCatalogCreationResult"/>.
        /// </summary>
        /// <param name="createdInstances">Созданные инстанции</param>
        public EntireCatalogCreationResult(IEnumerable<KeyValuePair<ICatalogItem, object>> createdInstances)
            : base(createdInstances)
        {
        }

        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="CatalogCreationResult"/>.
        /// </summary>
        /// <param name="exceptions">Ошибки, возникшие в процессе создания</param>
        public EntireCatalogCreationResult(params Exception[] exceptions)
            : this(exceptions.ToList())
        {
        }

        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="EntireCatalogCreationResult"/>.
        /// </summary>
        /// <param name="exceptions">Ошибки, возникшие в процессе создания</param>
        public EntireCatalogCreationResult(IEnumerable<Exception> exceptions)
            : base(exceptions)
        {

        }

        /// <summary>
        /// Создаваемая инстанция
        /// </summary>
        public IEnumerable<KeyValuePair<IEntireCatalogItem, object>> CreatedInstances
        {
            // A key that is not an IEntireCatalogItem becomes null instead of throwing; each read
            // builds a new list.
            get { return base.CreatedInstances.Select(createdInstance => new KeyValuePair<IEntireCatalogItem, object>(createdInstance.Key as IEntireCatalogItem, createdInstance.Value)).ToList(); }
        }
    }

    /// <summary>
    /// Результат операции поиска
    /// </summary>
    public sealed class EntireCatalogSearchingResult : CatalogSearchingResult
    {
        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="EntireCatalogSearchingResult"/>.
        /// </summary>
        /// <param name="foundItems">Найденные элементы</param>
        public EntireCatalogSearchingResult(IEnumerable<IEntireCatalogItem> foundItems)
            : base(foundItems)
        {
        }

        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="EntireCatalogSearchingResult"/>.
        /// </summary>
        /// <param name="exceptions">Ошибки, возникшие в процессе поиска</param>
        public EntireCatalogSearchingResult(params Exception[] exceptions)
            : this(exceptions.ToList())
        {
        }

        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="EntireCatalogSearchingResult"/>.
        /// </summary>
        /// <param name="exceptions">Ошибки, возникшие в процессе поиска</param>
        public EntireCatalogSearchingResult(IEnumerable<Exception> exceptions)
            : base(exceptions)
        {

        }

        /// <summary>
        /// Найденная инстанция
        /// </summary>
        public IEnumerable<IEntireCatalogItem> FoundItems
        {
            // Cast throws on enumeration if any item is not an IEntireCatalogItem; the sequence is
            // lazy and not copied.
            get { return base.FoundItems.Cast<IEntireCatalogItem>(); }
        }
    }
}
