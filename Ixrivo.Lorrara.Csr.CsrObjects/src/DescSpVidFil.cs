/*
 * Dictionary for SpVidFil. The three-column record is keyed by the integer IdVidFil, valued by
 * Name and carries SVPOUL as extra text; the dictionary creates such records.
 */
using System;
using Ixrivo.Lorrara.Csr.Framework.Data;
using Ixrivo.Lorrara.Csr.Framework.Data.Fields;
using Ixrivo.Lorrara.Csr.Framework.Data.Description;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordSpVidFil : CSRDictRecordSpr
    {
        /// <summary>
        /// This key is IdVidFil from DescDictSpVidFil, distinct from the IdVidFIL column of
        /// RecordSpSostFIL.
        /// </summary>
        public readonly IntField IdVidFil = new IntField(DescDictSpVidFil.IdVidFil);
        public readonly StringField Name = new StringField(DescDictSpVidFil.Name);
        public readonly StringField SVPOUL = new StringField(DescDictSpVidFil.SVPOUL);

        public RecordSpVidFil() : base(DescDictSpVidFil.Description)
        {
            KeyField = IdVidFil;
            ValueField = Name;

            AddField(IdVidFil);
            AddField(Name);
            AddField(SVPOUL);
        }
    }

    [Serializable]
    public class CSRDictSpVidFil : CSRDictBase<RecordSpVidFil>
    {
        public CSRDictSpVidFil()
            : base(DescDictSpVidFil.Description)
        {
        }

        /// <summary>
        /// Returns a new empty record on each call.
        /// </summary>
        public override RecordSpVidFil GetNewRec()
        {
            return new RecordSpVidFil();
        }
    }
}
