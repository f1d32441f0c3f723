/*
 * Shows or hides two organization-detail panels according to the value picked in a three-item
 * selector. SetForm reads the selector's integer value, then sets each panel's collapsed state and
 * whether it may be left empty. It runs without clearing after SetChildGVxod, and with clearing on
 * each selector change.
 */
using System;
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.SharedTypes;
using Ixrivo.Lorrara.Csr.VxEditControls;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL11.UserControls
{
    public partial class VxEditDopForUchrRF14001 : VxEditRecord
    {
        public VxEditDopForUchrRF14001()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The base call comes first, then the layout is reapplied without clearing, so values
        /// already in a hidden panel are kept.
        /// </summary>
        public override bool SetChildGVxod()
        {
            var ret = base.SetChildGVxod();
            SetForm(false);
            return ret;
        }

        private void SetForm(bool needClear)
        {
            // Cases follow the selector's data values, not its display order: data value 3 is the
            // second listed item, and it opens only vxEditSvedULEGRUL1. Any value without a case
            // leaves both panels as they were.
            switch (vxEditCase2.Field.AsInt)
            {
                case 0:
                    vxEditSvedULEGRUL1.Colapsed = true;
                    vxEditSvedULEGRUL2.Colapsed = true;
                    if (needClear)
                    {
                        vxEditSvedULEGRUL1.Clear();
                        vxEditSvedULEGRUL2.Clear();
                    }
                    vxEditSvedULEGRUL1.CanBeEmpty = true;
                    vxEditSvedULEGRUL2.CanBeEmpty = true;
                    break;
                case 1:
                    vxEditSvedULEGRUL1.Colapsed = true;
                    vxEditSvedULEGRUL2.Colapsed = false;
                    if (needClear)
                    {
                        vxEditSvedULEGRUL1.Clear();
                    }
                    vxEditSvedULEGRUL1.CanBeEmpty = true;
                    vxEditSvedULEGRUL2.CanBeEmpty = false;
                    break;
                case 3:
                    vxEditSvedULEGRUL1.Colapsed = false;
                    vxEditSvedULEGRUL2.Colapsed = true;
                    if (needClear)
                    {
                        vxEditSvedULEGRUL2.Clear();
                    }
                    vxEditSvedULEGRUL2.CanBeEmpty = true;
                    vxEditSvedULEGRUL1.CanBeEmpty = false;
                    break;
                case 2:
                    vxEditSvedULEGRUL1.Colapsed = false;
                    vxEditSvedULEGRUL2.Colapsed = false;
                    vxEditSvedULEGRUL1.CanBeEmpty = false;
                    vxEditSvedULEGRUL2.CanBeEmpty = false;
                    break;
            }
        }

        /// <summary>
        /// A user change clears whichever panel the new value hides; value 2 hides and clears
        /// neither.
        /// </summary>
        private void vxEditCase2_ValueChanged_1(object sender, EventArgs e)
        {
            SetForm(true);
        }
    }
}
