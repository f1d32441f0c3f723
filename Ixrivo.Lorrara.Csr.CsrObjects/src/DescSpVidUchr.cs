/*
 * Two-column dictionary for SpVidUchr, keyed by the integer Id and valued by Name, with a
 * dictionary class that shares the record's description.
 */
using System;
using Ixrivo.Lorrara.Csr.Framework.Data;
using Ixrivo.Lorrara.Csr.Framework.Data.Fields;
using Ixrivo.Lorrara.Csr.Framework.Data.Description;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordSpVidUchr : CSRDictRecordSpr
    {
        /// <summary>
        /// Both fields are readonly, so the objects set as key and value remain the ones exposed by
        /// Id and Name for the record's lifetime.
        /// </summary>
        public readonly IntField Id = new IntField(DescDictSpVidUchr.Id);
        public readonly StringField Name = new StringField(DescDictSpVidUchr.Name);

        public RecordSpVidUchr() : base(DescDictSpVidUchr.Description)
        {
            KeyField = Id;
            ValueField = Name;

            AddField(Id);
            AddField(Name);
        }
    }

    [Serializable]
    public class CSRDictSpVidUchr : CSRDictBase<RecordSpVidUchr>
    {
        public CSRDictSpVidUchr()
            : base(DescDictSpVidUchr.Description)
        {
        }

        public override RecordSpVidUchr GetNewRec()
        {
            return new RecordSpVidUchr();
        }
    }
}
