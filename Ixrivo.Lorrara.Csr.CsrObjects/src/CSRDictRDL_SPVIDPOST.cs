/*
 * Binds CSRDictBase to RecordRDL_SPVIDPOST: the constructor passes
 * DescDictRDL_SPVIDPOST.Description to the base, and the GetNewRec override returns a new
 * RecordRDL_SPVIDPOST on each call.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Справочник видов поступления документов в учреждение
    /// </summary>
    [Serializable]
    public class CSRDictRDL_SPVIDPOST : CSRDictBase<RecordRDL_SPVIDPOST>
    {
        public CSRDictRDL_SPVIDPOST() : base(
            DescDictRDL_SPVIDPOST.Description)
        {
        }

        public override RecordRDL_SPVIDPOST GetNewRec()
        {
            return new RecordRDL_SPVIDPOST();
        }
    }
}
