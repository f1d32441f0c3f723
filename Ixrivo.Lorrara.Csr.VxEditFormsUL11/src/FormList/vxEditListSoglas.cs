/*
 * Editor list allowed to stay empty: its designer part hides and disables the record block of
 * three string fields and shows a no-entry-needed label.
 */
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;

using Ixrivo.Lorrara.Csr.VxEditControls;


namespace Ixrivo.Lorrara.Csr.VxEditFormsUL11.FormList
{
    public partial class vxEditListSoglas : VxEditControls16.VxEditList
    {

        #region Конструкторы

        public vxEditListSoglas()
            : base()
        {
            InitializeComponent();
        }
        #endregion Конструкторы

    }
}
