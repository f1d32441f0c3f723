/*
 * Dictionary for SpSostSvid, with a seven-column record keyed by IdSostSvid and valued by Name,
 * and the dictionary class over it. Three columns are integers and four are text. All are added in
 * declaration order after the base receives DescDictSpSostSvid.Description.
 */
using System;
using Ixrivo.Lorrara.Csr.Framework.Data;
using Ixrivo.Lorrara.Csr.Framework.Data.Fields;
using Ixrivo.Lorrara.Csr.Framework.Data.Description;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordSpSostSvid : CSRDictRecordSpr
    {
        public readonly IntField IdSostSvid = new IntField(DescDictSpSostSvid.IdSostSvid);
        public readonly StringField Kod = new StringField(DescDictSpSostSvid.Kod);
        public readonly StringField Name = new StringField(DescDictSpSostSvid.Name);
        public readonly StringField NameK = new StringField(DescDictSpSostSvid.NameK);
        /// <summary>
        /// IdSostSvid1 is a separate integer column from the key IdSostSvid; it is not set as
        /// KeyField.
        /// </summary>
        public readonly IntField IdSostSvid1 = new IntField(DescDictSpSostSvid.IdSostSvid1);
        public readonly IntField IsGosp = new IntField(DescDictSpSostSvid.IsGosp);
        public readonly StringField SPPVS = new StringField(DescDictSpSostSvid.SPPVS);

        public RecordSpSostSvid() : base(DescDictSpSostSvid.Description)
        {
            KeyField = IdSostSvid;
            // Name is the value column, not the short NameK.
            ValueField = Name;

            AddField(IdSostSvid);
            AddField(Kod);
            AddField(Name);
            AddField(NameK);
            AddField(IdSostSvid1);
            AddField(IsGosp);
            AddField(SPPVS);
        }
    }

    [Serializable]
    public class CSRDictSpSostSvid : CSRDictBase<RecordSpSostSvid>
    {
        public CSRDictSpSostSvid()
            : base(DescDictSpSostSvid.Description)
        {
        }

        public override RecordSpSostSvid GetNewRec()
        {
            return new RecordSpSostSvid();
        }
    }
}
