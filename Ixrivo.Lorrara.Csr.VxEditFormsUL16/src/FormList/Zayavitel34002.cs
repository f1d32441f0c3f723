/*
 * A list-table editor whose constructor only builds the designer-defined child editors.
 */
using Ixrivo.Lorrara.Csr.VxEditControls16;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList
{
    public partial class Zayavitel34002 : VxEditListTable
    {
        public Zayavitel34002()
        {
            // Without this call, every child editor field stays null.
            InitializeComponent();
        }
    }
}
