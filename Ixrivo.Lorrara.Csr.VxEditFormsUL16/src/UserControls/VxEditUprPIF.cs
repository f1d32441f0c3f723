/*
 * A record editor whose constructor adds an optional company-details block, which needs INN and
 * OGRN, and a required VxEditInAdr block.
 */
using Ixrivo.Lorrara.Csr.VxEditControls;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls
{
    public partial class VxEditUprPIF : Ixrivo.Lorrara.Csr.VxEditControls.VxEditRecord
    {
        public VxEditUprPIF()
        {
            InitializeComponent();
        }
    }
}
