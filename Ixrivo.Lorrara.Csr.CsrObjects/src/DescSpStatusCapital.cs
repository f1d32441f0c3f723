/*
 * Two-column dictionary for SpStatusCapital, with an integer Id key and a Name value, and a
 * dictionary class that returns new records of that type.
 */
using System;
using Ixrivo.Lorrara.Csr.Framework.Data;
using Ixrivo.Lorrara.Csr.Framework.Data.Fields;
using Ixrivo.Lorrara.Csr.Framework.Data.Description;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordSpStatusCapital : CSRDictRecordSpr
    {
        public readonly IntField Id = new IntField(DescDictSpZalogStatus.Id);
        public readonly StringField Name = new StringField(DescDictSpZalogStatus.Name);

        /// <summary>
        /// The record's own description is DescDictSpStatusCapital.Description, the same one its
        /// dictionary passes to its base.
        /// </summary>
        public RecordSpStatusCapital()
            : base(DescDictSpStatusCapital.Description)
        {
            KeyField = Id;
            ValueField = Name;

            AddField(Id);
            AddField(Name);
        }
    }

    [Serializable]
    public class CSRDictSpStatusCapital : CSRDictBase<RecordSpStatusCapital>
    {
        public CSRDictSpStatusCapital() : base(DescDictSpStatusCapital.Description)
        {
        }

        /// <summary>
        /// Returns a new empty record on each call.
        /// </summary>
        public override RecordSpStatusCapital GetNewRec()
        {
            return new RecordSpStatusCapital();
        }
    }
}
