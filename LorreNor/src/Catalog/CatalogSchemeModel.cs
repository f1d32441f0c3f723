using System;
using System.ComponentModel.Composition.Hosting;
using LorreNor.Catalog.Configuration;
using LorreNor.Configuration;

namespace LorreNor.Catalog
{
    /// <summary>
    /// Описывает модель схемы каталога.
    /// </summary>
    [Serializable]
    [Obsolete("Класс устарел.", true)]
    public class CatalogSchemeModel
    {
        /// <summary>
        /// Инициализирует новый экземпляр класса.
        /// </summary>
        /// <param name="schemeName">Имя схемы каталога.</param>
        /// <param name="schemeProviderSetup">Конфигурация провайдера каталога.</param>
        /// <param name="IndexStorageWriterSetup">Конфигурация провайдера, записывающего данные в хранилище индекса.</param>
        /// <param name="IndexStorageReaderSetup">Конфигурация провайдера, читающего данные из хранилища индекса.</param>
        /// <param name="schemeInfo">Информация о схеме каталога.</param>
        public CatalogSchemeModel(string schemeName, SchemeProviderSetup schemeProviderSetup, ProviderSetup IndexStorageWriterSetup,
                                  ProviderSetup IndexStorageReaderSetup, CatalogSchemeInfo schemeInfo)
        {
            // SchemeInfo is the only argument that may be null.
            if (string.IsNullOrEmpty(schemeName)) throw new ArgumentNullException("schemeName");
            if (schemeProviderSetup == null) throw new ArgumentNullException("schemeProviderSetup");
            if (IndexStorageWriterSetup == null) throw new ArgumentNullException("IndexStorageWriterSetup");
            if (IndexStorageReaderSetup == null) throw new ArgumentNullException("IndexStorageReaderSetup");

            Scheme = schemeName;
            SchemeProviderSetup = schemeProviderSetup;
            // The parameter names match the properties, so this. is required to assign the
            // property instead of the parameter.
            this.IndexStorageWriterSetup = IndexStorageWriterSetup;
            this.IndexStorageReaderSetup = IndexStorageReaderSetup;
            SchemeInfo = schemeInfo;
        }

        /// <summary>
        /// Имя схемы каталога.
        /// </summary>
        public string Scheme { get; private set; }

        /// <summary>
        /// Конфигурация провайдера каталога.
        /// </summary>
        public SchemeProviderSetup SchemeProviderSetup { get; private set; }

        /// <summary>
        /// Конфигурация провайдера, записывающего данные в хранилище индекса.
        /// </summary>
        public ProviderSetup IndexStorageWriterSetup { get; private set; }

        /// <summary>
        /// Конфигурация провайдера, читающего данные из хранилища индекса.
        /// </summary>
        public ProviderSetup IndexStorageReaderSetup { get; private set; }

        /// <summary>
        /// Информация о схеме каталога.
        /// </summary>
        public CatalogSchemeInfo SchemeInfo { get; set; }

    }
}
