/*
 * Dictionary of RecordOKTMO records described by DescDictOKTMO.Description. GetNewRec creates new
 * empty instances, which key on Code rather than Record_id.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class CSRDictOKTMO : CSRDictBase<RecordOKTMO>
    {
        public CSRDictOKTMO()
            : base(DescDictOKTMO.Description)
        { }

        public override RecordOKTMO GetNewRec()
        {
            return new RecordOKTMO();
        }
    }
}
