/*
 * Defines a three-field Record holding NameP and IdOKSM from the DescTableIUL descriptors and INN
 * from DescGR. It is bound to whatever table the caller supplies, and ToString returns NameP as
 * text.
 */
using Ixrivo.Lorrara.Csr.Framework;
using Ixrivo.Lorrara.Csr.Framework.Spr;
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public class RecordIULBef : Record
    {
        public readonly StringField NameP = new StringField(DescTableIUL.NameP);
        public readonly IntFieldSpr IdOKSM = new IntFieldSpr(DescTableIUL.IdOKSM);
        public readonly StringField INN = new StringField(DescGR.INN);

        public RecordIULBef(DescTable table) : base(table)
        {
            AddField(NameP);
            AddField(IdOKSM);
            AddField(INN);
        }

        public override string ToString()
        {
            return NameP.AsString;
        }
    }
}
