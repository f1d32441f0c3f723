/*
 * Two-column dictionary for SP_STATUS_INVALIDITY. The record is keyed by a long Id and uses Name
 * as its value, and the dictionary type shares the record's description and creates fresh records
 * on request.
 */
using System;
using Ixrivo.Lorrara.Csr.Framework.Data;
using Ixrivo.Lorrara.Csr.Framework.Data.Fields;
using Ixrivo.Lorrara.Csr.Framework.Data.Description;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordSP_STATUS_INVALIDITY : CSRDictRecordSpr
    {
        public readonly LongField Id = new LongField(DescDictSP_STATUS_INVALIDITY.Id);
        public readonly StringField Name = new StringField(DescDictSP_STATUS_INVALIDITY.Name);

        public RecordSP_STATUS_INVALIDITY() : base(DescDictSP_STATUS_INVALIDITY.Description)
        {
            // The key and value fields are the same objects later passed to AddField, because
            // readonly fields cannot be reassigned.
            KeyField = Id;
            ValueField = Name;

            AddField(Id);
            AddField(Name);
        }
    }

    [Serializable]
    public class CSRDictSP_STATUS_INVALIDITY : CSRDictBase<RecordSP_STATUS_INVALIDITY>
    {
        public CSRDictSP_STATUS_INVALIDITY()
            : base(DescDictSP_STATUS_INVALIDITY.Description)
        {
        }

        public override RecordSP_STATUS_INVALIDITY GetNewRec()
        {
            return new RecordSP_STATUS_INVALIDITY();
        }
    }
}
