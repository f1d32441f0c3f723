/*
 * Two-column dictionary for SpVidUpr, keyed by the integer Idvidupr and valued by Namep, with a
 * dictionary class that shares the record's description.
 */
using System;
using Ixrivo.Lorrara.Csr.Framework.Data;
using Ixrivo.Lorrara.Csr.Framework.Data.Fields;
using Ixrivo.Lorrara.Csr.Framework.Data.Description;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordSpVidUpr : CSRDictRecordSpr
    {
        public readonly IntField Idvidupr = new IntField(DescDictSpVidUpr.Idvidupr);
        public readonly StringField Namep = new StringField(DescDictSpVidUpr.Namep);

        public RecordSpVidUpr()
            : base(DescDictSpVidUpr.Description)
        {
            KeyField = Idvidupr;
            // Namep is the value column; this record has no column called Name.
            ValueField = Namep;
            AddField(Idvidupr);
            AddField(Namep);
        }
    }

    [Serializable]
    public class CSRDictSpVidUpr : CSRDictBase<RecordSpVidUpr>
    {
        public CSRDictSpVidUpr()
            : base(DescDictSpVidUpr.Description)
        {
        }

        /// <summary>
        /// Returns a new record on each call.
        /// </summary>
        public override RecordSpVidUpr GetNewRec()
        {
            return new RecordSpVidUpr();
        }
    }
}
