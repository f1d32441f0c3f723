/*
 * Dictionary for SpVidIP. The three-column record is keyed by the integer IdVidIP and valued by
 * Name, with an integer IP1 column; the dictionary creates such records.
 */
using System;
using Ixrivo.Lorrara.Csr.Framework.Data;
using Ixrivo.Lorrara.Csr.Framework.Data.Fields;
using Ixrivo.Lorrara.Csr.Framework.Data.Description;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordSpVidIP : CSRDictRecordSpr
    {
        public readonly IntField IdVidIP = new IntField(DescDictSpVidIP.IdVidIP);
        public readonly StringField Name = new StringField(DescDictSpVidIP.Name);
        /// <summary>
        /// IP1 is an integer column, neither key nor value, and is added last.
        /// </summary>
        public readonly IntField IP1 = new IntField(DescDictSpVidIP.IP1);

        public RecordSpVidIP() : base(DescDictSpVidIP.Description)
        {
            KeyField = IdVidIP;
            ValueField = Name;

            AddField(IdVidIP);
            AddField(Name);
            AddField(IP1);
        }
    }

    [Serializable]
    public class CSRDictSpVidIP : CSRDictBase<RecordSpVidIP>
    {
        public CSRDictSpVidIP()
            : base(DescDictSpVidIP.Description)
        {
        }

        /// <summary>
        /// Returns a new empty record on each call.
        /// </summary>
        public override RecordSpVidIP GetNewRec()
        {
            return new RecordSpVidIP();
        }
    }
}
