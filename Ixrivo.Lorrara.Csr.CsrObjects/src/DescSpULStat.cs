/*
 * Dictionary for SpULStat. The six-column record is keyed by the integer Id and valued by Name,
 * with UR as a second integer column and NameP, SULPD and SULST as text; the dictionary class
 * makes such records.
 */
using System;
using Ixrivo.Lorrara.Csr.Framework.Data;
using Ixrivo.Lorrara.Csr.Framework.Data.Fields;
using Ixrivo.Lorrara.Csr.Framework.Data.Description;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordSpULStat : CSRDictRecordSpr
    {
        public readonly IntField Id = new IntField(DescDictSpULStat.Id);
        public readonly StringField Name = new StringField(DescDictSpULStat.Name);
        public readonly IntField UR = new IntField(DescDictSpULStat.UR);
        /// <summary>
        /// NameP is an extra text column; Name, not NameP, is the value field.
        /// </summary>
        public readonly StringField NameP = new StringField(DescDictSpULStat.NameP);
        public readonly StringField SULPD = new StringField(DescDictSpULStat.SULPD);
        public readonly StringField SULST = new StringField(DescDictSpULStat.SULST);

        public RecordSpULStat() : base(DescDictSpULStat.Description)
        {
            KeyField = Id;
            ValueField = Name;

            // All six columns are added in declaration order.
            AddField(Id);
            AddField(Name);
            AddField(UR);
            AddField(NameP);
            AddField(SULPD);
            AddField(SULST);
        }
    }

    [Serializable]
    public class CSRDictSpULStat : CSRDictBase<RecordSpULStat>
    {
        public CSRDictSpULStat()
            : base(DescDictSpULStat.Description)
        {
        }

        public override RecordSpULStat GetNewRec()
        {
            return new RecordSpULStat();
        }
    }
}
