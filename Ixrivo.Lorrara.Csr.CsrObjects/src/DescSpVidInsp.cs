/*
 * Two-column dictionary for SpVidInsp, keyed by the integer IdVidInsp and valued by Name, with a
 * dictionary class that shares the record's description.
 */
using System;
using Ixrivo.Lorrara.Csr.Framework.Data;
using Ixrivo.Lorrara.Csr.Framework.Data.Fields;
using Ixrivo.Lorrara.Csr.Framework.Data.Description;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordSpVidInsp : CSRDictRecordSpr
    {
        public readonly IntField IdVidInsp = new IntField(DescDictSpVidInsp.IdVidInsp);
        public readonly StringField Name = new StringField(DescDictSpVidInsp.Name);
        
        public RecordSpVidInsp()
            : base(DescDictSpVidInsp.Description)
        {
            // IdVidInsp is both the first column added and the key.
            KeyField = IdVidInsp;
            ValueField = Name;
            
            AddField(IdVidInsp);  
            AddField(Name);

        }
    }

    [Serializable]
    public class CSRDictSpVidInsp : CSRDictBase<RecordSpVidInsp>
    {
        public CSRDictSpVidInsp()
            : base(DescDictSpVidInsp.Description)
        { }
      
        /// <summary>
        /// Creates a new empty record on each call.
        /// </summary>
        public override RecordSpVidInsp GetNewRec()
        {
            return new RecordSpVidInsp();
        }
    }
}
