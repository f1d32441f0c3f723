using System;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList
{
    /// <summary>
    /// Форма «Сведения о реорганизуемом юридическом лице»
    /// </summary>
    public partial class vxEditMultiList12001A : Ixrivo.Lorrara.Csr.VxEditControls16.VxEditListTable
    {
        /// <summary>
        /// Установка атрибутов полей
        /// </summary>
        public vxEditMultiList12001A()
        {
            // InitializeComponent binds this list to record "Preem", numbered by field "Num", so
            // it must run before any field is accessed.
            InitializeComponent();
        }

        private void vxEditCase3_ValueChanged(object sender, EventArgs e)
        {
        }
    }
}
