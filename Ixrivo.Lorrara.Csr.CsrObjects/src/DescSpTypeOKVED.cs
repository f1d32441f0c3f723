/*
 * Dictionary for SpTypeOKVED. The three-column record is keyed by the integer IdTYPE, valued by
 * Name and carries STVED as extra text; the dictionary creates such records.
 */
using System;
using Ixrivo.Lorrara.Csr.Framework.Data;
using Ixrivo.Lorrara.Csr.Framework.Data.Fields;
using Ixrivo.Lorrara.Csr.Framework.Data.Description;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordSpTypeOKVED : CSRDictRecordSpr
    {
        /// <summary>
        /// IdTYPE is read from DescDictSpTypeOKVED, not from DescDictSpTypeDok, although both
        /// records use the same field name.
        /// </summary>
        public readonly IntField IdTYPE = new IntField(DescDictSpTypeOKVED.IdTYPE);
        public readonly StringField Name = new StringField(DescDictSpTypeOKVED.Name);
        public readonly StringField STVED = new StringField(DescDictSpTypeOKVED.STVED);

        public RecordSpTypeOKVED() : base(DescDictSpTypeOKVED.Description)
        {
            KeyField = IdTYPE;
            ValueField = Name;

            AddField(IdTYPE);
            AddField(Name);
            AddField(STVED);
        }
    }

    [Serializable]
    public class CSRDictSpTypeOKVED : CSRDictBase<RecordSpTypeOKVED>
    {
        public CSRDictSpTypeOKVED()
            : base(DescDictSpTypeOKVED.Description)
        {
        }

        /// <summary>
        /// Returns a new record on each call, never a shared one.
        /// </summary>
        public override RecordSpTypeOKVED GetNewRec()
        {
            return new RecordSpTypeOKVED();
        }
    }
}
