/*
 * Record of the OKTMO dictionary, keyed by its string Code with Name as value. Record_id,
 * Version_id, Socr and Is_Closed reuse DescDictKLN_RG descriptors, while Name, Code and Centr take
 * DescDictOKTMO ones.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordOKTMO : CSRDictRecordSpr
    {
        public readonly LongField Record_id = new LongField(DescDictKLN_RG.Record_id);
        public readonly LongField Version_id = new LongField(DescDictKLN_RG.Version_id);
        public readonly StringField Name = new StringField(DescDictOKTMO.Name);
        public readonly StringField Socr = new StringField(DescDictKLN_RG.Socr);
        public readonly StringField Code = new StringField(DescDictOKTMO.Code);
        public readonly LongField Is_Closed = new LongField(DescDictKLN_RG.Is_Closed);
        public readonly LongField Centr = new LongField(DescDictOKTMO.Centr);

        public RecordOKTMO()
            : base(DescDictOKTMO.Description)
        {
            // Unlike RecordKLN_RG, the key here is Code rather than Record_id.
            KeyField = Code;
            ValueField = Name;

            AddField(Record_id);
            AddField(Code);
            AddField(Version_id);
            AddField(Name);
            AddField(Socr);
            AddField(Is_Closed);
            AddField(Centr);
        }

        /// <summary>
        /// Produces the same Name, space, Socr text as RecordKLN_RG.ToString.
        /// </summary>
        public override string ToString()
        {
            return Name?.ToString() + " " + Socr?.ToString();
        }
    }
}
