/*
 * Dictionary of RecordSPRO1 records. It is the one dictionary here built on CSRDictDateBase,
 * matching the record's date-aware CSRDictRecordDateSpr base.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class CSRDictSPRO1 : CSRDictDateBase<RecordSPRO1>
    {
        public CSRDictSPRO1()
            : base(DescDictSPRO1.Description)
        {
        }

        public override RecordSPRO1 GetNewRec()
        {
            return new RecordSPRO1();
        }
    }
}
