using System;
using LorreNor.GenericPlatform;
using LorreNor.GenericPlatform.Entities;
using GalveBex.BlobInfrastructure;
using GalveBex.Integration;

namespace LorreNor.DocumentFlow
{
    /// <summary>
    /// Параметры получения вложений документа для WCF-сервиса <see cref="AttachProviderPersistentStorageServices"/>.
    /// </summary>
    [Serializable]
    class AttachProviderServiceParameters : ServiceParameters
    {
        /// <summary>
        /// Конструктор.
        /// </summary>
        public AttachProviderServiceParameters()
            : this(AttachFilter.Empty)
        { }


        /// <summary>
        /// Конструктор.
        /// </summary>
        /// <param name="attachFilter">Набор фильтров.</param>
        public AttachProviderServiceParameters(AttachFilter attachFilter)
        {
            // The value is stored as given; a null filter is not replaced by AttachFilter.Empty.
            // Only the parameterless constructor supplies Empty.
            AttachFilter = attachFilter;
        }

        /// <summary>
        /// Набор фильтров.
        /// </summary>
        public AttachFilter AttachFilter { get; set; }
    }
}
