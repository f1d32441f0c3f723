namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList
{
    partial class VxListUL470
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
            this.Menu1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.vxEditRecord2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.button2 = new System.Windows.Forms.Button();
            this.vxEditStringSprKode4 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringSprKode();
            this.vxEditText3 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditText();
            this.vxEditStringMask2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringMask();
            this.pCaption.SuspendLayout();
            this.Panel.ClientArea.SuspendLayout();
            this.pBlock.SuspendLayout();
            this.vxEditRecord2.SuspendLayout();
            this.SuspendLayout();
            // 
            // listBox
            // 
            this.listBox.ItemHeight = 18;
            this.listBox.Size = new System.Drawing.Size(716, 76);
            // 
            // bAddList
            // 
            this.bAddList.Location = new System.Drawing.Point(728, 36);
            this.bAddList.Size = new System.Drawing.Size(99, 35);
            // 
            // bDeleteList
            // 
            this.bDeleteList.Location = new System.Drawing.Point(728, 70);
            this.bDeleteList.Size = new System.Drawing.Size(99, 30);
            // 
            // pCaption
            // 
            this.pCaption.Location = new System.Drawing.Point(0, 3);
            this.pCaption.Size = new System.Drawing.Size(831, 129);
            // 
            // lCaption
            // 
            this.lCaption.Location = new System.Drawing.Point(388, 0);
            this.lCaption.Size = new System.Drawing.Size(193, 22);
            this.lCaption.Text = "Иностранные учредители";
            // 
            // ClientArea
            // 
            this.Panel.ClientArea.Controls.Add(this.vxEditRecord2);
            // 
            // pBlock
            // 
            this.pBlock.Size = new System.Drawing.Size(831, 662);
            // 
            // lVxList
            // 
            this.lVxList.Location = new System.Drawing.Point(639, 15);
            this.lVxList.Text = "";
            // 
            // lVxForm
            // 
            this.lVxForm.Location = new System.Drawing.Point(831, 0);
            this.lVxForm.Size = new System.Drawing.Size(0, 16);
            this.lVxForm.Text = "";
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(0, 0);
            this.splitter1.Size = new System.Drawing.Size(831, 3);
            // 
            // Menu1
            // 
            this.Menu1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.Menu1.Name = "Menu1";
            this.Menu1.Size = new System.Drawing.Size(61, 4);
            // 
            // vxEditRecord2
            // 
            this.vxEditRecord2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditRecord2.BoldChild = false;
            this.vxEditRecord2.CanBeEmpty = false;
            this.vxEditRecord2.Colapsable = false;
            this.vxEditRecord2.Colapsed = false;
            this.vxEditRecord2.Controls.Add(this.button2);
            this.vxEditRecord2.Controls.Add(this.vxEditStringSprKode4);
            this.vxEditRecord2.Controls.Add(this.vxEditText3);
            this.vxEditRecord2.Controls.Add(this.vxEditStringMask2);
            this.vxEditRecord2.CSRAutoIncrementField = null;
            this.vxEditRecord2.CSRCaption = "Сведения об иностранном юридическом лице";
            this.vxEditRecord2.CSRCaptionInvisible = false;
            this.vxEditRecord2.CSRCaptionPoint = "1";
            this.vxEditRecord2.CSRCaptionPointSkip = true;
            this.vxEditRecord2.CSRCaptionPointStart = 0;
            this.vxEditRecord2.CSRReadOnly = false;
            this.vxEditRecord2.CSRRecordFilterByParent = true;
            this.vxEditRecord2.CSRRecordFilterByParent2 = true;
            this.vxEditRecord2.CSRRecordFilterField = "";
            this.vxEditRecord2.CSRRecordFilterField2 = "";
            this.vxEditRecord2.CSRRecordFilterValue1 = 0L;
            this.vxEditRecord2.CSRRecordFilterValue2 = null;
            this.vxEditRecord2.CSRRecordName = "IULBef";
            this.vxEditRecord2.CSRRecordType = "RecordIUL";
            this.vxEditRecord2.CSRScipGVxod = false;
            this.vxEditRecord2.CSRSkipValidate = false;
            this.vxEditRecord2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditRecord2.Location = new System.Drawing.Point(0, 0);
            this.vxEditRecord2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord2.Name = "vxEditRecord2";
            this.vxEditRecord2.Size = new System.Drawing.Size(831, 171);
            this.vxEditRecord2.TabIndex = 6;
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.button2.Location = new System.Drawing.Point(587, 3);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(206, 31);
            this.button2.TabIndex = 50;
            this.button2.Text = "Выбрать из реестра";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // vxEditStringSprKode4
            // 
            this.vxEditStringSprKode4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditStringSprKode4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditStringSprKode4.CanBeEmpty = true;
            this.vxEditStringSprKode4.CSRCaption = "Код страны \r\nпроисхождения";
            this.vxEditStringSprKode4.CSRCaptionInvisible = false;
            this.vxEditStringSprKode4.CSRCaptionPoint = "";
            this.vxEditStringSprKode4.CSRDictKodeField = "Kod";
            this.vxEditStringSprKode4.CSRDictNameField = "Name";
            this.vxEditStringSprKode4.CSRDictNoAutoLoad = false;
            this.vxEditStringSprKode4.CSRReadOnly = false;
            this.vxEditStringSprKode4.CSRRecordFieldName = "IdOKSM";
            this.vxEditStringSprKode4.CSRRecordFilterByParent = false;
            this.vxEditStringSprKode4.CSRRecordFilterByParent2 = false;
            this.vxEditStringSprKode4.CSRRecordFilterField = "";
            this.vxEditStringSprKode4.CSRRecordFilterField2 = "";
            this.vxEditStringSprKode4.CSRRecordFilterValue1 = 0L;
            this.vxEditStringSprKode4.CSRRecordFilterValue2 = null;
            this.vxEditStringSprKode4.CSRRecordName = "";
            this.vxEditStringSprKode4.CSRRecordType = null;
            this.vxEditStringSprKode4.CSRScipGVxod = false;
            this.vxEditStringSprKode4.CSRSkipValidate = false;
            this.vxEditStringSprKode4.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditStringSprKode4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditStringSprKode4.InputMask = "nnn";
            this.vxEditStringSprKode4.Location = new System.Drawing.Point(17, 122);
            this.vxEditStringSprKode4.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditStringSprKode4.Mask = "nnn";
            this.vxEditStringSprKode4.Name = "vxEditStringSprKode4";
            this.vxEditStringSprKode4.Size = new System.Drawing.Size(814, 46);
            this.vxEditStringSprKode4.TabIndex = 10;
            // 
            // vxEditText3
            // 
            this.vxEditText3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditText3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditText3.CanBeEmpty = true;
            this.vxEditText3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vxEditText3.CSRCaption = "Полное наименование в русской транскрипции";
            this.vxEditText3.CSRCaptionInvisible = false;
            this.vxEditText3.CSRCaptionPoint = "";
            this.vxEditText3.CSRReadOnly = false;
            this.vxEditText3.CSRRecordFieldName = "NameP";
            this.vxEditText3.CSRRecordFilterByParent = false;
            this.vxEditText3.CSRRecordFilterByParent2 = false;
            this.vxEditText3.CSRRecordFilterField = "";
            this.vxEditText3.CSRRecordFilterField2 = "";
            this.vxEditText3.CSRRecordFilterValue1 = 0L;
            this.vxEditText3.CSRRecordFilterValue2 = null;
            this.vxEditText3.CSRRecordName = "";
            this.vxEditText3.CSRRecordType = null;
            this.vxEditText3.CSRScipGVxod = false;
            this.vxEditText3.CSRSkipValidate = false;
            this.vxEditText3.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditText3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditText3.Location = new System.Drawing.Point(17, 61);
            this.vxEditText3.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditText3.MaxLength = 1000;
            this.vxEditText3.Name = "vxEditText3";
            this.vxEditText3.Size = new System.Drawing.Size(814, 61);
            this.vxEditText3.TabIndex = 9;
            // 
            // vxEditStringMask2
            // 
            this.vxEditStringMask2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditStringMask2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditStringMask2.CanBeEmpty = true;
            this.vxEditStringMask2.CSRCaption = "ИНН";
            this.vxEditStringMask2.CSRCaptionInvisible = false;
            this.vxEditStringMask2.CSRCaptionPoint = "";
            this.vxEditStringMask2.CSRReadOnly = false;
            this.vxEditStringMask2.CSRRecordFieldName = "INN";
            this.vxEditStringMask2.CSRRecordFilterByParent = false;
            this.vxEditStringMask2.CSRRecordFilterByParent2 = false;
            this.vxEditStringMask2.CSRRecordFilterField = "";
            this.vxEditStringMask2.CSRRecordFilterField2 = "";
            this.vxEditStringMask2.CSRRecordFilterValue1 = 0L;
            this.vxEditStringMask2.CSRRecordFilterValue2 = null;
            this.vxEditStringMask2.CSRRecordName = "";
            this.vxEditStringMask2.CSRRecordType = "";
            this.vxEditStringMask2.CSRScipGVxod = false;
            this.vxEditStringMask2.CSRSkipValidate = false;
            this.vxEditStringMask2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditStringMask2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditStringMask2.IncludeLiterals = true;
            this.vxEditStringMask2.InputMask = "nnnnnnnnnn";
            this.vxEditStringMask2.Location = new System.Drawing.Point(17, 28);
            this.vxEditStringMask2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditStringMask2.Mask = "nnnnnnnnnn";
            this.vxEditStringMask2.Name = "vxEditStringMask2";
            this.vxEditStringMask2.Size = new System.Drawing.Size(814, 33);
            this.vxEditStringMask2.TabIndex = 8;
            this.vxEditStringMask2.TextBoxLeft = 183;
            // 
            // VxListUL470
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CSRAutoIncrementField = "Num";
            this.CSRCaption = "Иностранные учредители";
            this.CSRRecordFilterField = "IdStatus";
            this.CSRRecordFilterField2 = "IdVidObj";
            this.CSRRecordFilterValue1 = 3L;
            this.CSRRecordFilterValue2 = "2";
            this.CSRRecordName = "Uchr";
            this.CSRRecordType = "CSRObjectUL";
            this.Name = "VxListUL470";
            this.Size = new System.Drawing.Size(831, 794);
            this.VxForm = "";
            this.VxList = "";
            this.Controls.SetChildIndex(this.splitter1, 0);
            this.Controls.SetChildIndex(this.pCaption, 0);
            this.Controls.SetChildIndex(this.pBlock, 0);
            this.pCaption.ResumeLayout(false);
            this.pCaption.PerformLayout();
            this.Panel.ClientArea.ResumeLayout(false);
            this.pBlock.ResumeLayout(false);
            this.vxEditRecord2.ResumeLayout(false);
            this.vxEditRecord2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.ContextMenuStrip Menu1;
        private VxEditControls16.VxEditRecord vxEditRecord2;
        private VxEditControls16.VxEditStringSprKode vxEditStringSprKode4;
        private VxEditControls16.VxEditText vxEditText3;
        private VxEditControls16.VxEditStringMask vxEditStringMask2;
        private System.Windows.Forms.Button button2;
    }
}
