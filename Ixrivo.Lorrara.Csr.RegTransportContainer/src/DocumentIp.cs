using System;

namespace Ixrivo.Lorrara.Csr.RegTransportContainer
{
    /// <summary>
    /// Описывает атрибуты документа и методы работы с ним.
    /// </summary>
    [Serializable]
    public class DocumentIp : DocumentBase
    {
        /// <summary>
        /// Тип документа.
        /// </summary>
        public new DocumentTypeIp DocumentType
        {
            // Throws InvalidCastException if the base type was set to a type from another flow.
            get { return (DocumentTypeIp)base.DocumentType; }
            set { base.DocumentType = value; }
        }

        /// <summary>
        /// Инициализирует новый документ для регистрации ип.
        /// </summary>
        public DocumentIp()
        {
        }
    }
}
