/*
 * Exposes the inherited document type as DocumentTypeRM, casting it on read and storing the given
 * value in the base on write.
 */
using System;

namespace Ixrivo.Lorrara.Csr.RegTransportContainer
{
    [Serializable]
    public class DocumentRM : DocumentBase
    {
        /// <summary>
        /// Тип документа
        /// </summary>
        public DocumentTypeRM DocumentType
        {
            get { return (DocumentTypeRM)base.DocumentType; }
            set { base.DocumentType = value; }
        }
    }
}
