namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls
{
    partial class VxListUchrUL14001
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
            this.Menu1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.vxEditCase0 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase();
            this.vxEditRecord2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditRecord2_2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditStringSprKode2_2_3 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringSprKode();
            this.vxEditText2_2_2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditText();
            this.vxEditStringMask2_2_1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringMask();
            this.vxEditSvedULEGRULName2_1 = new VxEditSvedULEGRULName();
            this.button2 = new System.Windows.Forms.Button();
            this.vxEditBase2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditBase();
            this.vxEditRecord3 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditRecord3_2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditRecord3_2_4 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditString3_2_43 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditString();
            this.vxEditString3_2_42 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditString();
            this.vxEditStringSprKode3_2_41 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringSprKode();
            this.vxEditText3_2_3 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditText();
            this.vxEditText3_2_2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditText();
            this.vxEditStringMask3_2_1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringMask();
            this.vxEditSvedULEGRUL3_1 = new VxEditSvedULEGRULName();
            this.vxEditBase3 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditBase();
            this.vxEditRecord5 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditText5 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditText();
            this.vxEditCase5 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase();
            this.vxEditRecord1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditCase1_2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase();
            this.vxEditCase1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase();
            this.vxZalogNew6 = new VxZalogNew();
            this.vxCapitalPartUL4 = new VxCapitalPartUL();
            this.vxEditDovUpr130141 = new TrustManagementTable();
            this.pCaption.SuspendLayout();
            this.Panel.ClientArea.SuspendLayout();
            this.pBlock.SuspendLayout();
            this.vxEditRecord2.SuspendLayout();
            this.vxEditRecord2_2.SuspendLayout();
            this.vxEditSvedULEGRULName2_1.SuspendLayout();
            this.vxEditRecord3.SuspendLayout();
            this.vxEditRecord3_2.SuspendLayout();
            this.vxEditRecord3_2_4.SuspendLayout();
            this.vxEditRecord5.SuspendLayout();
            this.vxEditRecord1.SuspendLayout();
            this.SuspendLayout();
            // 
            // listBox
            // 
            this.listBox.Size = new System.Drawing.Size(516, 84);
            // 
            // bAddList
            // 
            this.bAddList.Location = new System.Drawing.Point(467, 36);
            this.bAddList.Size = new System.Drawing.Size(99, 35);
            // 
            // bDeleteList
            // 
            this.bDeleteList.Location = new System.Drawing.Point(467, 70);
            this.bDeleteList.Size = new System.Drawing.Size(99, 30);
            // 
            // pCaption
            // 
            this.pCaption.Location = new System.Drawing.Point(0, 3);
            this.pCaption.Size = new System.Drawing.Size(631, 129);
            // 
            // lCaption
            // 
            this.lCaption.Location = new System.Drawing.Point(126, 0);
            this.lCaption.Size = new System.Drawing.Size(317, 16);
            this.lCaption.Text = "Сведения об участнике/учредителе – юридическом лице";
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
            this.Panel.ClientArea.Controls.Add(this.vxEditCase0);
            // 
            // pBlock
            // 
            this.pBlock.Size = new System.Drawing.Size(631, 662);
            this.pBlock.PaintClient += new System.Windows.Forms.PaintEventHandler(this.VxListUchrUL14001_Panel_PaintClient);
            // 
            // lVxList
            // 
            this.lVxList.Location = new System.Drawing.Point(439, 15);
            this.lVxList.Text = "Лист В";
            // 
            // lVxForm
            // 
            this.lVxForm.Location = new System.Drawing.Point(544, 0);
            this.lVxForm.Size = new System.Drawing.Size(87, 14);
            this.lVxForm.Text = " Форма Р13014";
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(0, 0);
            this.splitter1.Size = new System.Drawing.Size(631, 3);
            // 
            // Menu1
            // 
            this.Menu1.Name = "Menu1";
            this.Menu1.Size = new System.Drawing.Size(61, 4);
            // 
            // vxEditCase0
            // 
            this.vxEditCase0.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCase0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditCase0.CanBeEmpty = false;
            this.vxEditCase0.CheckedIndex = 0;
            this.vxEditCase0.CheckedNumHide = true;
            this.vxEditCase0.CSRCaption = "  ";
            this.vxEditCase0.CSRCaptionInvisible = false;
            this.vxEditCase0.CSRCaptionPoint = " ";
            this.vxEditCase0.CSRReadOnly = false;
            this.vxEditCase0.CSRRecordFieldName = "IdVidObj";
            this.vxEditCase0.CSRRecordFilterByParent = false;
            this.vxEditCase0.CSRRecordFilterByParent2 = false;
            this.vxEditCase0.CSRRecordFilterField = "";
            this.vxEditCase0.CSRRecordFilterField2 = "";
            this.vxEditCase0.CSRRecordFilterValue1 = 0L;
            this.vxEditCase0.CSRRecordFilterValue2 = "";
            this.vxEditCase0.CSRRecordName = "";
            this.vxEditCase0.CSRRecordType = "";
            this.vxEditCase0.CSRScipGVxod = false;
            this.vxEditCase0.CSRSkipValidate = false;
            this.vxEditCase0.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditCase0.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            valueListItem1.DataValue = "1";
            valueListItem1.DisplayText = "1 – Российское ЮЛ";
            valueListItem2.DataValue = "2";
            valueListItem2.DisplayText = "2 – Иностранное ЮЛ";
            this.vxEditCase0.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.vxEditCase0.Location = new System.Drawing.Point(0, 0);
            this.vxEditCase0.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditCase0.MaskDetermination = "";
            this.vxEditCase0.Name = "vxEditCase0";
            this.vxEditCase0.Size = new System.Drawing.Size(614, 60);
            this.vxEditCase0.TabIndex = 1;
            // 
            // vxEditRecord2
            // 
            this.vxEditRecord2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditRecord2.BoldChild = false;
            this.vxEditRecord2.CanBeEmpty = true;
            this.vxEditRecord2.Colapsable = false;
            this.vxEditRecord2.Colapsed = false;
            this.vxEditRecord2.Controls.Add(this.vxEditRecord2_2);
            this.vxEditRecord2.Controls.Add(this.vxEditSvedULEGRULName2_1);
            this.vxEditRecord2.Controls.Add(this.vxEditBase2);
            this.vxEditRecord2.CSRAutoIncrementField = null;
            this.vxEditRecord2.CSRCaption = "Сведения об участнике/учредителе, содержащиеся в Едином государственном реестре юридических лиц ";
            this.vxEditRecord2.CSRCaptionInvisible = false;
            this.vxEditRecord2.CSRCaptionPoint = "2";
            this.vxEditRecord2.CSRCaptionPointSkip = true;
            this.vxEditRecord2.CSRCaptionPointStart = 0;
            this.vxEditRecord2.CSRReadOnly = false;
            this.vxEditRecord2.CSRRecordFilterByParent = false;
            this.vxEditRecord2.CSRRecordFilterByParent2 = false;
            this.vxEditRecord2.CSRRecordFilterField = "";
            this.vxEditRecord2.CSRRecordFilterField2 = "";
            this.vxEditRecord2.CSRRecordFilterValue1 = 0L;
            this.vxEditRecord2.CSRRecordFilterValue2 = null;
            this.vxEditRecord2.CSRRecordName = "";
            this.vxEditRecord2.CSRRecordType = "";
            this.vxEditRecord2.CSRScipGVxod = false;
            this.vxEditRecord2.CSRSkipValidate = false;
            this.vxEditRecord2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditRecord2.Location = new System.Drawing.Point(0, 234);
            this.vxEditRecord2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord2.Name = "vxEditRecord2";
            this.vxEditRecord2.Size = new System.Drawing.Size(614, 281);
            this.vxEditRecord2.TabIndex = 3;
            // 
            // vxEditRecord2_2
            // 
            this.vxEditRecord2_2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord2_2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditRecord2_2.BoldChild = false;
            this.vxEditRecord2_2.CanBeEmpty = false;
            this.vxEditRecord2_2.Colapsable = false;
            this.vxEditRecord2_2.Colapsed = false;
            this.vxEditRecord2_2.Controls.Add(this.vxEditStringSprKode2_2_3);
            this.vxEditRecord2_2.Controls.Add(this.vxEditText2_2_2);
            this.vxEditRecord2_2.Controls.Add(this.vxEditStringMask2_2_1);
            this.vxEditRecord2_2.CSRAutoIncrementField = null;
            this.vxEditRecord2_2.CSRCaption = "Участником/учредителем является иностранное юридическое лицо";
            this.vxEditRecord2_2.CSRCaptionInvisible = false;
            this.vxEditRecord2_2.CSRCaptionPoint = "";
            this.vxEditRecord2_2.CSRCaptionPointSkip = true;
            this.vxEditRecord2_2.CSRCaptionPointStart = 0;
            this.vxEditRecord2_2.CSRReadOnly = false;
            this.vxEditRecord2_2.CSRRecordFilterByParent = false;
            this.vxEditRecord2_2.CSRRecordFilterByParent2 = false;
            this.vxEditRecord2_2.CSRRecordFilterField = "";
            this.vxEditRecord2_2.CSRRecordFilterField2 = "";
            this.vxEditRecord2_2.CSRRecordFilterValue1 = 0L;
            this.vxEditRecord2_2.CSRRecordFilterValue2 = null;
            this.vxEditRecord2_2.CSRRecordName = "IULBef";
            this.vxEditRecord2_2.CSRRecordType = "";
            this.vxEditRecord2_2.CSRScipGVxod = false;
            this.vxEditRecord2_2.CSRSkipValidate = false;
            this.vxEditRecord2_2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord2_2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditRecord2_2.Location = new System.Drawing.Point(14, 121);
            this.vxEditRecord2_2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord2_2.Name = "vxEditRecord2_2";
            this.vxEditRecord2_2.Size = new System.Drawing.Size(600, 157);
            this.vxEditRecord2_2.TabIndex = 3;
            // 
            // vxEditStringSprKode2_2_3
            // 
            this.vxEditStringSprKode2_2_3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditStringSprKode2_2_3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditStringSprKode2_2_3.CanBeEmpty = false;
            this.vxEditStringSprKode2_2_3.CSRCaption = "Код страны \r\nпроисхождения";
            this.vxEditStringSprKode2_2_3.CSRCaptionInvisible = false;
            this.vxEditStringSprKode2_2_3.CSRCaptionPoint = "";
            this.vxEditStringSprKode2_2_3.CSRDictKodeField = "Kod";
            this.vxEditStringSprKode2_2_3.CSRDictNameField = "Name";
            this.vxEditStringSprKode2_2_3.CSRDictNoAutoLoad = false;
            this.vxEditStringSprKode2_2_3.CSRReadOnly = false;
            this.vxEditStringSprKode2_2_3.CSRRecordFieldName = "IdOKSM";
            this.vxEditStringSprKode2_2_3.CSRRecordFilterByParent = false;
            this.vxEditStringSprKode2_2_3.CSRRecordFilterByParent2 = false;
            this.vxEditStringSprKode2_2_3.CSRRecordFilterField = "";
            this.vxEditStringSprKode2_2_3.CSRRecordFilterField2 = "";
            this.vxEditStringSprKode2_2_3.CSRRecordFilterValue1 = 0L;
            this.vxEditStringSprKode2_2_3.CSRRecordFilterValue2 = null;
            this.vxEditStringSprKode2_2_3.CSRRecordName = "";
            this.vxEditStringSprKode2_2_3.CSRRecordType = null;
            this.vxEditStringSprKode2_2_3.CSRScipGVxod = false;
            this.vxEditStringSprKode2_2_3.CSRSkipValidate = false;
            this.vxEditStringSprKode2_2_3.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditStringSprKode2_2_3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditStringSprKode2_2_3.InputMask = "nnn";
            this.vxEditStringSprKode2_2_3.Location = new System.Drawing.Point(4, 117);
            this.vxEditStringSprKode2_2_3.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditStringSprKode2_2_3.Mask = "nnn";
            this.vxEditStringSprKode2_2_3.Name = "vxEditStringSprKode2_2_3";
            this.vxEditStringSprKode2_2_3.Size = new System.Drawing.Size(596, 37);
            this.vxEditStringSprKode2_2_3.TabIndex = 7;
            // 
            // vxEditText2_2_2
            // 
            this.vxEditText2_2_2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditText2_2_2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditText2_2_2.CanBeEmpty = false;
            this.vxEditText2_2_2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vxEditText2_2_2.CSRCaption = "Полное наименование в русской транскрипции";
            this.vxEditText2_2_2.CSRCaptionInvisible = false;
            this.vxEditText2_2_2.CSRCaptionPoint = "";
            this.vxEditText2_2_2.CSRReadOnly = false;
            this.vxEditText2_2_2.CSRRecordFieldName = "NameP";
            this.vxEditText2_2_2.CSRRecordFilterByParent = false;
            this.vxEditText2_2_2.CSRRecordFilterByParent2 = false;
            this.vxEditText2_2_2.CSRRecordFilterField = "";
            this.vxEditText2_2_2.CSRRecordFilterField2 = "";
            this.vxEditText2_2_2.CSRRecordFilterValue1 = 0L;
            this.vxEditText2_2_2.CSRRecordFilterValue2 = null;
            this.vxEditText2_2_2.CSRRecordName = "";
            this.vxEditText2_2_2.CSRRecordType = null;
            this.vxEditText2_2_2.CSRScipGVxod = false;
            this.vxEditText2_2_2.CSRSkipValidate = false;
            this.vxEditText2_2_2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditText2_2_2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditText2_2_2.Location = new System.Drawing.Point(4, 56);
            this.vxEditText2_2_2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditText2_2_2.MaxLength = 1000;
            this.vxEditText2_2_2.Name = "vxEditText2_2_2";
            this.vxEditText2_2_2.Size = new System.Drawing.Size(596, 61);
            this.vxEditText2_2_2.TabIndex = 6;
            // 
            // vxEditStringMask2_2_1
            // 
            this.vxEditStringMask2_2_1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditStringMask2_2_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditStringMask2_2_1.CanBeEmpty = true;
            this.vxEditStringMask2_2_1.CSRCaption = "ИНН (при наличии)";
            this.vxEditStringMask2_2_1.CSRCaptionInvisible = false;
            this.vxEditStringMask2_2_1.CSRCaptionPoint = "";
            this.vxEditStringMask2_2_1.CSRReadOnly = false;
            this.vxEditStringMask2_2_1.CSRRecordFieldName = "INN";
            this.vxEditStringMask2_2_1.CSRRecordFilterByParent = false;
            this.vxEditStringMask2_2_1.CSRRecordFilterByParent2 = false;
            this.vxEditStringMask2_2_1.CSRRecordFilterField = "";
            this.vxEditStringMask2_2_1.CSRRecordFilterField2 = "";
            this.vxEditStringMask2_2_1.CSRRecordFilterValue1 = 0L;
            this.vxEditStringMask2_2_1.CSRRecordFilterValue2 = null;
            this.vxEditStringMask2_2_1.CSRRecordName = "";
            this.vxEditStringMask2_2_1.CSRRecordType = "";
            this.vxEditStringMask2_2_1.CSRScipGVxod = false;
            this.vxEditStringMask2_2_1.CSRSkipValidate = false;
            this.vxEditStringMask2_2_1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditStringMask2_2_1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditStringMask2_2_1.IncludeLiterals = true;
            this.vxEditStringMask2_2_1.InputMask = "nnnnnnnnnn";
            this.vxEditStringMask2_2_1.Location = new System.Drawing.Point(4, 23);
            this.vxEditStringMask2_2_1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditStringMask2_2_1.Mask = "nnnnnnnnnn";
            this.vxEditStringMask2_2_1.Name = "vxEditStringMask2_2_1";
            this.vxEditStringMask2_2_1.Size = new System.Drawing.Size(596, 33);
            this.vxEditStringMask2_2_1.TabIndex = 5;
            this.vxEditStringMask2_2_1.TextBoxLeft = 183;
            // 
            // vxEditSvedULEGRULName2_1
            // 
            this.vxEditSvedULEGRULName2_1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditSvedULEGRULName2_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditSvedULEGRULName2_1.BoldChild = false;
            this.vxEditSvedULEGRULName2_1.CanBeEmpty = false;
            this.vxEditSvedULEGRULName2_1.Colapsable = false;
            this.vxEditSvedULEGRULName2_1.Colapsed = false;
            this.vxEditSvedULEGRULName2_1.Controls.Add(this.button2);
            this.vxEditSvedULEGRULName2_1.CSRAutoIncrementField = null;
            this.vxEditSvedULEGRULName2_1.CSRCaption = "Участником/учредителем является российское юридическое лицо";
            this.vxEditSvedULEGRULName2_1.CSRCaptionInvisible = false;
            this.vxEditSvedULEGRULName2_1.CSRCaptionPoint = "";
            this.vxEditSvedULEGRULName2_1.CSRCaptionPointSkip = true;
            this.vxEditSvedULEGRULName2_1.CSRCaptionPointStart = 0;
            this.vxEditSvedULEGRULName2_1.CSRReadOnly = false;
            this.vxEditSvedULEGRULName2_1.CSRRecordFilterByParent = false;
            this.vxEditSvedULEGRULName2_1.CSRRecordFilterByParent2 = false;
            this.vxEditSvedULEGRULName2_1.CSRRecordFilterField = "";
            this.vxEditSvedULEGRULName2_1.CSRRecordFilterField2 = "";
            this.vxEditSvedULEGRULName2_1.CSRRecordFilterValue1 = 0L;
            this.vxEditSvedULEGRULName2_1.CSRRecordFilterValue2 = "";
            this.vxEditSvedULEGRULName2_1.CSRRecordName = "RULBef";
            this.vxEditSvedULEGRULName2_1.CSRRecordType = "";
            this.vxEditSvedULEGRULName2_1.CSRScipGVxod = false;
            this.vxEditSvedULEGRULName2_1.CSRSkipValidate = false;
            this.vxEditSvedULEGRULName2_1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditSvedULEGRULName2_1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditSvedULEGRULName2_1.Location = new System.Drawing.Point(14, 40);
            this.vxEditSvedULEGRULName2_1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditSvedULEGRULName2_1.Name = "vxEditSvedULEGRULName2_1";
            this.vxEditSvedULEGRULName2_1.NameCaption = "Полное наименование на русском языке";
            this.vxEditSvedULEGRULName2_1.NeedINN = true;
            this.vxEditSvedULEGRULName2_1.NeedOGRN = true;
            this.vxEditSvedULEGRULName2_1.ShowName = false;
            this.vxEditSvedULEGRULName2_1.Size = new System.Drawing.Size(600, 81);
            this.vxEditSvedULEGRULName2_1.TabIndex = 2;
            this.vxEditSvedULEGRULName2_1.Resize += new System.EventHandler(this.vxEditSvedULEGRULName1_Resize);
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.button2.Location = new System.Drawing.Point(452, 1);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(135, 23);
            this.button2.TabIndex = 49;
            this.button2.Text = "Выбрать из реестра";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Visible = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // vxEditBase2
            // 
            this.vxEditBase2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditBase2.CanBeEmpty = true;
            this.vxEditBase2.CSRCaption = "(для значений 2 и 3 пункта 1 настоящего листа В заявления)";
            this.vxEditBase2.CSRCaptionInvisible = false;
            this.vxEditBase2.CSRCaptionPoint = "";
            this.vxEditBase2.CSRReadOnly = false;
            this.vxEditBase2.CSRRecordFilterByParent = false;
            this.vxEditBase2.CSRRecordFilterByParent2 = false;
            this.vxEditBase2.CSRRecordFilterField = "";
            this.vxEditBase2.CSRRecordFilterField2 = "";
            this.vxEditBase2.CSRRecordFilterValue1 = 0L;
            this.vxEditBase2.CSRRecordFilterValue2 = null;
            this.vxEditBase2.CSRRecordName = "";
            this.vxEditBase2.CSRRecordType = null;
            this.vxEditBase2.CSRScipGVxod = false;
            this.vxEditBase2.CSRSkipValidate = false;
            this.vxEditBase2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditBase2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditBase2.Location = new System.Drawing.Point(14, 23);
            this.vxEditBase2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditBase2.Name = "vxEditBase2";
            this.vxEditBase2.Size = new System.Drawing.Size(600, 17);
            this.vxEditBase2.TabIndex = 61;
            this.vxEditBase2.TabStop = false;
            // 
            // vxEditRecord3
            // 
            this.vxEditRecord3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditRecord3.BoldChild = false;
            this.vxEditRecord3.CanBeEmpty = true;
            this.vxEditRecord3.Colapsable = false;
            this.vxEditRecord3.Colapsed = false;
            this.vxEditRecord3.Controls.Add(this.vxEditRecord3_2);
            this.vxEditRecord3.Controls.Add(this.vxEditSvedULEGRUL3_1);
            this.vxEditRecord3.Controls.Add(this.vxEditBase3);
            this.vxEditRecord3.CSRAutoIncrementField = null;
            this.vxEditRecord3.CSRCaption = "Сведения об участнике/учредителе, подлежащие внесению в Единый государственный реестр юридических лиц ";
            this.vxEditRecord3.CSRCaptionInvisible = false;
            this.vxEditRecord3.CSRCaptionPoint = "3";
            this.vxEditRecord3.CSRCaptionPointSkip = false;
            this.vxEditRecord3.CSRCaptionPointStart = 0;
            this.vxEditRecord3.CSRReadOnly = false;
            this.vxEditRecord3.CSRRecordFilterByParent = true;
            this.vxEditRecord3.CSRRecordFilterByParent2 = true;
            this.vxEditRecord3.CSRRecordFilterField = "";
            this.vxEditRecord3.CSRRecordFilterField2 = "";
            this.vxEditRecord3.CSRRecordFilterValue1 = 0L;
            this.vxEditRecord3.CSRRecordFilterValue2 = null;
            this.vxEditRecord3.CSRRecordName = "";
            this.vxEditRecord3.CSRRecordType = "";
            this.vxEditRecord3.CSRScipGVxod = false;
            this.vxEditRecord3.CSRSkipValidate = false;
            this.vxEditRecord3.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditRecord3.Location = new System.Drawing.Point(0, 515);
            this.vxEditRecord3.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord3.Name = "vxEditRecord3";
            this.vxEditRecord3.Size = new System.Drawing.Size(614, 487);
            this.vxEditRecord3.TabIndex = 4;
            // 
            // vxEditRecord3_2
            // 
            this.vxEditRecord3_2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord3_2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditRecord3_2.BoldChild = false;
            this.vxEditRecord3_2.CanBeEmpty = true;
            this.vxEditRecord3_2.Colapsable = false;
            this.vxEditRecord3_2.Colapsed = false;
            this.vxEditRecord3_2.Controls.Add(this.vxEditRecord3_2_4);
            this.vxEditRecord3_2.Controls.Add(this.vxEditText3_2_3);
            this.vxEditRecord3_2.Controls.Add(this.vxEditText3_2_2);
            this.vxEditRecord3_2.Controls.Add(this.vxEditStringMask3_2_1);
            this.vxEditRecord3_2.CSRAutoIncrementField = null;
            this.vxEditRecord3_2.CSRCaption = "Участником/учредителем является иностранное юридическое лицо";
            this.vxEditRecord3_2.CSRCaptionInvisible = false;
            this.vxEditRecord3_2.CSRCaptionPoint = "3.2";
            this.vxEditRecord3_2.CSRCaptionPointSkip = true;
            this.vxEditRecord3_2.CSRCaptionPointStart = 0;
            this.vxEditRecord3_2.CSRReadOnly = false;
            this.vxEditRecord3_2.CSRRecordFilterByParent = false;
            this.vxEditRecord3_2.CSRRecordFilterByParent2 = false;
            this.vxEditRecord3_2.CSRRecordFilterField = "";
            this.vxEditRecord3_2.CSRRecordFilterField2 = "";
            this.vxEditRecord3_2.CSRRecordFilterValue1 = 0L;
            this.vxEditRecord3_2.CSRRecordFilterValue2 = null;
            this.vxEditRecord3_2.CSRRecordName = "IULObj.IUL";
            this.vxEditRecord3_2.CSRRecordType = "";
            this.vxEditRecord3_2.CSRScipGVxod = false;
            this.vxEditRecord3_2.CSRSkipValidate = false;
            this.vxEditRecord3_2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord3_2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditRecord3_2.Location = new System.Drawing.Point(14, 121);
            this.vxEditRecord3_2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord3_2.Name = "vxEditRecord3_2";
            this.vxEditRecord3_2.Size = new System.Drawing.Size(600, 363);
            this.vxEditRecord3_2.TabIndex = 2;
            // 
            // vxEditRecord3_2_4
            // 
            this.vxEditRecord3_2_4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord3_2_4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditRecord3_2_4.BoldChild = false;
            this.vxEditRecord3_2_4.CanBeEmpty = false;
            this.vxEditRecord3_2_4.Colapsable = false;
            this.vxEditRecord3_2_4.Colapsed = false;
            this.vxEditRecord3_2_4.Controls.Add(this.vxEditString3_2_43);
            this.vxEditRecord3_2_4.Controls.Add(this.vxEditString3_2_42);
            this.vxEditRecord3_2_4.Controls.Add(this.vxEditStringSprKode3_2_41);
            this.vxEditRecord3_2_4.CSRAutoIncrementField = null;
            this.vxEditRecord3_2_4.CSRCaption = "Cведения о регистрации в стране происхождения";
            this.vxEditRecord3_2_4.CSRCaptionInvisible = false;
            this.vxEditRecord3_2_4.CSRCaptionPoint = "";
            this.vxEditRecord3_2_4.CSRCaptionPointSkip = true;
            this.vxEditRecord3_2_4.CSRCaptionPointStart = 0;
            this.vxEditRecord3_2_4.CSRReadOnly = false;
            this.vxEditRecord3_2_4.CSRRecordFilterByParent = false;
            this.vxEditRecord3_2_4.CSRRecordFilterByParent2 = false;
            this.vxEditRecord3_2_4.CSRRecordFilterField = "";
            this.vxEditRecord3_2_4.CSRRecordFilterField2 = "";
            this.vxEditRecord3_2_4.CSRRecordFilterValue1 = 0L;
            this.vxEditRecord3_2_4.CSRRecordFilterValue2 = "";
            this.vxEditRecord3_2_4.CSRRecordName = "";
            this.vxEditRecord3_2_4.CSRRecordType = "";
            this.vxEditRecord3_2_4.CSRScipGVxod = false;
            this.vxEditRecord3_2_4.CSRSkipValidate = false;
            this.vxEditRecord3_2_4.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord3_2_4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditRecord3_2_4.Location = new System.Drawing.Point(22, 211);
            this.vxEditRecord3_2_4.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord3_2_4.Name = "vxEditRecord3_2_4";
            this.vxEditRecord3_2_4.Size = new System.Drawing.Size(578, 149);
            this.vxEditRecord3_2_4.TabIndex = 4;
            // 
            // vxEditString3_2_43
            // 
            this.vxEditString3_2_43.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditString3_2_43.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditString3_2_43.CanBeEmpty = true;
            this.vxEditString3_2_43.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vxEditString3_2_43.CSRCaption = "Код налогоплательщика \r\nв стране происхождения \r\nили аналог (при наличии) ";
            this.vxEditString3_2_43.CSRCaptionInvisible = false;
            this.vxEditString3_2_43.CSRCaptionPoint = "";
            this.vxEditString3_2_43.CSRReadOnly = false;
            this.vxEditString3_2_43.CSRRecordFieldName = "KodNP";
            this.vxEditString3_2_43.CSRRecordFilterByParent = false;
            this.vxEditString3_2_43.CSRRecordFilterByParent2 = false;
            this.vxEditString3_2_43.CSRRecordFilterField = null;
            this.vxEditString3_2_43.CSRRecordFilterField2 = "";
            this.vxEditString3_2_43.CSRRecordFilterValue1 = 0L;
            this.vxEditString3_2_43.CSRRecordFilterValue2 = "";
            this.vxEditString3_2_43.CSRRecordName = "";
            this.vxEditString3_2_43.CSRRecordType = null;
            this.vxEditString3_2_43.CSRScipGVxod = false;
            this.vxEditString3_2_43.CSRSkipValidate = false;
            this.vxEditString3_2_43.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditString3_2_43.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditString3_2_43.Location = new System.Drawing.Point(4, 94);
            this.vxEditString3_2_43.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditString3_2_43.MaxLen = 50;
            this.vxEditString3_2_43.Name = "vxEditString3_2_43";
            this.vxEditString3_2_43.Size = new System.Drawing.Size(574, 52);
            this.vxEditString3_2_43.TabIndex = 3;
            // 
            // vxEditString3_2_42
            // 
            this.vxEditString3_2_42.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditString3_2_42.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditString3_2_42.CanBeEmpty = false;
            this.vxEditString3_2_42.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vxEditString3_2_42.CSRCaption = "Регистрационный номер";
            this.vxEditString3_2_42.CSRCaptionInvisible = false;
            this.vxEditString3_2_42.CSRCaptionPoint = "";
            this.vxEditString3_2_42.CSRReadOnly = false;
            this.vxEditString3_2_42.CSRRecordFieldName = "RegNum";
            this.vxEditString3_2_42.CSRRecordFilterByParent = false;
            this.vxEditString3_2_42.CSRRecordFilterByParent2 = false;
            this.vxEditString3_2_42.CSRRecordFilterField = "";
            this.vxEditString3_2_42.CSRRecordFilterField2 = "";
            this.vxEditString3_2_42.CSRRecordFilterValue1 = 0L;
            this.vxEditString3_2_42.CSRRecordFilterValue2 = null;
            this.vxEditString3_2_42.CSRRecordName = "";
            this.vxEditString3_2_42.CSRRecordType = null;
            this.vxEditString3_2_42.CSRScipGVxod = false;
            this.vxEditString3_2_42.CSRSkipValidate = false;
            this.vxEditString3_2_42.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditString3_2_42.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditString3_2_42.Location = new System.Drawing.Point(4, 67);
            this.vxEditString3_2_42.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditString3_2_42.MaxLen = 70;
            this.vxEditString3_2_42.Name = "vxEditString3_2_42";
            this.vxEditString3_2_42.Size = new System.Drawing.Size(574, 27);
            this.vxEditString3_2_42.TabIndex = 2;
            // 
            // vxEditStringSprKode3_2_41
            // 
            this.vxEditStringSprKode3_2_41.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditStringSprKode3_2_41.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditStringSprKode3_2_41.CanBeEmpty = false;
            this.vxEditStringSprKode3_2_41.CSRCaption = "Страна происхождения";
            this.vxEditStringSprKode3_2_41.CSRCaptionInvisible = false;
            this.vxEditStringSprKode3_2_41.CSRCaptionPoint = "";
            this.vxEditStringSprKode3_2_41.CSRDictKodeField = "Kod";
            this.vxEditStringSprKode3_2_41.CSRDictNameField = "Name";
            this.vxEditStringSprKode3_2_41.CSRDictNoAutoLoad = false;
            this.vxEditStringSprKode3_2_41.CSRReadOnly = false;
            this.vxEditStringSprKode3_2_41.CSRRecordFieldName = "IdOKSM";
            this.vxEditStringSprKode3_2_41.CSRRecordFilterByParent = false;
            this.vxEditStringSprKode3_2_41.CSRRecordFilterByParent2 = false;
            this.vxEditStringSprKode3_2_41.CSRRecordFilterField = null;
            this.vxEditStringSprKode3_2_41.CSRRecordFilterField2 = "";
            this.vxEditStringSprKode3_2_41.CSRRecordFilterValue1 = 0L;
            this.vxEditStringSprKode3_2_41.CSRRecordFilterValue2 = "";
            this.vxEditStringSprKode3_2_41.CSRRecordName = "";
            this.vxEditStringSprKode3_2_41.CSRRecordType = null;
            this.vxEditStringSprKode3_2_41.CSRScipGVxod = false;
            this.vxEditStringSprKode3_2_41.CSRSkipValidate = false;
            this.vxEditStringSprKode3_2_41.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditStringSprKode3_2_41.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditStringSprKode3_2_41.InputMask = "nnn";
            this.vxEditStringSprKode3_2_41.Location = new System.Drawing.Point(4, 23);
            this.vxEditStringSprKode3_2_41.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditStringSprKode3_2_41.Mask = "nnn";
            this.vxEditStringSprKode3_2_41.Name = "vxEditStringSprKode3_2_41";
            this.vxEditStringSprKode3_2_41.Size = new System.Drawing.Size(574, 44);
            this.vxEditStringSprKode3_2_41.TabIndex = 1;
            // 
            // vxEditText3_2_3
            // 
            this.vxEditText3_2_3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditText3_2_3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditText3_2_3.CanBeEmpty = false;
            this.vxEditText3_2_3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vxEditText3_2_3.CSRCaption = "в латинской транскрипции";
            this.vxEditText3_2_3.CSRCaptionInvisible = false;
            this.vxEditText3_2_3.CSRCaptionPoint = "";
            this.vxEditText3_2_3.CSRReadOnly = false;
            this.vxEditText3_2_3.CSRRecordFieldName = "NameLat";
            this.vxEditText3_2_3.CSRRecordFilterByParent = false;
            this.vxEditText3_2_3.CSRRecordFilterByParent2 = false;
            this.vxEditText3_2_3.CSRRecordFilterField = "";
            this.vxEditText3_2_3.CSRRecordFilterField2 = "";
            this.vxEditText3_2_3.CSRRecordFilterValue1 = 0L;
            this.vxEditText3_2_3.CSRRecordFilterValue2 = "";
            this.vxEditText3_2_3.CSRRecordName = "";
            this.vxEditText3_2_3.CSRRecordType = null;
            this.vxEditText3_2_3.CSRScipGVxod = false;
            this.vxEditText3_2_3.CSRSkipValidate = false;
            this.vxEditText3_2_3.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditText3_2_3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditText3_2_3.Location = new System.Drawing.Point(22, 141);
            this.vxEditText3_2_3.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditText3_2_3.MaxLength = 1000;
            this.vxEditText3_2_3.Name = "vxEditText3_2_3";
            this.vxEditText3_2_3.Size = new System.Drawing.Size(578, 70);
            this.vxEditText3_2_3.TabIndex = 3;
            // 
            // vxEditText3_2_2
            // 
            this.vxEditText3_2_2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditText3_2_2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditText3_2_2.CanBeEmpty = false;
            this.vxEditText3_2_2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vxEditText3_2_2.CSRCaption = "Полное наименование\r\nв русской транскрипции";
            this.vxEditText3_2_2.CSRCaptionInvisible = false;
            this.vxEditText3_2_2.CSRCaptionPoint = "";
            this.vxEditText3_2_2.CSRReadOnly = false;
            this.vxEditText3_2_2.CSRRecordFieldName = "NameP";
            this.vxEditText3_2_2.CSRRecordFilterByParent = false;
            this.vxEditText3_2_2.CSRRecordFilterByParent2 = false;
            this.vxEditText3_2_2.CSRRecordFilterField = "";
            this.vxEditText3_2_2.CSRRecordFilterField2 = "";
            this.vxEditText3_2_2.CSRRecordFilterValue1 = 0L;
            this.vxEditText3_2_2.CSRRecordFilterValue2 = "";
            this.vxEditText3_2_2.CSRRecordName = "";
            this.vxEditText3_2_2.CSRRecordType = null;
            this.vxEditText3_2_2.CSRScipGVxod = false;
            this.vxEditText3_2_2.CSRSkipValidate = false;
            this.vxEditText3_2_2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditText3_2_2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditText3_2_2.Location = new System.Drawing.Point(22, 56);
            this.vxEditText3_2_2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditText3_2_2.MaxLength = 1000;
            this.vxEditText3_2_2.Name = "vxEditText3_2_2";
            this.vxEditText3_2_2.Size = new System.Drawing.Size(578, 85);
            this.vxEditText3_2_2.TabIndex = 2;
            // 
            // vxEditStringMask3_2_1
            // 
            this.vxEditStringMask3_2_1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditStringMask3_2_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditStringMask3_2_1.CanBeEmpty = true;
            this.vxEditStringMask3_2_1.CSRCaption = "ИНН (при наличии)";
            this.vxEditStringMask3_2_1.CSRCaptionInvisible = false;
            this.vxEditStringMask3_2_1.CSRCaptionPoint = "";
            this.vxEditStringMask3_2_1.CSRReadOnly = false;
            this.vxEditStringMask3_2_1.CSRRecordFieldName = "INN";
            this.vxEditStringMask3_2_1.CSRRecordFilterByParent = false;
            this.vxEditStringMask3_2_1.CSRRecordFilterByParent2 = false;
            this.vxEditStringMask3_2_1.CSRRecordFilterField = "";
            this.vxEditStringMask3_2_1.CSRRecordFilterField2 = "";
            this.vxEditStringMask3_2_1.CSRRecordFilterValue1 = 0L;
            this.vxEditStringMask3_2_1.CSRRecordFilterValue2 = null;
            this.vxEditStringMask3_2_1.CSRRecordName = "";
            this.vxEditStringMask3_2_1.CSRRecordType = "";
            this.vxEditStringMask3_2_1.CSRScipGVxod = false;
            this.vxEditStringMask3_2_1.CSRSkipValidate = false;
            this.vxEditStringMask3_2_1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditStringMask3_2_1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditStringMask3_2_1.IncludeLiterals = true;
            this.vxEditStringMask3_2_1.InputMask = "nnnnnnnnnn";
            this.vxEditStringMask3_2_1.Location = new System.Drawing.Point(22, 23);
            this.vxEditStringMask3_2_1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditStringMask3_2_1.Mask = "nnnnnnnnnn";
            this.vxEditStringMask3_2_1.Name = "vxEditStringMask3_2_1";
            this.vxEditStringMask3_2_1.Size = new System.Drawing.Size(578, 33);
            this.vxEditStringMask3_2_1.TabIndex = 1;
            this.vxEditStringMask3_2_1.TextBoxLeft = 183;
            // 
            // vxEditSvedULEGRUL3_1
            // 
            this.vxEditSvedULEGRUL3_1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditSvedULEGRUL3_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditSvedULEGRUL3_1.BoldChild = false;
            this.vxEditSvedULEGRUL3_1.CanBeEmpty = true;
            this.vxEditSvedULEGRUL3_1.Colapsable = false;
            this.vxEditSvedULEGRUL3_1.Colapsed = false;
            this.vxEditSvedULEGRUL3_1.CSRAutoIncrementField = "";
            this.vxEditSvedULEGRUL3_1.CSRCaption = "Участником/учредителем является российское юридическое лицо";
            this.vxEditSvedULEGRUL3_1.CSRCaptionInvisible = false;
            this.vxEditSvedULEGRUL3_1.CSRCaptionPoint = "3.1";
            this.vxEditSvedULEGRUL3_1.CSRCaptionPointSkip = true;
            this.vxEditSvedULEGRUL3_1.CSRCaptionPointStart = 0;
            this.vxEditSvedULEGRUL3_1.CSRReadOnly = false;
            this.vxEditSvedULEGRUL3_1.CSRRecordFilterByParent = false;
            this.vxEditSvedULEGRUL3_1.CSRRecordFilterByParent2 = false;
            this.vxEditSvedULEGRUL3_1.CSRRecordFilterField = "";
            this.vxEditSvedULEGRUL3_1.CSRRecordFilterField2 = "";
            this.vxEditSvedULEGRUL3_1.CSRRecordFilterValue1 = 0L;
            this.vxEditSvedULEGRUL3_1.CSRRecordFilterValue2 = "";
            this.vxEditSvedULEGRUL3_1.CSRRecordName = "RULObj.RUL";
            this.vxEditSvedULEGRUL3_1.CSRRecordType = "";
            this.vxEditSvedULEGRUL3_1.CSRScipGVxod = false;
            this.vxEditSvedULEGRUL3_1.CSRSkipValidate = false;
            this.vxEditSvedULEGRUL3_1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditSvedULEGRUL3_1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditSvedULEGRUL3_1.Location = new System.Drawing.Point(14, 40);
            this.vxEditSvedULEGRUL3_1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditSvedULEGRUL3_1.Name = "vxEditSvedULEGRUL3_1";
            this.vxEditSvedULEGRUL3_1.NameCaption = "Полное наименование на русском языке";
            this.vxEditSvedULEGRUL3_1.NeedINN = true;
            this.vxEditSvedULEGRUL3_1.NeedOGRN = true;
            this.vxEditSvedULEGRUL3_1.ShowName = false;
            this.vxEditSvedULEGRUL3_1.Size = new System.Drawing.Size(600, 81);
            this.vxEditSvedULEGRUL3_1.TabIndex = 1;
            // 
            // vxEditBase3
            // 
            this.vxEditBase3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditBase3.CanBeEmpty = true;
            this.vxEditBase3.CSRCaption = "(для значений 1 и 3 пункта 1 настоящего листа В заявления)";
            this.vxEditBase3.CSRCaptionInvisible = false;
            this.vxEditBase3.CSRCaptionPoint = " ";
            this.vxEditBase3.CSRReadOnly = false;
            this.vxEditBase3.CSRRecordFilterByParent = false;
            this.vxEditBase3.CSRRecordFilterByParent2 = false;
            this.vxEditBase3.CSRRecordFilterField = "";
            this.vxEditBase3.CSRRecordFilterField2 = "";
            this.vxEditBase3.CSRRecordFilterValue1 = 0L;
            this.vxEditBase3.CSRRecordFilterValue2 = null;
            this.vxEditBase3.CSRRecordName = "";
            this.vxEditBase3.CSRRecordType = null;
            this.vxEditBase3.CSRScipGVxod = false;
            this.vxEditBase3.CSRSkipValidate = false;
            this.vxEditBase3.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditBase3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditBase3.Location = new System.Drawing.Point(14, 23);
            this.vxEditBase3.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditBase3.Name = "vxEditBase3";
            this.vxEditBase3.Size = new System.Drawing.Size(600, 17);
            this.vxEditBase3.TabIndex = 62;
            this.vxEditBase3.TabStop = false;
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
            this.vxEditRecord5.CSRAutoIncrementField = null;
            this.vxEditRecord5.CSRCaption = "Сведения о предусмотренном корпоративным договором объеме правомочий участника ООО \r\n(количестве голосов, приходящихся на долю участника общества непропорционально размеру этой доли)";
            this.vxEditRecord5.CSRCaptionInvisible = false;
            this.vxEditRecord5.CSRCaptionPoint = "5";
            this.vxEditRecord5.CSRCaptionPointSkip = true;
            this.vxEditRecord5.CSRCaptionPointStart = 0;
            this.vxEditRecord5.CSRReadOnly = false;
            this.vxEditRecord5.CSRRecordFilterByParent = false;
            this.vxEditRecord5.CSRRecordFilterByParent2 = false;
            this.vxEditRecord5.CSRRecordFilterField = "";
            this.vxEditRecord5.CSRRecordFilterField2 = "";
            this.vxEditRecord5.CSRRecordFilterValue1 = 0L;
            this.vxEditRecord5.CSRRecordFilterValue2 = null;
            this.vxEditRecord5.CSRRecordName = "UchrDolyaPrav";
            this.vxEditRecord5.CSRRecordType = "";
            this.vxEditRecord5.CSRScipGVxod = false;
            this.vxEditRecord5.CSRSkipValidate = false;
            this.vxEditRecord5.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditRecord5.Location = new System.Drawing.Point(0, 1194);
            this.vxEditRecord5.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord5.Name = "vxEditRecord5";
            this.vxEditRecord5.Size = new System.Drawing.Size(614, 214);
            this.vxEditRecord5.TabIndex = 7;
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
            this.vxEditText5.CSRRecordFilterValue1 = 0L;
            this.vxEditText5.CSRRecordFilterValue2 = null;
            this.vxEditText5.CSRRecordName = "";
            this.vxEditText5.CSRRecordType = null;
            this.vxEditText5.CSRScipGVxod = false;
            this.vxEditText5.CSRSkipValidate = false;
            this.vxEditText5.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditText5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditText5.Location = new System.Drawing.Point(14, 100);
            this.vxEditText5.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditText5.MaxLength = 500;
            this.vxEditText5.Name = "vxEditText5";
            this.vxEditText5.Size = new System.Drawing.Size(600, 111);
            this.vxEditText5.TabIndex = 2;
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
            this.vxEditCase5.CSRRecordFilterValue1 = 0L;
            this.vxEditCase5.CSRRecordFilterValue2 = null;
            this.vxEditCase5.CSRRecordName = "";
            this.vxEditCase5.CSRRecordType = null;
            this.vxEditCase5.CSRScipGVxod = false;
            this.vxEditCase5.CSRSkipValidate = false;
            this.vxEditCase5.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditCase5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            valueListItem8.DataValue = "1";
            valueListItem8.DisplayText = "1 – внести сведения/ изменить сведения";
            valueListItem9.DataValue = "3";
            valueListItem9.DisplayText = "2 – исключить сведения";
            this.vxEditCase5.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem8,
            valueListItem9});
            this.vxEditCase5.Location = new System.Drawing.Point(14, 39);
            this.vxEditCase5.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditCase5.MaskDetermination = "";
            this.vxEditCase5.Name = "vxEditCase5";
            this.vxEditCase5.Size = new System.Drawing.Size(600, 61);
            this.vxEditCase5.TabIndex = 1;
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
            this.vxEditRecord1.CSRCaption = "Причина внесения";
            this.vxEditRecord1.CSRCaptionInvisible = false;
            this.vxEditRecord1.CSRCaptionPoint = "1";
            this.vxEditRecord1.CSRCaptionPointSkip = true;
            this.vxEditRecord1.CSRCaptionPointStart = 0;
            this.vxEditRecord1.CSRReadOnly = false;
            this.vxEditRecord1.CSRRecordFilterByParent = false;
            this.vxEditRecord1.CSRRecordFilterByParent2 = false;
            this.vxEditRecord1.CSRRecordFilterField = "";
            this.vxEditRecord1.CSRRecordFilterField2 = "";
            this.vxEditRecord1.CSRRecordFilterValue1 = 0L;
            this.vxEditRecord1.CSRRecordFilterValue2 = null;
            this.vxEditRecord1.CSRRecordName = "";
            this.vxEditRecord1.CSRRecordType = "";
            this.vxEditRecord1.CSRScipGVxod = false;
            this.vxEditRecord1.CSRSkipValidate = false;
            this.vxEditRecord1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditRecord1.Location = new System.Drawing.Point(0, 60);
            this.vxEditRecord1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord1.Name = "vxEditRecord1";
            this.vxEditRecord1.Size = new System.Drawing.Size(614, 174);
            this.vxEditRecord1.TabIndex = 2;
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
            this.vxEditCase1_2.CSRRecordFilterValue1 = 0L;
            this.vxEditCase1_2.CSRRecordFilterValue2 = null;
            this.vxEditCase1_2.CSRRecordName = "ClosedSved";
            this.vxEditCase1_2.CSRRecordType = "";
            this.vxEditCase1_2.CSRScipGVxod = false;
            this.vxEditCase1_2.CSRSkipValidate = false;
            this.vxEditCase1_2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditCase1_2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            valueListItem3.DataValue = "1";
            valueListItem3.DisplayText = "1 – ограничить";
            valueListItem4.DataValue = "3";
            valueListItem4.DisplayText = "2 – возобновить";
            this.vxEditCase1_2.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4});
            this.vxEditCase1_2.Location = new System.Drawing.Point(14, 107);
            this.vxEditCase1_2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditCase1_2.MaskDetermination = "";
            this.vxEditCase1_2.Name = "vxEditCase1_2";
            this.vxEditCase1_2.Size = new System.Drawing.Size(600, 64);
            this.vxEditCase1_2.TabIndex = 2;
            // 
            // vxEditCase1
            // 
            this.vxEditCase1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCase1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditCase1.CanBeEmpty = false;
            this.vxEditCase1.CheckedIndex = -1;
            this.vxEditCase1.CheckedNumHide = false;
            this.vxEditCase1.CSRCaption = "";
            this.vxEditCase1.CSRCaptionInvisible = false;
            this.vxEditCase1.CSRCaptionPoint = "";
            this.vxEditCase1.CSRReadOnly = false;
            this.vxEditCase1.CSRRecordFieldName = "IdStatus";
            this.vxEditCase1.CSRRecordFilterByParent = false;
            this.vxEditCase1.CSRRecordFilterByParent2 = false;
            this.vxEditCase1.CSRRecordFilterField = "";
            this.vxEditCase1.CSRRecordFilterField2 = "";
            this.vxEditCase1.CSRRecordFilterValue1 = 0L;
            this.vxEditCase1.CSRRecordFilterValue2 = "";
            this.vxEditCase1.CSRRecordName = "";
            this.vxEditCase1.CSRRecordType = null;
            this.vxEditCase1.CSRScipGVxod = false;
            this.vxEditCase1.CSRSkipValidate = false;
            this.vxEditCase1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditCase1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            valueListItem5.DataValue = new decimal(new int[] { 1, 0, 0, 0 });
            valueListItem5.DisplayText = "1 – возникновение прав участника/учредителя";
            valueListItem6.DataValue = new decimal(new int[] { 3, 0, 0, 0 });
            valueListItem6.DisplayText = "2 – прекращение прав участника/учредителя";
            valueListItem7.DataValue = new decimal(new int[] { 2, 0, 0, 0 });
            valueListItem7.DisplayText = "3 – изменение сведений об участнике/учредителе";
            this.vxEditCase1.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem5,
            valueListItem6,
            valueListItem7});
            this.vxEditCase1.Location = new System.Drawing.Point(14, 23);
            this.vxEditCase1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditCase1.MaskDetermination = "";
            this.vxEditCase1.Name = "vxEditCase1";
            this.vxEditCase1.Size = new System.Drawing.Size(600, 84);
            this.vxEditCase1.TabIndex = 1;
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
            this.vxZalogNew6.CSRRecordFilterValue1 = 0L;
            this.vxZalogNew6.CSRRecordFilterValue2 = null;
            this.vxZalogNew6.CSRRecordName = "UchrZalogDolya";
            this.vxZalogNew6.CSRRecordType = "";
            this.vxZalogNew6.CSRScipGVxod = false;
            this.vxZalogNew6.CSRSkipValidate = false;
            this.vxZalogNew6.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxZalogNew6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxZalogNew6.Location = new System.Drawing.Point(0, 1408);
            this.vxZalogNew6.Margin = new System.Windows.Forms.Padding(4);
            this.vxZalogNew6.Name = "vxZalogNew6";
            this.vxZalogNew6.Size = new System.Drawing.Size(614, 43);
            this.vxZalogNew6.TabIndex = 8;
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
            this.vxCapitalPartUL4.CSRCaption = "Доля участника в уставном/складочном капитале, уставном/паевом фонде";
            this.vxCapitalPartUL4.CSRCaptionInvisible = false;
            this.vxCapitalPartUL4.CSRCaptionPoint = "4";
            this.vxCapitalPartUL4.CSRCaptionPointSkip = true;
            this.vxCapitalPartUL4.CSRCaptionPointStart = 0;
            this.vxCapitalPartUL4.CSRReadOnly = false;
            this.vxCapitalPartUL4.CSRRecordFilterByParent = true;
            this.vxCapitalPartUL4.CSRRecordFilterByParent2 = true;
            this.vxCapitalPartUL4.CSRRecordFilterField = "";
            this.vxCapitalPartUL4.CSRRecordFilterField2 = "";
            this.vxCapitalPartUL4.CSRRecordFilterValue1 = 0L;
            this.vxCapitalPartUL4.CSRRecordFilterValue2 = "";
            this.vxCapitalPartUL4.CSRRecordName = "UchrDolya";
            this.vxCapitalPartUL4.CSRRecordType = "";
            this.vxCapitalPartUL4.CSRScipGVxod = false;
            this.vxCapitalPartUL4.CSRSkipValidate = false;
            this.vxCapitalPartUL4.CsrStrSubCaption = "Размер доли (для участника общества с ограниченной ответственностью)";
            this.vxCapitalPartUL4.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxCapitalPartUL4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxCapitalPartUL4.Location = new System.Drawing.Point(0, 1002);
            this.vxCapitalPartUL4.Margin = new System.Windows.Forms.Padding(4);
            this.vxCapitalPartUL4.Name = "vxCapitalPartUL4";
            this.vxCapitalPartUL4.Size = new System.Drawing.Size(614, 192);
            this.vxCapitalPartUL4.TabIndex = 6;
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
            this.vxEditDovUpr130141.CSRRecordFilterValue1 = 0L;
            this.vxEditDovUpr130141.CSRRecordFilterValue2 = "675|601|602|603|41|42";
            this.vxEditDovUpr130141.CSRRecordName = "UchrUpr";
            this.vxEditDovUpr130141.CSRRecordType = "";
            this.vxEditDovUpr130141.CSRScipGVxod = false;
            this.vxEditDovUpr130141.CSRSkipValidate = false;
            this.vxEditDovUpr130141.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditDovUpr130141.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditDovUpr130141.ListName = "В";
            this.vxEditDovUpr130141.Location = new System.Drawing.Point(0, 1451);
            this.vxEditDovUpr130141.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditDovUpr130141.Name = "vxEditDovUpr130141";
            this.vxEditDovUpr130141.Size = new System.Drawing.Size(614, 43);
            this.vxEditDovUpr130141.TabIndex = 71;
            // 
            // VxListUchrUL14001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CSRAutoIncrementField = "Num";
            this.CSRCaption = "Сведения об участнике/учредителе – юридическом лице";
            this.CSRRecordFilterField2 = "IdVidObj";
            this.CSRRecordFilterValue2 = "1|2";
            this.CSRRecordName = "Uchr";
            this.CSRRecordType = "CSRObjectUL";
            this.Name = "VxListUchrUL14001";
            this.Size = new System.Drawing.Size(631, 794);
            this.VxForm = " Форма Р13014";
            this.VxList = "Лист В";
            this.Controls.SetChildIndex(this.splitter1, 0);
            this.Controls.SetChildIndex(this.pCaption, 0);
            this.Controls.SetChildIndex(this.pBlock, 0);
            this.pCaption.ResumeLayout(false);
            this.pCaption.PerformLayout();
            this.Panel.ClientArea.ResumeLayout(false);
            this.pBlock.ResumeLayout(false);
            this.vxEditRecord2.ResumeLayout(false);
            this.vxEditRecord2.PerformLayout();
            this.vxEditRecord2_2.ResumeLayout(false);
            this.vxEditRecord2_2.PerformLayout();
            this.vxEditSvedULEGRULName2_1.ResumeLayout(false);
            this.vxEditSvedULEGRULName2_1.PerformLayout();
            this.vxEditRecord3.ResumeLayout(false);
            this.vxEditRecord3.PerformLayout();
            this.vxEditRecord3_2.ResumeLayout(false);
            this.vxEditRecord3_2.PerformLayout();
            this.vxEditRecord3_2_4.ResumeLayout(false);
            this.vxEditRecord3_2_4.PerformLayout();
            this.vxEditRecord5.ResumeLayout(false);
            this.vxEditRecord5.PerformLayout();
            this.vxEditRecord1.ResumeLayout(false);
            this.vxEditRecord1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip Menu1;
        private VxEditControls16.VxEditCase vxEditCase0;
        private VxEditControls16.VxEditRecord vxEditRecord2;
        private VxEditSvedULEGRULName vxEditSvedULEGRULName2_1;
        private System.Windows.Forms.Button button2;
        private VxEditControls16.VxEditRecord vxEditRecord2_2;
        private VxEditControls16.VxEditStringSprKode vxEditStringSprKode2_2_3;
        private VxEditControls16.VxEditText vxEditText2_2_2;
        private VxEditControls16.VxEditStringMask vxEditStringMask2_2_1;
        private VxEditControls16.VxEditRecord vxEditRecord3;
        private VxEditControls16.VxEditRecord vxEditRecord3_2;
        private VxEditSvedULEGRULName vxEditSvedULEGRUL3_1;
        private VxEditControls16.VxEditRecord vxEditRecord3_2_4;
        private VxEditControls16.VxEditString vxEditString3_2_43;
        private VxEditControls16.VxEditString vxEditString3_2_42;
        private VxEditControls16.VxEditStringSprKode vxEditStringSprKode3_2_41;
        private VxEditControls16.VxEditText vxEditText3_2_3;
        private VxEditControls16.VxEditText vxEditText3_2_2;
        private VxEditControls16.VxEditStringMask vxEditStringMask3_2_1;
        private VxEditControls16.VxEditRecord vxEditRecord1;
        private VxEditControls16.VxEditCase vxEditCase1;
        private VxEditControls16.VxEditBase vxEditBase2;
        private VxEditControls16.VxEditBase vxEditBase3;
        private VxCapitalPartUL vxCapitalPartUL4;
        private VxEditControls16.VxEditRecord vxEditRecord5;
        private VxEditControls16.VxEditText vxEditText5;
        private VxEditControls16.VxEditCase vxEditCase5;
        private VxZalogNew vxZalogNew6;
        private VxEditControls16.VxEditCase vxEditCase1_2;
        private TrustManagementTable vxEditDovUpr130141;


    }
}
