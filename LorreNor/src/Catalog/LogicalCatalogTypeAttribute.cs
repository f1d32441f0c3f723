namespace LorreNor.Catalog
{
    using System;


    /// <summary>Обозначает атрибут, размечающий элементы типа каталога
    /// и потомков, обрабатываемых в составе каталога.
    /// </summary>
    /// 
    [AttributeUsage(
        AttributeTargets.Class |
        AttributeTargets.Struct |
        AttributeTargets.Interface,
        Inherited = false, AllowMultiple = true)]
    public class LogicalCatalogTypeAttribute : Attribute
    {
        #region Construction.
        
        /// <summary>
        /// The constructors are internal, so this attribute can be applied only inside this
        /// assembly. By default the marking covers only the type itself and not its descendants.
        /// </summary>
        internal LogicalCatalogTypeAttribute()
        {
            ApplyToDerivedTypes = false;
        }

        /// <summary>
        /// When true, the marking also covers every direct or indirect descendant of the type.
        /// </summary>
        internal LogicalCatalogTypeAttribute(bool applyToDerivedTypes)
        {
            ApplyToDerivedTypes = applyToDerivedTypes;
        }
        #endregion

        #region Public properties.
        
        /// <summary>Указывает, требует ли данное обозначение типов индексации
        /// дополнительно всех потомков, прямых либо косвенных, выбранного типа.
        /// </summary>
        /// 
        public bool ApplyToDerivedTypes
        {
            get;
            // Only the constructors set this value, so it stays fixed once the attribute is
            // created.
            private set;
        }
        #endregion

        #region Internal properties.

        /// <summary>Маска предназначения каталога, определяющая область его
        /// применения.
        /// </summary>
        /// 
        internal CatalogPurposeMask CatalogPurposes
        {
            get;
            // Unlike ApplyToDerivedTypes, this can be changed after construction by code inside
            // this assembly.
            set;
        }
        #endregion
    }
}
