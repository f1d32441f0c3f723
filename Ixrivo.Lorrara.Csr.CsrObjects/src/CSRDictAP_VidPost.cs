/*
 * Binds CSRDictBase to RecordAP_VidPost: the constructor passes DescDictAP_VidPost.Description to
 * the base, and the GetNewRec override returns a new RecordAP_VidPost on each call.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Справочник видов поступления документов в учреждение
    /// </summary>
    [Serializable]
    public class CSRDictAP_VidPost : CSRDictBase<RecordAP_VidPost>
    {
        public CSRDictAP_VidPost() : base(
            DescDictAP_VidPost.Description)
        {
        }

        public override RecordAP_VidPost GetNewRec()
        {
            return new RecordAP_VidPost();
        }
    }
}
