// Written from its generated validator (VxEditFLSmall_): the same child tree and bindings, children docked top.
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.VxEditControls16;
using Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls
{
    public partial class VxEditFLSmall : VxEditRecord
    {
        public VxEditFLSmall()
        {
            InitializeComponent();
        }

        /// <summary>
        /// INN is added first, so top docking puts it at the bottom, giving surname, name,
        /// patronymic and INN as points 1.1 to 1.4. Only the patronymic may be empty.
        /// </summary>
        private void InitializeComponent()
        {
            this.vxEditStringMask3 = new VxEditStringMask();
            this.vxEditString3 = new VxEditString();
            this.vxEditString2 = new VxEditString();
            this.vxEditString1 = new VxEditString();
            this.SuspendLayout();
            this.vxEditStringMask3.CSRCaptionPoint = @"1.4";
            this.vxEditStringMask3.CSRCaption = @"ИНН";
            this.vxEditStringMask3.CSRRecordType = @"";
            this.vxEditStringMask3.CSRRecordFilterField = @"";
            this.vxEditStringMask3.CSRRecordFilterField2 = @"";
            this.vxEditStringMask3.CSRRecordFilterValue2 = @"";
            this.vxEditStringMask3.CSRRecordName = @"";
            this.vxEditStringMask3.CanBeEmpty = false;
            this.vxEditStringMask3.Mask = "nnnnnnnnnnnn";
            this.vxEditStringMask3.CSRRecordFieldName = "INN";
            this.vxEditStringMask3.Name = "vxEditStringMask3";
            this.vxEditStringMask3.Dock = DockStyle.Top;
            this.vxEditString3.CSRCaptionPoint = @"1.3";
            this.vxEditString3.CSRCaption = @"Отчество";
            this.vxEditString3.CSRRecordType = @"";
            this.vxEditString3.CSRRecordFilterField = @"";
            this.vxEditString3.CSRRecordFilterField2 = @"";
            this.vxEditString3.CSRRecordFilterValue2 = @"";
            this.vxEditString3.CSRRecordName = @"";
            this.vxEditString3.CanBeEmpty = true;
            this.vxEditString3.CSRRecordFieldName = "OtchFL";
            this.vxEditString3.Name = "vxEditString3";
            this.vxEditString3.Dock = DockStyle.Top;
            this.vxEditString2.CSRCaptionPoint = @"1.2";
            this.vxEditString2.CSRCaption = @"Имя ";
            this.vxEditString2.CSRRecordType = @"";
            this.vxEditString2.CSRRecordFilterField = @"";
            this.vxEditString2.CSRRecordFilterField2 = @"";
            this.vxEditString2.CSRRecordFilterValue2 = @"";
            this.vxEditString2.CSRRecordName = @"";
            this.vxEditString2.CanBeEmpty = false;
            this.vxEditString2.CSRRecordFieldName = "NameFL";
            this.vxEditString2.Name = "vxEditString2";
            this.vxEditString2.Dock = DockStyle.Top;
            this.vxEditString1.CSRCaptionPoint = @"1.1";
            this.vxEditString1.CSRCaption = @"Фамилия";
            this.vxEditString1.CSRRecordType = @"";
            this.vxEditString1.CSRRecordFilterField = @"";
            this.vxEditString1.CSRRecordFilterField2 = @"";
            this.vxEditString1.CSRRecordFilterValue2 = @"";
            this.vxEditString1.CSRRecordName = @"";
            this.vxEditString1.CanBeEmpty = false;
            this.vxEditString1.CSRRecordFieldName = "FamFL";
            this.vxEditString1.Name = "vxEditString1";
            this.vxEditString1.Dock = DockStyle.Top;
            this.Controls.Add(this.vxEditStringMask3);
            this.Controls.Add(this.vxEditString3);
            this.Controls.Add(this.vxEditString2);
            this.Controls.Add(this.vxEditString1);
            this.CSRCaptionPoint = @"1";
            this.CSRCaption = @"сведения о физическом лице";
            this.CSRRecordType = @"RecordFL";
            this.CSRRecordFilterField = @"";
            this.CSRRecordFilterField2 = @"";
            this.CSRRecordFilterValue2 = @"";
            this.CSRRecordName = @"";
            this.CanBeEmpty = false;
            this.Name = "VxEditFLSmall";
            this.ResumeLayout(false);
        }

        public VxEditStringMask vxEditStringMask3;
        public VxEditString vxEditString3;
        public VxEditString vxEditString2;
        public VxEditString vxEditString1;
    }
}
