using System;

namespace Ixrivo.Lorrara.Csr.RegTransportContainer
{
    /// <summary>
    /// Описывает атрибуты документа и методы работы с ним.
    /// </summary>
    [Serializable]
    public class DocumentUl : DocumentBase
    {
        /// <summary>
        /// Тип документа.
        /// </summary>
        public new DocumentTypeUl DocumentType
        {
            // Throws InvalidCastException if the base type was set to a type from another flow.
            get { return (DocumentTypeUl)base.DocumentType; }
            set { base.DocumentType = value; }
        }
        /// <summary>
        /// Инициализирует новый документ для регистрации юл.
        /// </summary>
        public DocumentUl()
        {
        }
    }
}
