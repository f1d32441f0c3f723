/*
 * Sheet titled «Иные изменения» with a single text field bound to GVxod.IP.
 */
using Ixrivo.Lorrara.Csr.VxEditControls16;
namespace Ixrivo.Lorrara.Csr.VxEditControls
{
    public partial class VxEditListOtherSved : VxEditList
    {
        public VxEditListOtherSved()
        {
            InitializeComponent();
        }
    }
}
