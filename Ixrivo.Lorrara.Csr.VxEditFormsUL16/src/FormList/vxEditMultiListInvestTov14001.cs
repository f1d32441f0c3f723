/*
 * Sets up which sub-blocks of this form are expanded, collapsible, required or cleared, based on
 * the reason picked in vxEditCase1. SetForm does the work. It runs when that reason changes and
 * again after SetChildGVxod, once the base class has bound the data, so the layout follows both
 * user edits and loaded records. ShowSvedZalog separately toggles the visibility of
 * vxZalogDolyaSved1 and vxEditPravo1.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.VxEditControls;
using Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList
{
    public partial class vxEditMultiListInvestTov14001 : VxEditListTable
    {
        public bool ShowSvedZalog
        {
            get { return _ShowSvedZalog; }
            set
            {
                // Both blocks share one flag, so they can't be shown or hidden separately through
                // this property.
                vxZalogDolyaSved1.Visible = vxEditPravo1.Visible = value;
                _ShowSvedZalog = value;
            }
        }
        private bool _ShowSvedZalog = true;
        public vxEditMultiListInvestTov14001()
        {
            InitializeComponent();
        }

        public override bool SetChildGVxod()
        {
            // The base call runs first so SetForm reads the newly bound GVxod and case field, not
            // stale values.
            bool res = base.SetChildGVxod();
            SetForm();
            return res;
        }

        private void SetForm()
        {
            // Stays false when GVxod.UL is empty. The first name entry's OKOPF12 is preferred over
            // the UL's own. It only affects case 1.
            bool needDolya = false;
            if (GVxod.UL.Any())
            {
                if (GVxod.UL[0].NameUL.Any())
                {
                    needDolya = BasicChecks.IsNeedDolya(GVxod.UL[0].NameUL[0].OKOPF12.Value);
                }
                else
                {
                    needDolya = BasicChecks.IsNeedDolya(GVxod.UL[0].OKOPF12.Value);
                }
            }
            long caseOo = vxEditCase1.Field.AsInt;
            // Values outside 0..3 skip the switch, leaving the current layout unchanged.
            if (caseOo >= 0 && caseOo <= 3)
                switch (caseOo)
                {
                    // Collapses and clears every dependent block, makes them optional and hides
                    // button1.
                    case 0:
                        {
                            vxEditRecord1.Colapsed = true;
                            vxEditRecord1.Clear();
                            vxEditRecord1.CanBeEmpty = true;
                            vxEditRecord2.Colapsed = true;
                            vxEditRecord2.Colapsable = false;
                            vxEditRecord2.Clear();
                            vxEditRecord2.CanBeEmpty = true;
                            vxCapitalPartUL1.Colapsed = true;
                            vxCapitalPartUL1.Colapsable = false;
                            vxCapitalPartUL1.Clear();
                            vxCapitalPartUL1.CanBeEmpty = true;
                            vxZalogDolyaSved1.Colapsed = true;
                            vxZalogDolyaSved1.Colapsable = false;
                            vxZalogDolyaSved1.Clear();
                            vxEditPravo1.Colapsable = false;
                            vxEditPravo1.Colapsed = true;
                            vxEditPravo1.Clear();
                            button1.Hide();
                        }
                        break;
                    // Designer item DataValue "1" (display 1): the register-data block
                    // vxEditRecord1 is cleared and optional, and the new-data block vxEditRecord2
                    // is expanded and required.
                    case 1:
                        {
                            vxEditRecord1.Colapsed = true;
                            vxEditRecord1.CanBeEmpty = true;
                            vxEditRecord1.Clear();
                            vxEditRecord2.Colapsed = false;
                            vxEditRecord2.Colapsable = false;
                            vxEditRecord2.CanBeEmpty = false;
                            vxCapitalPartUL1.Colapsable = !needDolya;
                            // When a share isn't needed, the block starts collapsed only if its
                            // record is empty or default. When needDolya is true, it is expanded,
                            // not collapsible and required.
                            vxCapitalPartUL1.Colapsed = (!needDolya) ? vxCapitalPartUL1.Record.IsEmptyOrDefault() : false;
                            vxCapitalPartUL1.CanBeEmpty = !needDolya;
                            button1.Hide();
                            vxZalogDolyaSved1.Colapsable = true;
                            vxEditPravo1.Colapsable = true;
                            break;
                        }
                    // DataValue "3" (display 2): only vxEditRecord1 is required, and all other
                    // blocks are collapsed and cleared.
                    case 3:
                        {
                            vxEditRecord1.Colapsed = false;
                            vxEditRecord1.CanBeEmpty = false;
                            vxEditRecord2.Colapsed = true;
                            vxEditRecord2.Colapsable = false;
                            vxEditRecord2.Clear();
                            vxEditRecord2.CanBeEmpty = true;
                            vxCapitalPartUL1.Colapsed = true;
                            vxCapitalPartUL1.Colapsable = false;
                            vxCapitalPartUL1.Clear();
                            vxCapitalPartUL1.CanBeEmpty = true;
                            vxZalogDolyaSved1.Colapsed = true;
                            vxZalogDolyaSved1.Colapsable = false;
                            vxZalogDolyaSved1.Clear();
                            vxEditPravo1.Colapsable = false;
                            vxEditPravo1.Colapsed = true;
                            vxEditPravo1.Clear();
                            // The register button is offered only when an InputService is
                            // available.
                            button1.Visible = InputService != null;
                            break;
                        }
                    // DataValue "2" (display 3): vxEditRecord1 is required. The rest become
                    // optional and collapsible but keep their data, unlike cases 0 and 3.
                    case 2:
                        vxEditRecord1.Colapsed = false;
                        vxEditRecord1.CanBeEmpty = false;
                        vxEditRecord2.CanBeEmpty = true;
                        vxEditRecord2.Colapsable = true;
                        vxCapitalPartUL1.CanBeEmpty = true;
                        vxCapitalPartUL1.Colapsable = true;
                        vxZalogDolyaSved1.Colapsable = true;
                        vxEditPravo1.Colapsable = true;
                        button1.Visible = InputService != null;
                        break;
                }
        }

        /// <summary>
        /// Re-applies the layout each time the user changes the reason.
        /// </summary>
        private void vxEditCase1_ValueChanged(object sender, EventArgs e)
        {
            SetForm();
        }
    }
}
