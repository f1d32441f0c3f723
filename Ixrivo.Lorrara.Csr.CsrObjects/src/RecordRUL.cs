/*
 * Defines a plain Record of RUL fields, including OGRN, IdOPF, IdRegOrg, and INN and KPP from
 * DescGR, bound to the caller's table. As in RecordOldRegUL, IdRegOrg's SprDateField is linked to
 * DtReg.
 */
using Ixrivo.Lorrara.Csr.Framework;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public class RecordRUL : Record
    {
        public readonly LongField FID = new LongField(DescBase.FID);
        public readonly StringField OGRN = new StringField(DescTableRUL.OGRN);
        public readonly LongFieldSpr IdOPF = new LongFieldSpr(DescTableRUL.IdOPF);
        public readonly StringField NameP = new StringField(DescTableRUL.NameP);
        public readonly DateField DtReg = new DateField(DescTableRUL.DtReg);
        public readonly StringField RegNumSt = new StringField(DescTableRUL.RegNumSt);
        public readonly LongFieldSpr IdRegOrg = new LongFieldSpr(DescTableRUL.IdRegOrg);
        public readonly StringField INN = new StringField(DescGR.INN);
        public readonly StringField KPP = new StringField(DescGR.KPP);
        public readonly LongField IdULOsn = new LongField(DescTableRUL.IdULOsn);
        public RecordRUL(DescTable table) : base(table)
        {
            AddField(OGRN);
            AddField(FID);
            AddField(IdOPF);
            AddField(NameP);
            AddField(DtReg);
            AddField(RegNumSt);
            AddField(IdRegOrg);
            AddField(INN);
            AddField(KPP);
            AddField(IdULOsn);
            IdRegOrg.SprDateField = DtReg;
        }

        /// <summary>
        /// Picks the first available label: NameP if filled, otherwise "ОГРН … ИНН …" if OGRN is
        /// filled, otherwise an empty string. INN is included even when it is empty.
        /// </summary>
        public override string ToString()
        {
            if(!NameP.IsEmpty())
            {
                return NameP.AsString;
            }
            if(!OGRN.IsEmpty())
            {
                // This branch uses the fields' ToString rather than AsString.
                return "ОГРН " + OGRN.ToString() + " ИНН " + INN.ToString();
            }
            return "";
        }
    }
}
