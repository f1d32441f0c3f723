/*
 * Nests a RecordFL inside a historised row alongside DtResh and DtEndDiskv. It defaults to
 * DescTableDiskv.Description.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>Дисквалификация</summary>
    [Serializable]
    public class RecordDiskv : RecordRegHist
    {
        public RecordFL FL = new RecordFL(DescTableFL.Description);
        public readonly DateField DtResh = new DateField(DescTableDiskv.DtResh);
        public readonly DateField DtEndDiskv = new DateField(DescTableDiskv.DtEndDiskv);

        public RecordDiskv(CSRObject rootCSRObject) : this(DescTableDiskv.Description, rootCSRObject) { }

        public RecordDiskv(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject)
        {
            // FL is marked non-separate before AddRecord attaches it. RecordAdrFP, RecordAdrObj
            // and RecordContactObj follow the same pattern for their nested records.
            FL.IsSeparate = false;
            AddRecord(FL);
            AddField(DtResh);
            AddField(DtEndDiskv);
        }
    }
}
