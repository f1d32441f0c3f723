// Written from its generated validator (VxEditINN_): the same child tree and bindings, children docked top.
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.VxEditControls16;
using Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls
{
    public partial class VxEditINN : VxEditStringMask
    {
        public VxEditINN()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.CSRCaptionPoint = "0";
            this.CSRCaption = "ИНН";
            this.CanBeEmpty = false;
            this.Mask = "nnnnnnnnnn";
            this.Name = "VxEditINN";
            this.ResumeLayout(false);
        }

    }
}
