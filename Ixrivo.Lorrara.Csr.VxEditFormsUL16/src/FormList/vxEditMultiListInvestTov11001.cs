/*
 * List-table editor form whose constructor only lays out four designer-built child editors.
 */
namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList
{
    public partial class vxEditMultiListInvestTov11001 : Ixrivo.Lorrara.Csr.VxEditControls.VxEditListTable
    {
        public vxEditMultiListInvestTov11001()
        {
            // Docks all four editors to the top of pBlock's client area.
            InitializeComponent();
        }
    }
}
