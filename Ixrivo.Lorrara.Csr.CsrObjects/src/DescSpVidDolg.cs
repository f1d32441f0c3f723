/*
 * Dictionary for SpVidDolg. The three-column record is keyed by the integer IdVidDolg and valued
 * by Name, with a text Kod column; the dictionary class is built over it.
 */
using System;
using Ixrivo.Lorrara.Csr.Framework.Data;
using Ixrivo.Lorrara.Csr.Framework.Data.Fields;
using Ixrivo.Lorrara.Csr.Framework.Data.Description;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordSpVidDolg : CSRDictRecordSpr
    {
        public readonly IntField IdVidDolg = new IntField(DescDictSpVidDolg.IdVidDolg);
        /// <summary>
        /// Kod is text and is added between key and value; it is not the key.
        /// </summary>
        public readonly StringField Kod = new StringField(DescDictSpVidDolg.Kod);
        public readonly StringField Name = new StringField(DescDictSpVidDolg.Name);

        public RecordSpVidDolg() : base(DescDictSpVidDolg.Description)
        {
            KeyField = IdVidDolg;
            ValueField = Name;

            AddField(IdVidDolg);
            AddField(Kod);
            AddField(Name);
        }
    }

    [Serializable]
    public class CSRDictSpVidDolg : CSRDictBase<RecordSpVidDolg>
    {
        public CSRDictSpVidDolg()
            : base(DescDictSpVidDolg.Description)
        {
        }

        /// <summary>
        /// Returns a new, empty record on every call.
        /// </summary>
        public override RecordSpVidDolg GetNewRec()
        {
            return new RecordSpVidDolg();
        }
    }
}
