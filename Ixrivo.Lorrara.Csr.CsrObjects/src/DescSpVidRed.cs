/*
 * Holds two separate two-column dictionaries. RecordSpVidRed is keyed by IdVidRed from
 * DescDictSpVidRed, and RecordSpVidRDA by IdVidRDA from DescDictSpVidRDA; both use Name as value.
 * Each record has its own dictionary class, CSRDictSpVidRed or CSRDictSpVidRDA, built on the
 * matching description.
 */
using System;
using Ixrivo.Lorrara.Csr.Framework.Data;
using Ixrivo.Lorrara.Csr.Framework.Data.Fields;
using Ixrivo.Lorrara.Csr.Framework.Data.Description;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordSpVidRed : CSRDictRecordSpr
    {
        public readonly IntField IdVidRed = new IntField(DescDictSpVidRed.IdVidRed);
        public readonly StringField Name = new StringField(DescDictSpVidRed.Name);

        public RecordSpVidRed() : base(DescDictSpVidRed.Description)
        {
            KeyField = IdVidRed;
            ValueField = Name;

            AddField(IdVidRed);
            AddField(Name);
        }
    }

    /// <summary>
    /// Independent of RecordSpVidRed: its columns and description come from DescDictSpVidRDA, not
    /// DescDictSpVidRed.
    /// </summary>
    [Serializable]
    public class RecordSpVidRDA : CSRDictRecordSpr
    {
        public readonly IntField IdVidRDA = new IntField(DescDictSpVidRDA.IdVidRDA);
        public readonly StringField Name = new StringField(DescDictSpVidRDA.Name);

        public RecordSpVidRDA() : base(DescDictSpVidRDA.Description)
        {
            KeyField = IdVidRDA;
            ValueField = Name;

            AddField(IdVidRDA);
            AddField(Name);
        }
    }

    [Serializable]
    public class CSRDictSpVidRed : CSRDictBase<RecordSpVidRed>
    {
        public CSRDictSpVidRed()
            : base(DescDictSpVidRed.Description)
        {
        }

        public override RecordSpVidRed GetNewRec()
        {
            return new RecordSpVidRed();
        }
    }
    
    /// <summary>
    /// Pairs with RecordSpVidRDA; its base receives DescDictSpVidRDA.Description, the same one the
    /// record uses.
    /// </summary>
    [Serializable]
    public class CSRDictSpVidRDA : CSRDictBase<RecordSpVidRDA>
    {
        public CSRDictSpVidRDA()
            : base(DescDictSpVidRDA.Description)
        {
        }

        /// <summary>
        /// Returns a new RecordSpVidRDA, never a RecordSpVidRed.
        /// </summary>
        public override RecordSpVidRDA GetNewRec()
        {
            return new RecordSpVidRDA();
        }
    }
}
