/*
 * Defines one RecordSpRDLSpPost entry with an integer Id as the key field and the string NAIM as
 * the value field, both built from DescDictSpRDLSpPost.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordSpRDLSpPost : CSRDictRecordSpr
    {
        public readonly IntField Id = new IntField(DescDictSpRDLSpPost.Id);
        public readonly StringField NAIM = new StringField(DescDictSpRDLSpPost.NAIM);

        public RecordSpRDLSpPost() : base(DescDictSpRDLSpPost.Description)
        {
            KeyField = Id;
            ValueField = NAIM;

            AddField(Id);
            AddField(NAIM);
        }
    }
}
