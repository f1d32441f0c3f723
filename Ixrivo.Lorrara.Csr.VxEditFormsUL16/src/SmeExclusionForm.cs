/*
 * Edits an R19001 legal-entity record on designer-built tabs; Validate copies the first UL entry's
 * name into NameFIO and UL NameP and calls SetGotprFromUchr before base validation.
 */
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.VxEditControls16;
using Infragistics.Shared;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.Misc;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16
{
    public partial class SmeExclusionForm : VxEditForm
    {
        /// <summary>
        /// Built on first access, then cached in _validator for later calls.
        /// </summary>
        protected override Ixrivo.Lorrara.Csr.CsrValidate.IValidator Validator => _validator ?? (_validator = FormValidator.Create(this, "R19001"));
        public SmeExclusionForm()
        {
            InitializeComponent();
        }

        public override ValidateRes Validate(out string mes)
        {
            // Both counts are checked so that the [0] indexing below stays in range.
            if (GVxod.UL.Count > 0 && GVxod.UL[0].NameUL.Count > 0)
            {
                GVxod.NameFIO.Value = GVxod.UL[0].NameUL[0].NameP.Value;
                GVxod.UL[0].NameP.Value = GVxod.UL[0].NameUL[0].NameP.Value;
            }
            // Runs even when the name guard above fails, as long as at least one
            // UL record exists.
            if (GVxod.UL.Count > 0)
                GVxod.UL[0].SetGotprFromUchr();
            return base.Validate(out mes);
        }
    }
}
