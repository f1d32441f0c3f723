/*
 * Binds CSRDictBase to RecordAP_VidForm: the constructor passes DescDictAP_VidForm.Description to
 * the base, and the GetNewRec override returns a new RecordAP_VidForm on each call.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Справочник видов обозначений организационно-правовых форм
    /// </summary>
    [Serializable]
    public class CSRDictAP_VidForm : CSRDictBase<RecordAP_VidForm>
    {
        public CSRDictAP_VidForm() : base(
            DescDictAP_VidForm.Description)
        {
        }

        public override RecordAP_VidForm GetNewRec()
        {
            return new RecordAP_VidForm();
        }
    }
}
