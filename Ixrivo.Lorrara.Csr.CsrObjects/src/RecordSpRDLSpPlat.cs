/*
 * Defines one RecordSpRDLSpPlat entry with an integer Id as the key field and the string NAIM as
 * the value field, both built from DescDictSpRDLSpPlat.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordSpRDLSpPlat : CSRDictRecordSpr
    {
        public readonly IntField Id = new IntField(DescDictSpRDLSpPlat.Id);
        public readonly StringField NAIM = new StringField(DescDictSpRDLSpPlat.NAIM);

        public RecordSpRDLSpPlat() : base(DescDictSpRDLSpPlat.Description)
        {
            KeyField = Id;
            ValueField = NAIM;

            AddField(Id);
            AddField(NAIM);
        }
    }
}
