/*
 * Wraps a RecordContact as a non-separate nested record of a registration object and adds its own
 * IdStatus.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordContactObj : RecordRegObj
    {
        public RecordContact Contact = new RecordContact(DescTableContact.Description);
        /// <summary>
        /// This is a separate instance from Contact.IdStatus, though both use the same descriptor.
        /// Code must pick which of the two it reads or writes.
        /// </summary>
        public readonly IntFieldSpr IdStatus = new IntFieldSpr(DescTableContact.IdStatus);

        public RecordContactObj(CSRObject rootCSRObject) : this(DescTableContact.DescriptionObjUl, rootCSRObject) { }

        public RecordContactObj(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject)
        {
            Contact.IsSeparate = false;
            AddRecord(Contact);
            AddField(IdStatus);
        }
    }
}
