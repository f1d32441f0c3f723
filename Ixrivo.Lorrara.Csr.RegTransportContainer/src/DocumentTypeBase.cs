using System;

namespace Ixrivo.Lorrara.Csr.RegTransportContainer
{
    /// <summary>
    /// Base for the registry document type catalogues. Only the derived private constructors set
    /// these values.
    /// </summary>
    [Serializable]
    public abstract class DocumentTypeBase
    {
        /// <summary>
        /// Код типа документа
        /// </summary>
        public string Code { get; protected set; }

        /// <summary>
        /// Наименование типа документа
        /// </summary>
        public string Type { get; protected set; }

        /// <summary>
        /// Аббревиатура типа документа
        /// </summary>
        public string AbbreviationType { get; protected set; }

        /// <summary>
        /// Описание типа документа
        /// </summary>
        public string Desc { get; protected set; }

        /// <summary>
        /// The protected constructor means only derived catalogue classes can create entries.
        /// </summary>
        protected DocumentTypeBase() { }
    }
}
