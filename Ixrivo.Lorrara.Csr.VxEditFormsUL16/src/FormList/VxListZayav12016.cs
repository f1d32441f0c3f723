/*
 * Builds a sheet for form Р12016 on top of VxEditListTable, whose rows are GOtpr records of type
 * CSRObjectUL. InitializeComponent creates the editors, binds each to a record or field, and docks
 * four of them in Panel.ClientArea. The case selector and the legal-entity editor sit inside
 * vxEditRecord1. Layout stays suspended until every property is set.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using Ixrivo.Lorrara.Csr.VxEditControls16;
using Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList
{
    /// <summary>
    /// Sheet of form Р12016 bound to the GOtpr record; list rows are numbered through Num, which
    /// the notary and legal-entity editors use as their filter field.
    /// </summary>
    public class VxListZayav12016 : VxEditListTable
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private VxEditFL16Short vxEditFL1;
        /// <summary>
        /// This is the only editor on the sheet with CanBeEmpty set to true.
        /// </summary>
        private vxEditNotary vxEditNotary1;
        /// <summary>
        /// Bound to the ContactObj.Contact record.
        /// </summary>
        private VxEditIss vxEditVidIssue;
        private VxEditRecord vxEditRecord1;
        /// <summary>
        /// Writes IdVidOtpr with 6 or 22, the values of its two list items.
        /// </summary>
        private VxEditCase vxEditCase1;
        private VxEditSvedULEGRUL vxEditSvedULEGRUL3;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components may be null when no designer components were created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs whether or not disposing is true, so the base class always gets its cleanup.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        public VxListZayav12016()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Docked-Top controls stack in reverse Controls order, so the notary editor is added first
        /// to sit last on the sheet.
        /// </summary>
        private void InitializeComponent()
        {

            this.vxEditFL1 = new VxEditFL16Short();
            this.vxEditNotary1 = new vxEditNotary();
            this.vxEditVidIssue = new VxEditIss();
            this.vxEditRecord1 = new VxEditRecord();
            this.vxEditSvedULEGRUL3 = new VxEditSvedULEGRUL();
            this.vxEditCase1 = new VxEditCase();
            this.pCaption.SuspendLayout();
            this.Panel.ClientArea.SuspendLayout();
            this.pBlock.SuspendLayout();
            this.vxEditRecord1.SuspendLayout();
            this.SuspendLayout();

            // 
            // listBox
            // 
            this.listBox.Size = new System.Drawing.Size(543, 84);
            // 
            // bAddList
            // 
            this.bAddList.Location = new System.Drawing.Point(555, 37);
            // 
            // bDeleteList
            // 
            this.bDeleteList.Location = new System.Drawing.Point(555, 74);
            // 
            // lCaption
            // 
            this.lCaption.Location = new System.Drawing.Point(281, 0);
            this.lCaption.Size = new System.Drawing.Size(129, 16);
            this.lCaption.Text = "Сведения о заявителе";
            // 
            // ClientArea
            // 
            this.Panel.ClientArea.Controls.Add(this.vxEditNotary1);
            this.Panel.ClientArea.Controls.Add(this.vxEditVidIssue);
            this.Panel.ClientArea.Controls.Add(this.vxEditFL1);
            this.Panel.ClientArea.Controls.Add(this.vxEditRecord1);
            // 
            // pBlock
            // 
            this.pBlock.Size = new System.Drawing.Size(692, 722);
            // 
            // lVxList
            // 
            this.lVxList.Text = "Лист В уведомления";
            // 
            // lVxForm
            // 
            this.lVxForm.Location = new System.Drawing.Point(592, 0);
            this.lVxForm.Size = new System.Drawing.Size(100, 14);
            this.lVxForm.Text = "Форма № Р12016";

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
            this.vxEditFL1.CSRCaption = "Сведения о заявителе";
            this.vxEditFL1.CSRCaptionInvisible = false;
            this.vxEditFL1.CSRCaptionPoint = "2";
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
            this.vxEditFL1.Font = new System.Drawing.Font("Arial", 9.75F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point                        , 204);
            this.vxEditFL1.InnCaption = "ИНН (при наличии)";
            this.vxEditFL1.Location = new System.Drawing.Point(0, 163);
            this.vxEditFL1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditFL1.Name = "vxEditFL1";
            this.vxEditFL1.NeedBirthday = true;
            this.vxEditFL1.NeedDUL = true;
            this.vxEditFL1.NeedFIO = true;
            this.vxEditFL1.NeedINN = false;
            this.vxEditFL1.ShowINN = true;
            this.vxEditFL1.Size = new System.Drawing.Size(675, 440);
            this.vxEditFL1.TabIndex = 4;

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
            this.vxEditNotary1.CSRCaptionPoint = "4";
            this.vxEditNotary1.CSRCaptionPointSkip = true;
            this.vxEditNotary1.CSRCaptionPointStart = 5;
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
            this.vxEditNotary1.Font = new System.Drawing.Font("Arial", 9.75F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point                        , 204);
            this.vxEditNotary1.Location = new System.Drawing.Point(0, 756);
            this.vxEditNotary1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditNotary1.Name = "vxEditNotary1";
            this.vxEditNotary1.Size = new System.Drawing.Size(675, 649);
            this.vxEditNotary1.TabIndex = 7;

            // 
            // vxEditVidIssue
            // 
            this.vxEditVidIssue.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditVidIssue.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditVidIssue.BoldChild = false;
            this.vxEditVidIssue.CanBeEmpty = false;
            this.vxEditVidIssue.Colapsable = false;
            this.vxEditVidIssue.Colapsed = false;
            this.vxEditVidIssue.CSRAutoIncrementField = null;
            this.vxEditVidIssue.CSRCaption = "Документы, связанные с предоставлением государственной услуги по государственной " +
    "регистрации юридического лица,";
            this.vxEditVidIssue.CSRCaptionInvisible = false;
            this.vxEditVidIssue.CSRCaptionPoint = "3";
            this.vxEditVidIssue.CSRCaptionPointSkip = true;
            this.vxEditVidIssue.CSRCaptionPointStart = 0;
            this.vxEditVidIssue.CSRReadOnly = false;
            this.vxEditVidIssue.CSRRecordFilterByParent = false;
            this.vxEditVidIssue.CSRRecordFilterByParent2 = false;
            this.vxEditVidIssue.CSRRecordFilterField = "";
            this.vxEditVidIssue.CSRRecordFilterField2 = "";
            this.vxEditVidIssue.CSRRecordFilterValue1 = 0;
            this.vxEditVidIssue.CSRRecordFilterValue2 = "";
            this.vxEditVidIssue.CSRRecordName = "ContactObj.Contact";
            this.vxEditVidIssue.CSRRecordType = "";
            this.vxEditVidIssue.CSRScipGVxod = false;
            this.vxEditVidIssue.CSRSkipValidate = false;
            this.vxEditVidIssue.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditVidIssue.Font = new System.Drawing.Font("Arial", 9.75F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point                        , 204);
            this.vxEditVidIssue.Location = new System.Drawing.Point(0, 603);
            this.vxEditVidIssue.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditVidIssue.Name = "vxEditVidIssue";
            this.vxEditVidIssue.Size = new System.Drawing.Size(675, 153);
            this.vxEditVidIssue.TabIndex = 5;

            // 
            // vxEditRecord1
            // 
            this.vxEditRecord1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditRecord1.BoldChild = false;
            this.vxEditRecord1.CanBeEmpty = false;
            this.vxEditRecord1.Colapsable = false;
            this.vxEditRecord1.Colapsed = false;
            this.vxEditRecord1.Controls.Add(this.vxEditSvedULEGRUL3);
            this.vxEditRecord1.Controls.Add(this.vxEditCase1);
            this.vxEditRecord1.CSRAutoIncrementField = null;
            this.vxEditRecord1.CSRCaption = "Заявителем является:";
            this.vxEditRecord1.CSRCaptionInvisible = false;
            this.vxEditRecord1.CSRCaptionPoint = "1";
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
            this.vxEditRecord1.Font = new System.Drawing.Font("Arial", 9.75F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point                        , 204);
            this.vxEditRecord1.Location = new System.Drawing.Point(0, 0);
            this.vxEditRecord1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord1.Name = "vxEditRecord1";
            this.vxEditRecord1.Size = new System.Drawing.Size(675, 163);
            this.vxEditRecord1.TabIndex = 1;

            // 
            // vxEditSvedULEGRUL3
            // 
            this.vxEditSvedULEGRUL3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditSvedULEGRUL3.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditSvedULEGRUL3.BoldChild = false;
            this.vxEditSvedULEGRUL3.CanBeEmpty = false;
            this.vxEditSvedULEGRUL3.Colapsable = false;
            this.vxEditSvedULEGRUL3.Colapsed = false;
            this.vxEditSvedULEGRUL3.CSRAutoIncrementField = "";
            this.vxEditSvedULEGRUL3.CSRCaption = "Сведения о реорганизуемом юридическом лице, от имени которого уполномочен выступ" +
    "ать заявитель";
            this.vxEditSvedULEGRUL3.CSRCaptionInvisible = false;
            this.vxEditSvedULEGRUL3.CSRCaptionPoint = "";
            this.vxEditSvedULEGRUL3.CSRCaptionPointSkip = true;
            this.vxEditSvedULEGRUL3.CSRCaptionPointStart = 0;
            this.vxEditSvedULEGRUL3.CSRReadOnly = false;
            this.vxEditSvedULEGRUL3.CSRRecordFilterByParent = false;
            this.vxEditSvedULEGRUL3.CSRRecordFilterByParent2 = false;
            this.vxEditSvedULEGRUL3.CSRRecordFilterField = "Num";
            this.vxEditSvedULEGRUL3.CSRRecordFilterField2 = "";
            this.vxEditSvedULEGRUL3.CSRRecordFilterValue1 = 0;
            this.vxEditSvedULEGRUL3.CSRRecordFilterValue2 = "";
            this.vxEditSvedULEGRUL3.CSRRecordName = "";
            this.vxEditSvedULEGRUL3.CSRRecordType = "";
            this.vxEditSvedULEGRUL3.CSRScipGVxod = false;
            this.vxEditSvedULEGRUL3.CSRSkipValidate = false;
            this.vxEditSvedULEGRUL3.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditSvedULEGRUL3.Font = new System.Drawing.Font("Arial", 9.75F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point                        , 204);
            this.vxEditSvedULEGRUL3.Location = new System.Drawing.Point(14, 105);
            this.vxEditSvedULEGRUL3.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditSvedULEGRUL3.Name = "vxEditSvedULEGRUL3";
            this.vxEditSvedULEGRUL3.Size = new System.Drawing.Size(661, 55);
            this.vxEditSvedULEGRUL3.TabIndex = 3;

            // 
            // vxEditCase1
            // 
            this.vxEditCase1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCase1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditCase1.CanBeEmpty = false;
            this.vxEditCase1.CheckedIndex = -1;
            this.vxEditCase1.CheckedNumHide = false;
            this.vxEditCase1.CSRCaption = "";
            this.vxEditCase1.CSRCaptionInvisible = false;
            this.vxEditCase1.CSRCaptionPoint = "";
            this.vxEditCase1.CSRReadOnly = false;
            this.vxEditCase1.CSRRecordFieldName = "IdVidOtpr";
            this.vxEditCase1.CSRRecordFilterByParent = false;
            this.vxEditCase1.CSRRecordFilterByParent2 = false;
            this.vxEditCase1.CSRRecordFilterField = "";
            this.vxEditCase1.CSRRecordFilterField2 = "";
            this.vxEditCase1.CSRRecordFilterValue1 = 0;
            this.vxEditCase1.CSRRecordFilterValue2 = "";
            this.vxEditCase1.CSRRecordName = "";
            this.vxEditCase1.CSRRecordType = null;
            this.vxEditCase1.CSRScipGVxod = false;
            this.vxEditCase1.CSRSkipValidate = false;
            this.vxEditCase1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditCase1.Font = new System.Drawing.Font("Arial", 9.75F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point                        , 204);
            this.vxEditCase1.Items.AddRange(new Infragistics.Win.ValueListItem[] {
                new Infragistics.Win.ValueListItem(((decimal)(6)), "1 – лицо, действующее от имени юридического лица без доверенности"),
                new Infragistics.Win.ValueListItem(((decimal)(22)), "2 – лицо, действующее на основании полномочия, предусмотренного федеральным законом, " +
                    "актом специально\u00a0уполномоченного на то государственного органа или актом органа местн" +
                    "ого самоуправления")});
            this.vxEditCase1.Location = new System.Drawing.Point(14, 23);
            this.vxEditCase1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditCase1.MaskDetermination = "";
            this.vxEditCase1.Name = "vxEditCase1";
            this.vxEditCase1.Size = new System.Drawing.Size(661, 82);
            this.vxEditCase1.TabIndex = 2;

            // 
            // VxListZayav12016
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.CSRAutoIncrementField = "Num";
                this.CSRCaption = "Сведения о заявителе";
                this.CSRRecordName = "GOtpr";
                this.CSRRecordType = "CSRObjectUL";
            this.Name = "VxListZayav12016";
                this.Size = new System.Drawing.Size(692, 854);
                this.VxForm = "Форма № Р12016";
                this.VxList = "Лист В уведомления";
            this.pCaption.ResumeLayout(false);
            this.pCaption.PerformLayout();
            this.Panel.ClientArea.ResumeLayout(false);
            this.pBlock.ResumeLayout(false);
            this.vxEditRecord1.ResumeLayout(false);
            this.vxEditRecord1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
