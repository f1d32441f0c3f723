/*
 * Dictionary of RecordSpIP_NoReg_OKVED records under DescDictSpIP_NoReg_OKVED.Description.
 * GetNewRec returns new empty records keyed by the string Kod, with Name as value.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class CSRDictSpIP_NoReg_OKVED : CSRDictBase<RecordSpIP_NoReg_OKVED>
    {
        public CSRDictSpIP_NoReg_OKVED()
            : base(DescDictSpIP_NoReg_OKVED.Description)
        { }

        public override RecordSpIP_NoReg_OKVED GetNewRec()
        {
            return new RecordSpIP_NoReg_OKVED();
        }
    }
}
