/*
 * Defines a record with four fields and an embedded RecordAdr. Its descriptor defaults to
 * DescTableFIL.FilBef, and RecordFil embeds it as FilBef.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordFilBef : Record
    {
        public readonly StringField NameP = new StringField(DescTableFIL.NameP);
        /// <summary>
        /// IdOKSM and InAdr take DescTableAdr descriptors, even though Adr beside them is a
        /// separate RecordAdr with its own fields.
        /// </summary>
        public readonly IntFieldSpr IdOKSM = new IntFieldSpr(DescTableAdr.IdOKSM);
        public readonly StringField InAdr = new StringField(DescTableAdr.InAdr);
        public readonly StringField KPP = new StringField(DescGR.KPP);
        /// <summary>
        /// Adr is given DescTableAdr.Description explicitly and is flagged IsSeparate = false
        /// before AddRecord.
        /// </summary>
        public RecordAdr Adr = new RecordAdr(DescTableAdr.Description);

        public RecordFilBef() : this(DescTableFIL.FilBef) { }

        public RecordFilBef(DescTable table) : base(table)
        {
            AddField(NameP);
            AddField(IdOKSM);
            AddField(InAdr);
            AddField(KPP);
            Adr.IsSeparate = false;
            AddRecord(Adr);
        }
    }
}
