/*
 * Two-field record keyed by the string Kod with Name as value. The base receives
 * DescDictSpIP_NoReg_OKVED.Description, and Kod is registered first.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordSpIP_NoReg_OKVED : CSRDictRecordSpr
    {

        public readonly StringField Kod = new StringField(DescDictSpIP_NoReg_OKVED.Kod);
        public readonly StringField Name = new StringField(DescDictSpIP_NoReg_OKVED.Name);

        public RecordSpIP_NoReg_OKVED()
            : base(DescDictSpIP_NoReg_OKVED.Description)
        {
            KeyField = Kod;
            ValueField = Name;
            AddField(Kod);
            AddField(Name);
        }
    }
}
