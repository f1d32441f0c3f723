/*
 * Dictionary for SpTypeDok. The three-column record is keyed by the integer IdTYPE, valued by Name
 * and carries SVPD as extra text; the dictionary creates such records.
 */
using System;
using Ixrivo.Lorrara.Csr.Framework.Data;
using Ixrivo.Lorrara.Csr.Framework.Data.Fields;
using Ixrivo.Lorrara.Csr.Framework.Data.Description;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordSpTypeDok : CSRDictRecordSpr
    {
        public readonly IntField IdTYPE = new IntField(DescDictSpTypeDok.IdTYPE);
        public readonly StringField Name = new StringField(DescDictSpTypeDok.Name);
        public readonly StringField SVPD = new StringField(DescDictSpTypeDok.SVPD);

        public RecordSpTypeDok() : base(DescDictSpTypeDok.Description)
        {
            KeyField = IdTYPE;
            ValueField = Name;

            // Columns are added key first, then value, then SVPD, which is the same as declaration
            // order.
            AddField(IdTYPE);
            AddField(Name);
            AddField(SVPD);
        }
    }

    [Serializable]
    public class CSRDictSpTypeDok : CSRDictBase<RecordSpTypeDok>
    {
        public CSRDictSpTypeDok()
            : base(DescDictSpTypeDok.Description)
        {
        }

        /// <summary>
        /// Returns a new empty record on each call.
        /// </summary>
        public override RecordSpTypeDok GetNewRec()
        {
            return new RecordSpTypeDok();
        }
    }
}
