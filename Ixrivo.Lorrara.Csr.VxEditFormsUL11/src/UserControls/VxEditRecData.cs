/*
 * Panel editing the Preem record's GRN and entry date, both marked as not allowed to be empty.
 */
namespace Ixrivo.Lorrara.Csr.VxEditFormsUL11.UserControls
{
    public partial class vxEditRecData : Ixrivo.Lorrara.Csr.VxEditControls.VxEditRecord
    {
        public vxEditRecData()
        {
            InitializeComponent();
        }
    }
}
