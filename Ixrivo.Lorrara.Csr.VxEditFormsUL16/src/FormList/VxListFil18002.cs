/*
 * List-table form whose designer code creates and binds every field control for record "Fil".
 */
using Ixrivo.Lorrara.Csr.VxEditControls16;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList
{
    public partial class VxListFil18002 : VxEditListTable
    {
        public VxListFil18002()
        {
            // Sets record name, caption and child controls; base-class panels exist by now.
            InitializeComponent();
        }
    }
}
