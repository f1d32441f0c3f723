/*
 * Editor list for record RDA filtered to IdVidObj 202, holding three required top-docked fields
 * for OGRN, INN and full name.
 */
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

using Ixrivo.Lorrara.Csr.VxEditControls;
using Ixrivo.Lorrara.Csr.VxEditFormsUL11.UserControls;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL11.FormList
{
    public partial class vxEditListRDA11001: VxEditControls16.VxEditList
    {


        #region Конструкторы


        public vxEditListRDA11001()
            : base()
        {
            // Without this call none of those fields exist.
            InitializeComponent();
        }

        #endregion Конструкторы


    
    
    }
}
