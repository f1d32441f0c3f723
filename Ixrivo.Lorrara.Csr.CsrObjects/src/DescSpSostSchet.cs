/*
 * Dictionary for SpSostSchet. The three-column record is keyed by the integer IdStatus, uses Name
 * as its value and carries Schet as an extra text column; the dictionary class creates such
 * records.
 */
using System;
using Ixrivo.Lorrara.Csr.Framework.Data;
using Ixrivo.Lorrara.Csr.Framework.Data.Fields;
using Ixrivo.Lorrara.Csr.Framework.Data.Description;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordSpSostSchet : CSRDictRecordSpr
    {
        public readonly IntField IdStatus = new IntField(DescDictSpSostSchet.IdStatus);
        public readonly StringField Name = new StringField(DescDictSpSostSchet.Name);
        public readonly StringField Schet = new StringField(DescDictSpSostSchet.Schet);

        public RecordSpSostSchet() : base(DescDictSpSostSchet.Description)
        {
            KeyField = IdStatus;
            ValueField = Name;

            AddField(IdStatus);
            AddField(Name);
            // Schet is added last, after key and value, matching declaration order.
            AddField(Schet);
        }
    }

    [Serializable]
    public class CSRDictSpSostSchet : CSRDictBase<RecordSpSostSchet>
    {
        public CSRDictSpSostSchet()
            : base(DescDictSpSostSchet.Description)
        {
        }

        /// <summary>
        /// Each call yields a separate, empty record.
        /// </summary>
        public override RecordSpSostSchet GetNewRec()
        {
            return new RecordSpSostSchet();
        }
    }
}
