/*
 * Defines one RecordSpRDLSpStatus entry with an integer Id as the key field and the string NAIM as
 * the value field, both built from DescDictSpRDLSpStatus and added in that order.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordSpRDLSpStatus : CSRDictRecordSpr
    {
        public readonly IntField Id = new IntField(DescDictSpRDLSpStatus.Id);
        public readonly StringField NAIM = new StringField(DescDictSpRDLSpStatus.NAIM);

        public RecordSpRDLSpStatus() : base(DescDictSpRDLSpStatus.Description)
        {
            KeyField = Id;
            ValueField = NAIM;

            AddField(Id);
            AddField(NAIM);
        }
    }
}
