/*
 * A record editor whose constructor adds a masked number field and a date field, both required.
 */
using Ixrivo.Lorrara.Csr.VxEditControls;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls
{
    public partial class VxEditNZARecord : VxEditRecord
    {
        public VxEditNZARecord()
        {
            InitializeComponent();
        }
    }
}
