/*
 * Defines one RecordSpRDLSpPredost entry with an integer Id as the key field and the string NAIM
 * as the value field, both built from DescDictSpRDLSpPredost and added in that order.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordSpRDLSpPredost : CSRDictRecordSpr
    {
        public readonly IntField Id = new IntField(DescDictSpRDLSpPredost.Id);
        public readonly StringField NAIM = new StringField(DescDictSpRDLSpPredost.NAIM);

        public RecordSpRDLSpPredost() : base(DescDictSpRDLSpPredost.Description)
        {
            KeyField = Id;
            ValueField = NAIM;

            AddField(Id);
            AddField(NAIM);
        }
    }
}
