namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList
{
    partial class Zayavitel34002
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
			this.vxEditCase3 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase();
			this.vxEditSvedULEGRUL3 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditSvedULEGRULName();
			this.vxEditCase5 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase();
			this.Menu1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.vxEditSvyaz1 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditSvyaz();
			this.vxEditFL16Short1 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditFL16Short();
			this.pCaption.SuspendLayout();
			this.Panel.ClientArea.SuspendLayout();
			this.pBlock.SuspendLayout();
			this.SuspendLayout();
			// 
			// listBox
			// 
			this.listBox.Size = new System.Drawing.Size(611, 84);
			// 
			// bAddList
			// 
			this.bAddList.Location = new System.Drawing.Point(678, 36);
			// 
			// bDeleteList
			// 
			this.bDeleteList.Location = new System.Drawing.Point(678, 73);
			// 
			// pCaption
			// 
			this.pCaption.Location = new System.Drawing.Point(0, 3);
			this.pCaption.Size = new System.Drawing.Size(747, 129);
			// 
			// lCaption
			// 
			this.lCaption.Location = new System.Drawing.Point(274, 0);
			this.lCaption.Size = new System.Drawing.Size(253, 16);
			this.lCaption.Text = "Сведения о лице, представившем заявление";
			// 
			// Panel.ClientArea
			// 
			this.Panel.ClientArea.Controls.Add(this.vxEditCase5);
			this.Panel.ClientArea.Controls.Add(this.vxEditSvyaz1);
			this.Panel.ClientArea.Controls.Add(this.vxEditFL16Short1);
			this.Panel.ClientArea.Controls.Add(this.vxEditSvedULEGRUL3);
			this.Panel.ClientArea.Controls.Add(this.vxEditCase3);
			// 
			// pBlock
			// 
			this.pBlock.Size = new System.Drawing.Size(747, 1564);
			// 
			// lVxList
			// 
			this.lVxList.Location = new System.Drawing.Point(555, 15);
			this.lVxList.Text = "Лист Ж";
			// 
			// lVxForm
			// 
			this.lVxForm.Location = new System.Drawing.Point(660, 0);
			this.lVxForm.Size = new System.Drawing.Size(87, 14);
			this.lVxForm.Text = " Форма Р34002";
			// 
			// splitter1
			// 
			this.splitter1.Location = new System.Drawing.Point(0, 0);
			this.splitter1.Size = new System.Drawing.Size(747, 3);
			// 
			// vxEditCase3
			// 
			this.vxEditCase3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.vxEditCase3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
			this.vxEditCase3.CanBeEmpty = false;
			this.vxEditCase3.CheckedIndex = -1;
			this.vxEditCase3.CheckedNumHide = false;
			this.vxEditCase3.CSRCaption = "Лицом, представившим \r\nзаявление, является ";
			this.vxEditCase3.CSRCaptionInvisible = false;
			this.vxEditCase3.CSRCaptionPoint = "1";
			this.vxEditCase3.CSRReadOnly = false;
			this.vxEditCase3.CSRRecordFieldName = "IdVidOtpr";
			this.vxEditCase3.CSRRecordFilterByParent = false;
			this.vxEditCase3.CSRRecordFilterByParent2 = false;
			this.vxEditCase3.CSRRecordFilterField = "";
			this.vxEditCase3.CSRRecordFilterField2 = "";
			this.vxEditCase3.CSRRecordFilterValue1 = 0;
			this.vxEditCase3.CSRRecordFilterValue2 = null;
			this.vxEditCase3.CSRRecordName = "";
			this.vxEditCase3.CSRRecordType = null;
			this.vxEditCase3.CSRScipGVxod = false;
			this.vxEditCase3.CSRSkipValidate = false;
			this.vxEditCase3.Dock = System.Windows.Forms.DockStyle.Top;
			this.vxEditCase3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			valueListItem1.DataValue = "99";
			valueListItem1.DisplayText = "1 – заинтересованное физическое лицо";
			valueListItem2.DataValue = "6";
			valueListItem2.DisplayText = "2 – лицо, действующее от имени заинтересованного юридического лица без доверенно" +
    "сти";
			valueListItem3.DataValue = "5";
			valueListItem3.DisplayText = "3 – лицо, действующее от имени заинтересованного юридического лица на основании д" +
    "оверенности";
			this.vxEditCase3.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
			this.vxEditCase3.Location = new System.Drawing.Point(0, 0);
			this.vxEditCase3.Margin = new System.Windows.Forms.Padding(4);
			this.vxEditCase3.MaskDetermination = "";
			this.vxEditCase3.Name = "vxEditCase3";
			this.vxEditCase3.Size = new System.Drawing.Size(747, 83);
			this.vxEditCase3.TabIndex = 1;
			// 
			// vxEditSvedULEGRUL3
			// 
			this.vxEditSvedULEGRUL3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.vxEditSvedULEGRUL3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
			this.vxEditSvedULEGRUL3.BoldChild = false;
			this.vxEditSvedULEGRUL3.CanBeEmpty = true;
			this.vxEditSvedULEGRUL3.Colapsable = false;
			this.vxEditSvedULEGRUL3.Colapsed = false;
			this.vxEditSvedULEGRUL3.CSRAutoIncrementField = null;
			this.vxEditSvedULEGRUL3.CSRCaption = "Сведения о заинтересованном юридическом лице";
			this.vxEditSvedULEGRUL3.CSRCaptionInvisible = false;
			this.vxEditSvedULEGRUL3.CSRCaptionPoint = "2";
			this.vxEditSvedULEGRUL3.CSRCaptionPointSkip = true;
			this.vxEditSvedULEGRUL3.CSRCaptionPointStart = 0;
			this.vxEditSvedULEGRUL3.CSRReadOnly = false;
			this.vxEditSvedULEGRUL3.CSRRecordFilterByParent = false;
			this.vxEditSvedULEGRUL3.CSRRecordFilterByParent2 = false;
			this.vxEditSvedULEGRUL3.CSRRecordFilterField = "";
			this.vxEditSvedULEGRUL3.CSRRecordFilterField2 = "";
			this.vxEditSvedULEGRUL3.CSRRecordFilterValue1 = 0;
			this.vxEditSvedULEGRUL3.CSRRecordFilterValue2 = null;
			this.vxEditSvedULEGRUL3.CSRRecordName = "";
			this.vxEditSvedULEGRUL3.CSRRecordType = "";
			this.vxEditSvedULEGRUL3.CSRScipGVxod = false;
			this.vxEditSvedULEGRUL3.CSRSkipValidate = false;
			this.vxEditSvedULEGRUL3.Dock = System.Windows.Forms.DockStyle.Top;
			this.vxEditSvedULEGRUL3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.vxEditSvedULEGRUL3.Location = new System.Drawing.Point(0, 83);
			this.vxEditSvedULEGRUL3.Margin = new System.Windows.Forms.Padding(4);
			this.vxEditSvedULEGRUL3.Name = "vxEditSvedULEGRUL3";
			this.vxEditSvedULEGRUL3.NameCaption = "Полное наименование в русской транскрипции";
			this.vxEditSvedULEGRUL3.NeedINN = false;
			this.vxEditSvedULEGRUL3.NeedOGRN = false;
			this.vxEditSvedULEGRUL3.ShowName = true;
			this.vxEditSvedULEGRUL3.Size = new System.Drawing.Size(747, 182);
			this.vxEditSvedULEGRUL3.TabIndex = 2;
			// 
			// vxEditCase5
			// 
			this.vxEditCase5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.vxEditCase5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
			this.vxEditCase5.CanBeEmpty = true;
			this.vxEditCase5.CheckedIndex = -1;
			this.vxEditCase5.CheckedNumHide = false;
			this.vxEditCase5.CSRCaption = "Сообщения в связи \r\nс представленным настоящим \r\nзаявлением направлять: ";
			this.vxEditCase5.CSRCaptionInvisible = false;
			this.vxEditCase5.CSRCaptionPoint = "5";
			this.vxEditCase5.CSRReadOnly = false;
			this.vxEditCase5.CSRRecordFieldName = "IdVidIssue";
			this.vxEditCase5.CSRRecordFilterByParent = false;
			this.vxEditCase5.CSRRecordFilterByParent2 = false;
			this.vxEditCase5.CSRRecordFilterField = "";
			this.vxEditCase5.CSRRecordFilterField2 = "";
			this.vxEditCase5.CSRRecordFilterValue1 = 0;
			this.vxEditCase5.CSRRecordFilterValue2 = null;
			this.vxEditCase5.CSRRecordName = "";
			this.vxEditCase5.CSRRecordType = "CSRObjectGVxod";
			this.vxEditCase5.CSRScipGVxod = false;
			this.vxEditCase5.CSRSkipValidate = false;
			this.vxEditCase5.Dock = System.Windows.Forms.DockStyle.Top;
			this.vxEditCase5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			valueListItem4.DataValue = "34";
			valueListItem4.DisplayText = "1 – по адресу электронной почты, указанному в разделе 4 настоящего Листа заявлен" +
    "ия";
			valueListItem5.DataValue = "21";
			valueListItem5.DisplayText = "2 – по почте по адресу заинтересованного юридического лица, содержащемуся в Еди" +
    "ном государственном реестре юридических лиц";
			this.vxEditCase5.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem4,
            valueListItem5});
			this.vxEditCase5.Location = new System.Drawing.Point(0, 819);
			this.vxEditCase5.Margin = new System.Windows.Forms.Padding(4);
			this.vxEditCase5.MaskDetermination = "";
			this.vxEditCase5.Name = "vxEditCase5";
			this.vxEditCase5.Size = new System.Drawing.Size(747, 64);
			this.vxEditCase5.TabIndex = 6;
			// 
			// Menu1
			// 
			this.Menu1.Name = "Menu1";
			this.Menu1.Size = new System.Drawing.Size(61, 4);
			// 
			// vxEditSvyaz1
			// 
			this.vxEditSvyaz1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.vxEditSvyaz1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
			this.vxEditSvyaz1.BoldChild = false;
			this.vxEditSvyaz1.CanBeEmpty = false;
			this.vxEditSvyaz1.Colapsable = false;
			this.vxEditSvyaz1.Colapsed = false;
			this.vxEditSvyaz1.CSRAutoIncrementField = null;
			this.vxEditSvyaz1.CSRCaption = "Сведения для связи с заинтересованным лицом";
			this.vxEditSvyaz1.CSRCaptionInvisible = false;
			this.vxEditSvyaz1.CSRCaptionPoint = "4";
			this.vxEditSvyaz1.CSRCaptionPointSkip = true;
			this.vxEditSvyaz1.CSRCaptionPointStart = 0;
			this.vxEditSvyaz1.CSRReadOnly = false;
			this.vxEditSvyaz1.CSRRecordFilterByParent = false;
			this.vxEditSvyaz1.CSRRecordFilterByParent2 = false;
			this.vxEditSvyaz1.CSRRecordFilterField = "";
			this.vxEditSvyaz1.CSRRecordFilterField2 = "";
			this.vxEditSvyaz1.CSRRecordFilterValue1 = 0;
			this.vxEditSvyaz1.CSRRecordFilterValue2 = null;
			this.vxEditSvyaz1.CSRRecordName = "ContactObj.Contact";
			this.vxEditSvyaz1.CSRRecordType = "";
			this.vxEditSvyaz1.CSRScipGVxod = false;
			this.vxEditSvyaz1.CSRSkipValidate = false;
			this.vxEditSvyaz1.Dock = System.Windows.Forms.DockStyle.Top;
			this.vxEditSvyaz1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.vxEditSvyaz1.Location = new System.Drawing.Point(0, 705);
			this.vxEditSvyaz1.Margin = new System.Windows.Forms.Padding(4);
			this.vxEditSvyaz1.Name = "vxEditSvyaz1";
			this.vxEditSvyaz1.Size = new System.Drawing.Size(747, 114);
			this.vxEditSvyaz1.TabIndex = 8;
			// 
			// vxEditFL16Short1
			// 
			this.vxEditFL16Short1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.vxEditFL16Short1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
			this.vxEditFL16Short1.BoldChild = true;
			this.vxEditFL16Short1.CanBeEmpty = false;
			this.vxEditFL16Short1.Colapsable = false;
			this.vxEditFL16Short1.Colapsed = false;
			this.vxEditFL16Short1.CSRAutoIncrementField = null;
			this.vxEditFL16Short1.CSRCaption = "Сведения о физическом лице";
			this.vxEditFL16Short1.CSRCaptionInvisible = false;
			this.vxEditFL16Short1.CSRCaptionPoint = "3";
			this.vxEditFL16Short1.CSRCaptionPointSkip = true;
			this.vxEditFL16Short1.CSRCaptionPointStart = 0;
			this.vxEditFL16Short1.CSRReadOnly = false;
			this.vxEditFL16Short1.CSRRecordFilterByParent = false;
			this.vxEditFL16Short1.CSRRecordFilterByParent2 = false;
			this.vxEditFL16Short1.CSRRecordFilterField = "";
			this.vxEditFL16Short1.CSRRecordFilterField2 = "";
			this.vxEditFL16Short1.CSRRecordFilterValue1 = 0;
			this.vxEditFL16Short1.CSRRecordFilterValue2 = null;
			this.vxEditFL16Short1.CSRRecordName = "FLObj";
			this.vxEditFL16Short1.CSRRecordType = "";
			this.vxEditFL16Short1.CSRScipGVxod = false;
			this.vxEditFL16Short1.CSRSkipValidate = false;
			this.vxEditFL16Short1.Dock = System.Windows.Forms.DockStyle.Top;
			this.vxEditFL16Short1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.vxEditFL16Short1.InnCaption = "ИНН (при наличии)";
			this.vxEditFL16Short1.Location = new System.Drawing.Point(0, 265);
			this.vxEditFL16Short1.Margin = new System.Windows.Forms.Padding(4);
			this.vxEditFL16Short1.Name = "vxEditFL16Short1";
			this.vxEditFL16Short1.NeedBirthday = true;
			this.vxEditFL16Short1.NeedDUL = true;
			this.vxEditFL16Short1.NeedFIO = true;
			this.vxEditFL16Short1.NeedINN = false;
			this.vxEditFL16Short1.ShowINN = true;
			this.vxEditFL16Short1.Size = new System.Drawing.Size(747, 440);
			this.vxEditFL16Short1.TabIndex = 9;
			// 
			// Zayavitel34002
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CSRAutoIncrementField = "Num";
			this.CSRCaption = "Сведения о лице, представившем заявление";
			this.CSRRecordName = "GOtpr";
			this.CSRRecordType = "CSRObjectUL";
			this.Name = "Zayavitel34002";
			this.Size = new System.Drawing.Size(747, 1696);
			this.VxForm = " Форма Р34002";
			this.VxList = "Лист Ж";
			this.Controls.SetChildIndex(this.splitter1, 0);
			this.Controls.SetChildIndex(this.pCaption, 0);
			this.Controls.SetChildIndex(this.pBlock, 0);
			this.pCaption.ResumeLayout(false);
			this.pCaption.PerformLayout();
			this.Panel.ClientArea.ResumeLayout(false);
			this.pBlock.ResumeLayout(false);
			this.ResumeLayout(false);

        }

        #endregion
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase vxEditCase3;
        private UserControls.VxEditSvedULEGRULName vxEditSvedULEGRUL3;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase vxEditCase5;
        private System.Windows.Forms.ContextMenuStrip Menu1;
        private UserControls.VxEditSvyaz vxEditSvyaz1;
        private UserControls.VxEditFL16Short vxEditFL16Short1;
    }
}
