/*
 * Declares the attributes a provider class carries to describe itself to the catalog. They state
 * which catalog purposes it serves, which item types, groups and base item types it names, which
 * parameter sets it belongs to, and which marker attribute types or marker base types it defines
 * for a purpose mask. Each one applies only to classes and is not inherited by subclasses; only
 * the two marker definitions may be repeated on one class.
 */
namespace LorreNor.Catalog
{
    using System;
    using System.ServiceModel;
    using LorreNor.Shared;

    
    /// <summary>
    /// Помечает класс реализации как провайдер, которым можно "наполнить" каталог.
    /// </summary>
    [AttributeUsage(
        validOn: (AttributeTargets.Class),
        AllowMultiple = false,
        Inherited = false)]
    public sealed class CatalogProviderAttribute : LogicalCatalogTypeAttribute
    {
        #region public CatalogProviderAttribute()

        /// <summary>
        /// Defaults to both the Advanced and Embedded purposes. The three arrays start as
        /// ZeroLengthArrays.StringArray rather than null, so a usage that sets none of them still
        /// yields empty arrays that can be enumerated.
        /// </summary>
        public CatalogProviderAttribute()
        {
            CatalogPurposes = CatalogPurposeMask.Advanced | CatalogPurposeMask.Embedded;

            ItemTypes = ZeroLengthArrays.StringArray;
            Groups = ZeroLengthArrays.StringArray;
            BaseItemTypes = ZeroLengthArrays.StringArray;
        }

        #endregion

        #region public string[] ItemTypes { get; set; }

        public string[] ItemTypes { get; set; }

        #endregion

        #region public string[] Groups { get; set; }

        public string[] Groups { get; set; }

        #endregion

        #region public string[] BaseItemTypes { get; set; }

        public string[] BaseItemTypes { get; set; }

        #endregion
    }


    [AttributeUsage(
        validOn: (AttributeTargets.Class),
        AllowMultiple = false,
        Inherited = false)]
    public class CatalogProviderPurposeAttribute : System.Attribute
    {
        #region public CatalogPurposeMask CatalogPurpose { get; set; }

        public CatalogPurposeMask CatalogPurpose { get; set; }

        #endregion
        #region public CatalogProviderPurposeAttribute(CatalogPurposeMask catalogPurpose)

        /// <summary>
        /// The mask is stored as given, with no check that any flag is set.
        /// </summary>
        public CatalogProviderPurposeAttribute(CatalogPurposeMask catalogPurpose)
        {
            CatalogPurpose = catalogPurpose;
        }

        #endregion
    }
    /// <summary>
    /// Определяет множества параметров, в которых используется текущий провайдер как заменяемый.
    /// </summary>
    [AttributeUsage(
        validOn: (AttributeTargets.Class),
        AllowMultiple = false,
        Inherited = false)]
    public class CatalogProviderParameterSetAttribute : System.Attribute
    {
        #region public string[] ParameterSet { get; set; }

        public string[] ParameterSet { get; set; }

        #endregion

        #region public CatalogProviderParameterSetAttribute(string[] parameterSet)

        /// <summary>
        /// Null is rejected here, but the array is stored by reference, and the public setter can
        /// later replace it with any value, null included.
        /// </summary>
        public CatalogProviderParameterSetAttribute(string[] parameterSet)
        {
            if (parameterSet == null)
                throw new System.ArgumentNullException("parameterSet");

            ParameterSet = parameterSet;
        }

        #endregion
    }

    /// <summary>
    /// AllowMultiple lets one class declare several markers, each with its own purpose mask.
    /// </summary>
    [AttributeUsage(
        validOn: (AttributeTargets.Class),
        AllowMultiple = true,
        Inherited = false)]
    public class CatalogProviderMarkerAttributeDefinitionAttribute : System.Attribute
    {
        #region public CatalogPurposeMask CatalogPurposes { get; set; }

        public CatalogPurposeMask CatalogPurposes { get; set; }

        #endregion

        private readonly System.Type markerAttributeType;
        public System.Type MarkerAttributeType
        {
            get { return this.markerAttributeType; }
        }

        #region public bool Inherit { get; set; }

        public bool Inherit { get; set; }

        #endregion

        #region public CatalogProviderMarkerAttributeDefinitionAttribute(System.Type markerAttributeType)

        /// <summary>
        /// The marker type is stored without a null check and cannot change afterwards, unlike
        /// CatalogPurposes and Inherit.
        /// </summary>
        public CatalogProviderMarkerAttributeDefinitionAttribute(System.Type markerAttributeType)
        {
            this.markerAttributeType = markerAttributeType;
        }

        #endregion
    }
    [AttributeUsage(
        validOn: (System.AttributeTargets.Class),
        AllowMultiple = true,
        Inherited = false)]
    public class CatalogProviderMarkerBaseTypeDefinitionAttribute : System.Attribute
    {
        #region public CatalogPurposeMask CatalogPurposes { get; set; }

        public CatalogPurposeMask CatalogPurposes { get; set; }

        #endregion

        private readonly System.Type markerBaseType;
        public System.Type MarkerBaseType
        {
            get { return this.markerBaseType; }
        }

        /// <summary>
        /// Same pattern as the marker attribute definition: the base type is fixed at construction
        /// and not checked for null, while CatalogPurposes stays settable.
        /// </summary>
        public CatalogProviderMarkerBaseTypeDefinitionAttribute(Type markerBaseType)
        {
            this.markerBaseType = markerBaseType;
        }
    }

}
