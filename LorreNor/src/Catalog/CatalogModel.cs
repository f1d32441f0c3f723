using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using LorreNor.Configuration;

namespace LorreNor.Catalog
{
    /// <summary>
    /// Описывает модель каталога.
    /// </summary>
    [Serializable]
    [Obsolete("Класс устарел.")]
    public class CatalogModel : MarshalByRefObject
    {
        /// <summary>
        /// Для сериализации/десериализации объекта.
        /// </summary>
        protected CatalogModel()
        {

        }

        /// <summary>
        /// Инициализирует новый экземпляр класса.
        /// </summary>
        /// <param name="catalogInfo">Конфигурация каталога.</param>
        /// <param name="schemeModels">Конфигурации схем каталога.</param>
        public CatalogModel(CatalogInfo catalogInfo, IEnumerable<CatalogSchemeModel> schemeModels)
        {
            // Dynamic is never set by this constructor, so it stays false whatever
            // catalogInfo.Dynamic holds.
            if (catalogInfo == null) throw new ArgumentNullException("catalogInfo");
            if (schemeModels == null) throw new ArgumentNullException("schemeModels");

            // Name is copied from catalogInfo once and is not kept in step with it afterwards.
            Name = catalogInfo.Name;
            Catalog = catalogInfo;
            // The scheme list is snapshotted into a read-only wrapper, so adding or removing
            // through SchemeSetups throws.
            SchemeSetups = new ReadOnlyCollection<CatalogSchemeModel>(schemeModels.ToList());
        }

        /// <summary>
        /// Имя каталога.
        /// </summary>
        public virtual string Name { get; protected set; }

        /// <summary>
        /// Конфигурация каталога.
        /// </summary>
        public virtual CatalogInfo Catalog { get; protected set; }

        /// <summary>
        /// Расширяемый ли каталог
        /// </summary>
        public virtual bool Dynamic { get; protected set; }

        /// <summary>
        /// Конфигурации схем каталога.
        /// </summary>
        public virtual IList<CatalogSchemeModel> SchemeSetups { get; protected set; }
    }

}
