/*
 * Two-column dictionary for SpVidObj, keyed by the integer Id and valued by Name, with a
 * dictionary class that shares the record's description.
 */
using System;
using Ixrivo.Lorrara.Csr.Framework.Data;
using Ixrivo.Lorrara.Csr.Framework.Data.Fields;
using Ixrivo.Lorrara.Csr.Framework.Data.Description;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordSpVidObj : CSRDictRecordSpr
    {
        /// <summary>
        /// Field initializers run before the base constructor, so Id and Name already exist when
        /// the constructor body uses them.
        /// </summary>
        public readonly IntField Id = new IntField(DescDictSpVidObj.Id);
        public readonly StringField Name = new StringField(DescDictSpVidObj.Name);

        public RecordSpVidObj() : base(DescDictSpVidObj.Description)
        {
            KeyField = Id;
            ValueField = Name;

            AddField(Id);
            AddField(Name);
        }
    }

    [Serializable]
    public class CSRDictSpVidObj : CSRDictBase<RecordSpVidObj>
    {
        public CSRDictSpVidObj()
            : base(DescDictSpVidObj.Description)
        {
        }

        public override RecordSpVidObj GetNewRec()
        {
            return new RecordSpVidObj();
        }
    }
}
