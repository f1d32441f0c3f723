/*
 * Dictionary for SpStatUch. The four-column record is keyed by the integer IdStatus and valued by
 * Name, with Caption and SPuchr as extra text columns, and the dictionary class is built over it.
 */
using System;
using Ixrivo.Lorrara.Csr.Framework.Data;
using Ixrivo.Lorrara.Csr.Framework.Data.Fields;
using Ixrivo.Lorrara.Csr.Framework.Data.Description;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordSpStatUch : CSRDictRecordSpr
    {
        public readonly IntField IdStatus = new IntField(DescDictSpStatUch.IdStatus);
        public readonly StringField Caption = new StringField(DescDictSpStatUch.Caption);
        public readonly StringField Name = new StringField(DescDictSpStatUch.Name);
        public readonly StringField SPuchr = new StringField(DescDictSpStatUch.SPuchr);

        public RecordSpStatUch() : base(DescDictSpStatUch.Description)
        {
            KeyField = IdStatus;
            // Name is the value even though Caption is declared and added before it.
            ValueField = Name;

            AddField(IdStatus);
            AddField(Caption);
            AddField(Name);
            AddField(SPuchr);
        }
    }

    [Serializable]
    public class CSRDictSpStatUch : CSRDictBase<RecordSpStatUch>
    {
        /// <summary>
        /// Passes the same description as the record, so dictionary and record are built from one
        /// source.
        /// </summary>
        public CSRDictSpStatUch()
            : base(DescDictSpStatUch.Description)
        {
        }

        public override RecordSpStatUch GetNewRec()
        {
            return new RecordSpStatUch();
        }
    }
}
