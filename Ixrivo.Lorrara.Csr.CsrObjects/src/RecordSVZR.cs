/*
 * Date-aware record (CSRDictRecordDateSpr) for CSRDictSVZR, with fifteen extra fields, keyed by
 * the string VIDR and using NAIM as value. The constructor first points the inherited DtStart and
 * DtEnd fields at DescDictSVZR descriptors. It then sets key and value and registers the new
 * fields in declaration order.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordSVZR : CSRDictRecordDateSpr
    {
        public readonly StringField VIDR = new StringField(DescDictSVZR.VIDR);
        public readonly StringField VIDIP = new StringField(DescDictSVZR.VIDIP);
        public readonly StringField Kod = new StringField(DescDictSVZR.Kod);
        public readonly StringField KodSPVZ = new StringField(DescDictSVZR.KodSPVZ);
        public readonly StringField NAIM = new StringField(DescDictSVZR.NAIM);
        public readonly StringField NAIMK = new StringField(DescDictSVZR.NAIMK);
        public readonly StringField VRN = new StringField(DescDictSVZR.VRN);
        public readonly StringField STATUS = new StringField(DescDictSVZR.STATUS);
        public readonly StringField KSVID = new StringField(DescDictSVZR.KSVID);
        public readonly StringField NAIMSV = new StringField(DescDictSVZR.NAIMSV);
        public readonly StringField NAIMLZ = new StringField(DescDictSVZR.NAIMLZ);
        public readonly StringField KodS = new StringField(DescDictSVZR.KodS);
        public readonly StringField COMENT = new StringField(DescDictSVZR.COMENT);
        /// <summary>
        /// IdVidReg and Typereg are the only integer fields declared here; the rest are strings.
        /// </summary>
        public readonly IntField IdVidReg = new IntField(DescDictSVZR.IdVidReg);
        public readonly IntField Typereg = new IntField(DescDictSVZR.Typereg);

        public RecordSVZR()
            : base(DescDictSVZR.Description)
        {
            // DtStart and DtEnd come from the base class. Only their descriptions are swapped
            // here, and this constructor does not call AddField on them.
            DtStart.Description = DescDictSVZR.DtStart;
            DtEnd.Description = DescDictSVZR.DtEnd;
            KeyField = VIDR;
            ValueField = NAIM;
            AddField(VIDR);
            AddField(VIDIP);
            AddField(Kod);
            AddField(KodSPVZ);
            AddField(NAIM);
            AddField(NAIMK);
            AddField(VRN);
            AddField(STATUS);
            AddField(KSVID);
            AddField(NAIMSV);
            AddField(NAIMLZ);
            AddField(KodS);
            AddField(COMENT);
            AddField(IdVidReg);
            AddField(Typereg);
        }
    }
}
