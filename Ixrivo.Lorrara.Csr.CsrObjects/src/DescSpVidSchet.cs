/*
 * Dictionary for SpVidSchet. The three-column record is keyed by the integer IdVID, valued by Name
 * and carries SVCHET as extra text; the dictionary creates such records.
 */
using System;
using Ixrivo.Lorrara.Csr.Framework.Data;
using Ixrivo.Lorrara.Csr.Framework.Data.Fields;
using Ixrivo.Lorrara.Csr.Framework.Data.Description;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordSpVidSchet : CSRDictRecordSpr
    {
        public readonly IntField IdVID = new IntField(DescDictSpVidSchet.IdVID);
        public readonly StringField Name = new StringField(DescDictSpVidSchet.Name);
        public readonly StringField SVCHET = new StringField(DescDictSpVidSchet.SVCHET);

        public RecordSpVidSchet() : base(DescDictSpVidSchet.Description)
        {
            KeyField = IdVID;
            ValueField = Name;

            AddField(IdVID);
            AddField(Name);
            // SVCHET is added last and is neither key nor value.
            AddField(SVCHET);
        }
    }

    [Serializable]
    public class CSRDictSpVidSchet : CSRDictBase<RecordSpVidSchet>
    {
        public CSRDictSpVidSchet()
            : base(DescDictSpVidSchet.Description)
        {
        }

        /// <summary>
        /// Returns a new empty record on each call.
        /// </summary>
        public override RecordSpVidSchet GetNewRec()
        {
            return new RecordSpVidSchet();
        }
    }
}
