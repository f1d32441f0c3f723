/*
 * Dictionary for SpVidPreem. The four-column record is keyed by the integer IdVidPreem and valued
 * by Name, with SVPRUL and SPVZ as extra text columns; the dictionary class shares its description
 * and supplies new records.
 */
using System;
using Ixrivo.Lorrara.Csr.Framework.Data;
using Ixrivo.Lorrara.Csr.Framework.Data.Fields;
using Ixrivo.Lorrara.Csr.Framework.Data.Description;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordSpVidPreem : CSRDictRecordSpr
    {
        public readonly IntField IdVidPreem = new IntField(DescDictSpVidPreem.IdVidPreem);
        public readonly StringField Name = new StringField(DescDictSpVidPreem.Name);
        public readonly StringField SVPRUL = new StringField(DescDictSpVidPreem.SVPRUL);
        public readonly StringField SPVZ = new StringField(DescDictSpVidPreem.SPVZ);

        public RecordSpVidPreem() : base(DescDictSpVidPreem.Description)
        {
            KeyField = IdVidPreem;
            ValueField = Name;

            // Columns are added in declaration order: key, value, then the two text columns.
            AddField(IdVidPreem);
            AddField(Name);
            AddField(SVPRUL);
            AddField(SPVZ);
        }
    }

    [Serializable]
    public class CSRDictSpVidPreem : CSRDictBase<RecordSpVidPreem>
    {
        public CSRDictSpVidPreem()
            : base(DescDictSpVidPreem.Description)
        {
        }

        /// <summary>
        /// Returns a new record on each call.
        /// </summary>
        public override RecordSpVidPreem GetNewRec()
        {
            return new RecordSpVidPreem();
        }
    }
}
