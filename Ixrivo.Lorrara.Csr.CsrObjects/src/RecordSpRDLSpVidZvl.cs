/*
 * Defines one RecordSpRDLSpVidZvl entry with an integer Id as the key field and the string NAIM as
 * the value field, both built from DescDictSpRDLSpVidZvl and added in that order.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordSpRDLSpVidZvl : CSRDictRecordSpr
    {
        public readonly IntField Id = new IntField(DescDictSpRDLSpVidZvl.Id);
        public readonly StringField NAIM = new StringField(DescDictSpRDLSpVidZvl.NAIM);

        public RecordSpRDLSpVidZvl() : base(DescDictSpRDLSpVidZvl.Description)
        {
            KeyField = Id;
            ValueField = NAIM;

            AddField(Id);
            AddField(NAIM);
        }
    }
}
