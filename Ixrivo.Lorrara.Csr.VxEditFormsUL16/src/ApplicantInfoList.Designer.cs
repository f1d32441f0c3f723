namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16
{
    public class ApplicantInfoList : Ixrivo.Lorrara.Csr.VxEditControls16.VxEditListTable
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase vxEditCase1501617001;
        private UserControls.VxEditFL16Short vxEditFL1;
        private UserControls.VxEditIss vxEditVidIssue;
        private Ixrivo.Lorrara.Csr.VxEditControls16.vxEditNotary vxEditNotary1;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            this.vxEditCase1501617001 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase();
            this.vxEditFL1 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditFL16Short();
            this.vxEditVidIssue = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditIss();
            this.vxEditNotary1 = new Ixrivo.Lorrara.Csr.VxEditControls16.vxEditNotary();
            this.pCaption.SuspendLayout();
            this.Panel.ClientArea.SuspendLayout();
            base.pBlock.SuspendLayout();
            this.SuspendLayout();
            // 
            // listBox
            // 
            this.listBox.Size = new System.Drawing.Size(553, 84);
            // 
            // bAddList
            // 
            this.bAddList.Location = new System.Drawing.Point(562, 36);
            // 
            // bDeleteList
            // 
            this.bDeleteList.Location = new System.Drawing.Point(562, 73);
            // 
            // pCaption
            // 
            this.pCaption.Size = new System.Drawing.Size(689, 129);
            // 
            // lCaption
            // 
            this.lCaption.Location = new System.Drawing.Point(278, 13);
            this.lCaption.Size = new System.Drawing.Size(129, 16);
            this.lCaption.Text = "Сведения о заявителе";
            // 
            // Panel.ClientArea
            // 
            this.Panel.ClientArea.Controls.Add(this.vxEditNotary1);
            this.Panel.ClientArea.Controls.Add(this.vxEditVidIssue);
            this.Panel.ClientArea.Controls.Add(this.vxEditFL1);
            this.Panel.ClientArea.Controls.Add(this.vxEditCase1501617001);
            // 
            // pBlock
            // 
            this.pBlock.Size = new System.Drawing.Size(689, 567);
            // 
            // lVxList
            // 
            this.lVxList.Location = new System.Drawing.Point(497, 15);
            this.lVxList.Text = "Заявитель";
            // 
            // lVxForm
            // 
            this.lVxForm.Location = new System.Drawing.Point(605, 0);
            this.lVxForm.Size = new System.Drawing.Size(77, 14);
            this.lVxForm.Text = "Форма 00000";
            // 
            // splitter1
            // 
            this.splitter1.Size = new System.Drawing.Size(689, 3);
            // 
            // vxEditCase1501617001
            // 
            this.vxEditCase1501617001.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCase1501617001.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditCase1501617001.CanBeEmpty = false;
            this.vxEditCase1501617001.CheckedIndex = -1;
            this.vxEditCase1501617001.CheckedNumHide = false;
            this.vxEditCase1501617001.CSRCaption = "Заявителем является";
            this.vxEditCase1501617001.CSRCaptionInvisible = false;
            this.vxEditCase1501617001.CSRCaptionPoint = "1";
            this.vxEditCase1501617001.CSRReadOnly = false;
            this.vxEditCase1501617001.CSRRecordFieldName = "IdVidOtpr";
            this.vxEditCase1501617001.CSRRecordFilterByParent = false;
            this.vxEditCase1501617001.CSRRecordFilterByParent2 = false;
            this.vxEditCase1501617001.CSRRecordFilterField = "";
            this.vxEditCase1501617001.CSRRecordFilterField2 = "";
            this.vxEditCase1501617001.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditCase1501617001.CSRRecordFilterValue2 = "";
            this.vxEditCase1501617001.CSRRecordName = "";
            this.vxEditCase1501617001.CSRRecordType = null;
            this.vxEditCase1501617001.CSRScipGVxod = false;
            this.vxEditCase1501617001.CSRSkipValidate = false;
            this.vxEditCase1501617001.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditCase1501617001.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            valueListItem1.DataValue = "6";
            valueListItem1.DisplayText = "1 – лицо, действующее от имени юридического лица без доверенности";
            valueListItem2.DataValue = "22";
            valueListItem2.DisplayText = "2 – лицо, действующее на основании полномочия, предусмотренного федеральным зако" +
    "ном, актом специально уполномоченного на то государственного органа или актом ор" +
    "гана местного самоуправления";
            this.vxEditCase1501617001.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.vxEditCase1501617001.Location = new System.Drawing.Point(0, 0);
            this.vxEditCase1501617001.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditCase1501617001.MaskDetermination = "";
            this.vxEditCase1501617001.Name = "vxEditCase1501617001";
            this.vxEditCase1501617001.Size = new System.Drawing.Size(672, 82);
            this.vxEditCase1501617001.TabIndex = 25;
            // 
            // vxEditFL1
            // 
            this.vxEditFL1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditFL1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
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
            this.vxEditFL1.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditFL1.CSRRecordFilterValue2 = "";
            this.vxEditFL1.CSRRecordName = "FLObj";
            this.vxEditFL1.CSRRecordType = "";
            this.vxEditFL1.CSRScipGVxod = false;
            this.vxEditFL1.CSRSkipValidate = false;
            this.vxEditFL1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditFL1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditFL1.InnCaption = "ИНН (при наличии)";
            this.vxEditFL1.Location = new System.Drawing.Point(0, 82);
            this.vxEditFL1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditFL1.Name = "vxEditFL1";
            this.vxEditFL1.NeedBirthday = false;
            this.vxEditFL1.NeedDUL = false;
            this.vxEditFL1.NeedFIO = true;
            this.vxEditFL1.NeedINN = false;
            this.vxEditFL1.ShowINN = true;
            this.vxEditFL1.Size = new System.Drawing.Size(672, 440);
            this.vxEditFL1.TabIndex = 58;
            // 
            // vxEditVidIssue
            // 
            this.vxEditVidIssue.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditVidIssue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditVidIssue.BoldChild = false;
            this.vxEditVidIssue.CanBeEmpty = false;
            this.vxEditVidIssue.Colapsable = false;
            this.vxEditVidIssue.Colapsed = false;
            this.vxEditVidIssue.CSRAutoIncrementField = null;
            this.vxEditVidIssue.CSRCaption = "Документы, связанные с предоставлением государственной услуги по государственной " +
    "регистрации юридического лица, \r\n";
            this.vxEditVidIssue.CSRCaptionInvisible = false;
            this.vxEditVidIssue.CSRCaptionPoint = "3";
            this.vxEditVidIssue.CSRCaptionPointSkip = true;
            this.vxEditVidIssue.CSRCaptionPointStart = 0;
            this.vxEditVidIssue.CSRReadOnly = false;
            this.vxEditVidIssue.CSRRecordFilterByParent = false;
            this.vxEditVidIssue.CSRRecordFilterByParent2 = false;
            this.vxEditVidIssue.CSRRecordFilterField = "";
            this.vxEditVidIssue.CSRRecordFilterField2 = "";
            this.vxEditVidIssue.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditVidIssue.CSRRecordFilterValue2 = "";
            this.vxEditVidIssue.CSRRecordName = "ContactObj.Contact";
            this.vxEditVidIssue.CSRRecordType = "";
            this.vxEditVidIssue.CSRScipGVxod = false;
            this.vxEditVidIssue.CSRSkipValidate = false;
            this.vxEditVidIssue.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditVidIssue.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditVidIssue.Location = new System.Drawing.Point(0, 522);
            this.vxEditVidIssue.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditVidIssue.Name = "vxEditVidIssue";
            this.vxEditVidIssue.Size = new System.Drawing.Size(672, 153);
            this.vxEditVidIssue.TabIndex = 59;
            // 
            // vxEditNotary1
            // 
            this.vxEditNotary1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditNotary1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditNotary1.BoldChild = false;
            this.vxEditNotary1.CanBeEmpty = true;
            this.vxEditNotary1.Colapsable = false;
            this.vxEditNotary1.Colapsed = false;
            this.vxEditNotary1.CSRAutoIncrementField = "";
            this.vxEditNotary1.CSRCaption = "Сведения о лице, засвидетельствовавшем подлинность подписи заявителя в нотариал" +
    "ьном порядке";
            this.vxEditNotary1.CSRCaptionInvisible = false;
            this.vxEditNotary1.CSRCaptionPoint = "4";
            this.vxEditNotary1.CSRCaptionPointSkip = true;
            this.vxEditNotary1.CSRCaptionPointStart = 5;
            this.vxEditNotary1.CSRReadOnly = false;
            this.vxEditNotary1.CSRRecordFilterByParent = true;
            this.vxEditNotary1.CSRRecordFilterByParent2 = false;
            this.vxEditNotary1.CSRRecordFilterField = "Num";
            this.vxEditNotary1.CSRRecordFilterField2 = "";
            this.vxEditNotary1.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditNotary1.CSRRecordFilterValue2 = "";
            this.vxEditNotary1.CSRRecordName = "Notary";
            this.vxEditNotary1.CSRRecordType = "CSRObjectGVxod";
            this.vxEditNotary1.CSRScipGVxod = false;
            this.vxEditNotary1.CSRSkipValidate = false;
            this.vxEditNotary1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditNotary1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditNotary1.Location = new System.Drawing.Point(0, 675);
            this.vxEditNotary1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditNotary1.Name = "vxEditNotary1";
            this.vxEditNotary1.Size = new System.Drawing.Size(672, 649);
            this.vxEditNotary1.TabIndex = 60;
            // 
            // ApplicantInfoList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CSRAutoIncrementField = "Num";
            this.CSRCaption = "Сведения о заявителе";
            this.CSRRecordName = "GOtpr";
            this.CSRRecordType = "CSRObjectUL";
            this.Name = "ApplicantInfoList";
            this.Size = new System.Drawing.Size(689, 699);
            this.VxForm = "Форма 00000";
            this.VxList = "Заявитель";
            this.pCaption.ResumeLayout(false);
            this.pCaption.PerformLayout();
            this.Panel.ClientArea.ResumeLayout(false);
            base.pBlock.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public ApplicantInfoList()
        {
            InitializeComponent();
        }

        public override bool SetChildGVxod()
        {
            return base.SetChildGVxod();
        }
    }
}
