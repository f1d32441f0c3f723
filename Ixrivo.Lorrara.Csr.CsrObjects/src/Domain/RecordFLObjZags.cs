/*
 * Defines a record that embeds a RecordFL as FL and adds three Akt fields whose descriptors also
 * come from DescTableFL. Its descriptor defaults to DescTableFL.DescriptionObjUlZags.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordFLObjZags : RecordRegObj
    {
        public RecordFL FL = new RecordFL(DescTableFL.Description);
        public readonly IntField AktType = new IntField(DescTableFL.AktType);
        public readonly StringField AktNum = new StringField(DescTableFL.AktNum);
        public readonly DateField AktDt = new DateField(DescTableFL.AktDt);

        public RecordFLObjZags(CSRObject rootCSRObject) : this(DescTableFL.DescriptionObjUlZags, rootCSRObject) { }

        public RecordFLObjZags(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject)
        {
            // The sub-record flag is set before AddRecord, as in RecordFLObj.
            FL.IsSeparate = false;
            AddRecord(FL);
            AddField(AktType);
            AddField(AktNum);
            AddField(AktDt);
        }
    }
}
