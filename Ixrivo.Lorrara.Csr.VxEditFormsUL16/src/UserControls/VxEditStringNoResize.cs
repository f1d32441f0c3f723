// Written from its generated validator (VxEditStringNoResize_): the same child tree and bindings, children docked top.
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.VxEditControls16;
using Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls
{
    public partial class VxEditStringNoResize : VxEditString
    {
        public VxEditStringNoResize()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Name = "VxEditStringNoResize";
            this.ResumeLayout(false);
        }

    }
}
