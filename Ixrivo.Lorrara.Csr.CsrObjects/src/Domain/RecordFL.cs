/*
 * Defines a flat record of 28 fields, each built from a descriptor and passed to AddField in
 * declaration order, plus a ToString that joins the three name parts. It holds no sub-records or
 * tables of its own. RecordFLObj, RecordFLObjFP and RecordFLObjZags each embed one as FL, and
 * RecordFLAdr extends it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordFL : Record
    {
        /// <summary>
        /// INN_EGRN and INN are separate fields with separate descriptors (DescTableFL.INN_EGRN and
        /// DescGR.INNFL). Likewise Id comes from DescTableFL.Id and FID from DescBase.FID.
        /// </summary>
        public readonly StringField INN_EGRN = new StringField(DescTableFL.INN_EGRN);
        public readonly IntField TypeIdentFID = new IntField(DescTableFL.TypeIdentFID);
        public readonly LongField Id = new LongField(DescTableFL.Id);
        public readonly StringField FamFL = new StringField(DescTableFL.FamFL);
        public readonly StringField NameFL = new StringField(DescTableFL.NameFL);
        public readonly StringField OtchFL = new StringField(DescTableFL.OtchFL);
        public readonly StringField SNILS = new StringField(DescTableFL.SNILS);
        public readonly IntFieldSpr IdDokFL = new IntFieldSpr(DescTableFL.IdDokFL);
        public readonly StringField SerDok = new StringField(DescTableFL.SerDok);
        public readonly StringField NumDok = new StringField(DescTableFL.NumDok);
        public readonly DateField DtDok = new DateField(DescTableFL.DtDok);
        public readonly StringField NameOrg = new StringField(DescTableFL.NameOrg);
        public readonly StringField KodOrg = new StringField(DescTableFL.KodOrg);
        public readonly StringField InAdr = new StringField(DescTableFL.InAdr);
        public readonly DateField Birthday = new DateField(DescTableFL.Birthday);
        public readonly StringField Birthplace = new StringField(DescTableFL.Birthplace);
        public readonly StringField OGRNIP = new StringField(DescTableFL.OGRNIP);
        public readonly StringField INNIP = new StringField(DescTableFL.INNIP);
        public readonly DateField DtOGRNIP = new DateField(DescTableFL.DtOGRNIP);
        public readonly IntFieldSpr IdSex = new IntFieldSpr(DescTableFL.IdSex);
        public readonly StringField FamLat = new StringField(DescTableFL.FamLat);
        public readonly StringField NameLat = new StringField(DescTableFL.NameLat);
        public readonly StringField OtchLat = new StringField(DescTableFL.OtchLat);
        public readonly IntFieldSpr IdVidCitizen = new IntFieldSpr(DescTableFL.IdVidCitizen);
        /// <summary>
        /// IdOKSM is a LongFieldSpr here, while RecordFilBef declares an IdOKSM as an IntFieldSpr
        /// from DescTableAdr.
        /// </summary>
        public readonly LongFieldSpr IdOKSM = new LongFieldSpr(DescTableFL.IdOKSM);
        public readonly StringField BirthRegion = new StringField(DescTableFL.BirthRegion);
        public readonly StringField INN = new StringField(DescGR.INNFL);
        public readonly LongField FID = new LongField(DescBase.FID);

        /// <summary>
        /// Without an argument the record uses DescTableFL.Description, the same descriptor the
        /// embedding records pass explicitly.
        /// </summary>
        public RecordFL() : this(DescTableFL.Description) { }

        /// <summary>
        /// Passing another DescTable keeps the same 28 fields. Only the record's own descriptor
        /// changes, because each field's descriptor is fixed by its initializer.
        /// </summary>
        public RecordFL(DescTable table) : base(table)
        {
            AddField(INN_EGRN);
            AddField(TypeIdentFID);
            AddField(Id);
            AddField(FamFL);
            AddField(NameFL);
            AddField(OtchFL);
            AddField(SNILS);
            AddField(IdDokFL);
            AddField(SerDok);
            AddField(NumDok);
            AddField(DtDok);
            AddField(NameOrg);
            AddField(KodOrg);
            AddField(InAdr);
            AddField(Birthday);
            AddField(Birthplace);
            AddField(OGRNIP);
            AddField(INNIP);
            AddField(DtOGRNIP);
            AddField(IdSex);
            AddField(FamLat);
            AddField(NameLat);
            AddField(OtchLat);
            AddField(IdVidCitizen);
            AddField(IdOKSM);
            AddField(BirthRegion);
            AddField(INN);
            AddField(FID);
        }

        /// <summary>Фамилия, имя и отчество через пробел; "" когда все три пусты.</summary>
        public override string ToString()
        {
            // Returns "" only when all three parts are null or empty. Any single filled part
            // produces the joined form.
            if (string.IsNullOrEmpty(FamFL.AsString) && string.IsNullOrEmpty(NameFL.AsString) && string.IsNullOrEmpty(OtchFL.AsString))
                return "";
            // Unlike RecordDolgn.ToString and RecordFLAdr.ToString, this result is not trimmed.
            // FamFL "X" with the other two empty yields "X" followed by two spaces.
            // RecordFLObj.ToString returns exactly this string.
            return FamFL.AsString + " " + NameFL.AsString + " " + OtchFL.AsString;
        }
    }
}
