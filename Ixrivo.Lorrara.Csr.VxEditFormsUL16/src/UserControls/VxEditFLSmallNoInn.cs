// Written from its generated validator (VxEditFLSmallNoInn_): the same child tree and bindings, children docked top.
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.VxEditControls16;
using Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls
{
    public partial class VxEditFLSmallNoInn : VxEditRecord
    {
        /// <summary>
        /// Child fields stay null until InitializeComponent runs, so nothing may touch them before
        /// the constructor returns.
        /// </summary>
        public VxEditFLSmallNoInn()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Children are added from 1.3 down to 1.1. With top docking, the last one added sits
        /// highest, so 1.1 (FamFL) shows first.
        /// </summary>
        private void InitializeComponent()
        {
            this.vxEditString3 = new VxEditString();
            this.vxEditString2 = new VxEditString();
            this.vxEditString1 = new VxEditString();
            this.SuspendLayout();
            this.vxEditString3.CSRCaptionPoint = "1.3";
            this.vxEditString3.CSRCaption = "Отчество";
            this.vxEditString3.CSRRecordFilterValue1 = 0L;
            this.vxEditString3.CanBeEmpty = true;
            this.vxEditString3.CSRRecordFieldName = "OtchFL";
            this.vxEditString3.Name = "vxEditString3";
            this.vxEditString3.Dock = DockStyle.Top;
            this.vxEditString2.CSRCaptionPoint = "1.2";
            this.vxEditString2.CSRCaption = "Имя ";
            this.vxEditString2.CSRRecordFilterValue1 = 0L;
            this.vxEditString2.CanBeEmpty = false;
            this.vxEditString2.CSRRecordFieldName = "NameFL";
            this.vxEditString2.Name = "vxEditString2";
            this.vxEditString2.Dock = DockStyle.Top;
            this.vxEditString1.CSRCaptionPoint = "1.1";
            this.vxEditString1.CSRCaption = "Фамилия";
            this.vxEditString1.CSRRecordFilterValue1 = 0L;
            this.vxEditString1.CanBeEmpty = false;
            this.vxEditString1.CSRRecordFieldName = "FamFL";
            this.vxEditString1.Name = "vxEditString1";
            this.vxEditString1.Dock = DockStyle.Top;
            this.Controls.Add(this.vxEditString3);
            this.Controls.Add(this.vxEditString2);
            this.Controls.Add(this.vxEditString1);
            this.CSRCaptionPoint = "1";
            this.CSRCaption = "сведения о физическом лице";
            this.CSRRecordType = "RecordFL";
            this.CSRRecordFilterValue1 = 0L;
            this.CanBeEmpty = false;
            this.Name = "VxEditFLSmallNoInn";
            this.ResumeLayout(false);
        }

        public VxEditString vxEditString3;
        public VxEditString vxEditString2;
        public VxEditString vxEditString1;
        [Ixrivo.Lorrara.Csr.CsrValidate.ValidatorProperty] public bool ShowNotary { get; set; }
    }
}
