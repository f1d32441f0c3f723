/*
 * Ties the dictionary to the DescDictSFPST.Description descriptor and creates its RecordSFPST
 * records through GetNewRec.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class CSRDictSFPST : CSRDictBase<RecordSFPST>
    {
        public CSRDictSFPST()
            : base(DescDictSFPST.Description)
        {
            
        }

        public override RecordSFPST GetNewRec()
        {
            return new RecordSFPST();
        }
    }
}
