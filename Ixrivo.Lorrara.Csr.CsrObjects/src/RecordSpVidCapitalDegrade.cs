/*
 * Two-field record keyed by the integer Id with Name as value, described by
 * DescDictSpVidCapitalDegrade, with Id registered first.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordSpVidCapitalDegrade : CSRDictRecordSpr
    {

        public readonly IntField Id = new IntField(DescDictSpVidCapitalDegrade.Id);
        public readonly StringField Name = new StringField(DescDictSpVidCapitalDegrade.Name);

        public RecordSpVidCapitalDegrade()
            : base(DescDictSpVidCapitalDegrade.Description)
        {
            KeyField = Id;
            ValueField = Name;
            AddField(Id);
            AddField(Name);
        }
    }
}
