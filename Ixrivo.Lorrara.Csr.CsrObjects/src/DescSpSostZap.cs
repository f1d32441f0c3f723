/*
 * Two-column dictionary for SpSostZap. The record is keyed by the integer ID and valued by Name,
 * and the dictionary shares its description and returns new records.
 */
using System;
using Ixrivo.Lorrara.Csr.Framework.Data;
using Ixrivo.Lorrara.Csr.Framework.Data.Fields;
using Ixrivo.Lorrara.Csr.Framework.Data.Description;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordSpSostZap : CSRDictRecordSpr
    {
        /// <summary>
        /// The key is spelled ID, in upper case, unlike the Id used by several other records in
        /// this set.
        /// </summary>
        public readonly IntField ID = new IntField(DescDictSpSostZap.ID);
        public readonly StringField Name = new StringField(DescDictSpSostZap.Name);

        public RecordSpSostZap() : base(DescDictSpSostZap.Description)
        {
            KeyField = ID;
            ValueField = Name;

            AddField(ID);
            AddField(Name);
        }
    }

    [Serializable]
    public class CSRDictSpSostZap : CSRDictBase<RecordSpSostZap>
    {
        public CSRDictSpSostZap()
            : base(DescDictSpSostZap.Description)
        {
        }

        public override RecordSpSostZap GetNewRec()
        {
            return new RecordSpSostZap();
        }
    }
}
