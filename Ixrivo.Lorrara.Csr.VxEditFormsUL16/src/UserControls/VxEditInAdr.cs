// Written from its generated validator (VxEditInAdr_): the same child tree and bindings, children docked top.
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.VxEditControls16;
using Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls
{
    public partial class VxEditInAdr : VxEditRecord
    {
        public VxEditInAdr()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Children are added in caption order 1.1 to 1.5. With top docking, the last one added
        /// (IdOKSM at 1.5) sits highest. All five are required and bind within the record
        /// IULObj.IUL.
        /// </summary>
        private void InitializeComponent()
        {
            this.vxEditString3 = new VxEditString();
            this.vxEditString2 = new VxEditString();
            this.vxEditString1 = new VxEditString();
            this.vxEditDate1 = new VxEditDate();
            this.vxEditStringSprKode1 = new VxEditStringSprKode();
            this.SuspendLayout();
            this.vxEditString3.CSRCaptionPoint = "1.1";
            this.vxEditString3.CSRCaption = "Адрес (место нахождения) \r\nв стране происхождения";
            this.vxEditString3.CanBeEmpty = false;
            this.vxEditString3.CSRRecordFieldName = "InAdr";
            this.vxEditString3.Name = "vxEditString3";
            this.vxEditString3.Dock = DockStyle.Top;
            this.vxEditString2.CSRCaptionPoint = "1.2";
            this.vxEditString2.CSRCaption = "Наименование \r\nрегистрирующего органа";
            this.vxEditString2.CanBeEmpty = false;
            this.vxEditString2.CSRRecordFieldName = "RegOrg";
            this.vxEditString2.Name = "vxEditString2";
            this.vxEditString2.Dock = DockStyle.Top;
            this.vxEditString1.CSRCaptionPoint = "1.3";
            this.vxEditString1.CSRCaption = "Регистрационный номер";
            this.vxEditString1.CanBeEmpty = false;
            this.vxEditString1.CSRRecordFieldName = "RegNum";
            this.vxEditString1.Name = "vxEditString1";
            this.vxEditString1.Dock = DockStyle.Top;
            this.vxEditDate1.CSRCaptionPoint = "1.4";
            this.vxEditDate1.CSRCaption = "Дата регистрации";
            this.vxEditDate1.CanBeEmpty = false;
            this.vxEditDate1.CSRRecordFieldName = "DtReg";
            this.vxEditDate1.Name = "vxEditDate1";
            this.vxEditDate1.Dock = DockStyle.Top;
            this.vxEditStringSprKode1.CSRCaptionPoint = "1.5";
            this.vxEditStringSprKode1.CSRCaption = "Страна происхождения";
            this.vxEditStringSprKode1.CanBeEmpty = false;
            this.vxEditStringSprKode1.CSRDictKodeField = "Kod";
            this.vxEditStringSprKode1.CSRRecordFieldName = "IdOKSM";
            this.vxEditStringSprKode1.Name = "vxEditStringSprKode1";
            this.vxEditStringSprKode1.Dock = DockStyle.Top;
            this.Controls.Add(this.vxEditString3);
            this.Controls.Add(this.vxEditString2);
            this.Controls.Add(this.vxEditString1);
            this.Controls.Add(this.vxEditDate1);
            this.Controls.Add(this.vxEditStringSprKode1);
            this.CSRCaptionPoint = "1";
            this.CSRCaption = "Сведения о регистрации в стране происхождения";
            this.CSRRecordType = "CSRObjectUL";
            this.CSRRecordName = "IULObj.IUL";
            this.CanBeEmpty = false;
            this.Name = "VxEditInAdr";
            this.ResumeLayout(false);
        }

        public VxEditString vxEditString3;
        public VxEditString vxEditString2;
        public VxEditString vxEditString1;
        public VxEditDate vxEditDate1;
        public VxEditStringSprKode vxEditStringSprKode1;
    }
}
