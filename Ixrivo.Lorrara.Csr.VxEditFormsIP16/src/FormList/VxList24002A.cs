/*
 * A VxEditList sheet whose constructor only runs InitializeComponent, which builds all its fields
 * and layout.
 */
namespace Ixrivo.Lorrara.Csr.VxEditFormsIP16.FormList
{
    public partial class VxList24002A : Ixrivo.Lorrara.Csr.VxEditControls16.VxEditList
    {
        public VxList24002A()
        {
            InitializeComponent();
        }
    }
}
