/*
 * Defines a plain Record with no root object whose fields come mostly from DescTableIUL, with FID
 * taken from DescBase and KPP from DescGR. The parameterless constructor binds it to
 * DescTableIUL.Description, and ToString shows only NameP.
 */
using Ixrivo.Lorrara.Csr.Framework;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public class RecordIUL : Record
    {
        public readonly LongField FID = new LongField(DescBase.FID);
        public readonly StringField NameP = new StringField(DescTableIUL.NameP);
        public readonly StringField NameLat = new StringField(DescTableIUL.NameLat);
        public readonly DateField DtReg = new DateField(DescTableIUL.DtReg);
        public readonly StringField RegNum = new StringField(DescTableIUL.RegNum);
        public readonly StringField KodNP = new StringField(DescTableIUL.KodNP);
        public readonly StringField RegOrg = new StringField(DescTableIUL.RegOrg);
        public readonly IntFieldSpr IdOKSM = new IntFieldSpr(DescTableIUL.IdOKSM);
        public readonly StringField InAdr = new StringField(DescTableIUL.InAdr);
        public readonly StringField INN = new StringField(DescTableIUL.INN);
        public readonly StringField KPP = new StringField(DescGR.KPP);
        public readonly StringField NZA = new StringField(DescTableIUL.NZA);
        public readonly StringField NameFilIUL = new StringField(DescTableIUL.NameFilIUL);

        public RecordIUL() : this(DescTableIUL.Description)
        {
        }

        /// <summary>
        /// Fields are registered in a different order from their declarations: NameFilIUL, NZA,
        /// NameLat and KodNP are added last.
        /// </summary>
        public RecordIUL(DescTable table) : base(table)
        {
            AddField(FID);
            AddField(NameP);
            AddField(DtReg);
            AddField(RegNum);
            AddField(RegOrg);
            AddField(IdOKSM);
            AddField(InAdr);
            AddField(INN);
            AddField(KPP);
            AddField(NameFilIUL);
            AddField(NZA);
            AddField(NameLat);
            AddField(KodNP);
        }

        public override string ToString()
        {
            // Returns NameP's text even when it is empty, unlike RecordRUL, which falls back to
            // OGRN and INN.
            return NameP.AsString;
        }
    }
}
