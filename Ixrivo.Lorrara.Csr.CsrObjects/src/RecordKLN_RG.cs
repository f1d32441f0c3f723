/*
 * Base record for the KLN dictionaries; the CN, CT and RN records derive from it directly, and the
 * Plan and ST records derive through RecordKLN_CN. It keys on Record_id and uses Name as its
 * value. Derived constructors relabel Description and ObjName after this constructor has finished.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Регион
    /// </summary>
    [Serializable]
    public class RecordKLN_RG : CSRDictRecordSpr
    {
        public readonly LongField Record_id = new LongField(DescDictKLN_RG.Record_id);
        public readonly LongField Version_id = new LongField(DescDictKLN_RG.Version_id);
        public readonly StringField Name = new StringField(DescDictKLN_RG.Name);
        public readonly StringField Socr = new StringField(DescDictKLN_RG.Socr);
        public readonly StringField Code = new StringField(DescDictKLN_RG.Code);
        public readonly StringField OCATD = new StringField(DescDictKLN_RG.OCATD);
        public readonly StringField OKTMO = new StringField(DescDictKLN_RG.OKTMO);
        public readonly StringField Status = new StringField(DescDictKLN_RG.Status);
        public readonly StringField DivType = new StringField(DescDictKLN_RG.DivType);
        public readonly LongField Is_Closed = new LongField(DescDictKLN_RG.Is_Closed);

        public RecordKLN_RG()
            : base(DescDictKLN_RG.Description)
        {
            // KeyField is the numeric Record_id. Code, which Kod_kl23 in the derived records
            // reads, is an ordinary field here.
            KeyField = Record_id;
            ValueField = Name;

            // Code is registered second, ahead of Version_id, so the registration order differs
            // from the declaration order.
            AddField(Record_id);
            AddField(Code);
            AddField(Version_id);
            AddField(Name);
            AddField(Socr);
            AddField(OCATD);
            AddField(OKTMO);
            AddField(Status);
            AddField(DivType);
            AddField(Is_Closed);
        }

        /// <summary>
        /// Joins the text of Name and Socr with a single space between them.
        /// </summary>
        public override string ToString()
        {
            return Name?.ToString() + " " + Socr?.ToString();
        }
    }
}
