namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList
{
	partial class VxListFL34002
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
			this.vxEditRecord2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
			this.button1 = new System.Windows.Forms.Button();
			this.vxEditINN2_1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringMask();
			this.vxEditFIO2_1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditFIO();
			this.vxEditFIO2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditFIO();
			this.bPonIL = new System.Windows.Forms.Button();
			this.History = new System.Windows.Forms.Button();
			this.vxEditRecord1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
			this.vxEditCase1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase();
			this.Menu1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.pCaption.SuspendLayout();
			this.Panel.ClientArea.SuspendLayout();
			this.pBlock.SuspendLayout();
			this.vxEditRecord2.SuspendLayout();
			this.vxEditFIO2.SuspendLayout();
			this.vxEditRecord1.SuspendLayout();
			this.SuspendLayout();
			// 
			// listBox
			// 
			this.listBox.Size = new System.Drawing.Size(703, 84);
			// 
			// bAddList
			// 
			this.bAddList.Location = new System.Drawing.Point(862, 36);
			// 
			// bDeleteList
			// 
			this.bDeleteList.Location = new System.Drawing.Point(862, 73);
			// 
			// pCaption
			// 
			this.pCaption.Size = new System.Drawing.Size(839, 129);
			// 
			// lCaption
			// 
			this.lCaption.Location = new System.Drawing.Point(269, 0);
			this.lCaption.Size = new System.Drawing.Size(446, 32);
			this.lCaption.Text = "Содержащиеся в Едином государственном реестре юридических лиц сведения \r\nо физическом лице, которые являются недостоверными ";
			// 
			// Panel.ClientArea
			// 
			this.Panel.ClientArea.Controls.Add(this.vxEditRecord2);
			this.Panel.ClientArea.Controls.Add(this.vxEditRecord1);
			// 
			// pBlock
			// 
			this.pBlock.Size = new System.Drawing.Size(839, 882);
			// 
			// lVxList
			// 
			this.lVxList.Location = new System.Drawing.Point(647, 15);
			this.lVxList.Text = "Лист А заявления";
			// 
			// lVxForm
			// 
			this.lVxForm.Location = new System.Drawing.Point(752, 0);
			this.lVxForm.Size = new System.Drawing.Size(87, 14);
			this.lVxForm.Text = " Форма Р34002";
			// 
			// splitter1
			// 
			this.splitter1.Size = new System.Drawing.Size(839, 3);
			// 
			// vxEditRecord2
			// 
			this.vxEditRecord2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.vxEditRecord2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
			this.vxEditRecord2.BoldChild = false;
			this.vxEditRecord2.CanBeEmpty = false;
			this.vxEditRecord2.Colapsable = false;
			this.vxEditRecord2.Colapsed = false;
			this.vxEditRecord2.Controls.Add(this.button1);
			this.vxEditRecord2.Controls.Add(this.vxEditINN2_1);
			this.vxEditRecord2.Controls.Add(this.vxEditFIO2_1);
			this.vxEditRecord2.CSRAutoIncrementField = null;
			this.vxEditRecord2.CSRCaption = "Сведения о физическом лице";
			this.vxEditRecord2.CSRCaptionInvisible = false;
			this.vxEditRecord2.CSRCaptionPoint = "2";
			this.vxEditRecord2.CSRCaptionPointSkip = true;
			this.vxEditRecord2.CSRCaptionPointStart = 0;
			this.vxEditRecord2.CSRReadOnly = false;
			this.vxEditRecord2.CSRRecordFilterByParent = false;
			this.vxEditRecord2.CSRRecordFilterByParent2 = false;
			this.vxEditRecord2.CSRRecordFilterField = "";
			this.vxEditRecord2.CSRRecordFilterField2 = "";
			this.vxEditRecord2.CSRRecordFilterValue1 = ((long)(0));
			this.vxEditRecord2.CSRRecordFilterValue2 = null;
			this.vxEditRecord2.CSRRecordName = "FLObj.FL";
			this.vxEditRecord2.CSRRecordType = "";
			this.vxEditRecord2.CSRScipGVxod = false;
			this.vxEditRecord2.CSRSkipValidate = false;
			this.vxEditRecord2.Dock = System.Windows.Forms.DockStyle.Top;
			this.vxEditRecord2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.vxEditRecord2.Location = new System.Drawing.Point(0, 78);
			this.vxEditRecord2.Margin = new System.Windows.Forms.Padding(4);
			this.vxEditRecord2.Name = "vxEditRecord2";
			this.vxEditRecord2.Size = new System.Drawing.Size(839, 191);
			this.vxEditRecord2.TabIndex = 2;
			this.vxEditRecord2.ColapsedChange += new System.EventHandler(this.vxEditRecord2_ColapsedChange);
			// 
			// button1
			// 
			this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.button1.Location = new System.Drawing.Point(421, 4);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(155, 23);
			this.button1.TabIndex = 22;
			this.button1.Text = "Выбрать из реестра";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Visible = false;
			this.button1.Click += new System.EventHandler(this.button1_Click_1);
			// 
			// vxEditINN2_1
			// 
			this.vxEditINN2_1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.vxEditINN2_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
			this.vxEditINN2_1.CanBeEmpty = true;
			this.vxEditINN2_1.CSRCaption = "ИНН (при наличии)";
			this.vxEditINN2_1.CSRCaptionInvisible = false;
			this.vxEditINN2_1.CSRCaptionPoint = "";
			this.vxEditINN2_1.CSRReadOnly = false;
			this.vxEditINN2_1.CSRRecordFieldName = "INN";
			this.vxEditINN2_1.CSRRecordFilterByParent = false;
			this.vxEditINN2_1.CSRRecordFilterByParent2 = false;
			this.vxEditINN2_1.CSRRecordFilterField = "";
			this.vxEditINN2_1.CSRRecordFilterField2 = "";
			this.vxEditINN2_1.CSRRecordFilterValue1 = ((long)(0));
			this.vxEditINN2_1.CSRRecordFilterValue2 = "";
			this.vxEditINN2_1.CSRRecordName = "";
			this.vxEditINN2_1.CSRRecordType = null;
			this.vxEditINN2_1.CSRScipGVxod = false;
			this.vxEditINN2_1.CSRSkipValidate = false;
			this.vxEditINN2_1.Dock = System.Windows.Forms.DockStyle.Top;
			this.vxEditINN2_1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.vxEditINN2_1.IncludeLiterals = true;
			this.vxEditINN2_1.InputMask = "nnnnnnnnnnnn";
			this.vxEditINN2_1.Location = new System.Drawing.Point(14, 160);
			this.vxEditINN2_1.Margin = new System.Windows.Forms.Padding(4);
			this.vxEditINN2_1.Mask = "nnnnnnnnnnnn";
			this.vxEditINN2_1.Name = "vxEditINN2_1";
			this.vxEditINN2_1.Size = new System.Drawing.Size(825, 28);
			this.vxEditINN2_1.TabIndex = 4;
			this.vxEditINN2_1.TextBoxLeft = 183;
			// 
			// vxEditFIO2_1
			// 
			this.vxEditFIO2_1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.vxEditFIO2_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
			this.vxEditFIO2_1.BoldChild = false;
			this.vxEditFIO2_1.CanBeEmpty = false;
			this.vxEditFIO2_1.Colapsable = false;
			this.vxEditFIO2_1.Colapsed = false;
			this.vxEditFIO2_1.CSRAutoIncrementField = null;
			this.vxEditFIO2_1.CSRCaption = "Фамилия, имя, отчество на русском языке\r\n(в русской транскрипции для иностранного гражданина и лица без гражданства) ";
			this.vxEditFIO2_1.CSRCaptionInvisible = false;
			this.vxEditFIO2_1.CSRCaptionPoint = "";
			this.vxEditFIO2_1.CSRCaptionPointSkip = false;
			this.vxEditFIO2_1.CSRCaptionPointStart = 0;
			this.vxEditFIO2_1.CSRReadOnly = false;
			this.vxEditFIO2_1.CSRRecordFilterByParent = false;
			this.vxEditFIO2_1.CSRRecordFilterByParent2 = false;
			this.vxEditFIO2_1.CSRRecordFilterField = "";
			this.vxEditFIO2_1.CSRRecordFilterField2 = "";
			this.vxEditFIO2_1.CSRRecordFilterValue1 = ((long)(0));
			this.vxEditFIO2_1.CSRRecordFilterValue2 = "";
			this.vxEditFIO2_1.CSRRecordName = "";
			this.vxEditFIO2_1.CSRRecordType = "";
			this.vxEditFIO2_1.CSRScipGVxod = false;
			this.vxEditFIO2_1.CSRSkipValidate = false;
			this.vxEditFIO2_1.Dock = System.Windows.Forms.DockStyle.Top;
			this.vxEditFIO2_1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.vxEditFIO2_1.Location = new System.Drawing.Point(14, 23);
			this.vxEditFIO2_1.Margin = new System.Windows.Forms.Padding(4);
			this.vxEditFIO2_1.Name = "vxEditFIO2_1";
			this.vxEditFIO2_1.Size = new System.Drawing.Size(825, 137);
			this.vxEditFIO2_1.TabIndex = 3;
			// 
			// vxEditFIO2
			// 
			this.vxEditFIO2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.vxEditFIO2.BackColor = System.Drawing.Color.LightGray;
			this.vxEditFIO2.BoldChild = false;
			this.vxEditFIO2.CanBeEmpty = false;
			this.vxEditFIO2.Colapsable = false;
			this.vxEditFIO2.Colapsed = false;
			this.vxEditFIO2.Controls.Add(this.bPonIL);
			this.vxEditFIO2.Controls.Add(this.History);
			this.vxEditFIO2.CSRAutoIncrementField = null;
			this.vxEditFIO2.CSRCaption = "Фамилия, имя, отчество физического лица";
			this.vxEditFIO2.CSRCaptionInvisible = false;
			this.vxEditFIO2.CSRCaptionPoint = "4";
			this.vxEditFIO2.CSRCaptionPointSkip = false;
			this.vxEditFIO2.CSRCaptionPointStart = 0;
			this.vxEditFIO2.CSRReadOnly = false;
			this.vxEditFIO2.CSRRecordFilterByParent = false;
			this.vxEditFIO2.CSRRecordFilterByParent2 = false;
			this.vxEditFIO2.CSRRecordFilterField = "";
			this.vxEditFIO2.CSRRecordFilterField2 = "";
			this.vxEditFIO2.CSRRecordFilterValue1 = ((long)(0));
			this.vxEditFIO2.CSRRecordFilterValue2 = "";
			this.vxEditFIO2.CSRRecordName = "FL";
			this.vxEditFIO2.CSRRecordType = "";
			this.vxEditFIO2.CSRScipGVxod = false;
			this.vxEditFIO2.CSRSkipValidate = false;
			this.vxEditFIO2.Dock = System.Windows.Forms.DockStyle.Top;
			this.vxEditFIO2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.vxEditFIO2.Location = new System.Drawing.Point(0, 176);
			this.vxEditFIO2.Margin = new System.Windows.Forms.Padding(4);
			this.vxEditFIO2.Name = "vxEditFIO2";
			this.vxEditFIO2.Size = new System.Drawing.Size(675, 121);
			this.vxEditFIO2.TabIndex = 3;
			// 
			// bPonIL
			// 
			this.bPonIL.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.bPonIL.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.bPonIL.Location = new System.Drawing.Point(465, 0);
			this.bPonIL.Name = "bPonIL";
			this.bPonIL.Size = new System.Drawing.Size(100, 23);
			this.bPonIL.TabIndex = 0;
			this.bPonIL.Text = "реестр лиц...";
			this.bPonIL.UseVisualStyleBackColor = true;
			// 
			// History
			// 
			this.History.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.History.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.History.Location = new System.Drawing.Point(571, 0);
			this.History.Name = "History";
			this.History.Size = new System.Drawing.Size(120, 23);
			this.History.TabIndex = 0;
			this.History.Text = "история ввода ...";
			this.History.UseVisualStyleBackColor = true;
			// 
			// vxEditRecord1
			// 
			this.vxEditRecord1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.vxEditRecord1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
			this.vxEditRecord1.BoldChild = false;
			this.vxEditRecord1.CanBeEmpty = false;
			this.vxEditRecord1.Colapsable = false;
			this.vxEditRecord1.Colapsed = false;
			this.vxEditRecord1.Controls.Add(this.vxEditCase1);
			this.vxEditRecord1.CSRAutoIncrementField = null;
			this.vxEditRecord1.CSRCaption = "Вид участия физического лица";
			this.vxEditRecord1.CSRCaptionInvisible = false;
			this.vxEditRecord1.CSRCaptionPoint = "1";
			this.vxEditRecord1.CSRCaptionPointSkip = true;
			this.vxEditRecord1.CSRCaptionPointStart = 0;
			this.vxEditRecord1.CSRReadOnly = false;
			this.vxEditRecord1.CSRRecordFilterByParent = false;
			this.vxEditRecord1.CSRRecordFilterByParent2 = false;
			this.vxEditRecord1.CSRRecordFilterField = "";
			this.vxEditRecord1.CSRRecordFilterField2 = "";
			this.vxEditRecord1.CSRRecordFilterValue1 = ((long)(0));
			this.vxEditRecord1.CSRRecordFilterValue2 = null;
			this.vxEditRecord1.CSRRecordName = "";
			this.vxEditRecord1.CSRRecordType = "";
			this.vxEditRecord1.CSRScipGVxod = false;
			this.vxEditRecord1.CSRSkipValidate = false;
			this.vxEditRecord1.Dock = System.Windows.Forms.DockStyle.Top;
			this.vxEditRecord1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.vxEditRecord1.Location = new System.Drawing.Point(0, 0);
			this.vxEditRecord1.Margin = new System.Windows.Forms.Padding(4);
			this.vxEditRecord1.Name = "vxEditRecord1";
			this.vxEditRecord1.Size = new System.Drawing.Size(839, 78);
			this.vxEditRecord1.TabIndex = 1;
			// 
			// vxEditCase1
			// 
			this.vxEditCase1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.vxEditCase1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
			this.vxEditCase1.CanBeEmpty = false;
			this.vxEditCase1.CheckedIndex = 0;
			this.vxEditCase1.CheckedNumHide = false;
			this.vxEditCase1.CSRCaption = "";
			this.vxEditCase1.CSRCaptionInvisible = false;
			this.vxEditCase1.CSRCaptionPoint = "";
			this.vxEditCase1.CSRReadOnly = false;
			this.vxEditCase1.CSRRecordFieldName = "IdVidObj";
			this.vxEditCase1.CSRRecordFilterByParent = false;
			this.vxEditCase1.CSRRecordFilterByParent2 = false;
			this.vxEditCase1.CSRRecordFilterField = "";
			this.vxEditCase1.CSRRecordFilterField2 = "";
			this.vxEditCase1.CSRRecordFilterValue1 = ((long)(0));
			this.vxEditCase1.CSRRecordFilterValue2 = "";
			this.vxEditCase1.CSRRecordName = "";
			this.vxEditCase1.CSRRecordType = null;
			this.vxEditCase1.CSRScipGVxod = false;
			this.vxEditCase1.CSRSkipValidate = false;
			this.vxEditCase1.Dock = System.Windows.Forms.DockStyle.Top;
			this.vxEditCase1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			valueListItem1.DataValue = new decimal(new int[] {
            3,
            0,
            0,
            0});
			valueListItem1.DisplayText = "1 – учредитель (участник) юридического лица";
			valueListItem2.DataValue = new decimal(new int[] {
            23,
            0,
            0,
            0});
			valueListItem2.DisplayText = "2 – лицо, имеющее право без доверенности действовать от имени юридического лица";
			this.vxEditCase1.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
			this.vxEditCase1.Location = new System.Drawing.Point(14, 23);
			this.vxEditCase1.Margin = new System.Windows.Forms.Padding(4);
			this.vxEditCase1.MaskDetermination = "";
			this.vxEditCase1.Name = "vxEditCase1";
			this.vxEditCase1.Size = new System.Drawing.Size(825, 52);
			this.vxEditCase1.TabIndex = 1;
			this.vxEditCase1.ValueChanged += new System.EventHandler(this.vxEditCase1_ValueChanged);
			// 
			// Menu1
			// 
			this.Menu1.Name = "Menu1";
			this.Menu1.Size = new System.Drawing.Size(61, 4);
			// 
			// VxListFL34002
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CSRAutoIncrementField = "Num";
			this.CSRCaption = "Содержащиеся в Едином государственном реестре юридических лиц сведения \r\nо физическом лице, которые являются недостоверными ";
			this.CSRRecordFilterField2 = "IdVidObj";
			this.CSRRecordFilterValue2 = "3|23";
			this.CSRRecordName = "Uchr";
			this.CSRRecordType = "CSRObjectUL";
			this.Name = "VxListFL34002";
			this.Size = new System.Drawing.Size(839, 1014);
			this.VxForm = " Форма Р34002";
			this.VxList = "Лист А заявления";
			this.Controls.SetChildIndex(this.pCaption, 0);
			this.Controls.SetChildIndex(this.splitter1, 0);
			this.Controls.SetChildIndex(this.pBlock, 0);
			this.pCaption.ResumeLayout(false);
			this.pCaption.PerformLayout();
			this.Panel.ClientArea.ResumeLayout(false);
			this.pBlock.ResumeLayout(false);
			this.vxEditRecord2.ResumeLayout(false);
			this.vxEditRecord2.PerformLayout();
			this.vxEditFIO2.ResumeLayout(false);
			this.vxEditFIO2.PerformLayout();
			this.vxEditRecord1.ResumeLayout(false);
			this.vxEditRecord1.PerformLayout();
			this.ResumeLayout(false);

		}

		private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord vxEditRecord2;
		private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditFIO vxEditFIO2;
		private System.Windows.Forms.Button bPonIL;
		private System.Windows.Forms.Button History;
		private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditFIO vxEditFIO2_1;
		private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringMask vxEditINN2_1;
		private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord vxEditRecord1;
		private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase vxEditCase1;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.ContextMenuStrip Menu1;
	}
}
