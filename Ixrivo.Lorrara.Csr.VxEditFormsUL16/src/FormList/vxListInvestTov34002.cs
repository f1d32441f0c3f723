/*
 * Editable list page for UchrRF records filtered by IdVidObj 8, with all controls and bindings set
 * up by InitializeComponent.
 */
using Ixrivo.Lorrara.Csr.VxEditControls16;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList
{
    public partial class vxListInvestTov34002 : VxEditListTable
    {
        public vxListInvestTov34002()
        {
            InitializeComponent();
        }
    }
}
