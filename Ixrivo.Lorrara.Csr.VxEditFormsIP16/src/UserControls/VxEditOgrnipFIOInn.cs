// Written from its generated validator (VxEditOgrnipFIOInn_): the same child tree and bindings, children docked top.
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.VxEditControls16;
using Ixrivo.Lorrara.Csr.VxEditFormsIP16.FormList;

namespace Ixrivo.Lorrara.Csr.VxEditFormsIP16.UserControls
{
    public partial class VxEditOgrnipFIOInn : VxEditRecord
    {
        public VxEditOgrnipFIOInn()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Children are added from 1.5 down to 1.1, so top docking shows the OGRNIP first and the
        /// patronymic last. Only the OGRNIP, masked to fifteen positions, must be filled; the name
        /// fields and the 1.2 block, which sets no field name, may be empty.
        /// </summary>
        private void InitializeComponent()
        {
            this.vxEditString3 = new VxEditString();
            this.vxEditString2 = new VxEditString();
            this.vxEditString1 = new VxEditString();
            this.vxEditBase1 = new VxEditBase();
            this.vxEditStringMask1 = new VxEditStringMask();
            this.SuspendLayout();
            this.vxEditString3.CSRCaptionPoint = "1.5";
            this.vxEditString3.CSRCaption = "Отчество (при наличии)";
            this.vxEditString3.CanBeEmpty = true;
            this.vxEditString3.CSRRecordFieldName = "OtchFL";
            this.vxEditString3.Name = "vxEditString3";
            this.vxEditString3.Dock = DockStyle.Top;
            this.vxEditString2.CSRCaptionPoint = "1.4";
            this.vxEditString2.CSRCaption = "Имя";
            this.vxEditString2.CanBeEmpty = true;
            this.vxEditString2.CSRRecordFieldName = "NameFL";
            this.vxEditString2.Name = "vxEditString2";
            this.vxEditString2.Dock = DockStyle.Top;
            this.vxEditString1.CSRCaptionPoint = "1.3";
            this.vxEditString1.CSRCaption = "Фамилия";
            this.vxEditString1.CanBeEmpty = true;
            this.vxEditString1.CSRRecordFieldName = "FamFL";
            this.vxEditString1.Name = "vxEditString1";
            this.vxEditString1.Dock = DockStyle.Top;
            this.vxEditBase1.CSRCaptionPoint = "1.2";
            this.vxEditBase1.CSRCaption = "Главой крестьянского (фермерского) хозяйства является";
            this.vxEditBase1.CanBeEmpty = true;
            this.vxEditBase1.Name = "vxEditBase1";
            this.vxEditBase1.Dock = DockStyle.Top;
            this.vxEditStringMask1.CSRCaptionPoint = "1.1";
            this.vxEditStringMask1.CSRCaption = "ОГРНИП";
            this.vxEditStringMask1.CanBeEmpty = false;
            this.vxEditStringMask1.Mask = "nnnnnnnnnnnnnnn";
            this.vxEditStringMask1.CSRRecordFieldName = "OGRNIP";
            this.vxEditStringMask1.Name = "vxEditStringMask1";
            this.vxEditStringMask1.Dock = DockStyle.Top;
            this.Controls.Add(this.vxEditString3);
            this.Controls.Add(this.vxEditString2);
            this.Controls.Add(this.vxEditString1);
            this.Controls.Add(this.vxEditBase1);
            this.Controls.Add(this.vxEditStringMask1);
            this.CSRCaptionPoint = "1";
            this.CSRCaption = "Сведения об индивидуальном предпринимателе, содержащиеся в\r\nЕдином государственном реестре индивидуальных\r\nпредпринимателей";
            this.CSRRecordType = "CSRObjectIP";
            this.CanBeEmpty = false;
            this.Name = "VxEditOgrnipFIOInn";
            this.ResumeLayout(false);
        }

        public VxEditString vxEditString3;
        public VxEditString vxEditString2;
        public VxEditString vxEditString1;
        public VxEditBase vxEditBase1;
        public VxEditStringMask vxEditStringMask1;
        /// <summary>
        /// Auto-properties marked for the validator; the bools start false and the string starts
        /// null.
        /// </summary>
        [Ixrivo.Lorrara.Csr.CsrValidate.ValidatorProperty] public bool ShowFH { get; set; }
        [Ixrivo.Lorrara.Csr.CsrValidate.ValidatorProperty] public string Rec2Capt { get; set; }
        [Ixrivo.Lorrara.Csr.CsrValidate.ValidatorProperty] public bool ShowRec1 { get; set; }
    }
}
