/*
 * Abstract base for attributes that mark a class as a record provider candidate. It holds the
 * provider name, a flag for whether the class may turn out not to be a provider, and a Kind string
 * that code in the same assembly can set later.
 */
using System;
using LorreNor.Catalog;

namespace LorreNor.RecordProviderInfrastructure
{
    /// <summary>Представляет собой аттрибут используемый для определения что класс является кандидатом в провайдер.
    /// Не может быть напрямую создан. Используются наследники.</summary>
    [LogicalCatalogSearchable]
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public abstract class RecordProviderCandidateAttribute : LogicalCatalogTypeAttribute
    {
        #region Constructors

        /// <summary>
        /// The constructor is internal, so only types in this assembly can derive from it.
        /// RecordProviderAttribute passes false for the flag.
        /// </summary>
        internal RecordProviderCandidateAttribute(string name, bool canBeNotRecordProvider)
        {
            this.name = name;
            this.canBeNotRecordProvider = canBeNotRecordProvider;
        }

        #endregion

        #region Public and internal properties

        /// <summary>Имя провайдера записи.</summary>
        public string Name
        {
            get { return this.name; }
        }

        /// <summary>
        /// Kind is the only mutable value and stays null until assigned.
        /// </summary>
        internal string Kind
        {
            get { return this.kind; }
            set { this.kind = value; }
        }

        internal bool CanBeNotRecordProvider
        {
            get { return this.canBeNotRecordProvider; }
        }

        #endregion

        #region Private members

        private readonly bool canBeNotRecordProvider;
        private readonly string name;
        private string kind;
        #endregion
    }
}
