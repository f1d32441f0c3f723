/*
 * Record-editing control whose constructor builds a caption and a three-option choice bound to the
 * IdVidIssue field.
 */
using System;
using System.Windows.Forms;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL11.UserControls
{
    public partial class VxEditTypeReturn : VxEditControls.VxEditRecord
    {
        public VxEditTypeReturn()
        {
            // Displayed option numbers differ from the values stored: option 1 stores "1", option
            // 2 stores "4" and option 3 stores "2".
            InitializeComponent(); 
        }

        private void vxEditCheckBox1_Load(object sender, EventArgs e)
        {

        }
    }
}
