using System;
using LorreNor.Catalog;

namespace LorreNor.RecordProviderInfrastructure
{
    /// <summary>Атрибут провайдера записи.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class RecordProviderAttribute : RecordProviderCandidateAttribute
    {
        #region Constructors

        /// <summary>
        /// Создает экземпляр класса.
        /// </summary>
        /// <param name="name">Имя провайдера записи.</param>
        public RecordProviderAttribute(string name) 
            : base(name, false)
        {
        }
        
        #endregion
    }
}
