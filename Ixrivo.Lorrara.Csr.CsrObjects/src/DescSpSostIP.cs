/*
 * Dictionary for SpSostIP. Its record has four columns: it is keyed by the integer IdStatus and
 * valued by Name, with IP1 and SIPST as extras, all added in declaration order. The dictionary
 * class shares DescDictSpSostIP.Description with the record and supplies new records through
 * GetNewRec.
 */
using System;
using Ixrivo.Lorrara.Csr.Framework.Data;
using Ixrivo.Lorrara.Csr.Framework.Data.Fields;
using Ixrivo.Lorrara.Csr.Framework.Data.Description;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordSpSostIP : CSRDictRecordSpr
    {
        public readonly IntField IdStatus = new IntField(DescDictSpSostIP.IdStatus);
        public readonly StringField Name = new StringField(DescDictSpSostIP.Name);
        /// <summary>
        /// IP1 is an integer column, unlike SIPST, which is text.
        /// </summary>
        public readonly IntField IP1 = new IntField(DescDictSpSostIP.IP1);
        public readonly StringField SIPST = new StringField(DescDictSpSostIP.SIPST);

        public RecordSpSostIP() : base(DescDictSpSostIP.Description)
        {
            KeyField = IdStatus;
            ValueField = Name;

            AddField(IdStatus);
            AddField(Name);
            AddField(IP1);
            AddField(SIPST);
        }
    }

    [Serializable]
    public class CSRDictSpSostIP : CSRDictBase<RecordSpSostIP>
    {
        public CSRDictSpSostIP()
            : base(DescDictSpSostIP.Description)
        {
        }

        public override RecordSpSostIP GetNewRec()
        {
            return new RecordSpSostIP();
        }
    }
}
