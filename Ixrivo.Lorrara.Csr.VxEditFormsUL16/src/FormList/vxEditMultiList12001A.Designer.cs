namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList
{
    partial class vxEditMultiList12001A
    {
        /// <summary> 
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            this.vxEditRecord1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditSvedULEGRUL1 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditSvedULEGRUL();
            this.vxEditRecord2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditCase3 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase();
            this.vxEditText1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditText();
            this.vxEditRecord3 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditStringMask3 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringMask();
            this.vxEditClosedSved1 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.vxEditClosedSved();
            this.pCaption.SuspendLayout();
            this.Panel.ClientArea.SuspendLayout();
            this.pBlock.SuspendLayout();
            this.vxEditRecord1.SuspendLayout();
            this.vxEditRecord2.SuspendLayout();
            this.vxEditRecord3.SuspendLayout();
            this.SuspendLayout();
            // 
            // listBox
            // 
            this.listBox.Size = new System.Drawing.Size(536, 84);
            // 
            // bAddList
            // 
            this.bAddList.Location = new System.Drawing.Point(528, 36);
            // 
            // bDeleteList
            // 
            this.bDeleteList.Location = new System.Drawing.Point(528, 73);
            // 
            // pCaption
            // 
            this.pCaption.Size = new System.Drawing.Size(672, 129);
            // 
            // lCaption
            // 
            this.lCaption.Location = new System.Drawing.Point(190, 0);
            this.lCaption.Size = new System.Drawing.Size(272, 16);
            this.lCaption.Text = "Сведения о реорганизуемом юридическом лице";
            // 
            // Panel
            // 
            this.Panel.ClientArea.Controls.Add(this.vxEditText1);
            this.Panel.ClientArea.Controls.Add(this.vxEditClosedSved1);
            this.Panel.ClientArea.Controls.Add(this.vxEditRecord3);
            this.Panel.ClientArea.Controls.Add(this.vxEditRecord2);
            this.Panel.ClientArea.Controls.Add(this.vxEditRecord1);
            // 
            // pBlock
            // 
            this.pBlock.Size = new System.Drawing.Size(672, 448);
            // 
            // lVxList
            // 
            this.lVxList.Location = new System.Drawing.Point(480, 15);
            // 
            // lVxForm
            // 
            this.lVxForm.Location = new System.Drawing.Point(586, 0);
            // 
            // splitter1
            // 
            this.splitter1.Size = new System.Drawing.Size(672, 3);
            // 
            // vxEditRecord1
            // 
            this.vxEditRecord1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditRecord1.BoldChild = false;
            this.vxEditRecord1.CanBeEmpty = false;
            this.vxEditRecord1.Colapsable = false;
            this.vxEditRecord1.Colapsed = false;
            this.vxEditRecord1.Controls.Add(this.vxEditSvedULEGRUL1);
            this.vxEditRecord1.CSRAutoIncrementField = null;
            this.vxEditRecord1.CSRCaption = "Сведения о реорганизуемом юридическом лице, содержащиеся в Едином государственно" +
    "м реестре юридических лиц";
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
            this.vxEditRecord1.Size = new System.Drawing.Size(672, 59);
            this.vxEditRecord1.TabIndex = 0;
            // 
            // vxEditSvedULEGRUL1
            // 
            this.vxEditSvedULEGRUL1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditSvedULEGRUL1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditSvedULEGRUL1.BoldChild = false;
            this.vxEditSvedULEGRUL1.CanBeEmpty = false;
            this.vxEditSvedULEGRUL1.Colapsable = false;
            this.vxEditSvedULEGRUL1.Colapsed = false;
            this.vxEditSvedULEGRUL1.CSRAutoIncrementField = null;
            this.vxEditSvedULEGRUL1.CSRCaption = "";
            this.vxEditSvedULEGRUL1.CSRCaptionInvisible = true;
            this.vxEditSvedULEGRUL1.CSRCaptionPoint = "";
            this.vxEditSvedULEGRUL1.CSRCaptionPointSkip = true;
            this.vxEditSvedULEGRUL1.CSRCaptionPointStart = 0;
            this.vxEditSvedULEGRUL1.CSRReadOnly = false;
            this.vxEditSvedULEGRUL1.CSRRecordFilterByParent = false;
            this.vxEditSvedULEGRUL1.CSRRecordFilterByParent2 = false;
            this.vxEditSvedULEGRUL1.CSRRecordFilterField = "";
            this.vxEditSvedULEGRUL1.CSRRecordFilterField2 = "";
            this.vxEditSvedULEGRUL1.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditSvedULEGRUL1.CSRRecordFilterValue2 = "";
            this.vxEditSvedULEGRUL1.CSRRecordName = "RULObj.RUL";
            this.vxEditSvedULEGRUL1.CSRRecordType = "";
            this.vxEditSvedULEGRUL1.CSRScipGVxod = false;
            this.vxEditSvedULEGRUL1.CSRSkipValidate = false;
            this.vxEditSvedULEGRUL1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditSvedULEGRUL1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditSvedULEGRUL1.Location = new System.Drawing.Point(14, 23);
            this.vxEditSvedULEGRUL1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditSvedULEGRUL1.Name = "vxEditSvedULEGRUL1";
            this.vxEditSvedULEGRUL1.Size = new System.Drawing.Size(658, 33);
            this.vxEditSvedULEGRUL1.TabIndex = 1;
            // 
            // vxEditRecord2
            // 
            this.vxEditRecord2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditRecord2.BoldChild = false;
            this.vxEditRecord2.CanBeEmpty = true;
            this.vxEditRecord2.Colapsable = false;
            this.vxEditRecord2.Colapsed = false;
            this.vxEditRecord2.Controls.Add(this.vxEditCase3);
            this.vxEditRecord2.CSRAutoIncrementField = null;
            this.vxEditRecord2.CSRCaption = "Форма реорганизации для реорганизуемого юридического лица, участвующего в реорган" +
    "изации \r\nс одновременным сочетанием различных ее форм ";
            this.vxEditRecord2.CSRCaptionInvisible = false;
            this.vxEditRecord2.CSRCaptionPoint = "2";
            this.vxEditRecord2.CSRCaptionPointSkip = false;
            this.vxEditRecord2.CSRCaptionPointStart = 0;
            this.vxEditRecord2.CSRReadOnly = false;
            this.vxEditRecord2.CSRRecordFilterByParent = false;
            this.vxEditRecord2.CSRRecordFilterByParent2 = false;
            this.vxEditRecord2.CSRRecordFilterField = "";
            this.vxEditRecord2.CSRRecordFilterField2 = "";
            this.vxEditRecord2.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditRecord2.CSRRecordFilterValue2 = null;
            this.vxEditRecord2.CSRRecordName = "";
            this.vxEditRecord2.CSRRecordType = "";
            this.vxEditRecord2.CSRScipGVxod = false;
            this.vxEditRecord2.CSRSkipValidate = false;
            this.vxEditRecord2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditRecord2.Location = new System.Drawing.Point(0, 59);
            this.vxEditRecord2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord2.Name = "vxEditRecord2";
            this.vxEditRecord2.Size = new System.Drawing.Size(672, 114);
            this.vxEditRecord2.TabIndex = 2;
            // 
            // vxEditCase3
            // 
            this.vxEditCase3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCase3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditCase3.CanBeEmpty = false;
            this.vxEditCase3.CheckedIndex = -1;
            this.vxEditCase3.CSRCaption = "";
            this.vxEditCase3.CSRCaptionInvisible = false;
            this.vxEditCase3.CSRCaptionPoint = "";
            this.vxEditCase3.CSRReadOnly = false;
            this.vxEditCase3.CSRRecordFieldName = "VidReorg";
            this.vxEditCase3.CSRRecordFilterByParent = false;
            this.vxEditCase3.CSRRecordFilterByParent2 = false;
            this.vxEditCase3.CSRRecordFilterField = "";
            this.vxEditCase3.CSRRecordFilterField2 = "";
            this.vxEditCase3.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditCase3.CSRRecordFilterValue2 = "";
            this.vxEditCase3.CSRRecordName = "";
            this.vxEditCase3.CSRRecordType = null;
            this.vxEditCase3.CSRScipGVxod = false;
            this.vxEditCase3.CSRSkipValidate = false;
            this.vxEditCase3.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditCase3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            valueListItem1.DataValue = "2";
            valueListItem1.DisplayText = "2 – слияние";
            valueListItem2.DataValue = "3";
            valueListItem2.DisplayText = "3 – разделение";
            valueListItem3.DataValue = "4";
            valueListItem3.DisplayText = "4 – выделение";
            this.vxEditCase3.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.vxEditCase3.Location = new System.Drawing.Point(14, 39);
            this.vxEditCase3.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditCase3.MaskDetermination = "";
            this.vxEditCase3.Name = "vxEditCase3";
            this.vxEditCase3.Size = new System.Drawing.Size(658, 72);
            this.vxEditCase3.TabIndex = 3;
            // 
            // vxEditText1
            // 
            this.vxEditText1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditText1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditText1.CanBeEmpty = true;
            this.vxEditText1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vxEditText1.CSRCaption = "Наименование органа юридического лица, принявшего решение о реорганизации (приоб" +
    "ретения статуса дочернего по отношению к реорганизуемому юридическому лицу)\r\nи" +
    "ного лица";
            this.vxEditText1.CSRCaptionInvisible = false;
            this.vxEditText1.CSRCaptionPoint = "5";
            this.vxEditText1.CSRReadOnly = false;
            this.vxEditText1.CSRRecordFieldName = "NamePreemAO";
            this.vxEditText1.CSRRecordFilterByParent = false;
            this.vxEditText1.CSRRecordFilterByParent2 = false;
            this.vxEditText1.CSRRecordFilterField = "";
            this.vxEditText1.CSRRecordFilterField2 = "";
            this.vxEditText1.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditText1.CSRRecordFilterValue2 = "";
            this.vxEditText1.CSRRecordName = "";
            this.vxEditText1.CSRRecordType = null;
            this.vxEditText1.CSRScipGVxod = false;
            this.vxEditText1.CSRSkipValidate = false;
            this.vxEditText1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditText1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditText1.Location = new System.Drawing.Point(0, 306);
            this.vxEditText1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditText1.MaxLength = 1000;
            this.vxEditText1.Name = "vxEditText1";
            this.vxEditText1.Size = new System.Drawing.Size(672, 123);
            this.vxEditText1.TabIndex = 7;
            // 
            // vxEditRecord3
            // 
            this.vxEditRecord3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditRecord3.BoldChild = false;
            this.vxEditRecord3.CanBeEmpty = true;
            this.vxEditRecord3.Colapsable = false;
            this.vxEditRecord3.Colapsed = false;
            this.vxEditRecord3.Controls.Add(this.vxEditStringMask3);
            this.vxEditRecord3.CSRAutoIncrementField = null;
            this.vxEditRecord3.CSRCaption = "Сведения о внесенной в Единый государственный реестр юридических лиц записи о то" +
    "м, \r\nчто юридическое лицо находится в процессе реорганизации";
            this.vxEditRecord3.CSRCaptionInvisible = false;
            this.vxEditRecord3.CSRCaptionPoint = "3";
            this.vxEditRecord3.CSRCaptionPointSkip = true;
            this.vxEditRecord3.CSRCaptionPointStart = 0;
            this.vxEditRecord3.CSRReadOnly = false;
            this.vxEditRecord3.CSRRecordFilterByParent = false;
            this.vxEditRecord3.CSRRecordFilterByParent2 = false;
            this.vxEditRecord3.CSRRecordFilterField = "";
            this.vxEditRecord3.CSRRecordFilterField2 = "";
            this.vxEditRecord3.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditRecord3.CSRRecordFilterValue2 = null;
            this.vxEditRecord3.CSRRecordName = "";
            this.vxEditRecord3.CSRRecordType = "";
            this.vxEditRecord3.CSRScipGVxod = false;
            this.vxEditRecord3.CSRSkipValidate = false;
            this.vxEditRecord3.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditRecord3.Location = new System.Drawing.Point(0, 173);
            this.vxEditRecord3.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord3.Name = "vxEditRecord3";
            this.vxEditRecord3.Size = new System.Drawing.Size(672, 75);
            this.vxEditRecord3.TabIndex = 4;
            // 
            // vxEditStringMask3
            // 
            this.vxEditStringMask3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditStringMask3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditStringMask3.CanBeEmpty = true;
            this.vxEditStringMask3.CSRCaption = "Государственный регистрационный номер записи (ГРН)";
            this.vxEditStringMask3.CSRCaptionInvisible = false;
            this.vxEditStringMask3.CSRCaptionPoint = "";
            this.vxEditStringMask3.CSRReadOnly = false;
            this.vxEditStringMask3.CSRRecordFieldName = "Grn12003";
            this.vxEditStringMask3.CSRRecordFilterByParent = false;
            this.vxEditStringMask3.CSRRecordFilterByParent2 = false;
            this.vxEditStringMask3.CSRRecordFilterField = "";
            this.vxEditStringMask3.CSRRecordFilterField2 = "";
            this.vxEditStringMask3.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditStringMask3.CSRRecordFilterValue2 = "";
            this.vxEditStringMask3.CSRRecordName = "";
            this.vxEditStringMask3.CSRRecordType = null;
            this.vxEditStringMask3.CSRScipGVxod = false;
            this.vxEditStringMask3.CSRSkipValidate = false;
            this.vxEditStringMask3.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditStringMask3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditStringMask3.IncludeLiterals = true;
            this.vxEditStringMask3.InputMask = "nnnnnnnnnnnnn";
            this.vxEditStringMask3.Location = new System.Drawing.Point(14, 39);
            this.vxEditStringMask3.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditStringMask3.Mask = "nnnnnnnnnnnnn";
            this.vxEditStringMask3.Name = "vxEditStringMask3";   
            this.vxEditStringMask3.Size = new System.Drawing.Size(658, 33);
            this.vxEditStringMask3.TabIndex = 5;
            this.vxEditStringMask3.TextBoxLeft = 405;
            // 
            // vxEditClosedSved1
            // 
            this.vxEditClosedSved1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditClosedSved1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditClosedSved1.BoldChild = false;
            this.vxEditClosedSved1.CanBeEmpty = true;
            this.vxEditClosedSved1.Colapsable = false;
            this.vxEditClosedSved1.Colapsed = false;
            this.vxEditClosedSved1.CSRAutoIncrementField = null;
            this.vxEditClosedSved1.CSRCaption = "Ограничение доступа к сведениям о правопреемстве реорганизуемого юридического л" +
    "ица";
            this.vxEditClosedSved1.CSRCaptionInvisible = false;
            this.vxEditClosedSved1.CSRCaptionPoint = "4";
            this.vxEditClosedSved1.CSRCaptionPointSkip = true;
            this.vxEditClosedSved1.CSRCaptionPointStart = 0;
            this.vxEditClosedSved1.CSRReadOnly = false;
            this.vxEditClosedSved1.CSRRecordFilterByParent = false;
            this.vxEditClosedSved1.CSRRecordFilterByParent2 = false;
            this.vxEditClosedSved1.CSRRecordFilterField = "";
            this.vxEditClosedSved1.CSRRecordFilterField2 = "";
            this.vxEditClosedSved1.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditClosedSved1.CSRRecordFilterValue2 = null;
            this.vxEditClosedSved1.CSRRecordName = "ClosedSved";
            this.vxEditClosedSved1.CSRRecordType = "";
            this.vxEditClosedSved1.CSRScipGVxod = false;
            this.vxEditClosedSved1.CSRSkipValidate = false;
            this.vxEditClosedSved1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditClosedSved1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditClosedSved1.Location = new System.Drawing.Point(0, 248);
            this.vxEditClosedSved1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditClosedSved1.Name = "vxEditClosedSved1";
            this.vxEditClosedSved1.Size = new System.Drawing.Size(672, 58);
            this.vxEditClosedSved1.TabIndex = 6;
            // 
            // vxEditMultiList12001A
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CSRAutoIncrementField = "Num";
            this.CSRCaption = "Сведения о реорганизуемом юридическом лице";
            this.CSRRecordName = "Preem";
            this.CSRRecordType = "CSRObjectUL";
            this.Name = "vxEditMultiList12001A";
            this.Size = new System.Drawing.Size(672, 580);
            this.pCaption.ResumeLayout(false);
            this.pCaption.PerformLayout();
            this.Panel.ClientArea.ResumeLayout(false);
            this.pBlock.ResumeLayout(false);
            this.vxEditRecord1.ResumeLayout(false);
            this.vxEditRecord1.PerformLayout();
            this.vxEditRecord2.ResumeLayout(false);
            this.vxEditRecord2.PerformLayout();
            this.vxEditRecord3.ResumeLayout(false);
            this.vxEditRecord3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord vxEditRecord1;
        private Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditSvedULEGRUL vxEditSvedULEGRUL1;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord vxEditRecord2;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase vxEditCase3;
        public Ixrivo.Lorrara.Csr.VxEditControls16.VxEditText vxEditText1;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord vxEditRecord3;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringMask vxEditStringMask3;
        private Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.vxEditClosedSved vxEditClosedSved1;
    }
}
