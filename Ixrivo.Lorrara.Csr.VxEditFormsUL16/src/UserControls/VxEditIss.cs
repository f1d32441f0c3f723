// Written from its generated validator (VxEditIss_): the same child tree and bindings, children docked top.
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.VxEditControls16;
using Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls
{
    public partial class VxEditIss : VxEditRecord
    {
        public VxEditIss()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only the IdVidIssue choice, which has a one-character mask and record type
        /// CSRObjectGVxod, may be left empty. Phone and e-mail are required, and all three bind
        /// within the record GOtpr.
        /// </summary>
        private void InitializeComponent()
        {
            this.vxEditStringPhone = new VxEditString();
            this.vxEditVidIssue1 = new VxEditVidIssue();
            this.vxEditStringMail = new VxEditString();
            this.SuspendLayout();
            this.vxEditStringPhone.CSRCaption = "Номер контактного \r\nтелефона заявителя";
            this.vxEditStringPhone.CanBeEmpty = false;
            this.vxEditStringPhone.CSRRecordFieldName = "Telefon";
            this.vxEditStringPhone.Name = "vxEditStringPhone";
            this.vxEditStringPhone.Dock = DockStyle.Top;
            this.vxEditVidIssue1.CSRCaption = "выдать на бумажном носителе";
            this.vxEditVidIssue1.CSRRecordType = "CSRObjectGVxod";
            this.vxEditVidIssue1.CanBeEmpty = true;
            this.vxEditVidIssue1.Mask = "n";
            this.vxEditVidIssue1.CSRRecordFieldName = "IdVidIssue";
            this.vxEditVidIssue1.Name = "vxEditVidIssue1";
            this.vxEditVidIssue1.Dock = DockStyle.Top;
            this.vxEditStringMail.CSRCaption = "направить по указанному \r\nадресу электронной почты ";
            this.vxEditStringMail.CanBeEmpty = false;
            this.vxEditStringMail.CSRRecordFieldName = "EMail";
            this.vxEditStringMail.Name = "vxEditStringMail";
            this.vxEditStringMail.Dock = DockStyle.Top;
            this.Controls.Add(this.vxEditStringPhone);
            this.Controls.Add(this.vxEditVidIssue1);
            this.Controls.Add(this.vxEditStringMail);
            this.CSRCaptionPoint = "1";
            this.CSRCaption = "lCaption";
            this.CSRRecordType = "CSRObjectUL";
            this.CSRRecordName = "GOtpr";
            this.CanBeEmpty = false;
            this.CSRCaptionPointSkip = true;
            this.Name = "VxEditIss";
            this.ResumeLayout(false);
        }

        public VxEditString vxEditStringPhone;
        public VxEditVidIssue vxEditVidIssue1;
        public VxEditString vxEditStringMail;
    }
}
