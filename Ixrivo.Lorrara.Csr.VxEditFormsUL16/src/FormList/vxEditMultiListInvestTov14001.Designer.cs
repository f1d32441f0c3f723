namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList
{
    partial class vxEditMultiListInvestTov14001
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
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(vxEditMultiListInvestTov14001));
            this.vxEditCase1 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditCase();
            this.vxEditRecord2 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditRecord();
            this.vxEditSvedULEGRUL1 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditSvedULEGRUL();
            this.vxEditDogInvestTov1 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditDogInvestTov();
            this.vxCapitalPartUL1 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxCapitalPartUL();
            this.vxEditPravo1 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditPravo();
            this.vxZalogDolyaSved1 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxZalogDolyaSved();
            this.vxEditRecord1 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditDogInvestTov();
            this.button1 = new System.Windows.Forms.Button();
            this.pCaption.SuspendLayout();
            this.Panel.ClientArea.SuspendLayout();
            this.pBlock.SuspendLayout();
            this.vxEditRecord2.SuspendLayout();
            this.vxEditRecord1.SuspendLayout();
            this.SuspendLayout();
            // 
            // listBox
            // 
            this.listBox.Size = new System.Drawing.Size(553, 84);
            // 
            // lCaption
            // 
            this.lCaption.Size = new System.Drawing.Size(425, 32);
            this.lCaption.Text = "Сведения об инвестиционном товариществе, в состав имущества которого \r\nвключена доля в уставном капитале юридического лица ";
            // 
            // Panel.ClientArea
            // 
            this.Panel.ClientArea.Controls.Add(this.vxZalogDolyaSved1);
            this.Panel.ClientArea.Controls.Add(this.vxEditPravo1);
            this.Panel.ClientArea.Controls.Add(this.vxCapitalPartUL1);
            this.Panel.ClientArea.Controls.Add(this.vxEditRecord2);
            this.Panel.ClientArea.Controls.Add(this.vxEditRecord1);
            this.Panel.ClientArea.Controls.Add(this.vxEditCase1);
            // 
            // pBlock
            // 
            this.pBlock.Location = new System.Drawing.Point(0, 129);
            this.pBlock.Size = new System.Drawing.Size(689, 268);
            // 
            // vxEditCase1
            // 
            this.vxEditCase1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCase1.BackColor = System.Drawing.Color.Coral;
            this.vxEditCase1.CanBeEmpty = false;
            this.vxEditCase1.CheckedIndex = -1;
            this.vxEditCase1.CSRCaption = "Причина внесения сведений";
            this.vxEditCase1.CSRCaptionInvisible = false;
            this.vxEditCase1.CSRCaptionPoint = "1";
            this.vxEditCase1.CSRReadOnly = false;
            this.vxEditCase1.CSRRecordFieldName = "IdStatus";
            this.vxEditCase1.CSRRecordFilterByParent = false;
            this.vxEditCase1.CSRRecordFilterByParent2 = false;
            this.vxEditCase1.CSRRecordFilterField = "";
            this.vxEditCase1.CSRRecordFilterField2 = "";
            this.vxEditCase1.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditCase1.CSRRecordFilterValue2 = "";
            this.vxEditCase1.CSRRecordName = "";
            this.vxEditCase1.CSRRecordType = null;
            this.vxEditCase1.CSRSkipValidate = false;
            this.vxEditCase1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditCase1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            valueListItem1.DataValue = "1";
            valueListItem1.DisplayText = "1 – внесение сведений об участии/о единственном акционере акционерного общества";
            valueListItem2.DataValue = "3";
            valueListItem2.DisplayText = "2 – внесение сведений о прекращении участия/исключении сведений о единственном акционере акционерного общества";
            valueListItem3.DataValue = "2";
            valueListItem3.DisplayText = "3 – внесение изменений в сведения об участии/о единственном акционере акционерного общества";
            this.vxEditCase1.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.vxEditCase1.Location = new System.Drawing.Point(0, 0);
            this.vxEditCase1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditCase1.MaskDetermination = "";
            this.vxEditCase1.Name = "vxEditCase1";
            this.vxEditCase1.Size = new System.Drawing.Size(668, 115);
            this.vxEditCase1.TabIndex = 1;
            this.vxEditCase1.ValueChanged += new System.EventHandler(this.vxEditCase1_ValueChanged);
            // 
            // vxEditRecord2
            // 
            this.vxEditRecord2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord2.BackColor = System.Drawing.Color.Coral;
            this.vxEditRecord2.BoldChild = false;
            this.vxEditRecord2.CanBeEmpty = false;
            this.vxEditRecord2.Colapsable = false;
            this.vxEditRecord2.Colapsed = false;
            this.vxEditRecord2.Controls.Add(this.vxEditSvedULEGRUL1);
            this.vxEditRecord2.Controls.Add(this.vxEditDogInvestTov1);
            this.vxEditRecord2.CSRAutoIncrementField = null;
            this.vxEditRecord2.CSRCaption = "Сведения, вносимые в Единый государственный реестр юридических лиц";
            this.vxEditRecord2.CSRCaptionInvisible = false;
            this.vxEditRecord2.CSRCaptionPoint = "3";
            this.vxEditRecord2.CSRCaptionPointStart = 0;
            this.vxEditRecord2.CSRReadOnly = false;
            this.vxEditRecord2.CSRRecordFilterByParent = false;
            this.vxEditRecord2.CSRRecordFilterByParent2 = false;
            this.vxEditRecord2.CSRRecordFilterField = "";
            this.vxEditRecord2.CSRRecordFilterField2 = "";
            this.vxEditRecord2.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditRecord2.CSRRecordFilterValue2 = "";
            this.vxEditRecord2.CSRRecordName = "";
            this.vxEditRecord2.CSRRecordType = "";
            this.vxEditRecord2.CSRSkipValidate = false;
            this.vxEditRecord2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditRecord2.Location = new System.Drawing.Point(0, 323);
            this.vxEditRecord2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord2.Name = "vxEditRecord2";
            this.vxEditRecord2.Size = new System.Drawing.Size(668, 525);
            this.vxEditRecord2.TabIndex = 3;
            // 
            // vxEditSvedULEGRUL1
            // 
            this.vxEditSvedULEGRUL1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditSvedULEGRUL1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.vxEditSvedULEGRUL1.BoldChild = false;
            this.vxEditSvedULEGRUL1.CanBeEmpty = false;
            this.vxEditSvedULEGRUL1.Colapsable = false;
            this.vxEditSvedULEGRUL1.Colapsed = false;
            this.vxEditSvedULEGRUL1.CSRAutoIncrementField = null;
            this.vxEditSvedULEGRUL1.CSRCaption = "Сведения об уполномоченном управляющем товарище";
            this.vxEditSvedULEGRUL1.CSRCaptionInvisible = false;
            this.vxEditSvedULEGRUL1.CSRCaptionPoint = "3.2";
            this.vxEditSvedULEGRUL1.CSRCaptionPointStart = 0;
            this.vxEditSvedULEGRUL1.CSRReadOnly = false;
            this.vxEditSvedULEGRUL1.CSRRecordFilterByParent = false;
            this.vxEditSvedULEGRUL1.CSRRecordFilterByParent2 = false;
            this.vxEditSvedULEGRUL1.CSRRecordFilterField = "";
            this.vxEditSvedULEGRUL1.CSRRecordFilterField2 = "";
            this.vxEditSvedULEGRUL1.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditSvedULEGRUL1.CSRRecordFilterValue2 = null;
            this.vxEditSvedULEGRUL1.CSRRecordName = "";
            this.vxEditSvedULEGRUL1.CSRRecordType = "CSRObjectUL";
            this.vxEditSvedULEGRUL1.CSRSkipValidate = false;
            this.vxEditSvedULEGRUL1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditSvedULEGRUL1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditSvedULEGRUL1.Location = new System.Drawing.Point(14, 367);
            this.vxEditSvedULEGRUL1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditSvedULEGRUL1.Name = "vxEditSvedULEGRUL1";
            this.vxEditSvedULEGRUL1.NameCaption = "Полное наименование на русском языке";
            this.vxEditSvedULEGRUL1.NeedINN = true;
            this.vxEditSvedULEGRUL1.NeedOGRN = true;
            this.vxEditSvedULEGRUL1.Size = new System.Drawing.Size(654, 155);
            this.vxEditSvedULEGRUL1.TabIndex = 10;
            // 
            // vxEditDogInvestTov1
            // 
            this.vxEditDogInvestTov1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditDogInvestTov1.BackColor = System.Drawing.Color.Coral;
            this.vxEditDogInvestTov1.BoldChild = false;
            this.vxEditDogInvestTov1.CanBeEmpty = false;
            this.vxEditDogInvestTov1.Colapsable = false;
            this.vxEditDogInvestTov1.Colapsed = false;
            this.vxEditDogInvestTov1.CSRAutoIncrementField = null;
            this.vxEditDogInvestTov1.CSRCaption = "Индивидуальные признаки договора инвестиционного товарищества";
            this.vxEditDogInvestTov1.CSRCaptionInvisible = false;
            this.vxEditDogInvestTov1.CSRCaptionPoint = "3.1";
            this.vxEditDogInvestTov1.CSRCaptionPointStart = 0;
            this.vxEditDogInvestTov1.CSRReadOnly = false;
            this.vxEditDogInvestTov1.CSRRecordFilterByParent = false;
            this.vxEditDogInvestTov1.CSRRecordFilterByParent2 = false;
            this.vxEditDogInvestTov1.CSRRecordFilterField = "";
            this.vxEditDogInvestTov1.CSRRecordFilterField2 = "";
            this.vxEditDogInvestTov1.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditDogInvestTov1.CSRRecordFilterValue2 = null;
            this.vxEditDogInvestTov1.CSRRecordName = "";
            this.vxEditDogInvestTov1.CSRRecordType = "";
            this.vxEditDogInvestTov1.CSRSkipValidate = false;
            this.vxEditDogInvestTov1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditDogInvestTov1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditDogInvestTov1.Location = new System.Drawing.Point(14, 23);
            this.vxEditDogInvestTov1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditDogInvestTov1.Name = "vxEditDogInvestTov1";
            this.vxEditDogInvestTov1.NeedNot = true;
            this.vxEditDogInvestTov1.Size = new System.Drawing.Size(654, 344);
            this.vxEditDogInvestTov1.TabIndex = 5;
            // 
            // vxCapitalPartUL1
            // 
            this.vxCapitalPartUL1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxCapitalPartUL1.BackColor = System.Drawing.Color.LightPink;
            this.vxCapitalPartUL1.BoldChild = false;
            this.vxCapitalPartUL1.CanBeEmpty = false;
            this.vxCapitalPartUL1.Colapsable = false;
            this.vxCapitalPartUL1.Colapsed = false;
            this.vxCapitalPartUL1.CSRAutoIncrementField = "";
            this.vxCapitalPartUL1.CSRCaption = "Доля в уставном капитале(складочном капитале, уставном фонде, паевом фонде)";
            this.vxCapitalPartUL1.CSRCaptionInvisible = false;
            this.vxCapitalPartUL1.CSRCaptionPoint = "4";
            this.vxCapitalPartUL1.CSRCaptionPointStart = 0;
            this.vxCapitalPartUL1.CSRReadOnly = false;
            this.vxCapitalPartUL1.CSRRecordFilterByParent = true;
            this.vxCapitalPartUL1.CSRRecordFilterByParent2 = true;
            this.vxCapitalPartUL1.CSRRecordFilterField = "Num";
            this.vxCapitalPartUL1.CSRRecordFilterField2 = "IdVidObj";
            this.vxCapitalPartUL1.CSRRecordFilterValue1 = ((long)(0));
            this.vxCapitalPartUL1.CSRRecordFilterValue2 = "";
            this.vxCapitalPartUL1.CSRRecordName = "UchrDolya";
            this.vxCapitalPartUL1.CSRRecordType = "CSRObjectUL";
            this.vxCapitalPartUL1.CSRSkipValidate = false;
            this.vxCapitalPartUL1.CsrStrSubCaption = resources.GetString("vxCapitalPartUL1.CsrStrSubCaption");
            this.vxCapitalPartUL1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxCapitalPartUL1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxCapitalPartUL1.Location = new System.Drawing.Point(0, 848);
            this.vxCapitalPartUL1.Margin = new System.Windows.Forms.Padding(4);
            this.vxCapitalPartUL1.Name = "vxCapitalPartUL1";
            this.vxCapitalPartUL1.Size = new System.Drawing.Size(668, 209);
            this.vxCapitalPartUL1.TabIndex = 9;
            // 
            // vxEditPravo1
            // 
            this.vxEditPravo1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditPravo1.BackColor = System.Drawing.Color.Coral;
            this.vxEditPravo1.BoldChild = false;
            this.vxEditPravo1.CanBeEmpty = true;
            this.vxEditPravo1.Colapsable = false;
            this.vxEditPravo1.Colapsed = false;
            this.vxEditPravo1.CSRAutoIncrementField = null;
            this.vxEditPravo1.CSRCaption = "Объем правомочий (в процентах или в виде дроби - десятичной или простой)";
            this.vxEditPravo1.CSRCaptionInvisible = false;
            this.vxEditPravo1.CSRCaptionPoint = "5";
            this.vxEditPravo1.CSRCaptionPointStart = 0;
            this.vxEditPravo1.CSRReadOnly = false;
            this.vxEditPravo1.CSRRecordFilterByParent = false;
            this.vxEditPravo1.CSRRecordFilterByParent2 = false;
            this.vxEditPravo1.CSRRecordFilterField = "";
            this.vxEditPravo1.CSRRecordFilterField2 = "";
            this.vxEditPravo1.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditPravo1.CSRRecordFilterValue2 = null;
            this.vxEditPravo1.CSRRecordName = "";
            this.vxEditPravo1.CSRRecordType = "";
            this.vxEditPravo1.CSRSkipValidate = false;
            this.vxEditPravo1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditPravo1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditPravo1.is14001 = true;
            this.vxEditPravo1.Location = new System.Drawing.Point(0, 1057);
            this.vxEditPravo1.Margin = new System.Windows.Forms.Padding(5);
            this.vxEditPravo1.Name = "vxEditPravo1";
            this.vxEditPravo1.Size = new System.Drawing.Size(668, 178);
            this.vxEditPravo1.TabIndex = 10;
            // 
            // vxZalogDolyaSved1
            // 
            this.vxZalogDolyaSved1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxZalogDolyaSved1.BackColor = System.Drawing.Color.LightPink;
            this.vxZalogDolyaSved1.BoldChild = false;
            this.vxZalogDolyaSved1.CanBeEmpty = true;
            this.vxZalogDolyaSved1.CausesValidation = false;
            this.vxZalogDolyaSved1.Colapsable = true;
            this.vxZalogDolyaSved1.Colapsed = true;
            this.vxZalogDolyaSved1.CSRAutoIncrementField = "Num";
            this.vxZalogDolyaSved1.CSRCaption = "Сведения о залоге доли или части доли ";
            this.vxZalogDolyaSved1.CSRCaptionInvisible = false;
            this.vxZalogDolyaSved1.CSRCaptionPoint = "6";
            this.vxZalogDolyaSved1.CSRCaptionPointStart = 0;
            this.vxZalogDolyaSved1.CSRReadOnly = false;
            this.vxZalogDolyaSved1.CSRRecordFilterByParent = false;
            this.vxZalogDolyaSved1.CSRRecordFilterByParent2 = false;
            this.vxZalogDolyaSved1.CSRRecordFilterField = "";
            this.vxZalogDolyaSved1.CSRRecordFilterField2 = "";
            this.vxZalogDolyaSved1.CSRRecordFilterValue1 = ((long)(0));
            this.vxZalogDolyaSved1.CSRRecordFilterValue2 = null;
            this.vxZalogDolyaSved1.CSRRecordName = "UchrZalogDolya";
            this.vxZalogDolyaSved1.CSRRecordType = "CSRObjectUL";
            this.vxZalogDolyaSved1.CSRSkipValidate = false;
            this.vxZalogDolyaSved1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxZalogDolyaSved1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxZalogDolyaSved1.Location = new System.Drawing.Point(0, 1235);
            this.vxZalogDolyaSved1.Margin = new System.Windows.Forms.Padding(4);
            this.vxZalogDolyaSved1.Name = "vxZalogDolyaSved1";
            this.vxZalogDolyaSved1.ShowCaseAndGRN = true;
            this.vxZalogDolyaSved1.Size = new System.Drawing.Size(668, 22);
            this.vxZalogDolyaSved1.TabIndex = 11;
            this.vxZalogDolyaSved1.TabStop = false;
            // 
            // vxEditRecord1
            // 
            this.vxEditRecord1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord1.BackColor = System.Drawing.Color.Coral;
            this.vxEditRecord1.BoldChild = false;
            this.vxEditRecord1.CanBeEmpty = false;
            this.vxEditRecord1.Colapsable = false;
            this.vxEditRecord1.Colapsed = false;
            this.vxEditRecord1.Controls.Add(this.button1);
            this.vxEditRecord1.CSRAutoIncrementField = null;
            this.vxEditRecord1.CSRCaption = "Сведения, содержащиеся в Едином государственном реестре юридических лиц";
            this.vxEditRecord1.CSRCaptionInvisible = false;
            this.vxEditRecord1.CSRCaptionPoint = "2";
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
            this.vxEditRecord1.CSRSkipValidate = false;
            this.vxEditRecord1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditRecord1.Location = new System.Drawing.Point(0, 115);
            this.vxEditRecord1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord1.Name = "vxEditRecord1";
            this.vxEditRecord1.NeedNot = false;
            this.vxEditRecord1.Size = new System.Drawing.Size(668, 208);
            this.vxEditRecord1.TabIndex = 12;
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.button1.Location = new System.Drawing.Point(516, 7);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(149, 22);
            this.button1.TabIndex = 59;
            this.button1.Text = "Выбрать из реестра";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // vxEditMultiListInvestTov14001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CSRCaption = "Сведения об инвестиционном товариществе, в состав имущества которого \r\nвключена доля в уставном капитале юридического лица ";
            this.Name = "vxEditMultiListInvestTov14001";
            this.pCaption.ResumeLayout(false);
            this.pCaption.PerformLayout();
            this.Panel.ClientArea.ResumeLayout(false);
            this.pBlock.ResumeLayout(false);
            this.vxEditRecord2.ResumeLayout(false);
            this.vxEditRecord2.PerformLayout();
            this.vxEditRecord1.ResumeLayout(false);
            this.vxEditRecord1.PerformLayout();
            this.ResumeLayout(false);
        }

        private Ixrivo.Lorrara.Csr.VxEditControls.VxEditCase vxEditCase1;
        private Ixrivo.Lorrara.Csr.VxEditControls.VxEditRecord vxEditRecord2;
        private Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxCapitalPartUL vxCapitalPartUL1;
        private Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditPravo vxEditPravo1;
        private Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxZalogDolyaSved vxZalogDolyaSved1;
        private Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditDogInvestTov vxEditRecord1;
        private System.Windows.Forms.Button button1;
        private Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditDogInvestTov vxEditDogInvestTov1;
        private Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditSvedULEGRUL vxEditSvedULEGRUL1;
    }
}
