/*
 * Declares the editing form R14001, derived from VxEditForm; its child controls are the fields in
 * R14001.Designer.cs.
 */
namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16
{
    using Ixrivo.Lorrara.Csr.CsrObjects;
    using Ixrivo.Lorrara.Csr.SharedTypes;
    using Ixrivo.Lorrara.Csr.VxEditControls;
    using Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList;
    using Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls;
    using Ixrivo.Lorrara.Csr.VxEditFormsUL16.VxEditListDataUL;
    using Infragistics.Win;
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// Модуль записи ЕГРЮЛ (Форма Р14001)
    /// </summary>
    public partial class R14001 : VxEditForm
    {
        /// <summary>
        /// Disposed by the Dispose override only when disposing is true and this is not null.
        /// </summary>
        private IContainer components;
    }
}
