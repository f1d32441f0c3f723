/*
 * Holds a historised FP address that nests a RecordAdr alongside the SOUN and UNO codes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordAdrFP : RecordRegHist
    {
        public RecordAdr Adr = new RecordAdr(DescTableAdr.Description);
        public readonly StringFieldSpr SOUN = new StringFieldSpr(DescTableULAdr.SOUN);
        public readonly StringFieldSpr UNO = new StringFieldSpr(DescTableULAdr.UNO);
        /// <summary>
        /// Emptiness depends only on the nested Adr. A row with just SOUN or UNO filled still
        /// counts as empty.
        /// </summary>
        public override bool IsEmpty() { return Adr.IsEmpty(); }

        public RecordAdrFP(CSRObject rootCSRObject) : this(DescTableAdrFP.Description, rootCSRObject) { }

        public RecordAdrFP(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject)
        {
            // The nested record is marked non-separate before AddRecord attaches it to this row.
            Adr.IsSeparate = false;
            AddRecord(Adr);
            AddField(SOUN);
            AddField(UNO);
        }
    }
}
