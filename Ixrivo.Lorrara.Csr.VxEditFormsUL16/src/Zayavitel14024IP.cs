/*
 * Builds an applicant-details panel: a record block holding phone, paper-issue and e-mail inputs,
 * with a notary block docked below it. The constructor creates and lays out these controls once.
 * Loading data and validation pass straight to the base list control, so this class adds only
 * layout and per-control settings.
 */
using Ixrivo.Lorrara.Csr.VxEditControls16;
using Ixrivo.Lorrara.Csr.SharedTypes;
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CommunicationContract;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16
{
    public class Zayavitel14024IP : VxEditList
    {
        private IContainer components;
        private VxEditRecord vxEditRecord1;
        /// <summary>
        /// Upper-cased phone input, at most 20 characters, tied to the OtprTel field and not
        /// allowed to stay empty.
        /// </summary>
        private VxEditString vxEditStringPhone;
        private VxEditVidIssue vxEditVidIssue1;
        /// <summary>
        /// E-mail input, at most 45 characters, tied to the EMail field.
        /// </summary>
        private VxEditString vxEditStringMail;
        /// <summary>
        /// Notary block that may be left empty, using Num as its filter field.
        /// </summary>
        private vxEditNotary vxEditNotary1;

        public Zayavitel14024IP()
        {
            // The child control fields stay null until this runs.
            InitializeComponent();
        }

        //Передача в форму сущности вход
        public override bool SetGVxod(CSRObjectGVxod gVxod, IVxInputService inputService, Record record)
        {
            // Binding is left entirely to the base list control.
            return base.SetGVxod(gVxod, inputService, record);
        }


        #region код для проверки формы и атрибутов
        public override ValidateRes Validate(out string mes)
        {
            // Form and field checks come only from the base control.
            return base.Validate(out mes);
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base is disposed after the designer container.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docked controls stack in reverse of their Add order, so the last control added ends up
        /// on top: the record block above the notary block, and inside it e-mail, then paper issue,
        /// then phone. Reordering the Add calls reorders the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.vxEditRecord1 = new VxEditRecord();
            this.vxEditStringPhone = new VxEditString();
            this.vxEditVidIssue1 = new VxEditVidIssue();
            this.vxEditStringMail = new VxEditString();
            this.vxEditNotary1 = new vxEditNotary();
            this.pCaption.SuspendLayout();
            this.Panel.ClientArea.SuspendLayout();
            this.pBlock.SuspendLayout();
            this.vxEditRecord1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pCaption
            // 
            this.pCaption.Size = new Size(933, 30);
            // 
            // lVxInfo
            // 
            this.lVxInfo.Size = new Size(0, 14);
            this.lVxInfo.Text = "";
            // 
            // lCaption
            // 
            this.lCaption.Location = new Point(578, 0);
            this.lCaption.Size = new Size(128, 16);
            this.lCaption.Text = "Сведения о заявителе";
            // 
            // Panel.ClientArea
            // 
            this.Panel.ClientArea.Controls.Add(this.vxEditNotary1);
            this.Panel.ClientArea.Controls.Add(this.vxEditRecord1);
            // 
            // pBlock
            // 
            this.pBlock.Location = new Point(0, 34);
            this.pBlock.Size = new Size(933, 775);
            // 
            // lVxList
            // 
            this.lVxList.Location = new Point(741, 15);
            // 
            // lVxForm
            // 
            this.lVxForm.Location = new Point(816, 0);
            // 
            // lVxDate
            // 
            this.lVxDate.Size = new Size(0, 14);
            this.lVxDate.Text = "";
            // 
            // splitter1
            // 
            this.splitter1.Location = new Point(0, 30);
            this.splitter1.Size = new Size(933, 4);
            // 
            // vxEditRecord1
            // 
            this.vxEditRecord1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.vxEditRecord1.BackColor = Color.FromArgb(230, 255, 230);
            this.vxEditRecord1.BoldChild = false;
            this.vxEditRecord1.CanBeEmpty = false;
            this.vxEditRecord1.Colapsable = false;
            this.vxEditRecord1.Colapsed = false;
            this.vxEditRecord1.Controls.Add(this.vxEditStringPhone);
            this.vxEditRecord1.Controls.Add(this.vxEditVidIssue1);
            this.vxEditRecord1.Controls.Add(this.vxEditStringMail);
            this.vxEditRecord1.CSRAutoIncrementField = null;
            this.vxEditRecord1.CSRCaption = "Документы, связанные с предоставлением государственной услуги по государственной регистрации, ";
            this.vxEditRecord1.CSRCaptionInvisible = false;
            this.vxEditRecord1.CSRCaptionPoint = "1";
            this.vxEditRecord1.CSRCaptionPointSkip = true;
            this.vxEditRecord1.CSRCaptionPointStart = 0;
            this.vxEditRecord1.CSRReadOnly = false;
            this.vxEditRecord1.CSRRecordFilterByParent = false;
            this.vxEditRecord1.CSRRecordFilterByParent2 = false;
            this.vxEditRecord1.CSRRecordFilterField = "";
            this.vxEditRecord1.CSRRecordFilterField2 = "";
            this.vxEditRecord1.CSRRecordFilterValue1 = 0L;
            this.vxEditRecord1.CSRRecordFilterValue2 = null;
            this.vxEditRecord1.CSRRecordName = "";
            this.vxEditRecord1.CSRRecordType = "";
            this.vxEditRecord1.CSRScipGVxod = false;
            this.vxEditRecord1.CSRSkipValidate = false;
            this.vxEditRecord1.Dock = DockStyle.Top;
            this.vxEditRecord1.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            this.vxEditRecord1.Location = new Point(0, 0);
            this.vxEditRecord1.Margin = new Padding(4);
            this.vxEditRecord1.Name = "vxEditRecord1";
            this.vxEditRecord1.Size = new Size(916, 153);
            this.vxEditRecord1.TabIndex = 60;
            // 
            // vxEditStringPhone
            // 
            this.vxEditStringPhone.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.vxEditStringPhone.BackColor = Color.FromArgb(230, 255, 230);
            this.vxEditStringPhone.CanBeEmpty = false;
            this.vxEditStringPhone.CharacterCasing = CharacterCasing.Upper;
            this.vxEditStringPhone.CSRCaption = "Номер контактного \r\nтелефона заявителя";
            this.vxEditStringPhone.CSRCaptionInvisible = false;
            this.vxEditStringPhone.CSRCaptionPoint = "";
            this.vxEditStringPhone.CSRReadOnly = false;
            this.vxEditStringPhone.CSRRecordFieldName = "OtprTel";
            this.vxEditStringPhone.CSRRecordFilterByParent = false;
            this.vxEditStringPhone.CSRRecordFilterByParent2 = false;
            this.vxEditStringPhone.CSRRecordFilterField = "";
            this.vxEditStringPhone.CSRRecordFilterField2 = "";
            this.vxEditStringPhone.CSRRecordFilterValue1 = 0L;
            this.vxEditStringPhone.CSRRecordFilterValue2 = null;
            this.vxEditStringPhone.CSRRecordName = "";
            this.vxEditStringPhone.CSRRecordType = "CSRObjectGVxod";
            this.vxEditStringPhone.CSRScipGVxod = false;
            this.vxEditStringPhone.CSRSkipValidate = false;
            this.vxEditStringPhone.Dock = DockStyle.Top;
            this.vxEditStringPhone.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            this.vxEditStringPhone.Location = new Point(13, 107);
            this.vxEditStringPhone.Margin = new Padding(4);
            this.vxEditStringPhone.MaxLen = 20;
            this.vxEditStringPhone.Name = "vxEditStringPhone";
            this.vxEditStringPhone.Size = new Size(903, 43);
            this.vxEditStringPhone.TabIndex = 12;
            // 
            // vxEditVidIssue1
            // 
            this.vxEditVidIssue1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.vxEditVidIssue1.BackColor = Color.FromArgb(230, 255, 230);
            this.vxEditVidIssue1.CanBeEmpty = true;
            this.vxEditVidIssue1.CSRCaption = "выдать на бумажном носителе";
            this.vxEditVidIssue1.CSRCaptionInvisible = false;
            this.vxEditVidIssue1.CSRCaptionPoint = "";
            this.vxEditVidIssue1.CSRReadOnly = false;
            this.vxEditVidIssue1.CSRRecordFieldName = "IdVidIssue";
            this.vxEditVidIssue1.CSRRecordFilterByParent = false;
            this.vxEditVidIssue1.CSRRecordFilterByParent2 = false;
            this.vxEditVidIssue1.CSRRecordFilterField = "";
            this.vxEditVidIssue1.CSRRecordFilterField2 = "";
            this.vxEditVidIssue1.CSRRecordFilterValue1 = 0L;
            this.vxEditVidIssue1.CSRRecordFilterValue2 = null;
            this.vxEditVidIssue1.CSRRecordName = "";
            this.vxEditVidIssue1.CSRRecordType = "CSRObjectGVxod";
            this.vxEditVidIssue1.CSRScipGVxod = false;
            this.vxEditVidIssue1.CSRSkipValidate = false;
            this.vxEditVidIssue1.Dock = DockStyle.Top;
            this.vxEditVidIssue1.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            this.vxEditVidIssue1.IncludeLiterals = true;
            this.vxEditVidIssue1.InputMask = "n";
            this.vxEditVidIssue1.Location = new Point(13, 68);
            this.vxEditVidIssue1.Margin = new Padding(4);
            this.vxEditVidIssue1.Mask = "n";
            this.vxEditVidIssue1.Name = "vxEditVidIssue1";
            this.vxEditVidIssue1.Size = new Size(903, 39);
            this.vxEditVidIssue1.TabIndex = 11;
            this.vxEditVidIssue1.TextBoxLeft = 215;
            // 
            // vxEditStringMail
            // 
            this.vxEditStringMail.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.vxEditStringMail.BackColor = Color.FromArgb(230, 255, 230);
            this.vxEditStringMail.CanBeEmpty = false;
            this.vxEditStringMail.CharacterCasing = CharacterCasing.Upper;
            this.vxEditStringMail.CSRCaption = "направить по указанному \r\nадресу электронной почты ";
            this.vxEditStringMail.CSRCaptionInvisible = false;
            this.vxEditStringMail.CSRCaptionPoint = "";
            this.vxEditStringMail.CSRReadOnly = false;
            this.vxEditStringMail.CSRRecordFieldName = "EMail";
            this.vxEditStringMail.CSRRecordFilterByParent = false;
            this.vxEditStringMail.CSRRecordFilterByParent2 = false;
            this.vxEditStringMail.CSRRecordFilterField = "";
            this.vxEditStringMail.CSRRecordFilterField2 = "";
            this.vxEditStringMail.CSRRecordFilterValue1 = 0L;
            this.vxEditStringMail.CSRRecordFilterValue2 = null;
            this.vxEditStringMail.CSRRecordName = "";
            this.vxEditStringMail.CSRRecordType = "CSRObjectGVxod";
            this.vxEditStringMail.CSRScipGVxod = false;
            this.vxEditStringMail.CSRSkipValidate = false;
            this.vxEditStringMail.Dock = DockStyle.Top;
            this.vxEditStringMail.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            this.vxEditStringMail.Location = new Point(13, 23);
            this.vxEditStringMail.Margin = new Padding(4);
            this.vxEditStringMail.MaxLen = 45;
            this.vxEditStringMail.Name = "vxEditStringMail";
            this.vxEditStringMail.Size = new Size(903, 45);
            this.vxEditStringMail.TabIndex = 10;
            // 
            // vxEditNotary1
            // 
            this.vxEditNotary1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.vxEditNotary1.BackColor = Color.FromArgb(230, 255, 230);
            this.vxEditNotary1.BoldChild = false;
            this.vxEditNotary1.CanBeEmpty = true;
            this.vxEditNotary1.Colapsable = false;
            this.vxEditNotary1.Colapsed = false;
            this.vxEditNotary1.CSRAutoIncrementField = null;
            this.vxEditNotary1.CSRCaption = "Сведения о лице, засвидетельствовавшем подлинность подписи заявителя в нотариальном порядке\r\n";
            this.vxEditNotary1.CSRCaptionInvisible = false;
            this.vxEditNotary1.CSRCaptionPoint = "2";
            this.vxEditNotary1.CSRCaptionPointSkip = true;
            this.vxEditNotary1.CSRCaptionPointStart = 0;
            this.vxEditNotary1.CSRReadOnly = false;
            this.vxEditNotary1.CSRRecordFilterByParent = false;
            this.vxEditNotary1.CSRRecordFilterByParent2 = false;
            this.vxEditNotary1.CSRRecordFilterField = "Num";
            this.vxEditNotary1.CSRRecordFilterField2 = "";
            this.vxEditNotary1.CSRRecordFilterValue1 = 0L;
            this.vxEditNotary1.CSRRecordFilterValue2 = "";
            this.vxEditNotary1.CSRRecordName = "Notary";
            this.vxEditNotary1.CSRRecordType = "CSRObjectGVxod";
            this.vxEditNotary1.CSRScipGVxod = false;
            this.vxEditNotary1.CSRSkipValidate = false;
            this.vxEditNotary1.Dock = DockStyle.Top;
            this.vxEditNotary1.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            this.vxEditNotary1.Location = new Point(0, 153);
            this.vxEditNotary1.Margin = new Padding(4);
            this.vxEditNotary1.Name = "vxEditNotary1";
            this.vxEditNotary1.Size = new Size(916, 642);
            this.vxEditNotary1.TabIndex = 61;
            // 
            // Zayavitel14024IP
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.CSRCaption = "Сведения о заявителе";
            this.CSRRecordName = "NameUL";
            this.CSRRecordType = "CSRObjectUL";
            this.Name = "Zayavitel14024IP";
            this.Size = new Size(933, 809);
            this.VxInfo = "";
            this.pCaption.ResumeLayout(false);
            this.pCaption.PerformLayout();
            this.Panel.ClientArea.ResumeLayout(false);
            this.pBlock.ResumeLayout(false);
            this.vxEditRecord1.ResumeLayout(false);
            this.vxEditRecord1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
