/*
 * Holds two dictionaries built on DescDictSpSostFIL. RecordSpSostFIL has five columns, is keyed by
 * IdVidFIL and uses Description. RecordSpStatusFil reuses three of the same column descriptors, is
 * keyed by IdStatus and uses DescriptionStatus. Each record has a matching dictionary class that
 * passes the same description to its base and returns new records of its own type.
 */
using System;
using Ixrivo.Lorrara.Csr.Framework.Data;
using Ixrivo.Lorrara.Csr.Framework.Data.Fields;
using Ixrivo.Lorrara.Csr.Framework.Data.Description;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordSpSostFIL : CSRDictRecordSpr
    {
        public readonly IntField IdStatus = new IntField(DescDictSpSostFIL.IdStatus);
        public readonly IntField IdVidFIL = new IntField(DescDictSpSostFIL.IdVidFIL);
        public readonly StringField Name = new StringField(DescDictSpSostFIL.Name);
        public readonly StringField SPVSOP = new StringField(DescDictSpSostFIL.SPVSOP);
        public readonly StringField PrichVS = new StringField(DescDictSpSostFIL.PrichVS);

        public RecordSpSostFIL() : base(DescDictSpSostFIL.Description)
        {
            // IdVidFIL is the key here, and it is added before IdStatus even though IdStatus is
            // declared first.
            KeyField = IdVidFIL;
            ValueField = Name;

            AddField(IdVidFIL);
            AddField(IdStatus);
            AddField(Name);
            AddField(SPVSOP);
            AddField(PrichVS);
        }
    }

    [Serializable]
    public class CSRDictSpSostFIL : CSRDictBase<RecordSpSostFIL>
    {
        public CSRDictSpSostFIL()
            : base(DescDictSpSostFIL.Description)
        {
        }

        public override RecordSpSostFIL GetNewRec()
        {
            return new RecordSpSostFIL();
        }
    }

    [Serializable]
    public class RecordSpStatusFil : CSRDictRecordSpr
    {
        /// <summary>
        /// Uses the column descriptors of DescDictSpSostFIL, so this record shares column
        /// definitions with RecordSpSostFIL while its own description comes from DescriptionStatus.
        /// </summary>
        public readonly IntField IdStatus = new IntField(DescDictSpSostFIL.IdStatus);
        public readonly StringField Name = new StringField(DescDictSpSostFIL.Name);
        public readonly StringField SPVSOP = new StringField(DescDictSpSostFIL.SPVSOP);

        public RecordSpStatusFil() : base(DescDictSpSostFIL.DescriptionStatus)
        {
            KeyField = IdStatus;
            ValueField = Name;

            AddField(IdStatus);
            AddField(Name);
            AddField(SPVSOP);
        }
    }

    [Serializable]
    public class CSRDictSpStatusFil : CSRDictBase<RecordSpStatusFil>
    {
        public CSRDictSpStatusFil() : base(DescDictSpSostFIL.DescriptionStatus)
        {
        }

        public override RecordSpStatusFil GetNewRec()
        {
            return new RecordSpStatusFil();
        }
    }
}
