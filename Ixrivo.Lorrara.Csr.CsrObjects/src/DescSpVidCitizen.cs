/*
 * Dictionary for SpVidCitizen. The three-column record is keyed by the integer IdVidCitizen and
 * valued by Name, with an integer IP1 column; the dictionary class creates such records.
 */
using System;
using Ixrivo.Lorrara.Csr.Framework.Data;
using Ixrivo.Lorrara.Csr.Framework.Data.Fields;
using Ixrivo.Lorrara.Csr.Framework.Data.Description;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordSpVidCitizen : CSRDictRecordSpr
    {
        public readonly IntField IdVidCitizen = new IntField(DescDictSpVidCitizen.IdVidCitizen);
        public readonly StringField Name = new StringField(DescDictSpVidCitizen.Name);
        /// <summary>
        /// IP1 comes from DescDictSpVidCitizen; the SpSostIP and SpVidIP records declare their own
        /// IP1 from their own descriptions.
        /// </summary>
        public readonly IntField IP1 = new IntField(DescDictSpVidCitizen.IP1);

        public RecordSpVidCitizen() : base(DescDictSpVidCitizen.Description)
        {
            KeyField = IdVidCitizen;
            ValueField = Name;

            AddField(IdVidCitizen);
            AddField(Name);
            AddField(IP1);
        }
    }

    [Serializable]
    public class CSRDictSpVidCitizen : CSRDictBase<RecordSpVidCitizen>
    {
        public CSRDictSpVidCitizen()
            : base(DescDictSpVidCitizen.Description)
        {
        }

        /// <summary>
        /// Returns a new record on each call.
        /// </summary>
        public override RecordSpVidCitizen GetNewRec()
        {
            return new RecordSpVidCitizen();
        }
    }
}
