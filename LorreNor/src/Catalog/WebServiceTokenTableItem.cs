/*
 * Defines the read-only row shape for the web service token table and a mutable class that
 * implements it with settable properties for all seven columns, used to carry row values.
 */
using System;

using LorreNor.PygmyDatabase;

namespace LorreNor.Catalog
{
    /// <summary>
    /// Интерфейс, описывающий строки таблицы <see cref="WebServiceTokenTable"/>.
    /// </summary>
    public interface IWebServiceTokenTableItem : IDatabaseDataRow
    {
        /// <summary>
        /// Getters only, so code holding rows through this interface cannot write values back
        /// through it.
        /// </summary>
        int WebServiceTokenId { get; }
        int CatalogId { get; }
        int DomainId { get; }
        string Name { get; }
        string Version { get; }
        string DisplayName { get; }
        int TypeId { get; }
    }
    /// <summary>
    /// Класс для добавления строк в <see cref="WebServiceTokenTable"/>.
    /// </summary>
    public class WebServiceTokenTableItem : IWebServiceTokenTableItem
    {
        /// <summary>
        /// Конструктор.
        /// </summary>
        public WebServiceTokenTableItem() { }
        /// <summary>
        /// Plain auto-properties with no validation; any value, including null strings, can be set.
        /// </summary>
        public int WebServiceTokenId { get; set; }
        public int CatalogId { get; set; }
        public int DomainId { get; set; }
        public string Name { get; set; }
        public string Version { get; set; }
        public string DisplayName { get; set; }
        public int TypeId { get; set; }
    }
}
