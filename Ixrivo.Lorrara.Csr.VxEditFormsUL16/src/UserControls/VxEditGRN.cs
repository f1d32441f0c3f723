// Written from its generated validator (VxEditGRN_): the same child tree and bindings, children docked top.
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.VxEditControls16;
using Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls
{
    public partial class VxEditGRN : VxEditStringMask
    {
        public VxEditGRN()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.CSRCaptionPoint = @"0";
            this.CSRCaption = @"lCaption";
            this.CSRRecordType = @"";
            this.CSRRecordFilterField = @"";
            this.CSRRecordFilterField2 = @"";
            this.CSRRecordFilterValue2 = @"";
            this.CSRRecordName = @"";
            this.CanBeEmpty = false;
            this.Mask = "nnnnnnnnnnnnn";
            this.Name = "VxEditGRN";
            this.ResumeLayout(false);
        }


        /// <summary>Which registration number kinds may be picked for this field.</summary>
        public GRNType SelectGrnType { get; set; }
    }
}
