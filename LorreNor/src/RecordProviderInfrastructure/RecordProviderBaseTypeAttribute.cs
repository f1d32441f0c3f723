/*
 * Attribute for a class or interface that records a base-type name together with a
 * RecordProviderTargetMask value. It may appear only once per type and is not passed on to derived
 * types.
 */
using System;
using LorreNor.Catalog;

namespace LorreNor.RecordProviderInfrastructure
{
    /// <summary>Представляет собой атрибут определяющий назначение базового типа</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, AllowMultiple = false, Inherited = false)]
    sealed class RecordProviderBaseTypeAttribute : LogicalCatalogTypeAttribute
    {
        #region Constructors

        /// <summary>Конструктор.</summary>
        /// <param name="name">Имя базового типа.</param>
        /// <param name="target">Назначение.</param>
        public RecordProviderBaseTypeAttribute(string name, RecordProviderTargetMask target)
        {
            // The name is stored without any check, so null or empty values are kept as given.
            this.name = name;
            this.target = target;
        }
        #endregion

        #region Public and internal properties

        /// <summary>Имя.</summary>
        public string Name
        {
            get { return this.name; }
        }


        /// <summary>Назначение.</summary>
        public RecordProviderTargetMask Target
        {
            get { return this.target; }
        }
        #endregion

        #region Fields and constatns

        private readonly string name;
        /// <summary>
        /// Both fields are readonly and exposed only through getters, so the constructor's values
        /// cannot change afterwards.
        /// </summary>
        private readonly RecordProviderTargetMask target;
        #endregion
    }
}
