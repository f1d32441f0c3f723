/*
 * Dictionary for SpVidCap. The three-column record is keyed by the integer Id, valued by Name and
 * carries PRIM as extra text; the dictionary class is built on the same description.
 */
using System;
using Ixrivo.Lorrara.Csr.Framework.Data;
using Ixrivo.Lorrara.Csr.Framework.Data.Fields;
using Ixrivo.Lorrara.Csr.Framework.Data.Description;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordSpVidCap : CSRDictRecordSpr
    {
        public readonly IntField Id = new IntField(DescDictSpVidCap.Id);
        public readonly StringField Name = new StringField(DescDictSpVidCap.Name);
        /// <summary>
        /// PRIM is added after Name and is neither key nor value.
        /// </summary>
        public readonly StringField PRIM = new StringField(DescDictSpVidCap.PRIM);

        public RecordSpVidCap()
            : base(DescDictSpVidCap.Description)
        {
            KeyField = Id;
            ValueField = Name;

            AddField(Id);
            AddField(Name);
            AddField(PRIM);
        }
    }

    [Serializable]
    public class CSRDictSpVidCap : CSRDictBase<RecordSpVidCap>
    {
        public CSRDictSpVidCap() : base(DescDictSpVidCap.Description)
        {
        }

        /// <summary>
        /// Returns a fresh empty record.
        /// </summary>
        public override RecordSpVidCap GetNewRec()
        {
            return new RecordSpVidCap();
        }
    }
}
