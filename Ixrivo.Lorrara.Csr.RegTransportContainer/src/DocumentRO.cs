/*
 * Gives the inherited document type the DocumentTypeRO type: it is cast when read and passed to
 * the base when set.
 */
using System;

namespace Ixrivo.Lorrara.Csr.RegTransportContainer
{
    [Serializable]
    public class DocumentRO : DocumentBase
    {
        public DocumentTypeRO DocumentType
        {
            get { return (DocumentTypeRO)base.DocumentType; }
            set { base.DocumentType = value; }
        }
    }
}
