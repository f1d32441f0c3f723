namespace Ixrivo.Lorrara.Csr.VxEditFormsIP16.FormList
{
    partial class VxList24002A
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

        #region Код, automatic generation Windows Forms

        /// <summary> 
        /// Требуемый метод для поддержки конструктора - не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            this.vxEditCase1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase();
            this.vxEditRecord1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditBirtday1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditBirtday();
            this.vxEditSex1 = new Ixrivo.Lorrara.Csr.VxEditFormsIP16.UserControls.VxEditSex();
            this.vxEditStringMask1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringMask();
            this.vxEditFIORL1 = new Ixrivo.Lorrara.Csr.VxEditFormsIP16.UserControls.VxEditFIORL();
            this.vxEditRecord2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditFlDocRez1 = new Ixrivo.Lorrara.Csr.VxEditFormsIP16.UserControls.VxEditFlDocRez();
            this.vxEditAdrFias1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditAdrFias2();
            this.vxEditFLDoc1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditFLDoc();
            this.vxEditCitizen1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCitizen16();
            this.pCaption.SuspendLayout();
            this.Panel.ClientArea.SuspendLayout();
            this.pBlock.SuspendLayout();
            this.vxEditRecord1.SuspendLayout();
            this.vxEditRecord2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pCaption
            // 
            this.pCaption.Size = new System.Drawing.Size(727, 30);
            // 
            // lVxInfo
            // 
            this.lVxInfo.Size = new System.Drawing.Size(0, 14);
            this.lVxInfo.Text = "";
            // 
            // lCaption
            // 
            this.lCaption.Location = new System.Drawing.Point(274, 0);
            this.lCaption.Size = new System.Drawing.Size(325, 16);
            this.lCaption.Text = "Сведения о главе крестьянского (фермерского) хозяйства";
            // 
            // Panel
            // 
            // 
            // Panel.ClientArea
            // 
            this.Panel.ClientArea.Controls.Add(this.vxEditRecord2);
            this.Panel.ClientArea.Controls.Add(this.vxEditRecord1);
            this.Panel.ClientArea.Controls.Add(this.vxEditCase1);
            // 
            // pBlock
            // 
            this.pBlock.Location = new System.Drawing.Point(0, 34);
            this.pBlock.Size = new System.Drawing.Size(727, 807);
            // 
            // lVxList
            // 
            this.lVxList.Location = new System.Drawing.Point(535, 15);
            this.lVxList.Text = "Лист А";
            // 
            // lVxForm
            // 
            this.lVxForm.Location = new System.Drawing.Point(610, 0);
            // 
            // lVxDate
            // 
            this.lVxDate.Size = new System.Drawing.Size(0, 14);
            this.lVxDate.Text = "";
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(0, 30);
            this.splitter1.Size = new System.Drawing.Size(727, 4);
            // 
            // vxEditCase1
            // 
            this.vxEditCase1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCase1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditCase1.CanBeEmpty = false;
            this.vxEditCase1.CheckedIndex = -1;
            this.vxEditCase1.CSRCaption = "Причина внесения сведений";
            this.vxEditCase1.CSRCaptionInvisible = false;
            this.vxEditCase1.CSRCaptionPoint = "1";
            this.vxEditCase1.CSRReadOnly = false;
            this.vxEditCase1.CSRRecordFieldName = "IdVidReg";
            this.vxEditCase1.CSRRecordFilterByParent = false;
            this.vxEditCase1.CSRRecordFilterByParent2 = false;
            this.vxEditCase1.CSRRecordFilterField = "";
            this.vxEditCase1.CSRRecordFilterField2 = "";
            this.vxEditCase1.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditCase1.CSRRecordFilterValue2 = null;
            this.vxEditCase1.CSRRecordName = "";
            this.vxEditCase1.CSRRecordType = "CSRObjectGVxod";
            this.vxEditCase1.CSRScipGVxod = false;
            this.vxEditCase1.CSRSkipValidate = false;
            this.vxEditCase1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditCase1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            valueListItem1.DataValue = "2200012";
            valueListItem1.DisplayText = "1 - изменение сведений о главе крестьянского (фермерского) хозяйства";
            valueListItem2.DataValue = "2200032";
            valueListItem2.DisplayText = "2 - смена главы крестьянского (фермерского) хозяйства";
            this.vxEditCase1.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.vxEditCase1.Location = new System.Drawing.Point(0, 0);
            this.vxEditCase1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditCase1.MaskDetermination = "";
            this.vxEditCase1.Name = "vxEditCase1";
            this.vxEditCase1.Size = new System.Drawing.Size(710, 61);
            this.vxEditCase1.TabIndex = 1;
            // 
            // vxEditRecord1
            // 
            this.vxEditRecord1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditRecord1.BoldChild = false;
            this.vxEditRecord1.CanBeEmpty = true;
            this.vxEditRecord1.Colapsable = false;
            this.vxEditRecord1.Colapsed = false;
            this.vxEditRecord1.Controls.Add(this.vxEditBirtday1);
            this.vxEditRecord1.Controls.Add(this.vxEditSex1);
            this.vxEditRecord1.Controls.Add(this.vxEditStringMask1);
            this.vxEditRecord1.Controls.Add(this.vxEditFIORL1);
            this.vxEditRecord1.CSRAutoIncrementField = null;
            this.vxEditRecord1.CSRCaption = "lCaption";
            this.vxEditRecord1.CSRCaptionInvisible = true;
            this.vxEditRecord1.CSRCaptionPoint = "";
            this.vxEditRecord1.CSRCaptionPointSkip = false;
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
            this.vxEditRecord1.Location = new System.Drawing.Point(0, 61);
            this.vxEditRecord1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord1.Name = "vxEditRecord1";
            this.vxEditRecord1.Size = new System.Drawing.Size(710, 423);
            this.vxEditRecord1.TabIndex = 12;
            // 
            // vxEditBirtday1
            // 
            this.vxEditBirtday1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditBirtday1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditBirtday1.BoldChild = false;
            this.vxEditBirtday1.CanBeEmpty = false;
            this.vxEditBirtday1.Colapsable = false;
            this.vxEditBirtday1.Colapsed = false;
            this.vxEditBirtday1.CSRAutoIncrementField = null;
            this.vxEditBirtday1.CSRCaption = "Сведения о рождении";
            this.vxEditBirtday1.CSRCaptionInvisible = false;
            this.vxEditBirtday1.CSRCaptionPoint = "5";
            this.vxEditBirtday1.CSRCaptionPointSkip = true;
            this.vxEditBirtday1.CSRCaptionPointStart = 0;
            this.vxEditBirtday1.CSRReadOnly = false;
            this.vxEditBirtday1.CSRRecordFilterByParent = false;
            this.vxEditBirtday1.CSRRecordFilterByParent2 = false;
            this.vxEditBirtday1.CSRRecordFilterField = "";
            this.vxEditBirtday1.CSRRecordFilterField2 = "";
            this.vxEditBirtday1.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditBirtday1.CSRRecordFilterValue2 = "";
            this.vxEditBirtday1.CSRRecordName = "IPFL";
            this.vxEditBirtday1.CSRRecordType = "CSRObjectIP";
            this.vxEditBirtday1.CSRScipGVxod = false;
            this.vxEditBirtday1.CSRSkipValidate = false;
            this.vxEditBirtday1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditBirtday1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditBirtday1.Location = new System.Drawing.Point(1, 340);
            this.vxEditBirtday1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditBirtday1.Name = "vxEditBirtday1";
            this.vxEditBirtday1.Size = new System.Drawing.Size(709, 80);
            this.vxEditBirtday1.TabIndex = 5;
            // 
            // vxEditSex1
            // 
            this.vxEditSex1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditSex1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditSex1.CanBeEmpty = false;
            this.vxEditSex1.CheckedIndex = -1;
            this.vxEditSex1.CSRCaption = "Пол";
            this.vxEditSex1.CSRCaptionInvisible = false;
            this.vxEditSex1.CSRCaptionPoint = "4";
            this.vxEditSex1.CSRReadOnly = false;
            this.vxEditSex1.CSRRecordFieldName = "IdSex";
            this.vxEditSex1.CSRRecordFilterByParent = false;
            this.vxEditSex1.CSRRecordFilterByParent2 = false;
            this.vxEditSex1.CSRRecordFilterField = "";
            this.vxEditSex1.CSRRecordFilterField2 = "";
            this.vxEditSex1.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditSex1.CSRRecordFilterValue2 = "";
            this.vxEditSex1.CSRRecordName = "IPFL";
            this.vxEditSex1.CSRRecordType = "CSRObjectIP";
            this.vxEditSex1.CSRScipGVxod = false;
            this.vxEditSex1.CSRSkipValidate = false;
            this.vxEditSex1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditSex1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditSex1.Location = new System.Drawing.Point(1, 281);
            this.vxEditSex1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditSex1.MaskDetermination = "";
            this.vxEditSex1.Name = "vxEditSex1";
            this.vxEditSex1.Size = new System.Drawing.Size(709, 59);
            this.vxEditSex1.TabIndex = 4;
            // 
            // vxEditStringMask1
            // 
            this.vxEditStringMask1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditStringMask1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditStringMask1.CanBeEmpty = true;
            this.vxEditStringMask1.CSRCaption = "ИНН (при наличии)";
            this.vxEditStringMask1.CSRCaptionInvisible = false;
            this.vxEditStringMask1.CSRCaptionPoint = "3";
            this.vxEditStringMask1.CSRReadOnly = false;
            this.vxEditStringMask1.CSRRecordFieldName = "INN";
            this.vxEditStringMask1.CSRRecordFilterByParent = false;
            this.vxEditStringMask1.CSRRecordFilterByParent2 = false;
            this.vxEditStringMask1.CSRRecordFilterField = "";
            this.vxEditStringMask1.CSRRecordFilterField2 = "";
            this.vxEditStringMask1.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditStringMask1.CSRRecordFilterValue2 = "";
            this.vxEditStringMask1.CSRRecordName = "IPFL";
            this.vxEditStringMask1.CSRRecordType = null;
            this.vxEditStringMask1.CSRScipGVxod = false;
            this.vxEditStringMask1.CSRSkipValidate = false;
            this.vxEditStringMask1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditStringMask1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditStringMask1.IncludeLiterals = true;
            this.vxEditStringMask1.InputMask = "nnnnnnnnnnnn";
            this.vxEditStringMask1.Location = new System.Drawing.Point(1, 252);
            this.vxEditStringMask1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditStringMask1.Mask = "nnnnnnnnnnnn";
            this.vxEditStringMask1.Name = "vxEditStringMask1";
            this.vxEditStringMask1.Size = new System.Drawing.Size(709, 29);
            this.vxEditStringMask1.TabIndex = 3;
            this.vxEditStringMask1.TextBoxLeft = 183;
            // 
            // vxEditFIORL1
            // 
            this.vxEditFIORL1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditFIORL1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditFIORL1.BoldChild = false;
            this.vxEditFIORL1.CanBeEmpty = false;
            this.vxEditFIORL1.Colapsable = false;
            this.vxEditFIORL1.Colapsed = false;
            this.vxEditFIORL1.CSRAutoIncrementField = null;
            this.vxEditFIORL1.CSRCaption = "Фамилия, имя, отчество ";
            this.vxEditFIORL1.CSRCaptionInvisible = false;
            this.vxEditFIORL1.CSRCaptionPoint = "2";
            this.vxEditFIORL1.CSRCaptionPointSkip = true;
            this.vxEditFIORL1.CSRCaptionPointStart = 0;
            this.vxEditFIORL1.CSRReadOnly = false;
            this.vxEditFIORL1.CSRRecordFilterByParent = false;
            this.vxEditFIORL1.CSRRecordFilterByParent2 = false;
            this.vxEditFIORL1.CSRRecordFilterField = "";
            this.vxEditFIORL1.CSRRecordFilterField2 = "";
            this.vxEditFIORL1.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditFIORL1.CSRRecordFilterValue2 = "";
            this.vxEditFIORL1.CSRRecordName = "IPFL";
            this.vxEditFIORL1.CSRRecordType = "CSRObjectIP";
            this.vxEditFIORL1.CSRScipGVxod = false;
            this.vxEditFIORL1.CSRSkipValidate = false;
            this.vxEditFIORL1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditFIORL1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditFIORL1.Location = new System.Drawing.Point(1, 1);
            this.vxEditFIORL1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditFIORL1.Name = "vxEditFIORL1";
            this.vxEditFIORL1.Size = new System.Drawing.Size(709, 251);
            this.vxEditFIORL1.TabIndex = 2;
            // 
            // vxEditRecord2
            // 
            this.vxEditRecord2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditRecord2.BoldChild = false;
            this.vxEditRecord2.CanBeEmpty = true;
            this.vxEditRecord2.Colapsable = false;
            this.vxEditRecord2.Colapsed = false;
            this.vxEditRecord2.Controls.Add(this.vxEditFlDocRez1);
            this.vxEditRecord2.Controls.Add(this.vxEditAdrFias1);
            this.vxEditRecord2.Controls.Add(this.vxEditFLDoc1);
            this.vxEditRecord2.Controls.Add(this.vxEditCitizen1);
            this.vxEditRecord2.CSRAutoIncrementField = null;
            this.vxEditRecord2.CSRCaption = " ";
            this.vxEditRecord2.CSRCaptionInvisible = true;
            this.vxEditRecord2.CSRCaptionPoint = "";
            this.vxEditRecord2.CSRCaptionPointSkip = true;
            this.vxEditRecord2.CSRCaptionPointStart = 5;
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
            this.vxEditRecord2.Location = new System.Drawing.Point(0, 484);
            this.vxEditRecord2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord2.Name = "vxEditRecord2";
            this.vxEditRecord2.Size = new System.Drawing.Size(710, 880);
            this.vxEditRecord2.TabIndex = 13;
            // 
            // vxEditFlDocRez1
            // 
            this.vxEditFlDocRez1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditFlDocRez1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditFlDocRez1.BoldChild = false;
            this.vxEditFlDocRez1.CanBeEmpty = true;
            this.vxEditFlDocRez1.Colapsable = false;
            this.vxEditFlDocRez1.Colapsed = false;
            this.vxEditFlDocRez1.CSRAutoIncrementField = "";
            this.vxEditFlDocRez1.CSRCaption = "9   Сведения о документе, подтверждающем право иностранного гражданина или лица бе" +
    "з гражданства временно или постоянно проживать на территории Российской Федера" +
    "ции";
            this.vxEditFlDocRez1.CSRCaptionInvisible = false;
            this.vxEditFlDocRez1.CSRCaptionPoint = "";
            this.vxEditFlDocRez1.CSRCaptionPointSkip = true;
            this.vxEditFlDocRez1.CSRCaptionPointStart = 0;
            this.vxEditFlDocRez1.CSRReadOnly = false;
            this.vxEditFlDocRez1.CSRRecordFilterByParent = false;
            this.vxEditFlDocRez1.CSRRecordFilterByParent2 = false;
            this.vxEditFlDocRez1.CSRRecordFilterField = "";
            this.vxEditFlDocRez1.CSRRecordFilterField2 = "";
            this.vxEditFlDocRez1.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditFlDocRez1.CSRRecordFilterValue2 = "";
            this.vxEditFlDocRez1.CSRRecordName = "DRez";
            this.vxEditFlDocRez1.CSRRecordType = "";
            this.vxEditFlDocRez1.CSRScipGVxod = false;
            this.vxEditFlDocRez1.CSRSkipValidate = false;
            this.vxEditFlDocRez1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditFlDocRez1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditFlDocRez1.Location = new System.Drawing.Point(1, 645);
            this.vxEditFlDocRez1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditFlDocRez1.Name = "vxEditFlDocRez1";
            this.vxEditFlDocRez1.Size = new System.Drawing.Size(709, 232);
            this.vxEditFlDocRez1.TabIndex = 9;
            this.vxEditFlDocRez1.viddokCaption = "Вид документа";
            // 
            // vxEditAdrFias1
            // 
            this.vxEditAdrFias1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditAdrFias1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditAdrFias1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.vxEditAdrFias1.BoldChild = false;
            this.vxEditAdrFias1.CanBeEmpty = true;
            this.vxEditAdrFias1.CausesValidation = false;
            this.vxEditAdrFias1.Colapsable = false;
            this.vxEditAdrFias1.Colapsed = false;
            this.vxEditAdrFias1.CSRAutoIncrementField = null;
            this.vxEditAdrFias1.CSRCaption = "8   Адрес места жительства (пребывания) в Российской Федерации";
            this.vxEditAdrFias1.CSRCaptionInvisible = false;
            this.vxEditAdrFias1.CSRCaptionPoint = "";
            this.vxEditAdrFias1.CSRCaptionPointSkip = false;
            this.vxEditAdrFias1.CSRCaptionPointStart = 0;
            this.vxEditAdrFias1.CSRReadOnly = false;
            this.vxEditAdrFias1.CSRRecordFilterByParent = false;
            this.vxEditAdrFias1.CSRRecordFilterByParent2 = false;
            this.vxEditAdrFias1.CSRRecordFilterField = "";
            this.vxEditAdrFias1.CSRRecordFilterField2 = "";
            this.vxEditAdrFias1.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditAdrFias1.CSRRecordFilterValue2 = null;
            this.vxEditAdrFias1.CSRRecordName = "Adr";
            this.vxEditAdrFias1.CSRRecordType = "RecordAdr";
            this.vxEditAdrFias1.CSRScipGVxod = false;
            this.vxEditAdrFias1.CSRSkipValidate = false;
            this.vxEditAdrFias1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditAdrFias1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditAdrFias1.Location = new System.Drawing.Point(1, 297);
            this.vxEditAdrFias1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditAdrFias1.Name = "vxEditAdrFias1";
            this.vxEditAdrFias1.ShowSounAdr = true;
            this.vxEditAdrFias1.Size = new System.Drawing.Size(709, 348);
            this.vxEditAdrFias1.TabIndex = 8;
            // 
            // vxEditFLDoc1
            // 
            this.vxEditFLDoc1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditFLDoc1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditFLDoc1.BoldChild = false;
            this.vxEditFLDoc1.CanBeEmpty = true;
            this.vxEditFLDoc1.Colapsable = false;
            this.vxEditFLDoc1.Colapsed = false;
            this.vxEditFLDoc1.CSRAutoIncrementField = null;
            this.vxEditFLDoc1.CSRCaption = "7   Сведения о документе, удостоверяющем личность";
            this.vxEditFLDoc1.CSRCaptionInvisible = false;
            this.vxEditFLDoc1.CSRCaptionPoint = "";
            this.vxEditFLDoc1.CSRCaptionPointSkip = true;
            this.vxEditFLDoc1.CSRCaptionPointStart = 0;
            this.vxEditFLDoc1.CSRReadOnly = false;
            this.vxEditFLDoc1.CSRRecordFilterByParent = false;
            this.vxEditFLDoc1.CSRRecordFilterByParent2 = false;
            this.vxEditFLDoc1.CSRRecordFilterField = "";
            this.vxEditFLDoc1.CSRRecordFilterField2 = "";
            this.vxEditFLDoc1.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditFLDoc1.CSRRecordFilterValue2 = "";
            this.vxEditFLDoc1.CSRRecordName = "DUL";
            this.vxEditFLDoc1.CSRRecordType = "";
            this.vxEditFLDoc1.CSRScipGVxod = false;
            this.vxEditFLDoc1.CSRSkipValidate = false;
            this.vxEditFLDoc1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditFLDoc1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditFLDoc1.Location = new System.Drawing.Point(1, 133);
            this.vxEditFLDoc1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditFLDoc1.Name = "vxEditFLDoc1";
            this.vxEditFLDoc1.Size = new System.Drawing.Size(709, 164);
            this.vxEditFLDoc1.TabIndex = 7;
            // 
            // vxEditCitizen1
            // 
            this.vxEditCitizen1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCitizen1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditCitizen1.BoldChild = false;
            this.vxEditCitizen1.CanBeEmpty = true;
            this.vxEditCitizen1.Colapsable = false;
            this.vxEditCitizen1.Colapsed = false;
            this.vxEditCitizen1.CSRAutoIncrementField = null;
            this.vxEditCitizen1.CSRCaption = "6   Гражданство";
            this.vxEditCitizen1.CSRCaptionInvisible = false;
            this.vxEditCitizen1.CSRCaptionPoint = "";
            this.vxEditCitizen1.CSRCaptionPointSkip = true;
            this.vxEditCitizen1.CSRCaptionPointStart = 5;
            this.vxEditCitizen1.CSRReadOnly = false;
            this.vxEditCitizen1.CSRRecordFilterByParent = false;
            this.vxEditCitizen1.CSRRecordFilterByParent2 = false;
            this.vxEditCitizen1.CSRRecordFilterField = "";
            this.vxEditCitizen1.CSRRecordFilterField2 = "";
            this.vxEditCitizen1.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditCitizen1.CSRRecordFilterValue2 = null;
            this.vxEditCitizen1.CSRRecordName = "Citizen";
            this.vxEditCitizen1.CSRRecordType = "CSRObjectIP";
            this.vxEditCitizen1.CSRScipGVxod = false;
            this.vxEditCitizen1.CSRSkipValidate = false;
            this.vxEditCitizen1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditCitizen1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditCitizen1.Location = new System.Drawing.Point(1, 1);
            this.vxEditCitizen1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditCitizen1.Name = "vxEditCitizen1";
            this.vxEditCitizen1.Size = new System.Drawing.Size(709, 132);
            this.vxEditCitizen1.TabIndex = 6;
            // 
            // VxList24002A
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CSRCaption = "Сведения о главе крестьянского (фермерского) хозяйства";
            this.CSRRecordType = "CSRObjectIP";
            this.Name = "VxList24002A";
            this.Size = new System.Drawing.Size(727, 841);
            this.VxInfo = "";
            this.VxList = "Лист А";
            this.pCaption.ResumeLayout(false);
            this.pCaption.PerformLayout();
            this.Panel.ClientArea.ResumeLayout(false);
            this.pBlock.ResumeLayout(false);
            this.vxEditRecord1.ResumeLayout(false);
            this.vxEditRecord1.PerformLayout();
            this.vxEditRecord2.ResumeLayout(false);
            this.vxEditRecord2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase vxEditCase1;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord vxEditRecord1;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditBirtday vxEditBirtday1;
        private Ixrivo.Lorrara.Csr.VxEditFormsIP16.UserControls.VxEditSex vxEditSex1;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringMask vxEditStringMask1;
        private Ixrivo.Lorrara.Csr.VxEditFormsIP16.UserControls.VxEditFIORL vxEditFIORL1;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord vxEditRecord2;
        private Ixrivo.Lorrara.Csr.VxEditFormsIP16.UserControls.VxEditFlDocRez vxEditFlDocRez1;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditAdrFias2 vxEditAdrFias1;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditFLDoc vxEditFLDoc1;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCitizen16 vxEditCitizen1;
    }
}
