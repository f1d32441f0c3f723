/*
 * Dictionary of RecordSPRO4 records under DescDictSPRO4.Description. GetNewRec creates new empty
 * instances keyed by the string VID.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class CSRDictSPRO4 : CSRDictBase<RecordSPRO4>
    {
        public CSRDictSPRO4()
            : base(DescDictSPRO4.Description)
        { }

        public override RecordSPRO4 GetNewRec()
        {
            return new RecordSPRO4();
        }
    }
}
