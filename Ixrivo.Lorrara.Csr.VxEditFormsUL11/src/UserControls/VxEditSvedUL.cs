/*
 * Panel editing the Uchr.RUL record's full name, OGRN, INN and Russian address, each marked as not
 * allowed to be empty.
 */
namespace Ixrivo.Lorrara.Csr.VxEditFormsUL11.UserControls
{
    public partial class VxEditSvedUL : Ixrivo.Lorrara.Csr.VxEditControls.VxEditRecord
    {
        public VxEditSvedUL()
        {
            InitializeComponent();
        }
    }
}
