/*
 * Builds an applicant list panel that stacks four editors from the designer layout: a three-option
 * case selector, then person, document and notary editors.
 */
namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16
{
    using CsrObjects;
    using Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls;
    using System.Windows.Forms;
    using VxEditControls16;

    public partial class VxListZayav16002 : VxEditListTable
    {
        public VxListZayav16002()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Only passes the call to the base implementation and returns its result.
        /// </summary>
        public override bool SetChildGVxod() =>
            base.SetChildGVxod();
    }
}
