/*
 * Defines a plain Record with OGRN and NameP from the RUL table, INN from DescGR and FID from
 * DescBase, bound to the caller's table. ToString returns only NameP, with no OGRN fallback as in
 * RecordRUL.
 */
using Ixrivo.Lorrara.Csr.Framework;
using Ixrivo.Lorrara.Csr.Framework.Spr;
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public class RecordRULBef : Record
    {
        public readonly LongField FID = new LongField(DescBase.FID);
        public readonly StringField OGRN = new StringField(DescTableRUL.OGRN);
        public readonly StringField NameP = new StringField(DescTableRUL.NameP);
        public readonly StringField INN = new StringField(DescGR.INN);
        public RecordRULBef(DescTable table) : base(table)
        {
            AddField(OGRN);
            AddField(NameP);
            AddField(INN);
            AddField(FID);
        }

        public override string ToString()
        {
            return NameP.AsString;
        }
    }
}
