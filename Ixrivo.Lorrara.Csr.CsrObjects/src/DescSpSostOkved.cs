/*
 * Two-column dictionary for SpSostOkved, keyed by an integer Kod and valued by Name, with a
 * dictionary class that shares the record's description.
 */
using System;
using Ixrivo.Lorrara.Csr.Framework.Data;
using Ixrivo.Lorrara.Csr.Framework.Data.Fields;
using Ixrivo.Lorrara.Csr.Framework.Data.Description;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordSpSostOkved : CSRDictRecordSpr
    {
        /// <summary>
        /// Kod is an IntField here, so the key is numeric; other dictionaries in this set declare
        /// Kod as a StringField.
        /// </summary>
        public readonly IntField Kod = new IntField(DescDictSpSostOkved.Kod);
        public readonly StringField Name = new StringField(DescDictSpSostOkved.Name);

        public RecordSpSostOkved() : base(DescDictSpSostOkved.Description)
        {
            KeyField = Kod;
            ValueField = Name;

            AddField(Kod);
            AddField(Name);
        }
    }

    [Serializable]
    public class CSRDictSpSostOkved : CSRDictBase<RecordSpSostOkved>
    {
        public CSRDictSpSostOkved()
            : base(DescDictSpSostOkved.Description)
        {
        }

        public override RecordSpSostOkved GetNewRec()
        {
            return new RecordSpSostOkved();
        }
    }
}
