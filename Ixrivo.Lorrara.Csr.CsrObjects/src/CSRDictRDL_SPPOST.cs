/*
 * Binds CSRDictBase to RecordSpRDLSpPost, passing DescDictSpRDLSpPost.Description to the base
 * constructor; the GetNewRec override returns a new RecordSpRDLSpPost on each call.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Подразделения, принявшие документы
    /// </summary>
    [Serializable]
    public class CSRDictRDL_SPPOST : CSRDictBase<RecordSpRDLSpPost>
    {
        public CSRDictRDL_SPPOST() : base(
            DescDictSpRDLSpPost.Description)
        {
        }

        public override RecordSpRDLSpPost GetNewRec()
        {
            return new RecordSpRDLSpPost();
        }
    }
}
