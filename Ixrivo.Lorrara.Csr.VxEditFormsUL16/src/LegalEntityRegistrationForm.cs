/*
 * Ties the designer-built editors of form "R11001" to their data record and keeps a few values in
 * step. When the Russian-name editor changes, the parsed OPF code decides whether the capital
 * block may be empty. SetChildGVxod reruns that rule after binding. Validate copies the full name
 * into GVxod before base validation. Entering the address editor fills an empty address from the
 * location address.
 */
using System;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.VxEditControls16;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16
{
    public partial class LegalEntityRegistrationForm : VxEditForm
    {
        /// <summary>
        /// Created on first access and cached in _validator.
        /// </summary>
        protected override Ixrivo.Lorrara.Csr.CsrValidate.IValidator Validator => _validator ?? (_validator = FormValidator.Create(this, "R11001"));
        public LegalEntityRegistrationForm()
        {
            InitializeComponent();
        }

        private void vxEditNameULRus1_ValueChanged(object sender, EventArgs e)
        {
            long opf;
            // If OPF does not parse as a long, CanBeEmpty keeps its previous value.
            if (vxEditNameULRus1 != null && long.TryParse(vxEditNameULRus1.OPF, out opf))
            {
                vxEditRecord2.CanBeEmpty = BasicChecks.IsNeCom(opf);
            }
        }

        public override bool SetChildGVxod()
        {
            bool result = base.SetChildGVxod();
            // The handler ignores its arguments, so passing nulls is enough to reapply the rule
            // after base binding.
            vxEditNameULRus1_ValueChanged(null, null);
            return result;
        }

        public override ValidateRes Validate(out string mes)
        {
            // The copy reads UL[0].NameUL[0], so both counts must be non-zero; otherwise nothing
            // is copied.
            if (GVxod.UL.Count > 0 && GVxod.UL[0].NameUL.Count > 0)
            {
                GVxod.NameFIO.Value = GVxod.UL[0].NameUL[0].NameP.Value;
                GVxod.UL[0].NameP.Value = GVxod.UL[0].NameUL[0].NameP.Value;
            }
            if (GVxod.UL.Count > 0)
                GVxod.UL[0].SetGotprFromUchr();
            return base.Validate(out mes);
        }

        private void vxEditRecord7_ValueChanged(object sender, EventArgs e)
        {
        }

        private void vxEditAdrFias1_Enter(object sender, EventArgs e)
        {
            // Copies only when this address is empty and the location address is filled, so an
            // entered address is never overwritten.
            if (vxEditAdrFias1.Record.IsEmptyOrDefault() && !vxEditAdrFiasMN1.Record.IsEmptyOrDefault())
            {
                ((RecordULAdr)vxEditAdrFias1.Record).Adr.IdObject.Value = ((RecordULAdrMN)vxEditAdrFiasMN1.Record).Adr.IdObject.Value;
                vxEditAdrFias1.UpdateControl();
            }
        }
    }
}
