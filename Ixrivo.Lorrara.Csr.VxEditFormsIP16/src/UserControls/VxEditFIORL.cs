// Written from its generated validator (VxEditFIORL_): the same child tree and bindings, children docked top.
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.VxEditControls16;
using Ixrivo.Lorrara.Csr.VxEditFormsIP16.FormList;

namespace Ixrivo.Lorrara.Csr.VxEditFormsIP16.UserControls
{
    public partial class VxEditFIORL : VxEditRecord
    {
        public VxEditFIORL()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The 1.1 group binds FamFL, NameFL and OtchFL and must be filled, while the 1.2 group
        /// binds the Lat fields and may be empty; each single name field may be empty. Group 1.2 is
        /// added first, so 1.1 docks above it.
        /// </summary>
        private void InitializeComponent()
        {
            this.vxEditRecord2 = new VxEditRecord();
            this.vxEditString6 = new VxEditString();
            this.vxEditString5 = new VxEditString();
            this.vxEditString4 = new VxEditString();
            this.vxEditRecord1 = new VxEditRecord();
            this.vxEditString3 = new VxEditString();
            this.vxEditString2 = new VxEditString();
            this.vxEditString1 = new VxEditString();
            this.SuspendLayout();
            this.vxEditRecord2.CSRCaptionPoint = "1.2";
            this.vxEditRecord2.CSRCaption = @"С использованием букв латинского алфавита (для иностранных граждан и лиц без гражданства)";
            this.vxEditRecord2.CSRRecordType = @"";
            this.vxEditRecord2.CSRRecordFilterField = @"";
            this.vxEditRecord2.CSRRecordFilterField2 = @"";
            this.vxEditRecord2.CSRRecordFilterValue2 = @"";
            this.vxEditRecord2.CSRRecordName = @"";
            this.vxEditRecord2.CanBeEmpty = true;
            this.vxEditRecord2.CSRCaptionPointSkip = true;
            this.vxEditRecord2.Name = "vxEditRecord2";
            this.vxEditRecord2.Dock = DockStyle.Top;
            this.vxEditString6.CSRCaption = @"Отчество (при наличии)";
            this.vxEditString6.CSRRecordType = @"";
            this.vxEditString6.CSRRecordFilterField = @"";
            this.vxEditString6.CSRRecordFilterField2 = @"";
            this.vxEditString6.CSRRecordFilterValue2 = @"";
            this.vxEditString6.CSRRecordName = @"";
            this.vxEditString6.CanBeEmpty = true;
            this.vxEditString6.CSRRecordFieldName = "OtchLat";
            this.vxEditString6.Name = "vxEditString6";
            this.vxEditString6.Dock = DockStyle.Top;
            this.vxEditString5.CSRCaption = @"Имя";
            this.vxEditString5.CSRRecordType = @"";
            this.vxEditString5.CSRRecordFilterField = @"";
            this.vxEditString5.CSRRecordFilterField2 = @"";
            this.vxEditString5.CSRRecordFilterValue2 = @"";
            this.vxEditString5.CSRRecordName = @"";
            this.vxEditString5.CanBeEmpty = true;
            this.vxEditString5.CSRRecordFieldName = "NameLat";
            this.vxEditString5.Name = "vxEditString5";
            this.vxEditString5.Dock = DockStyle.Top;
            this.vxEditString4.CSRCaption = @"Фамилия";
            this.vxEditString4.CSRRecordType = @"";
            this.vxEditString4.CSRRecordFilterField = @"";
            this.vxEditString4.CSRRecordFilterField2 = @"";
            this.vxEditString4.CSRRecordFilterValue2 = @"";
            this.vxEditString4.CSRRecordName = @"";
            this.vxEditString4.CanBeEmpty = true;
            this.vxEditString4.CSRRecordFieldName = "FamLat";
            this.vxEditString4.Name = "vxEditString4";
            this.vxEditString4.Dock = DockStyle.Top;
            this.vxEditRecord1.CSRCaptionPoint = "1.1";
            this.vxEditRecord1.CSRCaption = @"На русском языке (в русской транскрипции для иностранного гражданина и лица без гражданства)";
            this.vxEditRecord1.CSRRecordType = @"";
            this.vxEditRecord1.CSRRecordFilterField = @"";
            this.vxEditRecord1.CSRRecordFilterField2 = @"";
            this.vxEditRecord1.CSRRecordFilterValue2 = @"";
            this.vxEditRecord1.CSRRecordName = @"";
            this.vxEditRecord1.CanBeEmpty = false;
            this.vxEditRecord1.CSRCaptionPointSkip = true;
            this.vxEditRecord1.Name = "vxEditRecord1";
            this.vxEditRecord1.Dock = DockStyle.Top;
            this.vxEditString3.CSRCaption = @"Отчество (при наличии)";
            this.vxEditString3.CSRRecordType = @"";
            this.vxEditString3.CSRRecordFilterField = @"";
            this.vxEditString3.CSRRecordFilterField2 = @"";
            this.vxEditString3.CSRRecordFilterValue2 = @"";
            this.vxEditString3.CSRRecordName = @"";
            this.vxEditString3.CanBeEmpty = true;
            this.vxEditString3.CSRRecordFieldName = "OtchFL";
            this.vxEditString3.Name = "vxEditString3";
            this.vxEditString3.Dock = DockStyle.Top;
            this.vxEditString2.CSRCaption = @"Имя";
            this.vxEditString2.CSRRecordType = @"";
            this.vxEditString2.CSRRecordFilterField = @"";
            this.vxEditString2.CSRRecordFilterField2 = @"";
            this.vxEditString2.CSRRecordFilterValue2 = @"";
            this.vxEditString2.CSRRecordName = @"";
            this.vxEditString2.CanBeEmpty = true;
            this.vxEditString2.CSRRecordFieldName = "NameFL";
            this.vxEditString2.Name = "vxEditString2";
            this.vxEditString2.Dock = DockStyle.Top;
            this.vxEditString1.CSRCaption = @"Фамилия";
            this.vxEditString1.CSRRecordType = @"";
            this.vxEditString1.CSRRecordFilterField = @"";
            this.vxEditString1.CSRRecordFilterField2 = @"";
            this.vxEditString1.CSRRecordFilterValue2 = @"";
            this.vxEditString1.CSRRecordName = @"";
            this.vxEditString1.CanBeEmpty = true;
            this.vxEditString1.CSRRecordFieldName = "FamFL";
            this.vxEditString1.Name = "vxEditString1";
            this.vxEditString1.Dock = DockStyle.Top;
            this.Controls.Add(this.vxEditRecord2);
            this.vxEditRecord2.Controls.Add(this.vxEditString6);
            this.vxEditRecord2.Controls.Add(this.vxEditString5);
            this.vxEditRecord2.Controls.Add(this.vxEditString4);
            this.Controls.Add(this.vxEditRecord1);
            this.vxEditRecord1.Controls.Add(this.vxEditString3);
            this.vxEditRecord1.Controls.Add(this.vxEditString2);
            this.vxEditRecord1.Controls.Add(this.vxEditString1);
            this.CSRCaptionPoint = "1";
            this.Name = "VxEditFIORL";
            this.ResumeLayout(false);
        }

        public VxEditRecord vxEditRecord2;
        public VxEditString vxEditString6;
        public VxEditString vxEditString5;
        public VxEditString vxEditString4;
        public VxEditRecord vxEditRecord1;
        public VxEditString vxEditString3;
        public VxEditString vxEditString2;
        public VxEditString vxEditString1;
    }
}
