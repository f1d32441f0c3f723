/*
 * Two-column dictionary for SpVidAdr, with an integer Id key and a Name value, and a dictionary
 * class that shares the record's description and returns new records.
 */
using System;
using Ixrivo.Lorrara.Csr.Framework.Data;
using Ixrivo.Lorrara.Csr.Framework.Data.Fields;
using Ixrivo.Lorrara.Csr.Framework.Data.Description;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordSpVidAdr : CSRDictRecordSpr
    {
        public readonly IntField Id = new IntField(DescDictSpVidAdr.Id);
        public readonly StringField Name = new StringField(DescDictSpVidAdr.Name);

        public RecordSpVidAdr() : base(DescDictSpVidAdr.Description)
        {
            // Key and value are set before AddField runs; both refer to the same readonly objects
            // that are then added.
            KeyField = Id;
            ValueField = Name;

            AddField(Id);
            AddField(Name);
        }
    }

    [Serializable]
    public class CSRDictSpVidAdr : CSRDictBase<RecordSpVidAdr>
    {
        public CSRDictSpVidAdr()
            : base(DescDictSpVidAdr.Description)
        {
        }

        public override RecordSpVidAdr GetNewRec()
        {
            return new RecordSpVidAdr();
        }
    }
}
