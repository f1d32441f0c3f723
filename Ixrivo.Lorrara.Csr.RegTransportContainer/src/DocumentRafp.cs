/*
 * Narrows the inherited document type to DocumentTypeRafp: reads cast the base value, and writes
 * store straight into it.
 */
using System;

namespace Ixrivo.Lorrara.Csr.RegTransportContainer
{
    [Serializable]
    public class DocumentRafp : DocumentBase
    {
        public DocumentTypeRafp DocumentType
        {
            get { return (DocumentTypeRafp)base.DocumentType; }
            set { base.DocumentType = value; }
        }
    }
}
