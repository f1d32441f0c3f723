/*
 * Citizenship record editor: the designer wires the selector's ValueChanged here, and the
 * country-code field is enabled only while option 2 is chosen.
 */
using System;
using System.Windows.Forms;



using Ixrivo.Lorrara.Csr.CsrObjects;

using Ixrivo.Lorrara.Csr.VxEditControls16;


namespace Ixrivo.Lorrara.Csr.VxEditFormsIP16.UserControls
{
	public partial class VxEditGragd : VxEditRecord
	{
		public VxEditGragd()
		{
      InitializeComponent();
		}


    private void lCaption_Click(object sender, EventArgs e)
    {

    }

    private void vxEditCase1_ValueChanged(object sender, EventArgs e)
    {
      if (vxEditCase1.Field.AsInt == 2)
      {
        this.vxEditCitiz.Enabled = true;
      }
      else
      {
        // Clearing before disabling leaves no earlier code in a field that can no longer be
        // edited.
        this.vxEditCitiz.Clear();
        this.vxEditCitiz.Enabled = false;
      }
    }
	}
}
