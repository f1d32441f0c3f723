/*
 * Defines a RecordRegHist record with two fields and one nested RecordMN attached as non-separate;
 * IsEmpty looks only at that nested record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>Место нахождения юридического лица</summary>
    [Serializable]
    public class RecordULAdrMN : RecordRegHist
    {
        public readonly IntField PrzMNCh = new IntField(DescTableULAdrMN.PrzMNCh);
        /// <summary>
        /// Bound to DescTableULAdr.SOUN, the address table's descriptor, not to a DescTableULAdrMN
        /// column.
        /// </summary>
        public readonly StringFieldSpr SOUN = new StringFieldSpr(DescTableULAdr.SOUN);
        /// <summary>
        /// Built with DescTableAdr.Description, the same descriptor RecordULAdr uses for its
        /// RecordAdr.
        /// </summary>
        public RecordMN Adr = new RecordMN(DescTableAdr.Description);
        public override bool IsEmpty() { return Adr.IsEmpty(); }

        public RecordULAdrMN(CSRObject rootCSRObject) : this(DescTableULAdrMN.Description, rootCSRObject) { }

        public RecordULAdrMN(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject)
        {
            AddField(PrzMNCh);
            AddField(SOUN);
            Adr.IsSeparate = false;
            AddRecord(Adr);
        }
    }
}
