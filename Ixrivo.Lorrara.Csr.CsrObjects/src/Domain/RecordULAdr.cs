/*
 * Defines a RecordRegHist record holding three fields of its own plus two nested records, Adr and
 * Contact, each marked non-separate before AddRecord attaches it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>Адрес юридического лица</summary>
    [Serializable]
    public class RecordULAdr : RecordRegHist
    {
        public readonly StringFieldSpr SOUN = new StringFieldSpr(DescTableULAdr.SOUN);
        public readonly StringFieldSpr UNO = new StringFieldSpr(DescTableULAdr.UNO);
        public readonly StringField Id_Addr = new StringField(DescTableULAdr.Id_Addr);
        public RecordAdr Adr = new RecordAdr(DescTableAdr.Description);
        /// <summary>Контактный телефон по адресу (R17001 привязывает "Adr.Contact").</summary>
        public RecordContact Contact = new RecordContact(DescTableContact.DescriptionUlAdr);
        /// <summary>
        /// Emptiness depends on Adr alone: a record with SOUN, UNO, Id_Addr or Contact filled but
        /// an empty Adr still reports itself empty.
        /// </summary>
        public override bool IsEmpty() { return Adr.IsEmpty(); }

        public RecordULAdr(CSRObject rootCSRObject) : this(DescTableULAdr.Description, rootCSRObject) { }

        public RecordULAdr(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject)
        {
            AddField(SOUN);
            AddField(UNO);
            AddField(Id_Addr);
            // IsSeparate is cleared before AddRecord, so the flag is already false when the nested
            // record is attached.
            Adr.IsSeparate = false;
            AddRecord(Adr);
            Contact.IsSeparate = false;
            AddRecord(Contact);
        }
    }
}
