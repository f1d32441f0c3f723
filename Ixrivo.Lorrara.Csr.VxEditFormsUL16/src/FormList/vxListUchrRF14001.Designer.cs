namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList
{
    partial class vxListUchrRF14001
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
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
            this.vxCapitalPartUL4 = new  Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxCapitalPartUL();
            this.vxEditRecord1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditCase1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase();
            this.vxEditRecord2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.button1 = new System.Windows.Forms.Button();
            this.vxEditText2_2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditText();
            this.vxEditText2_1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditText();
            this.vxEditBase2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditBase();
            this.vxEditStringMask2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringMask();
            this.eAdrRg2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringSprKode();
            this.vxEditCase2_1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase();
            this.vxEditRecord3 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditRecordTable3_2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecordTable();
            this.vxEditDopFLForUchrRF140011 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditDopFLForUchrRF14001();
            this.vxEditRecordTable3_1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecordTable();
            this.vxEditDopForUchrRF140011 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditDopForUchrRF14001();
            this.vxEditRecord5 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditText5 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditText();
            this.vxEditCase5 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase();
            this.vxZalogNew6 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxZalogNew();
            this.Menu1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.vxEditDovUpr130141 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.TrustManagementTable();
            this.vxEditCase1_2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase();
            this.pCaption.SuspendLayout();
            this.Panel.ClientArea.SuspendLayout();
            this.pBlock.SuspendLayout();
            this.vxEditRecord1.SuspendLayout();
            this.vxEditRecord2.SuspendLayout();
            this.vxEditRecord3.SuspendLayout();
            this.vxEditRecordTable3_2.SuspendLayout();
            this.vxEditRecordTable3_1.SuspendLayout();
            this.vxEditRecord5.SuspendLayout();
            this.SuspendLayout();
            // 
            // listBox
            // 
            this.listBox.Size = new System.Drawing.Size(434, 84);
            // 
            // lCaption
            // 
            this.lCaption.Location = new System.Drawing.Point(167, 0);
            this.lCaption.Size = new System.Drawing.Size(358, 32);
            this.lCaption.Text = "Сведения об участнике/учредителе – Российской Федерации, \r\nсубъекте Российской Фе" +
    "дерации, муниципальном образовании";
            // 
            // Panel.ClientArea
            // 
            this.Panel.ClientArea.Controls.Add(this.vxEditDovUpr130141);
            this.Panel.ClientArea.Controls.Add(this.vxZalogNew6);
            this.Panel.ClientArea.Controls.Add(this.vxEditRecord5);
            this.Panel.ClientArea.Controls.Add(this.vxCapitalPartUL4);
            this.Panel.ClientArea.Controls.Add(this.vxEditRecord3);
            this.Panel.ClientArea.Controls.Add(this.vxEditRecord2);
            this.Panel.ClientArea.Controls.Add(this.vxEditRecord1);
            // 
            // pBlock
            // 
            this.pBlock.Size = new System.Drawing.Size(692, 696);
            // 
            // lVxList
            // 
            this.lVxList.Text = "Лист Д";
            // 
            // lVxForm
            // 
            this.lVxForm.Location = new System.Drawing.Point(605, 0);
            this.lVxForm.Size = new System.Drawing.Size(87, 14);
            this.lVxForm.Text = " Форма Р13014";
            // 
            // vxEditRecord1
            // 
            this.vxEditRecord1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditRecord1.BoldChild = false;
            this.vxEditRecord1.CanBeEmpty = false;
            this.vxEditRecord1.Colapsable = false;
            this.vxEditRecord1.Colapsed = false;
            this.vxEditRecord1.Controls.Add(this.vxEditCase1_2);
            this.vxEditRecord1.Controls.Add(this.vxEditCase1);
            this.vxEditRecord1.CSRAutoIncrementField = null;
            this.vxEditRecord1.CSRCaption = "Причина внесения сведений";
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
            this.vxEditRecord1.Size = new System.Drawing.Size(675, 170);
            this.vxEditRecord1.TabIndex = 1;
            // 
            // vxEditCase1
            // 
            this.vxEditCase1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCase1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditCase1.CanBeEmpty = false;
            this.vxEditCase1.CheckedIndex = -1;
            this.vxEditCase1.CheckedNumHide = false;
            this.vxEditCase1.CSRCaption = " ";
            this.vxEditCase1.CSRCaptionInvisible = false;
            this.vxEditCase1.CSRCaptionPoint = "";
            this.vxEditCase1.CSRReadOnly = false;
            this.vxEditCase1.CSRRecordFieldName = "IdStatus";
            this.vxEditCase1.CSRRecordFilterByParent = false;
            this.vxEditCase1.CSRRecordFilterByParent2 = false;
            this.vxEditCase1.CSRRecordFilterField = "";
            this.vxEditCase1.CSRRecordFilterField2 = "";
            this.vxEditCase1.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditCase1.CSRRecordFilterValue2 = null;
            this.vxEditCase1.CSRRecordName = "";
            this.vxEditCase1.CSRRecordType = null;
            this.vxEditCase1.CSRScipGVxod = false;
            this.vxEditCase1.CSRSkipValidate = false;
            this.vxEditCase1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditCase1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            valueListItem3.DataValue = "1";
            valueListItem3.DisplayText = "1 – возникновение прав участника/учредителя";
            valueListItem4.DataValue = "3";
            valueListItem4.DisplayText = "2 – прекращение прав участника/учредителя";
            valueListItem5.DataValue = "2";
            valueListItem5.DisplayText = "3 – изменение сведений об участнике/учредителе";
            this.vxEditCase1.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4,
            valueListItem5});
            this.vxEditCase1.Location = new System.Drawing.Point(13, 23);
            this.vxEditCase1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditCase1.MaskDetermination = "";
            this.vxEditCase1.Name = "vxEditCase1";
            this.vxEditCase1.Size = new System.Drawing.Size(662, 82);
            this.vxEditCase1.TabIndex = 2;
            // 
            // vxEditRecord2
            // 
            this.vxEditRecord2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditRecord2.BoldChild = false;
            this.vxEditRecord2.CanBeEmpty = true;
            this.vxEditRecord2.Colapsable = false;
            this.vxEditRecord2.Colapsed = false;
            this.vxEditRecord2.Controls.Add(this.button1);
            this.vxEditRecord2.Controls.Add(this.vxEditText2_2);
            this.vxEditRecord2.Controls.Add(this.vxEditText2_1);
            this.vxEditRecord2.Controls.Add(this.vxEditBase2);
            this.vxEditRecord2.Controls.Add(this.vxEditStringMask2);
            this.vxEditRecord2.Controls.Add(this.eAdrRg2);
            this.vxEditRecord2.Controls.Add(this.vxEditCase2_1);
            this.vxEditRecord2.CSRAutoIncrementField = null;
            this.vxEditRecord2.CSRCaption = "Участником/учредителем является";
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
            this.vxEditRecord2.CSRRecordName = "";
            this.vxEditRecord2.CSRRecordType = "";
            this.vxEditRecord2.CSRScipGVxod = false;
            this.vxEditRecord2.CSRSkipValidate = false;
            this.vxEditRecord2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditRecord2.Location = new System.Drawing.Point(0, 170);
            this.vxEditRecord2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord2.Name = "vxEditRecord2";
            this.vxEditRecord2.Size = new System.Drawing.Size(675, 328);
            this.vxEditRecord2.TabIndex = 4;
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.button1.Location = new System.Drawing.Point(532, 4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(140, 22);
            this.button1.TabIndex = 79;
            this.button1.Text = "Выбрать из реестра";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // vxEditText2_2
            // 
            this.vxEditText2_2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditText2_2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditText2_2.CanBeEmpty = true;
            this.vxEditText2_2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vxEditText2_2.CSRCaption = "наименование муниципального образования, подлежащее внесению в Единый государст" +
    "венный реестр юридических лиц";
            this.vxEditText2_2.CSRCaptionInvisible = false;
            this.vxEditText2_2.CSRCaptionPoint = "";
            this.vxEditText2_2.CSRReadOnly = false;
            this.vxEditText2_2.CSRRecordFieldName = "SobstvName";
            this.vxEditText2_2.CSRRecordFilterByParent = false;
            this.vxEditText2_2.CSRRecordFilterByParent2 = false;
            this.vxEditText2_2.CSRRecordFilterField = "";
            this.vxEditText2_2.CSRRecordFilterField2 = "";
            this.vxEditText2_2.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditText2_2.CSRRecordFilterValue2 = "";
            this.vxEditText2_2.CSRRecordName = "";
            this.vxEditText2_2.CSRRecordType = null;
            this.vxEditText2_2.CSRScipGVxod = false;
            this.vxEditText2_2.CSRSkipValidate = false;
            this.vxEditText2_2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditText2_2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditText2_2.Location = new System.Drawing.Point(13, 257);
            this.vxEditText2_2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditText2_2.MaxLength = 255;
            this.vxEditText2_2.Name = "vxEditText2_2";
            this.vxEditText2_2.Size = new System.Drawing.Size(662, 68);
            this.vxEditText2_2.TabIndex = 9;
            // 
            // vxEditText2_1
            // 
            this.vxEditText2_1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditText2_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditText2_1.CanBeEmpty = true;
            this.vxEditText2_1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vxEditText2_1.CSRCaption = "наименование муниципального образования, содержащееся в Едином государственном " +
    "реестре юридических лиц";
            this.vxEditText2_1.CSRCaptionInvisible = false;
            this.vxEditText2_1.CSRCaptionPoint = "";
            this.vxEditText2_1.CSRReadOnly = false;
            this.vxEditText2_1.CSRRecordFieldName = "SobstvNameBef";
            this.vxEditText2_1.CSRRecordFilterByParent = false;
            this.vxEditText2_1.CSRRecordFilterByParent2 = false;
            this.vxEditText2_1.CSRRecordFilterField = "";
            this.vxEditText2_1.CSRRecordFilterField2 = "";
            this.vxEditText2_1.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditText2_1.CSRRecordFilterValue2 = "";
            this.vxEditText2_1.CSRRecordName = "";
            this.vxEditText2_1.CSRRecordType = null;
            this.vxEditText2_1.CSRScipGVxod = false;
            this.vxEditText2_1.CSRSkipValidate = false;
            this.vxEditText2_1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditText2_1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditText2_1.Location = new System.Drawing.Point(13, 191);
            this.vxEditText2_1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditText2_1.MaxLength = 255;
            this.vxEditText2_1.Name = "vxEditText2_1";
            this.vxEditText2_1.Size = new System.Drawing.Size(662, 66);
            this.vxEditText2_1.TabIndex = 8;
            // 
            // vxEditBase2
            // 
            this.vxEditBase2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditBase2.CanBeEmpty = true;
            this.vxEditBase2.CSRCaption = "Для значения 3 указать";
            this.vxEditBase2.CSRCaptionInvisible = false;
            this.vxEditBase2.CSRCaptionPoint = "";
            this.vxEditBase2.CSRReadOnly = false;
            this.vxEditBase2.CSRRecordFilterByParent = false;
            this.vxEditBase2.CSRRecordFilterByParent2 = false;
            this.vxEditBase2.CSRRecordFilterField = "";
            this.vxEditBase2.CSRRecordFilterField2 = "";
            this.vxEditBase2.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditBase2.CSRRecordFilterValue2 = null;
            this.vxEditBase2.CSRRecordName = "";
            this.vxEditBase2.CSRRecordType = null;
            this.vxEditBase2.CSRScipGVxod = false;
            this.vxEditBase2.CSRSkipValidate = false;
            this.vxEditBase2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditBase2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditBase2.Location = new System.Drawing.Point(13, 169);
            this.vxEditBase2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditBase2.Name = "vxEditBase2";
            this.vxEditBase2.Size = new System.Drawing.Size(662, 22);
            this.vxEditBase2.TabIndex = 78;
            this.vxEditBase2.TabStop = false;
            // 
            // vxEditStringMask2
            // 
            this.vxEditStringMask2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditStringMask2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditStringMask2.CanBeEmpty = true;
            this.vxEditStringMask2.CSRCaption = "Субъект РФ";
            this.vxEditStringMask2.CSRCaptionInvisible = false;
            this.vxEditStringMask2.CSRCaptionPoint = "";
            this.vxEditStringMask2.CSRReadOnly = false;
            this.vxEditStringMask2.CSRRecordFieldName = "SobstvRegion";
            this.vxEditStringMask2.CSRRecordFilterByParent = false;
            this.vxEditStringMask2.CSRRecordFilterByParent2 = false;
            this.vxEditStringMask2.CSRRecordFilterField = "";
            this.vxEditStringMask2.CSRRecordFilterField2 = "";
            this.vxEditStringMask2.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditStringMask2.CSRRecordFilterValue2 = "";
            this.vxEditStringMask2.CSRRecordName = "";
            this.vxEditStringMask2.CSRRecordType = null;
            this.vxEditStringMask2.CSRScipGVxod = false;
            this.vxEditStringMask2.CSRSkipValidate = false;
            this.vxEditStringMask2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditStringMask2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditStringMask2.IncludeLiterals = true;
            this.vxEditStringMask2.InputMask = "nn";
            this.vxEditStringMask2.Location = new System.Drawing.Point(13, 140);
            this.vxEditStringMask2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditStringMask2.Mask = "nn";
            this.vxEditStringMask2.Name = "vxEditStringMask2";
            this.vxEditStringMask2.Size = new System.Drawing.Size(662, 29);
            this.vxEditStringMask2.TabIndex = 7;
            this.vxEditStringMask2.TextBoxLeft = 183;
            this.vxEditStringMask2.Visible = false;
            // 
            // eAdrRg2
            // 
            this.eAdrRg2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.eAdrRg2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.eAdrRg2.CanBeEmpty = true;
            this.eAdrRg2.CSRCaption = "Для значений 2 и 3 указать \r\nкод субъекта Российской Федерации";
            this.eAdrRg2.CSRCaptionInvisible = false;
            this.eAdrRg2.CSRCaptionPoint = "";
            this.eAdrRg2.CSRDictKodeField = "Code";
            this.eAdrRg2.CSRDictNameField = "";
            this.eAdrRg2.CSRDictNoAutoLoad = false;
            this.eAdrRg2.CSRReadOnly = false;
            this.eAdrRg2.CSRRecordFieldName = "SobstvRegion";
            this.eAdrRg2.CSRRecordFilterByParent = false;
            this.eAdrRg2.CSRRecordFilterByParent2 = false;
            this.eAdrRg2.CSRRecordFilterField = null;
            this.eAdrRg2.CSRRecordFilterField2 = "";
            this.eAdrRg2.CSRRecordFilterValue1 = ((long)(0));
            this.eAdrRg2.CSRRecordFilterValue2 = "";
            this.eAdrRg2.CSRRecordName = "";
            this.eAdrRg2.CSRRecordType = "";
            this.eAdrRg2.CSRScipGVxod = false;
            this.eAdrRg2.CSRSkipValidate = false;
            this.eAdrRg2.Dock = System.Windows.Forms.DockStyle.Top;
            this.eAdrRg2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.eAdrRg2.InputMask = "nn";
            this.eAdrRg2.Location = new System.Drawing.Point(13, 103);
            this.eAdrRg2.Margin = new System.Windows.Forms.Padding(4);
            this.eAdrRg2.Mask = "nn";
            this.eAdrRg2.Name = "eAdrRg2";
            this.eAdrRg2.Size = new System.Drawing.Size(662, 37);
            this.eAdrRg2.TabIndex = 6;
            // 
            // vxEditCase2_1
            // 
            this.vxEditCase2_1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCase2_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditCase2_1.CanBeEmpty = false;
            this.vxEditCase2_1.CheckedIndex = 0;
            this.vxEditCase2_1.CheckedNumHide = true;
            this.vxEditCase2_1.CSRCaption = "  ";
            this.vxEditCase2_1.CSRCaptionInvisible = false;
            this.vxEditCase2_1.CSRCaptionPoint = "";
            this.vxEditCase2_1.CSRReadOnly = false;
            this.vxEditCase2_1.CSRRecordFieldName = "IdVidObj";
            this.vxEditCase2_1.CSRRecordFilterByParent = false;
            this.vxEditCase2_1.CSRRecordFilterByParent2 = false;
            this.vxEditCase2_1.CSRRecordFilterField = "";
            this.vxEditCase2_1.CSRRecordFilterField2 = "";
            this.vxEditCase2_1.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditCase2_1.CSRRecordFilterValue2 = "";
            this.vxEditCase2_1.CSRRecordName = "";
            this.vxEditCase2_1.CSRRecordType = "";
            this.vxEditCase2_1.CSRScipGVxod = false;
            this.vxEditCase2_1.CSRSkipValidate = false;
            this.vxEditCase2_1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditCase2_1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            valueListItem6.DataValue = "4";
            valueListItem6.DisplayText = "1 – Российская Федерация";
            valueListItem7.DataValue = "5";
            valueListItem7.DisplayText = "2 – субъект Российской Федерации";
            valueListItem8.DataValue = "6";
            valueListItem8.DisplayText = "3 – муниципальное образование";
            this.vxEditCase2_1.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem6,
            valueListItem7,
            valueListItem8});
            this.vxEditCase2_1.Location = new System.Drawing.Point(13, 23);
            this.vxEditCase2_1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditCase2_1.MaskDetermination = "";
            this.vxEditCase2_1.Name = "vxEditCase2_1";
            this.vxEditCase2_1.Size = new System.Drawing.Size(662, 80);
            this.vxEditCase2_1.TabIndex = 5;
            // 
            // vxEditRecord3
            // 
            this.vxEditRecord3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditRecord3.BoldChild = false;
            this.vxEditRecord3.CanBeEmpty = true;
            this.vxEditRecord3.Colapsable = false;
            this.vxEditRecord3.Colapsed = false;
            this.vxEditRecord3.Controls.Add(this.vxEditRecordTable3_2);
            this.vxEditRecord3.Controls.Add(this.vxEditRecordTable3_1);
            this.vxEditRecord3.CSRAutoIncrementField = "";
            this.vxEditRecord3.CSRCaption = "От имени участника/учредителя выступает";
            this.vxEditRecord3.CSRCaptionInvisible = false;
            this.vxEditRecord3.CSRCaptionPoint = "3";
            this.vxEditRecord3.CSRCaptionPointSkip = false;
            this.vxEditRecord3.CSRCaptionPointStart = 0;
            this.vxEditRecord3.CSRReadOnly = false;
            this.vxEditRecord3.CSRRecordFilterByParent = false;
            this.vxEditRecord3.CSRRecordFilterByParent2 = false;
            this.vxEditRecord3.CSRRecordFilterField = "";
            this.vxEditRecord3.CSRRecordFilterField2 = "";
            this.vxEditRecord3.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditRecord3.CSRRecordFilterValue2 = "";
            this.vxEditRecord3.CSRRecordName = "";
            this.vxEditRecord3.CSRRecordType = "";
            this.vxEditRecord3.CSRScipGVxod = false;
            this.vxEditRecord3.CSRSkipValidate = false;
            this.vxEditRecord3.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditRecord3.Location = new System.Drawing.Point(0, 498);
            this.vxEditRecord3.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord3.Name = "vxEditRecord3";
            this.vxEditRecord3.Size = new System.Drawing.Size(675, 1098);
            this.vxEditRecord3.TabIndex = 10;
            // 
            // vxEditRecordTable3_2
            // 
            this.vxEditRecordTable3_2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecordTable3_2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditRecordTable3_2.BoldChild = false;
            this.vxEditRecordTable3_2.CanBeEmpty = true;
            this.vxEditRecordTable3_2.Colapsable = false;
            this.vxEditRecordTable3_2.Colapsed = false;
            this.vxEditRecordTable3_2.Controls.Add(this.vxEditDopFLForUchrRF140011);
            this.vxEditRecordTable3_2.CSRAutoIncrementField = "Num";
            this.vxEditRecordTable3_2.CSRCaption = "Физическое лицо";
            this.vxEditRecordTable3_2.CSRCaptionInvisible = false;
            this.vxEditRecordTable3_2.CSRCaptionPoint = "3.2";
            this.vxEditRecordTable3_2.CSRCaptionPointSkip = true;
            this.vxEditRecordTable3_2.CSRCaptionPointStart = 0;
            this.vxEditRecordTable3_2.CSRReadOnly = false;
            this.vxEditRecordTable3_2.CSRRecordFilterByParent = false;
            this.vxEditRecordTable3_2.CSRRecordFilterByParent2 = false;
            this.vxEditRecordTable3_2.CSRRecordFilterField = "IdVidObj";
            this.vxEditRecordTable3_2.CSRRecordFilterField2 = "";
            this.vxEditRecordTable3_2.CSRRecordFilterValue1 = ((long)(23));
            this.vxEditRecordTable3_2.CSRRecordFilterValue2 = "";
            this.vxEditRecordTable3_2.CSRRecordName = "Uchr";
            this.vxEditRecordTable3_2.CSRRecordType = "";
            this.vxEditRecordTable3_2.CSRScipGVxod = false;
            this.vxEditRecordTable3_2.CSRSkipValidate = false;
            this.vxEditRecordTable3_2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecordTable3_2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditRecordTable3_2.Location = new System.Drawing.Point(13, 392);
            this.vxEditRecordTable3_2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecordTable3_2.Name = "vxEditRecordTable3_2";
            this.vxEditRecordTable3_2.Size = new System.Drawing.Size(662, 703);
            this.vxEditRecordTable3_2.TabIndex = 12;
            // 
            // vxEditDopFLForUchrRF140011
            // 
            this.vxEditDopFLForUchrRF140011.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditDopFLForUchrRF140011.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditDopFLForUchrRF140011.BoldChild = false;
            this.vxEditDopFLForUchrRF140011.CanBeEmpty = false;
            this.vxEditDopFLForUchrRF140011.Colapsable = false;
            this.vxEditDopFLForUchrRF140011.Colapsed = false;
            this.vxEditDopFLForUchrRF140011.CSRAutoIncrementField = null;
            this.vxEditDopFLForUchrRF140011.CSRCaption = "";
            this.vxEditDopFLForUchrRF140011.CSRCaptionInvisible = false;
            this.vxEditDopFLForUchrRF140011.CSRCaptionPoint = "";
            this.vxEditDopFLForUchrRF140011.CSRCaptionPointSkip = false;
            this.vxEditDopFLForUchrRF140011.CSRCaptionPointStart = 0;
            this.vxEditDopFLForUchrRF140011.CSRReadOnly = false;
            this.vxEditDopFLForUchrRF140011.CSRRecordFilterByParent = false;
            this.vxEditDopFLForUchrRF140011.CSRRecordFilterByParent2 = false;
            this.vxEditDopFLForUchrRF140011.CSRRecordFilterField = "";
            this.vxEditDopFLForUchrRF140011.CSRRecordFilterField2 = "";
            this.vxEditDopFLForUchrRF140011.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditDopFLForUchrRF140011.CSRRecordFilterValue2 = null;
            this.vxEditDopFLForUchrRF140011.CSRRecordName = "";
            this.vxEditDopFLForUchrRF140011.CSRRecordType = "";
            this.vxEditDopFLForUchrRF140011.CSRScipGVxod = false;
            this.vxEditDopFLForUchrRF140011.CSRSkipValidate = false;
            this.vxEditDopFLForUchrRF140011.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditDopFLForUchrRF140011.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditDopFLForUchrRF140011.Location = new System.Drawing.Point(26, 19);
            this.vxEditDopFLForUchrRF140011.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditDopFLForUchrRF140011.Name = "vxEditDopFLForUchrRF140011";
            this.vxEditDopFLForUchrRF140011.Size = new System.Drawing.Size(636, 681);
            this.vxEditDopFLForUchrRF140011.TabIndex = 12;
            // 
            // vxEditRecordTable3_1
            // 
            this.vxEditRecordTable3_1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecordTable3_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditRecordTable3_1.BoldChild = false;
            this.vxEditRecordTable3_1.CanBeEmpty = true;
            this.vxEditRecordTable3_1.Colapsable = false;
            this.vxEditRecordTable3_1.Colapsed = false;
            this.vxEditRecordTable3_1.Controls.Add(this.vxEditDopForUchrRF140011);
            this.vxEditRecordTable3_1.CSRAutoIncrementField = "Num";
            this.vxEditRecordTable3_1.CSRCaption = "Орган государственной власти, орган местного самоуправления, юридическое лицо";
            this.vxEditRecordTable3_1.CSRCaptionInvisible = false;
            this.vxEditRecordTable3_1.CSRCaptionPoint = "3.1";
            this.vxEditRecordTable3_1.CSRCaptionPointSkip = true;
            this.vxEditRecordTable3_1.CSRCaptionPointStart = 0;
            this.vxEditRecordTable3_1.CSRReadOnly = false;
            this.vxEditRecordTable3_1.CSRRecordFilterByParent = false;
            this.vxEditRecordTable3_1.CSRRecordFilterByParent2 = false;
            this.vxEditRecordTable3_1.CSRRecordFilterField = "IdVidObj";
            this.vxEditRecordTable3_1.CSRRecordFilterField2 = "";
            this.vxEditRecordTable3_1.CSRRecordFilterValue1 = ((long)(21));
            this.vxEditRecordTable3_1.CSRRecordFilterValue2 = "";
            this.vxEditRecordTable3_1.CSRRecordName = "Uchr";
            this.vxEditRecordTable3_1.CSRRecordType = "";
            this.vxEditRecordTable3_1.CSRScipGVxod = false;
            this.vxEditRecordTable3_1.CSRSkipValidate = false;
            this.vxEditRecordTable3_1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecordTable3_1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditRecordTable3_1.Location = new System.Drawing.Point(13, 23);
            this.vxEditRecordTable3_1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecordTable3_1.Name = "vxEditRecordTable3_1";
            this.vxEditRecordTable3_1.Size = new System.Drawing.Size(662, 369);
            this.vxEditRecordTable3_1.TabIndex = 11;
            // 
            // vxEditDopForUchrRF140011
            // 
            this.vxEditDopForUchrRF140011.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditDopForUchrRF140011.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditDopForUchrRF140011.BoldChild = false;
            this.vxEditDopForUchrRF140011.CanBeEmpty = false;
            this.vxEditDopForUchrRF140011.Colapsable = false;
            this.vxEditDopForUchrRF140011.Colapsed = false;
            this.vxEditDopForUchrRF140011.CSRAutoIncrementField = null;
            this.vxEditDopForUchrRF140011.CSRCaption = "";
            this.vxEditDopForUchrRF140011.CSRCaptionInvisible = false;
            this.vxEditDopForUchrRF140011.CSRCaptionPoint = "";
            this.vxEditDopForUchrRF140011.CSRCaptionPointSkip = true;
            this.vxEditDopForUchrRF140011.CSRCaptionPointStart = 0;
            this.vxEditDopForUchrRF140011.CSRReadOnly = false;
            this.vxEditDopForUchrRF140011.CSRRecordFilterByParent = false;
            this.vxEditDopForUchrRF140011.CSRRecordFilterByParent2 = false;
            this.vxEditDopForUchrRF140011.CSRRecordFilterField = "";
            this.vxEditDopForUchrRF140011.CSRRecordFilterField2 = "";
            this.vxEditDopForUchrRF140011.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditDopForUchrRF140011.CSRRecordFilterValue2 = null;
            this.vxEditDopForUchrRF140011.CSRRecordName = "";
            this.vxEditDopForUchrRF140011.CSRRecordType = "";
            this.vxEditDopForUchrRF140011.CSRScipGVxod = false;
            this.vxEditDopForUchrRF140011.CSRSkipValidate = false;
            this.vxEditDopForUchrRF140011.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditDopForUchrRF140011.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditDopForUchrRF140011.Location = new System.Drawing.Point(26, 19);
            this.vxEditDopForUchrRF140011.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditDopForUchrRF140011.Name = "vxEditDopForUchrRF140011";
            this.vxEditDopForUchrRF140011.Size = new System.Drawing.Size(636, 347);
            this.vxEditDopForUchrRF140011.TabIndex = 12;
            // 
            // vxEditRecord5
            // 
            this.vxEditRecord5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditRecord5.BoldChild = false;
            this.vxEditRecord5.CanBeEmpty = true;
            this.vxEditRecord5.Colapsable = false;
            this.vxEditRecord5.Colapsed = false;
            this.vxEditRecord5.Controls.Add(this.vxEditText5);
            this.vxEditRecord5.Controls.Add(this.vxEditCase5);
            this.vxEditRecord5.CSRAutoIncrementField = "";
            this.vxEditRecord5.CSRCaption = "Сведения о предусмотренном корпоративным договором объеме правомочий участника " +
    "ООО \r\n(количестве голосов, приходящихся на долю участника общества непропорционал" +
    "ьно размеру этой доли)";
            this.vxEditRecord5.CSRCaptionInvisible = false;
            this.vxEditRecord5.CSRCaptionPoint = "5";
            this.vxEditRecord5.CSRCaptionPointSkip = true;
            this.vxEditRecord5.CSRCaptionPointStart = 0;
            this.vxEditRecord5.CSRReadOnly = false;
            this.vxEditRecord5.CSRRecordFilterByParent = false;
            this.vxEditRecord5.CSRRecordFilterByParent2 = false;
            this.vxEditRecord5.CSRRecordFilterField = "";
            this.vxEditRecord5.CSRRecordFilterField2 = "";
            this.vxEditRecord5.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditRecord5.CSRRecordFilterValue2 = null;
            this.vxEditRecord5.CSRRecordName = "UchrDolyaPrav";
            this.vxEditRecord5.CSRRecordType = "";
            this.vxEditRecord5.CSRScipGVxod = false;
            this.vxEditRecord5.CSRSkipValidate = false;
            this.vxEditRecord5.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditRecord5.Location = new System.Drawing.Point(0, 1802);
            this.vxEditRecord5.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord5.Name = "vxEditRecord5";
            this.vxEditRecord5.Size = new System.Drawing.Size(675, 212);
            this.vxEditRecord5.TabIndex = 14;
            // 
            // vxEditText5
            // 
            this.vxEditText5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditText5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditText5.CanBeEmpty = true;
            this.vxEditText5.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vxEditText5.CSRCaption = "Для значения 1 указать соответствующие сведения";
            this.vxEditText5.CSRCaptionInvisible = false;
            this.vxEditText5.CSRCaptionPoint = "";
            this.vxEditText5.CSRReadOnly = false;
            this.vxEditText5.CSRRecordFieldName = "PravDescr";
            this.vxEditText5.CSRRecordFilterByParent = false;
            this.vxEditText5.CSRRecordFilterByParent2 = false;
            this.vxEditText5.CSRRecordFilterField = "";
            this.vxEditText5.CSRRecordFilterField2 = "";
            this.vxEditText5.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditText5.CSRRecordFilterValue2 = null;
            this.vxEditText5.CSRRecordName = "";
            this.vxEditText5.CSRRecordType = null;
            this.vxEditText5.CSRScipGVxod = false;
            this.vxEditText5.CSRSkipValidate = false;
            this.vxEditText5.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditText5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditText5.Location = new System.Drawing.Point(13, 98);
            this.vxEditText5.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditText5.MaxLength = 500;
            this.vxEditText5.Name = "vxEditText5";
            this.vxEditText5.Size = new System.Drawing.Size(662, 111);
            this.vxEditText5.TabIndex = 16;
            // 
            // vxEditCase5
            // 
            this.vxEditCase5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCase5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditCase5.CanBeEmpty = false;
            this.vxEditCase5.CheckedIndex = -1;
            this.vxEditCase5.CheckedNumHide = false;
            this.vxEditCase5.CSRCaption = "Причина изменений";
            this.vxEditCase5.CSRCaptionInvisible = true;
            this.vxEditCase5.CSRCaptionPoint = "";
            this.vxEditCase5.CSRReadOnly = false;
            this.vxEditCase5.CSRRecordFieldName = "IdStatus";
            this.vxEditCase5.CSRRecordFilterByParent = false;
            this.vxEditCase5.CSRRecordFilterByParent2 = false;
            this.vxEditCase5.CSRRecordFilterField = "";
            this.vxEditCase5.CSRRecordFilterField2 = "";
            this.vxEditCase5.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditCase5.CSRRecordFilterValue2 = null;
            this.vxEditCase5.CSRRecordName = "";
            this.vxEditCase5.CSRRecordType = null;
            this.vxEditCase5.CSRScipGVxod = false;
            this.vxEditCase5.CSRSkipValidate = false;
            this.vxEditCase5.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditCase5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            valueListItem9.DataValue = "1";
            valueListItem9.DisplayText = "1 – внести сведения/ изменить сведения";
            valueListItem10.DataValue = "3";
            valueListItem10.DisplayText = "2 – исключить сведения";
            this.vxEditCase5.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem9,
            valueListItem10});
            this.vxEditCase5.Location = new System.Drawing.Point(13, 39);
            this.vxEditCase5.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditCase5.MaskDetermination = "";
            this.vxEditCase5.Name = "vxEditCase5";
            this.vxEditCase5.Size = new System.Drawing.Size(662, 59);
            this.vxEditCase5.TabIndex = 15;
            // 
            // vxZalogNew6
            // 
            this.vxZalogNew6.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxZalogNew6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxZalogNew6.BoldChild = false;
            this.vxZalogNew6.CanBeEmpty = true;
            this.vxZalogNew6.Colapsable = false;
            this.vxZalogNew6.Colapsed = false;
            this.vxZalogNew6.CSRAutoIncrementField = "Num";
            this.vxZalogNew6.CSRCaption = "Сведения о залоге доли или части доли участника общества с ограниченной ответств" +
    "енностью";
            this.vxZalogNew6.CSRCaptionInvisible = false;
            this.vxZalogNew6.CSRCaptionPoint = "6";
            this.vxZalogNew6.CSRCaptionPointSkip = false;
            this.vxZalogNew6.CSRCaptionPointStart = 0;
            this.vxZalogNew6.CSRReadOnly = false;
            this.vxZalogNew6.CSRRecordFilterByParent = false;
            this.vxZalogNew6.CSRRecordFilterByParent2 = false;
            this.vxZalogNew6.CSRRecordFilterField = "";
            this.vxZalogNew6.CSRRecordFilterField2 = "";
            this.vxZalogNew6.CSRRecordFilterValue1 = ((long)(0));
            this.vxZalogNew6.CSRRecordFilterValue2 = null;
            this.vxZalogNew6.CSRRecordName = "UchrZalogDolya";
            this.vxZalogNew6.CSRRecordType = "";
            this.vxZalogNew6.CSRScipGVxod = false;
            this.vxZalogNew6.CSRSkipValidate = false;
            this.vxZalogNew6.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxZalogNew6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxZalogNew6.Location = new System.Drawing.Point(0, 2014);
            this.vxZalogNew6.Margin = new System.Windows.Forms.Padding(4);
            this.vxZalogNew6.Name = "vxZalogNew6";
            this.vxZalogNew6.Size = new System.Drawing.Size(675, 43);
            this.vxZalogNew6.TabIndex = 18;
            // 
            // vxCapitalPartUL4
            // 
            this.vxCapitalPartUL4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxCapitalPartUL4.BackColor = System.Drawing.Color.DarkGray;
            this.vxCapitalPartUL4.BoldChild = false;
            this.vxCapitalPartUL4.CanBeEmpty = true;
            this.vxCapitalPartUL4.Colapsable = false;
            this.vxCapitalPartUL4.Colapsed = false;
            this.vxCapitalPartUL4.CSRAutoIncrementField = null;
            this.vxCapitalPartUL4.CSRCaption = "Доля участника/учредителя в уставном/складочном капитале, уставном фонде";
            this.vxCapitalPartUL4.CSRCaptionInvisible = false;
            this.vxCapitalPartUL4.CSRCaptionPoint = "4";
            this.vxCapitalPartUL4.CSRCaptionPointSkip = true;
            this.vxCapitalPartUL4.CSRCaptionPointStart = 0;
            this.vxCapitalPartUL4.CSRReadOnly = false;
            this.vxCapitalPartUL4.CSRRecordFilterByParent = false;
            this.vxCapitalPartUL4.CSRRecordFilterByParent2 = false;
            this.vxCapitalPartUL4.CSRRecordFilterField = "";
            this.vxCapitalPartUL4.CSRRecordFilterField2 = "";
            this.vxCapitalPartUL4.CSRRecordFilterValue1 = ((long)(0));
            this.vxCapitalPartUL4.CSRRecordFilterValue2 = null;
            this.vxCapitalPartUL4.CSRRecordName = "UchrDolya";
            this.vxCapitalPartUL4.CSRRecordType = "";
            this.vxCapitalPartUL4.CSRScipGVxod = false;
            this.vxCapitalPartUL4.CSRSkipValidate = false;
            this.vxCapitalPartUL4.CsrStrSubCaption = "Размер доли учредителя общества с ограниченной ответственностью\r\n(в процентах л" +
    "ибо в виде простой дроби) ";
            this.vxCapitalPartUL4.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxCapitalPartUL4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxCapitalPartUL4.Location = new System.Drawing.Point(0, 1596);
            this.vxCapitalPartUL4.Margin = new System.Windows.Forms.Padding(4);
            this.vxCapitalPartUL4.Name = "vxCapitalPartUL4";
            this.vxCapitalPartUL4.Size = new System.Drawing.Size(675, 206);
            this.vxCapitalPartUL4.TabIndex = 13;
            // 
            // Menu1
            // 
            this.Menu1.Name = "Menu1";
            this.Menu1.Size = new System.Drawing.Size(61, 4);
            // 
            // vxEditDovUpr130141
            // 
            this.vxEditDovUpr130141.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditDovUpr130141.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditDovUpr130141.BoldChild = false;
            this.vxEditDovUpr130141.CanBeEmpty = true;
            this.vxEditDovUpr130141.Colapsable = false;
            this.vxEditDovUpr130141.Colapsed = false;
            this.vxEditDovUpr130141.CSRAutoIncrementField = "Num";
            this.vxEditDovUpr130141.CSRCaption = "Сведения о доверительном управлении";
            this.vxEditDovUpr130141.CSRCaptionInvisible = false;
            this.vxEditDovUpr130141.CSRCaptionPoint = "7";
            this.vxEditDovUpr130141.CSRCaptionPointSkip = false;
            this.vxEditDovUpr130141.CSRCaptionPointStart = 0;
            this.vxEditDovUpr130141.CSRReadOnly = false;
            this.vxEditDovUpr130141.CSRRecordFilterByParent = false;
            this.vxEditDovUpr130141.CSRRecordFilterByParent2 = false;
            this.vxEditDovUpr130141.CSRRecordFilterField = "";
            this.vxEditDovUpr130141.CSRRecordFilterField2 = "IdVidObj";
            this.vxEditDovUpr130141.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditDovUpr130141.CSRRecordFilterValue2 = "680|601|602|603|41|42";
            this.vxEditDovUpr130141.CSRRecordName = "UchrUpr";
            this.vxEditDovUpr130141.CSRRecordType = "";
            this.vxEditDovUpr130141.CSRScipGVxod = false;
            this.vxEditDovUpr130141.CSRSkipValidate = false;
            this.vxEditDovUpr130141.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditDovUpr130141.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditDovUpr130141.ListName = "Д";
            this.vxEditDovUpr130141.Location = new System.Drawing.Point(0, 2057);
            this.vxEditDovUpr130141.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditDovUpr130141.Name = "vxEditDovUpr130141";
            this.vxEditDovUpr130141.Size = new System.Drawing.Size(675, 43);
            this.vxEditDovUpr130141.TabIndex = 72;
            // 
            // vxEditCase1_2
            // 
            this.vxEditCase1_2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCase1_2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditCase1_2.CanBeEmpty = true;
            this.vxEditCase1_2.CheckedIndex = -1;
            this.vxEditCase1_2.CheckedNumHide = false;
            this.vxEditCase1_2.CSRCaption = "Доступ к сведениям\r\n(может указываться для значений 1 и 3)";
            this.vxEditCase1_2.CSRCaptionInvisible = false;
            this.vxEditCase1_2.CSRCaptionPoint = "";
            this.vxEditCase1_2.CSRReadOnly = false;
            this.vxEditCase1_2.CSRRecordFieldName = "IdStatus";
            this.vxEditCase1_2.CSRRecordFilterByParent = false;
            this.vxEditCase1_2.CSRRecordFilterByParent2 = false;
            this.vxEditCase1_2.CSRRecordFilterField = "";
            this.vxEditCase1_2.CSRRecordFilterField2 = "";
            this.vxEditCase1_2.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditCase1_2.CSRRecordFilterValue2 = null;
            this.vxEditCase1_2.CSRRecordName = "ClosedSved";
            this.vxEditCase1_2.CSRRecordType = "";
            this.vxEditCase1_2.CSRScipGVxod = false;
            this.vxEditCase1_2.CSRSkipValidate = false;
            this.vxEditCase1_2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditCase1_2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            valueListItem1.DataValue = "1";
            valueListItem1.DisplayText = "1 – ограничить";
            valueListItem2.DataValue = "3";
            valueListItem2.DisplayText = "2 – возобновить";
            this.vxEditCase1_2.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.vxEditCase1_2.Location = new System.Drawing.Point(13, 105);
            this.vxEditCase1_2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditCase1_2.MaskDetermination = "";
            this.vxEditCase1_2.Name = "vxEditCase1_2";
            this.vxEditCase1_2.Size = new System.Drawing.Size(662, 62);
            this.vxEditCase1_2.TabIndex = 3;
            // 
            // vxListUchrRF14001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CSRAutoIncrementField = "Num";
            this.CSRCaption = "Сведения об участнике/учредителе – Российской Федерации, \r\nсубъекте Российской Ф" +
    "едерации, муниципальном образовании";
            this.CSRRecordFilterField2 = "IdVidObj";
            this.CSRRecordFilterValue2 = "4|5|6";
            this.CSRRecordName = "UchrRF";
            this.CSRRecordType = "CSRObjectUL";
            this.Name = "vxListUchrRF14001";
            this.Size = new System.Drawing.Size(692, 828);
            this.VxForm = " Форма Р13014";
            this.VxList = "Лист Д";
            this.Controls.SetChildIndex(this.pCaption, 0);
            this.Controls.SetChildIndex(this.splitter1, 0);
            this.Controls.SetChildIndex(this.pBlock, 0);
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
            this.vxEditRecordTable3_2.ResumeLayout(false);
            this.vxEditRecordTable3_2.PerformLayout();
            this.vxEditRecordTable3_1.ResumeLayout(false);
            this.vxEditRecordTable3_1.PerformLayout();
            this.vxEditRecord5.ResumeLayout(false);
            this.vxEditRecord5.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxCapitalPartUL vxCapitalPartUL4;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord vxEditRecord1;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase vxEditCase1;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord vxEditRecord2;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord vxEditRecord3;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecordTable vxEditRecordTable3_2;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecordTable vxEditRecordTable3_1;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase vxEditCase2_1;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringMask vxEditStringMask2;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringSprKode eAdrRg2;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditBase vxEditBase2;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditText vxEditText2_2;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditText vxEditText2_1;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord vxEditRecord5;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditText vxEditText5;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase vxEditCase5;
        private Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxZalogNew vxZalogNew6;
        private Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditDopFLForUchrRF14001 vxEditDopFLForUchrRF140011;
        private Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditDopForUchrRF14001 vxEditDopForUchrRF140011;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase vxEditCase1_2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ContextMenuStrip Menu1;
        private  Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.TrustManagementTable vxEditDovUpr130141;


    }
}
