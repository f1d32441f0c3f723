/*
 * Record editor whose constructor builds two nested three-field name records, one in Latin letters
 * and one in Russian.
 */
using Ixrivo.Lorrara.Csr.VxEditControls;

namespace Ixrivo.Lorrara.Csr.VxEditFormsIP11.UserControls
{
    public partial class VxEditFIORL : VxEditRecord
    {
        public VxEditFIORL()
        {
            InitializeComponent();
        }
    }
}
