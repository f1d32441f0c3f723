/*
 * Holds contact data as a plain Record with no root object. It carries a status code, city code,
 * phone, fax, e-mail and an integer EMailStatus, all from DescTableContact. RecordContactObj nests
 * it as its Contact part.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordContact : Record
    {
        public readonly IntFieldSpr IdStatus = new IntFieldSpr(DescTableContact.IdStatus);
        public readonly StringField KodGorod = new StringField(DescTableContact.KodGorod);
        public readonly StringField Telefon = new StringField(DescTableContact.Telefon);
        public readonly StringField Fax = new StringField(DescTableContact.Fax);
        public readonly StringField EMail = new StringField(DescTableContact.EMail);
        /// <summary>
        /// EMailStatus is a plain IntField, whereas IdStatus is an IntFieldSpr tied to a reference
        /// book.
        /// </summary>
        public readonly IntField EMailStatus = new IntField(DescTableContact.EMailStatus);

        public RecordContact() : this(DescTableContact.Description) { }

        public RecordContact(DescTable table) : base(table)
        {
            AddField(IdStatus);
            AddField(KodGorod);
            AddField(Telefon);
            AddField(Fax);
            AddField(EMail);
            AddField(EMailStatus);
        }
    }
}
