/*
 * Two-column dictionary for SpVidUchrUpr, keyed by the integer Id and valued by Name, with a
 * dictionary class that shares the record's description and returns new records.
 */
using System;
using Ixrivo.Lorrara.Csr.Framework.Data;
using Ixrivo.Lorrara.Csr.Framework.Data.Fields;
using Ixrivo.Lorrara.Csr.Framework.Data.Description;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordSpVidUchrUpr : CSRDictRecordSpr
    {
        /// <summary>
        /// Its Id and Name come from DescDictSpVidUchrUpr, not from DescDictSpVidUchr, though the
        /// two records have the same shape.
        /// </summary>
        public readonly IntField Id = new IntField(DescDictSpVidUchrUpr.Id);
        public readonly StringField Name = new StringField(DescDictSpVidUchrUpr.Name);

        public RecordSpVidUchrUpr() : base(DescDictSpVidUchrUpr.Description)
        {
            KeyField = Id;
            ValueField = Name;

            AddField(Id);
            AddField(Name);
        }
    }

    [Serializable]
    public class CSRDictSpVidUchrUpr : CSRDictBase<RecordSpVidUchrUpr>
    {
        public CSRDictSpVidUchrUpr()
            : base(DescDictSpVidUchrUpr.Description)
        {
        }

        public override RecordSpVidUchrUpr GetNewRec()
        {
            return new RecordSpVidUchrUpr();
        }
    }
}
