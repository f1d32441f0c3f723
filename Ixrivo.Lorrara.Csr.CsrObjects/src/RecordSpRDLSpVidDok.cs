/*
 * Defines one RecordSpRDLSpVidDok entry with an integer Id as the key field and the string NAIM as
 * the value field, both built from DescDictSpRDLSpVidDok and added in that order.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordSpRDLSpVidDok : CSRDictRecordSpr
    {
        public readonly IntField Id = new IntField(DescDictSpRDLSpVidDok.Id);
        public readonly StringField NAIM = new StringField(DescDictSpRDLSpVidDok.NAIM);

        public RecordSpRDLSpVidDok() : base(DescDictSpRDLSpVidDok.Description)
        {
            KeyField = Id;
            ValueField = NAIM;

            AddField(Id);
            AddField(NAIM);
        }
    }
}
