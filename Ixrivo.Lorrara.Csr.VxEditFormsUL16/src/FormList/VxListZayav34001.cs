/*
 * A Windows Forms list-table section for form Р34001 that binds to the "GOtpr" record of a
 * "CSRObjectUL" object. It fills the inherited panel with a person editor, a contact block with
 * phone and e-mail fields, and a notary editor. The inherited delete button is forced back to
 * disabled whenever it is enabled.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.SharedTypes;
using Ixrivo.Lorrara.Csr.CsrObjects;



namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList
{
    /// <summary>
    /// Applicant details list for form Р34001. Its entries can never be deleted.
    /// </summary>
    public class VxListZayav34001 : VxEditControls16.VxEditListTable
    {
        private System.ComponentModel.IContainer components;
        private Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditFL16Short vxEditFL1;
        private Ixrivo.Lorrara.Csr.VxEditControls16.vxEditNotary vxEditNotary1;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord vxEditRecord1;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditString vxEditString1;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditString vxEditString2;

        public VxListZayav34001() : base()
        {
            // Runs after the base constructor, so inherited controls such as listBox and
            // bDeleteList already exist when their sizes and handlers are set here.
            InitializeComponent();
        }

        /// <summary>
        /// Whenever anything re-enables the delete button, this turns it off again. The second set
        /// raises EnabledChanged once more but changes nothing, so the recursion stops there.
        /// </summary>
        private void bDeleteList_EnabledChanged(object sender, EventArgs e)
        {
            bDeleteList.Enabled = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Top-docked controls stack in reverse order of adding: vxEditFL1, added last, sits at
        /// y=0, vxEditRecord1 at 418 and vxEditNotary1 at 496. Likewise vxEditString1 (phone) lands
        /// above vxEditString2 (e-mail).
        /// </summary>
        private void InitializeComponent()
        {
            this.vxEditFL1 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditFL16Short();
            this.vxEditNotary1 = new Ixrivo.Lorrara.Csr.VxEditControls16.vxEditNotary();
            this.vxEditRecord1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditString2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditString();
            this.vxEditString1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditString();
            this.pCaption.SuspendLayout();
            base.Panel.ClientArea.SuspendLayout();
            this.pBlock.SuspendLayout();
            this.vxEditRecord1.SuspendLayout();
            this.SuspendLayout();
            // 
            // listBox
            // 
            this.listBox.Size = new System.Drawing.Size(584, 84);
            // 
            // bAddList
            // 
            this.bAddList.Location = new System.Drawing.Point(624, 36);
            // 
            // bDeleteList
            // 
            this.bDeleteList.Location = new System.Drawing.Point(624, 73);
            this.bDeleteList.EnabledChanged += new System.EventHandler(this.bDeleteList_EnabledChanged);
            // 
            // pCaption
            // 
            this.pCaption.Size = new System.Drawing.Size(720, 129);
            // 
            // lCaption
            // 
            this.lCaption.Location = new System.Drawing.Point(309, 0);
            this.lCaption.Size = new System.Drawing.Size(129, 16);
            this.lCaption.Text = "Сведения о заявителе";
            // 
            // Panel.ClientArea
            // 
            base.Panel.ClientArea.Controls.Add(this.vxEditNotary1);
            base.Panel.ClientArea.Controls.Add(this.vxEditRecord1);
            base.Panel.ClientArea.Controls.Add(this.vxEditFL1);
            // 
            // pBlock
            // 
            this.pBlock.Size = new System.Drawing.Size(720, 834);
            // 
            // lVxList
            // 
            this.lVxList.Location = new System.Drawing.Point(528, 15);
            this.lVxList.Text = "Лист А";
            // 
            // lVxForm
            // 
            this.lVxForm.Location = new System.Drawing.Point(633, 0);
            this.lVxForm.Size = new System.Drawing.Size(87, 14);
            this.lVxForm.Text = " Форма Р34001";
            // 
            // splitter1
            // 
            this.splitter1.Size = new System.Drawing.Size(720, 3);
            // 
            // vxEditFL1
            // 
            this.vxEditFL1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditFL1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditFL1.BoldChild = true;
            this.vxEditFL1.CanBeEmpty = false;
            this.vxEditFL1.Colapsable = false;
            this.vxEditFL1.Colapsed = false;
            this.vxEditFL1.CSRAutoIncrementField = null;
            this.vxEditFL1.CSRCaption = " ";
            this.vxEditFL1.CSRCaptionInvisible = true;
            this.vxEditFL1.CSRCaptionPoint = "";
            this.vxEditFL1.CSRCaptionPointSkip = true;
            this.vxEditFL1.CSRCaptionPointStart = 0;
            this.vxEditFL1.CSRReadOnly = false;
            this.vxEditFL1.CSRRecordFilterByParent = false;
            this.vxEditFL1.CSRRecordFilterByParent2 = false;
            this.vxEditFL1.CSRRecordFilterField = "";
            this.vxEditFL1.CSRRecordFilterField2 = "";
            this.vxEditFL1.CSRRecordFilterValue1 = 0;
            this.vxEditFL1.CSRRecordFilterValue2 = "";
            this.vxEditFL1.CSRRecordName = "FLObj";
            this.vxEditFL1.CSRRecordType = "";
            this.vxEditFL1.CSRScipGVxod = false;
            this.vxEditFL1.CSRSkipValidate = false;
            this.vxEditFL1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditFL1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditFL1.InnCaption = "ИНН (при наличии)";
            this.vxEditFL1.Location = new System.Drawing.Point(0, 0);
            this.vxEditFL1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditFL1.Name = "vxEditFL1";
            this.vxEditFL1.NeedBirthday = true;
            this.vxEditFL1.NeedDUL = true;
            this.vxEditFL1.NeedFIO = true;
            this.vxEditFL1.NeedINN = false;
            this.vxEditFL1.ShowINN = true;
            this.vxEditFL1.Size = new System.Drawing.Size(703, 418);
            this.vxEditFL1.TabIndex = 58;
            // 
            // vxEditNotary1
            // 
            this.vxEditNotary1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditNotary1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditNotary1.BoldChild = false;
            this.vxEditNotary1.CanBeEmpty = true;
            this.vxEditNotary1.Colapsable = false;
            this.vxEditNotary1.Colapsed = false;
            this.vxEditNotary1.CSRAutoIncrementField = "";
            this.vxEditNotary1.CSRCaption = "Сведения о лице, засвидетельствовавшем подлинность подписи заявителя в нотариальном порядке";
            this.vxEditNotary1.CSRCaptionInvisible = false;
            this.vxEditNotary1.CSRCaptionPoint = "3";
            this.vxEditNotary1.CSRCaptionPointSkip = true;
            this.vxEditNotary1.CSRCaptionPointStart = 0;
            this.vxEditNotary1.CSRReadOnly = false;
            this.vxEditNotary1.CSRRecordFilterByParent = true;
            this.vxEditNotary1.CSRRecordFilterByParent2 = false;
            this.vxEditNotary1.CSRRecordFilterField = "Num";
            this.vxEditNotary1.CSRRecordFilterField2 = "";
            this.vxEditNotary1.CSRRecordFilterValue1 = 0;
            this.vxEditNotary1.CSRRecordFilterValue2 = "";
            this.vxEditNotary1.CSRRecordName = "Notary";
            this.vxEditNotary1.CSRRecordType = "CSRObjectGVxod";
            this.vxEditNotary1.CSRScipGVxod = false;
            this.vxEditNotary1.CSRSkipValidate = false;
            this.vxEditNotary1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditNotary1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditNotary1.Location = new System.Drawing.Point(0, 496);
            this.vxEditNotary1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditNotary1.Name = "vxEditNotary1";
            this.vxEditNotary1.Size = new System.Drawing.Size(703, 652);
            this.vxEditNotary1.TabIndex = 61;
            // 
            // vxEditRecord1
            // 
            this.vxEditRecord1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditRecord1.BoldChild = false;
            this.vxEditRecord1.CanBeEmpty = false;
            this.vxEditRecord1.Colapsable = false;
            this.vxEditRecord1.Colapsed = false;
            this.vxEditRecord1.Controls.Add(this.vxEditString2);
            this.vxEditRecord1.Controls.Add(this.vxEditString1);
            this.vxEditRecord1.CSRAutoIncrementField = "";
            this.vxEditRecord1.CSRCaption = "Сведения для связи с заявителем";
            this.vxEditRecord1.CSRCaptionInvisible = false;
            this.vxEditRecord1.CSRCaptionPoint = "2";
            this.vxEditRecord1.CSRCaptionPointSkip = true;
            this.vxEditRecord1.CSRCaptionPointStart = 0;
            this.vxEditRecord1.CSRReadOnly = false;
            this.vxEditRecord1.CSRRecordFilterByParent = false;
            this.vxEditRecord1.CSRRecordFilterByParent2 = false;
            this.vxEditRecord1.CSRRecordFilterField = "";
            this.vxEditRecord1.CSRRecordFilterField2 = "";
            this.vxEditRecord1.CSRRecordFilterValue1 = 0;
            this.vxEditRecord1.CSRRecordFilterValue2 = null;
            this.vxEditRecord1.CSRRecordName = "";
            this.vxEditRecord1.CSRRecordType = "";
            this.vxEditRecord1.CSRScipGVxod = false;
            this.vxEditRecord1.CSRSkipValidate = false;
            this.vxEditRecord1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditRecord1.Location = new System.Drawing.Point(0, 418);
            this.vxEditRecord1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord1.Name = "vxEditRecord1";
            this.vxEditRecord1.Size = new System.Drawing.Size(703, 78);
            this.vxEditRecord1.TabIndex = 62;
            // 
            // vxEditString2
            // 
            this.vxEditString2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditString2.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditString2.CanBeEmpty = false;
            this.vxEditString2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vxEditString2.CSRCaption = "Адрес электронной почты";
            this.vxEditString2.CSRCaptionInvisible = false;
            this.vxEditString2.CSRCaptionPoint = "";
            this.vxEditString2.CSRReadOnly = false;
            this.vxEditString2.CSRRecordFieldName = "EMail";
            this.vxEditString2.CSRRecordFilterByParent = false;
            this.vxEditString2.CSRRecordFilterByParent2 = false;
            this.vxEditString2.CSRRecordFilterField = "";
            this.vxEditString2.CSRRecordFilterField2 = "";
            this.vxEditString2.CSRRecordFilterValue1 = 0;
            this.vxEditString2.CSRRecordFilterValue2 = null;
            this.vxEditString2.CSRRecordName = "ContactObj.Contact";
            this.vxEditString2.CSRRecordType = null;
            this.vxEditString2.CSRScipGVxod = false;
            this.vxEditString2.CSRSkipValidate = false;
            this.vxEditString2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditString2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditString2.Location = new System.Drawing.Point(14, 49);
            this.vxEditString2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditString2.MaxLen = 45;
            this.vxEditString2.Name = "vxEditString2";
            this.vxEditString2.Size = new System.Drawing.Size(689, 26);
            this.vxEditString2.TabIndex = 64;
            // 
            // vxEditString1
            // 
            this.vxEditString1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditString1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditString1.CanBeEmpty = true;
            this.vxEditString1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vxEditString1.CSRCaption = "Номер контактного телефона";
            this.vxEditString1.CSRCaptionInvisible = false;
            this.vxEditString1.CSRCaptionPoint = "";
            this.vxEditString1.CSRReadOnly = false;
            this.vxEditString1.CSRRecordFieldName = "Telefon";
            this.vxEditString1.CSRRecordFilterByParent = false;
            this.vxEditString1.CSRRecordFilterByParent2 = false;
            this.vxEditString1.CSRRecordFilterField = "";
            this.vxEditString1.CSRRecordFilterField2 = "";
            this.vxEditString1.CSRRecordFilterValue1 = 0;
            this.vxEditString1.CSRRecordFilterValue2 = null;
            this.vxEditString1.CSRRecordName = "ContactObj.Contact";
            this.vxEditString1.CSRRecordType = null;
            this.vxEditString1.CSRScipGVxod = false;
            this.vxEditString1.CSRSkipValidate = false;
            this.vxEditString1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditString1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditString1.Location = new System.Drawing.Point(14, 23);
            this.vxEditString1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditString1.MaxLen = 20;
            this.vxEditString1.Name = "vxEditString1";
            this.vxEditString1.Size = new System.Drawing.Size(689, 26);
            this.vxEditString1.TabIndex = 63;
            // 
            // VxListZayav34001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.CSRAutoIncrementField = "Num";
            this.CSRCaption = "Сведения о заявителе";
            this.CSRRecordName = "GOtpr";
            this.CSRRecordType = "CSRObjectUL";
            this.Name = "VxListZayav34001";
            this.Size = new System.Drawing.Size(720, 966);
            this.VxForm = " Форма Р34001";
            this.VxList = "Лист А";
            this.pCaption.ResumeLayout(false);
            this.pCaption.PerformLayout();
            base.Panel.ClientArea.ResumeLayout(false);
            this.pBlock.ResumeLayout(false);
            this.vxEditRecord1.ResumeLayout(false);
            this.vxEditRecord1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
