/*
 * Two-column dictionary for SpOsnDN. The record uses an integer IdOsnDN as key and Name as value
 * and adds both columns in that order, and the dictionary returns new records from GetNewRec.
 */
using System;
using Ixrivo.Lorrara.Csr.Framework.Data;
using Ixrivo.Lorrara.Csr.Framework.Data.Fields;
using Ixrivo.Lorrara.Csr.Framework.Data.Description;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordSpOsnDN : CSRDictRecordSpr
    {
        public readonly IntField IdOsnDN = new IntField(DescDictSpOsnDN.IdOsnDN);
        public readonly StringField Name = new StringField(DescDictSpOsnDN.Name);

        public RecordSpOsnDN() : base(DescDictSpOsnDN.Description)
        {
            KeyField = IdOsnDN;
            ValueField = Name;

            AddField(IdOsnDN);
            AddField(Name);
        }
    }

    /// <summary>
    /// Closing CSRDictBase over RecordSpOsnDN makes GetNewRec's return type this record.
    /// </summary>
    [Serializable]
    public class CSRDictSpOsnDN : CSRDictBase<RecordSpOsnDN>
    {
        public CSRDictSpOsnDN()
            : base(DescDictSpOsnDN.Description)
        {
        }

        public override RecordSpOsnDN GetNewRec()
        {
            return new RecordSpOsnDN();
        }
    }
}
