/*
 * Record of the SPVZ dictionary, keyed by Kod with NAIM as value. PRIM is an extra string field.
 */
using System;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordSPVZ : CSRDictRecordSpr
    {
        public readonly StringField Kod = new StringField(DescDictSPVZ.Kod);
        /// <summary>
        /// Lookups by Kod in CSRDictSPVZ.GetRecordByKey and RecordSpVidReg.SPVZName also require
        /// KodSV to be "000".
        /// </summary>
        public readonly StringField KodSV = new StringField(DescDictSPVZ.KodSV);
        public readonly StringField NAIM = new StringField(DescDictSPVZ.NAIM);
        public readonly StringField PRIM = new StringField(DescDictSPVZ.PRIM);

        public RecordSPVZ()
            : base(DescDictSPVZ.Description)
        {
            KeyField = Kod;
            ValueField = NAIM;
            AddField(Kod);
            AddField(KodSV);
            AddField(NAIM);
            AddField(PRIM);
        }
    }
}
