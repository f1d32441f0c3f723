/*
 * Two-field record keyed by the integer Id with the string Name as value. Both descriptors come
 * from DescDictSP_RESULT_PROV_INVALIDITY, and Id is registered first.
 */
using System;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordSP_RESULT_PROV_INVALIDITY : CSRDictRecordSpr
    {
        public readonly IntField Id = new IntField(DescDictSP_RESULT_PROV_INVALIDITY.Id);
        public readonly StringField Name = new StringField(DescDictSP_RESULT_PROV_INVALIDITY.Name);

        public RecordSP_RESULT_PROV_INVALIDITY()
            : base(DescDictSP_RESULT_PROV_INVALIDITY.Description)
        {
            KeyField = Id;
            ValueField = Name;
            AddField(Id);
            AddField(Name);
        }
    }
}
