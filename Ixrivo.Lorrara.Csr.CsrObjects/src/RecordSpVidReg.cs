/*
 * Record for CSRDictSpVidReg, keyed by the integer IdVidReg with NameReg as value, carrying
 * thirty-seven fields that are all registered in the constructor. SPVZName resolves the Spvz code
 * through the SPVZ dictionary. Unlike the other CSRDictRecordSpr records here, its fields are
 * public but not readonly.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordSpVidReg : CSRDictRecordSpr
    {
        public IntField IdVidReg = new IntField(DescDictSpVidReg.IdVidReg);
        public StringField Kod = new StringField(DescDictSpVidReg.Kod);
        public StringField KodDok = new StringField(DescDictSpVidReg.KodDok);
        public StringField KodRasp = new StringField(DescDictSpVidReg.KodRasp);
        public StringField KodSvid = new StringField(DescDictSpVidReg.KodSvid);

        /// <summary>
        /// These are three name variants, with NameReg as the ValueField; NameRegR further down is
        /// a fourth.
        /// </summary>
        public StringField NameReg = new StringField(DescDictSpVidReg.NameReg);
        public StringField NameRegP = new StringField(DescDictSpVidReg.NameRegP);
        public StringField NameRegS = new StringField(DescDictSpVidReg.NameRegS);

        public IntField IdPubl = new IntField(DescDictSpVidReg.IdPubl);
        public IntField Stat = new IntField(DescDictSpVidReg.Stat);
        public IntField UR = new IntField(DescDictSpVidReg.UR);
        public IntField IdStatus = new IntField(DescDictSpVidReg.IdStatus);
        /// <summary>
        /// IdEnd is the one LongField among these fields.
        /// </summary>
        public LongField IdEnd = new LongField(DescDictSpVidReg.IdEnd);
        public IntField IdVidSvid = new IntField(DescDictSpVidReg.IdVidSvid);
        public IntField IdVidIzm = new IntField(DescDictSpVidReg.IdVidIzm);
        public IntField IdVidPreem = new IntField(DescDictSpVidReg.IdVidPreem);
        public IntField TypeReg = new IntField(DescDictSpVidReg.TypeReg);
        /// <summary>
        /// Spvz holds the code that SPVZName compares with RecordSPVZ.Kod.
        /// </summary>
        public StringField Spvz = new StringField(DescDictSpVidReg.Spvz);
        public IntField GRN = new IntField(DescDictSpVidReg.GRN);
        public IntField PrSoob = new IntField(DescDictSpVidReg.PrSoob);
        public IntField IdVidKnigi = new IntField(DescDictSpVidReg.IdVidKnigi);
        public IntField IdResh = new IntField(DescDictSpVidReg.IdResh);
        public StringField NameRegR = new StringField(DescDictSpVidReg.NameRegR);
        /// <summary>
        /// IdVidDok is a StringField despite its Id prefix, unlike the integer Id fields around it.
        /// </summary>
        public StringField IdVidDok = new StringField(DescDictSpVidReg.IdVidDok);
        public StringField PrzMy = new StringField(DescDictSpVidReg.PrzMy);
        public StringField OutVidDok = new StringField(DescDictSpVidReg.OutVidDok);
        public StringField SvzrIn = new StringField(DescDictSpVidReg.SvzrIn);
        public StringField SvzrOut = new StringField(DescDictSpVidReg.SvzrOut);
        public IntField IfnsAdr = new IntField(DescDictSpVidReg.IfnsAdr);
        public IntField IdPrichSn = new IntField(DescDictSpVidReg.IdPrichSn);
        public StringField NAIMLZ = new StringField(DescDictSpVidReg.NAIMLZ);
        public IntField IP1 = new IntField(DescDictSpVidReg.IP1);
        public IntField VidReestr = new IntField(DescDictSpVidReg.VidReestr);
        public IntField IdVx = new IntField(DescDictSpVidReg.IdVx);
        public IntField IdVidTaby = new IntField(DescDictSpVidReg.IdVidTaby);
        public IntField IdVidSved = new IntField(DescDictSpVidReg.IdVidSved);
        public IntField InfGO = new IntField(DescDictSpVidReg.InfGO);

        public RecordSpVidReg()
            : base(DescDictSpVidReg.Description)
        {
            KeyField = IdVidReg;
            ValueField = NameReg;
            AddField(IdVidReg);
            AddField(Kod);
            AddField(KodDok);
            AddField(KodRasp);
            AddField(KodSvid);
            AddField(NameReg);
            AddField(NameRegP);
            AddField(NameRegS);
            AddField(IdPubl);
            AddField(Stat);
            AddField(UR);
            AddField(IdStatus);
            AddField(IdEnd);
            AddField(IdVidSvid);
            AddField(IdVidIzm);
            AddField(IdVidPreem);
            AddField(TypeReg);
            AddField(Spvz);
            AddField(GRN);
            AddField(PrSoob);
            AddField(IdVidKnigi);
            AddField(IdResh);
            AddField(NameRegR);
            AddField(IdVidDok);
            AddField(PrzMy);
            AddField(OutVidDok);
            AddField(SvzrIn);
            AddField(SvzrOut);
            AddField(IfnsAdr);
            AddField(IdPrichSn);
            AddField(NAIMLZ);
            AddField(IP1);
            AddField(VidReestr);
            // IdVx is registered after IdVidTaby and IdVidSved, though it is declared before them;
            // otherwise the order matches the declarations.
            AddField(IdVidTaby);
            AddField(IdVidSved);
            AddField(IdVx);
            AddField(InfGO);
        }

        /// <summary>
        /// Returns the NAIM of the SPVZ row whose Kod equals this record's Spvz and whose KodSV is
        /// "000", or this record's ToString when none matches. The loop scans the whole
        /// CSRDict.SPVZ collection without stopping, so if several rows match, the last one wins.
        /// CSRDictSPVZ.GetRecordByKey returns the first match instead. This method calls no LoadAll
        /// itself.
        /// </summary>
        public string SPVZName()
        {
            RecordSPVZ spvzObj = null;
            foreach (RecordSPVZ spvz in CSRDict.SPVZ)
            {
                // With Spvz "12", a row with Kod "12" and KodSV "000" matches, while one with
                // KodSV "001" is skipped.
                if (spvz.Kod.Value == Spvz.Value && spvz.KodSV.Value == "000")
                {
                    spvzObj = spvz;
                }
            }
            if (spvzObj == null)
            {
                // This is the inherited ToString, since RecordSpVidReg does not override it.
                return ToString();
            }
            return spvzObj.NAIM.Value;
        }
    }
}
