/*
 * Builds an object address from a nested RecordAdr plus SOUN, UNO, IdOKSM and a free-text InAdr.
 * It defaults to DescTableAdr.DescriptionObjUl.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordAdrObj : RecordRegObj
    {
        public RecordAdr Adr = new RecordAdr(DescTableAdr.Description);
        public readonly StringFieldSpr SOUN = new StringFieldSpr(DescTableULAdr.SOUN);
        public readonly StringFieldSpr UNO = new StringFieldSpr(DescTableULAdr.UNO);
        public readonly IntFieldSpr IdOKSM = new IntFieldSpr(DescTableAdr.IdOKSM);
        public readonly StringField InAdr = new StringField(DescTableAdr.InAdr);
        /// <summary>
        /// The row is empty only when both the nested address and InAdr are empty. A filled InAdr
        /// alone keeps it non-empty, while SOUN, UNO and IdOKSM play no part in the check.
        /// </summary>
        public override bool IsEmpty() { return Adr.IsEmpty() && InAdr.IsEmpty(); }

        public RecordAdrObj(CSRObject rootCSRObject) : this(DescTableAdr.DescriptionObjUl, rootCSRObject) { }

        public RecordAdrObj(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject)
        {
            Adr.IsSeparate = false;
            AddRecord(Adr);
            AddField(SOUN);
            AddField(UNO);
            AddField(IdOKSM);
            AddField(InAdr);
        }
    }
}
