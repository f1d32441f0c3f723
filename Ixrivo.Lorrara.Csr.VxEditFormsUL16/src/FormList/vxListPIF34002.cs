/*
 * Editable list page for UchrRF records with IdVidObj 7, whose nested Uchr.RULObj block filters on
 * IdVidObj 21.
 */
using Ixrivo.Lorrara.Csr.VxEditControls16;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList
{
    public partial class vxListPIF34002 : VxEditListTable
    {
        public vxListPIF34002()
        {
            InitializeComponent();
        }
    }
}
