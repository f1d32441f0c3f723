using Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls;
namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList
{
    partial class VxListUchrFL14001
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
            this.vxEditRecord2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditFIO16RL1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditFIO16RL();
            this.button1 = new System.Windows.Forms.Button();
            this.vxEditINN2_1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringMask();
            this.vxEditRecord3 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditFL163 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditFL16();
            this.vxEditFIO2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditFIO();
            this.bPonIL = new System.Windows.Forms.Button();
            this.History = new System.Windows.Forms.Button();
            this.vxEditRecord1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditCase1_2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase();
            this.vxEditCase1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase();
            this.vxEditRecord5 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditText5 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditText();
            this.vxEditCase5 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase();
            this.vxCapitalPartUL4 = new VxCapitalPartUL();
            this.vxZalogNew1 = new VxZalogNew();
            this.Menu1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.vxEditDovUpr130141 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.TrustManagementTable();
            this.pCaption.SuspendLayout();
            this.Panel.ClientArea.SuspendLayout();
            this.pBlock.SuspendLayout();
            this.vxEditRecord2.SuspendLayout();
            this.vxEditRecord3.SuspendLayout();
            this.vxEditFIO2.SuspendLayout();
            this.vxEditRecord1.SuspendLayout();
            this.vxEditRecord5.SuspendLayout();
            this.SuspendLayout();
            // 
            // listBox
            // 
            this.listBox.ItemHeight = 18;
            this.listBox.Size = new System.Drawing.Size(945, 76);
            // 
            // bAddList
            // 
            this.bAddList.Location = new System.Drawing.Point(1346, 36);
            // 
            // bDeleteList
            // 
            this.bDeleteList.Location = new System.Drawing.Point(1346, 73);
            // 
            // pCaption
            // 
            this.pCaption.Size = new System.Drawing.Size(1081, 129);
            // 
            // lCaption
            // 
            this.lCaption.Location = new System.Drawing.Point(532, 0);
            this.lCaption.Text = "Сведения об участнике/учредителе – физическом лице";
            this.lCaption.Size = new System.Drawing.Size(405, 22);
            // 
            // Panel.ClientArea
            // 
            this.Panel.ClientArea.Controls.Add(this.vxEditDovUpr130141);
            this.Panel.ClientArea.Controls.Add(this.vxZalogNew1);
            this.Panel.ClientArea.Controls.Add(this.vxEditRecord5);
            this.Panel.ClientArea.Controls.Add(this.vxCapitalPartUL4);
            this.Panel.ClientArea.Controls.Add(this.vxEditRecord3);
            this.Panel.ClientArea.Controls.Add(this.vxEditRecord2);
            this.Panel.ClientArea.Controls.Add(this.vxEditRecord1);
            // 
            // pBlock
            // 
            this.pBlock.Size = new System.Drawing.Size(1081, 882);
            // 
            // lVxList
            // 
            this.lVxList.Location = new System.Drawing.Point(889, 15);
            this.lVxList.Text = "Лист Г";
            // 
            // lVxForm
            // 
            this.lVxForm.Location = new System.Drawing.Point(968, 0);
            this.lVxForm.Size = new System.Drawing.Size(113, 16);
            this.lVxForm.Text = " Форма Р13014";
            // 
            // splitter1
            // 
            this.splitter1.Size = new System.Drawing.Size(1081, 3);
            // 
            // vxEditRecord2
            // 
            this.vxEditRecord2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditRecord2.BoldChild = false;
            this.vxEditRecord2.CanBeEmpty = true;
            this.vxEditRecord2.Colapsable = false;
            this.vxEditRecord2.Colapsed = false;
            this.vxEditRecord2.Controls.Add(this.vxEditINN2_1);
            this.vxEditRecord2.Controls.Add(this.vxEditFIO16RL1);
            this.vxEditRecord2.Controls.Add(this.button1);
            this.vxEditRecord2.CSRAutoIncrementField = null;
            this.vxEditRecord2.CSRCaption = "Сведения об участнике, содержащиеся в ЕГРЮЛ( (для значений 2 и 3 пункта 1 )";
            this.vxEditRecord2.CSRCaptionInvisible = false;
            this.vxEditRecord2.CSRCaptionPoint = "2";
            this.vxEditRecord2.CSRCaptionPointSkip = true;
            this.vxEditRecord2.CSRCaptionPointStart = 0;
            this.vxEditRecord2.CSRReadOnly = false;
            this.vxEditRecord2.CSRRecordFilterByParent = false;
            this.vxEditRecord2.CSRRecordFilterByParent2 = false;
            this.vxEditRecord2.CSRRecordFilterField = "";
            this.vxEditRecord2.CSRRecordFilterField2 = "";
            this.vxEditRecord2.CSRRecordFilterValue1 = 0;
            this.vxEditRecord2.CSRRecordFilterValue2 = null;
            this.vxEditRecord2.CSRRecordName = "FLBef";
            this.vxEditRecord2.CSRRecordType = "";
            this.vxEditRecord2.CSRScipGVxod = false;
            this.vxEditRecord2.CSRSkipValidate = false;
            this.vxEditRecord2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditRecord2.Location = new System.Drawing.Point(0, 207);
            this.vxEditRecord2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord2.Name = "vxEditRecord2";
            this.vxEditRecord2.Size = new System.Drawing.Size(1060, 238);
            this.vxEditRecord2.TabIndex = 2;
            this.vxEditRecord2.ColapsedChange += new System.EventHandler(this.vxEditRecord2_ColapsedChange);
            // 
            // vxEditFIO16RL1
            // 
            this.vxEditFIO16RL1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditFIO16RL1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditFIO16RL1.BoldChild = false;
            this.vxEditFIO16RL1.CanBeEmpty = false;
            this.vxEditFIO16RL1.Colapsable = false;
            this.vxEditFIO16RL1.Colapsed = false;
            this.vxEditFIO16RL1.CSRAutoIncrementField = null;
            this.vxEditFIO16RL1.CSRCaption = "Фамилия, имя, отчество на русском языке";
            this.vxEditFIO16RL1.CSRCaptionInvisible = false;
            this.vxEditFIO16RL1.CSRCaptionPoint = "";
            this.vxEditFIO16RL1.CSRCaptionPointSkip = true;
            this.vxEditFIO16RL1.CSRCaptionPointStart = 0;
            this.vxEditFIO16RL1.CSRReadOnly = false;
            this.vxEditFIO16RL1.CSRRecordFilterByParent = false;
            this.vxEditFIO16RL1.CSRRecordFilterByParent2 = false;
            this.vxEditFIO16RL1.CSRRecordFilterField = "";
            this.vxEditFIO16RL1.CSRRecordFilterField2 = "";
            this.vxEditFIO16RL1.CSRRecordFilterValue1 = 0;
            this.vxEditFIO16RL1.CSRRecordFilterValue2 = null;
            this.vxEditFIO16RL1.CSRRecordName = "";
            this.vxEditFIO16RL1.CSRRecordType = "";
            this.vxEditFIO16RL1.CSRScipGVxod = false;
            this.vxEditFIO16RL1.CSRSkipValidate = false;
            this.vxEditFIO16RL1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditFIO16RL1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditFIO16RL1.Location = new System.Drawing.Point(17, 28);
            this.vxEditFIO16RL1.Margin = new System.Windows.Forms.Padding(5);
            this.vxEditFIO16RL1.Name = "vxEditFIO16RL1";
            this.vxEditFIO16RL1.Size = new System.Drawing.Size(1043, 175);
            this.vxEditFIO16RL1.TabIndex = 23;
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.button1.Location = new System.Drawing.Point(642, 4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(155, 23);
            this.button1.TabIndex = 22;
            this.button1.Text = "Выбрать из реестра";
            this.button1.UseVisualStyleBackColor = true;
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
            this.vxEditINN2_1.CSRRecordFilterValue1 = 0;
            this.vxEditINN2_1.CSRRecordFilterValue2 = "";
            this.vxEditINN2_1.CSRRecordName = "";
            this.vxEditINN2_1.CSRRecordType = null;
            this.vxEditINN2_1.CSRScipGVxod = false;
            this.vxEditINN2_1.CSRSkipValidate = false;
            this.vxEditINN2_1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditINN2_1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditINN2_1.IncludeLiterals = true;
            this.vxEditINN2_1.InputMask = "nnnnnnnnnnnn";
            this.vxEditINN2_1.Location = new System.Drawing.Point(17, 203);
            this.vxEditINN2_1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditINN2_1.Mask = "nnnnnnnnnnnn";
            this.vxEditINN2_1.Name = "vxEditINN2_1";
            this.vxEditINN2_1.Size = new System.Drawing.Size(1043, 32);
            this.vxEditINN2_1.TabIndex = 4;
            this.vxEditINN2_1.TextBoxLeft = 183;
            // 
            // vxEditRecord3
            // 
            this.vxEditRecord3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditRecord3.BoldChild = false;
            this.vxEditRecord3.CanBeEmpty = true;
            this.vxEditRecord3.Colapsable = false;
            this.vxEditRecord3.Colapsed = false;
            this.vxEditRecord3.Controls.Add(this.vxEditFL163);
            this.vxEditRecord3.CSRAutoIncrementField = null;
            this.vxEditRecord3.CSRCaption = "Сведения об участнике/учредителе, подлежащие внесению в ЕГРЮЛ (для значений 1 и 3 пункта 1 настоящего листа)\r\n";
            this.vxEditRecord3.CSRCaptionInvisible = false;
            this.vxEditRecord3.CSRCaptionPoint = "3";
            this.vxEditRecord3.CSRCaptionPointSkip = false;
            this.vxEditRecord3.CSRCaptionPointStart = 0;
            this.vxEditRecord3.CSRReadOnly = false;
            this.vxEditRecord3.CSRRecordFilterByParent = false;
            this.vxEditRecord3.CSRRecordFilterByParent2 = false;
            this.vxEditRecord3.CSRRecordFilterField = "";
            this.vxEditRecord3.CSRRecordFilterField2 = "";
            this.vxEditRecord3.CSRRecordFilterValue1 = 0;
            this.vxEditRecord3.CSRRecordFilterValue2 = null;
            this.vxEditRecord3.CSRRecordName = "FLObj";
            this.vxEditRecord3.CSRRecordType = "";
            this.vxEditRecord3.CSRScipGVxod = false;
            this.vxEditRecord3.CSRSkipValidate = false;
            this.vxEditRecord3.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditRecord3.Location = new System.Drawing.Point(0, 445);
            this.vxEditRecord3.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord3.Name = "vxEditRecord3";
            this.vxEditRecord3.Size = new System.Drawing.Size(1060, 888);
            this.vxEditRecord3.TabIndex = 3;
            // 
            // vxEditFL163
            // 
            this.vxEditFL163.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditFL163.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditFL163.BoldChild = true;
            this.vxEditFL163.CanBeEmpty = false;
            this.vxEditFL163.Colapsable = false;
            this.vxEditFL163.Colapsed = false;
            this.vxEditFL163.CSRAutoIncrementField = null;
            this.vxEditFL163.CSRCaption = "";
            this.vxEditFL163.CSRCaptionInvisible = true;
            this.vxEditFL163.CSRCaptionPoint = "";
            this.vxEditFL163.CSRCaptionPointSkip = true;
            this.vxEditFL163.CSRCaptionPointStart = 0;
            this.vxEditFL163.CSRReadOnly = false;
            this.vxEditFL163.CSRRecordFilterByParent = false;
            this.vxEditFL163.CSRRecordFilterByParent2 = false;
            this.vxEditFL163.CSRRecordFilterField = "";
            this.vxEditFL163.CSRRecordFilterField2 = "";
            this.vxEditFL163.CSRRecordFilterValue1 = 0;
            this.vxEditFL163.CSRRecordFilterValue2 = null;
            this.vxEditFL163.CSRRecordName = "";
            this.vxEditFL163.CSRRecordType = "";
            this.vxEditFL163.CSRScipGVxod = false;
            this.vxEditFL163.CSRSkipValidate = false;
            this.vxEditFL163.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditFL163.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditFL163.InnCaption = "ИНН (при наличии)";
            this.vxEditFL163.Location = new System.Drawing.Point(17, 28);
            this.vxEditFL163.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditFL163.Name = "vxEditFL163";
            this.vxEditFL163.NeedBirthday = true;
            this.vxEditFL163.NeedDUL = true;
            this.vxEditFL163.NeedFIO = true;
            this.vxEditFL163.NeedINN = false;
            this.vxEditFL163.OGRNIPSubCaption = "(для участника полного товарищества или товарищества на вере)";
            this.vxEditFL163.ShowDolgn = false;
            this.vxEditFL163.ShowINN = true;
            this.vxEditFL163.ShowOGRNIP = true;
            this.vxEditFL163.Size = new System.Drawing.Size(1043, 857);
            this.vxEditFL163.TabIndex = 10;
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
            this.vxEditFIO2.CSRRecordFilterValue1 = 0;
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
            this.vxEditFIO2.Size = new System.Drawing.Size(675, 162);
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
            this.vxEditRecord1.CSRRecordFilterValue1 = 0;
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
            this.vxEditRecord1.Size = new System.Drawing.Size(1060, 207);
            this.vxEditRecord1.TabIndex = 1;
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
            this.vxEditCase1_2.CSRRecordFilterValue1 = 0;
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
            this.vxEditCase1_2.Location = new System.Drawing.Point(17, 127);
            this.vxEditCase1_2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditCase1_2.MaskDetermination = "";
            this.vxEditCase1_2.Name = "vxEditCase1_2";
            this.vxEditCase1_2.Size = new System.Drawing.Size(1043, 77);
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
            this.vxEditCase1.CSRRecordFilterValue1 = 0;
            this.vxEditCase1.CSRRecordFilterValue2 = "";
            this.vxEditCase1.CSRRecordName = "";
            this.vxEditCase1.CSRRecordType = null;
            this.vxEditCase1.CSRScipGVxod = false;
            this.vxEditCase1.CSRSkipValidate = false;
            this.vxEditCase1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditCase1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            valueListItem3.DataValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            valueListItem3.DisplayText = "1 – возникновение прав участника/учредителя";
            valueListItem4.DataValue = new decimal(new int[] {
            3,
            0,
            0,
            0});
            valueListItem4.DisplayText = "2 – прекращение прав участника/учредителя";
            valueListItem5.DataValue = new decimal(new int[] {
            2,
            0,
            0,
            0});
            valueListItem5.DisplayText = "3 – изменение сведений об участнике/учредителе";
            this.vxEditCase1.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4,
            valueListItem5});
            this.vxEditCase1.Location = new System.Drawing.Point(17, 28);
            this.vxEditCase1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditCase1.MaskDetermination = "";
            this.vxEditCase1.Name = "vxEditCase1";
            this.vxEditCase1.Size = new System.Drawing.Size(1043, 99);
            this.vxEditCase1.TabIndex = 1;
            this.vxEditCase1.ValueChanged += new System.EventHandler(this.vxEditCase1_ValueChanged);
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
            this.vxEditRecord5.CSRCaption = "Сведения о предусмотренном корпоративным договором объеме правомочий участника ООО " +
    "\r\n(количестве голосов, приходящихся на долю участника общества непропорционально" +
    " размеру этой доли)";
            this.vxEditRecord5.CSRCaptionInvisible = false;
            this.vxEditRecord5.CSRCaptionPoint = "5";
            this.vxEditRecord5.CSRCaptionPointSkip = true;
            this.vxEditRecord5.CSRCaptionPointStart = 0;
            this.vxEditRecord5.CSRReadOnly = false;
            this.vxEditRecord5.CSRRecordFilterByParent = false;
            this.vxEditRecord5.CSRRecordFilterByParent2 = false;
            this.vxEditRecord5.CSRRecordFilterField = "";
            this.vxEditRecord5.CSRRecordFilterField2 = "";
            this.vxEditRecord5.CSRRecordFilterValue1 = 0;
            this.vxEditRecord5.CSRRecordFilterValue2 = null;
            this.vxEditRecord5.CSRRecordName = "UchrDolyaPrav";
            this.vxEditRecord5.CSRRecordType = "";
            this.vxEditRecord5.CSRScipGVxod = false;
            this.vxEditRecord5.CSRSkipValidate = false;
            this.vxEditRecord5.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditRecord5.Location = new System.Drawing.Point(0, 1563);
            this.vxEditRecord5.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord5.Name = "vxEditRecord5";
            this.vxEditRecord5.Size = new System.Drawing.Size(1060, 235);
            this.vxEditRecord5.TabIndex = 8;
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
            this.vxEditText5.CSRRecordFilterValue1 = 0;
            this.vxEditText5.CSRRecordFilterValue2 = null;
            this.vxEditText5.CSRRecordName = "";
            this.vxEditText5.CSRRecordType = null;
            this.vxEditText5.CSRScipGVxod = false;
            this.vxEditText5.CSRSkipValidate = false;
            this.vxEditText5.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditText5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditText5.Location = new System.Drawing.Point(17, 121);
            this.vxEditText5.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditText5.MaxLength = 500;
            this.vxEditText5.Name = "vxEditText5";
            this.vxEditText5.Size = new System.Drawing.Size(1043, 111);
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
            this.vxEditCase5.CSRRecordFilterValue1 = 0;
            this.vxEditCase5.CSRRecordFilterValue2 = null;
            this.vxEditCase5.CSRRecordName = "";
            this.vxEditCase5.CSRRecordType = null;
            this.vxEditCase5.CSRScipGVxod = false;
            this.vxEditCase5.CSRSkipValidate = false;
            this.vxEditCase5.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditCase5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            valueListItem6.DataValue = "1";
            valueListItem6.DisplayText = "1 – внести сведения/ изменить сведения";
            valueListItem7.DataValue = "3";
            valueListItem7.DisplayText = "2 – исключить сведения";
            this.vxEditCase5.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem6,
            valueListItem7});
            this.vxEditCase5.Location = new System.Drawing.Point(17, 48);
            this.vxEditCase5.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditCase5.MaskDetermination = "";
            this.vxEditCase5.Name = "vxEditCase5";
            this.vxEditCase5.Size = new System.Drawing.Size(1043, 73);
            this.vxEditCase5.TabIndex = 1;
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
            this.vxCapitalPartUL4.CSRCaption = "Доля участника/учредителя в уставном/складочном капитале, уставном/паевом фонде";
            this.vxCapitalPartUL4.CSRCaptionInvisible = false;
            this.vxCapitalPartUL4.CSRCaptionPoint = "4";
            this.vxCapitalPartUL4.CSRCaptionPointSkip = true;
            this.vxCapitalPartUL4.CSRCaptionPointStart = 0;
            this.vxCapitalPartUL4.CSRReadOnly = false;
            this.vxCapitalPartUL4.CSRRecordFilterByParent = true;
            this.vxCapitalPartUL4.CSRRecordFilterByParent2 = true;
            this.vxCapitalPartUL4.CSRRecordFilterField = "Num";
            this.vxCapitalPartUL4.CSRRecordFilterField2 = "IdVidObj";
            this.vxCapitalPartUL4.CSRRecordFilterValue1 = 0;
            this.vxCapitalPartUL4.CSRRecordFilterValue2 = null;
            this.vxCapitalPartUL4.CSRRecordName = "UchrDolya";
            this.vxCapitalPartUL4.CSRRecordType = "";
            this.vxCapitalPartUL4.CSRScipGVxod = false;
            this.vxCapitalPartUL4.CSRSkipValidate = false;
            this.vxCapitalPartUL4.CsrStrSubCaption = "Размер доли (для участника общества с ограниченной ответственностью)";
            this.vxCapitalPartUL4.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxCapitalPartUL4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxCapitalPartUL4.Location = new System.Drawing.Point(0, 1333);
            this.vxCapitalPartUL4.Margin = new System.Windows.Forms.Padding(4);
            this.vxCapitalPartUL4.Name = "vxCapitalPartUL4";
            this.vxCapitalPartUL4.Size = new System.Drawing.Size(1060, 230);
            this.vxCapitalPartUL4.TabIndex = 7;
            // 
            // vxZalogNew1
            // 
            this.vxZalogNew1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxZalogNew1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxZalogNew1.BoldChild = false;
            this.vxZalogNew1.CanBeEmpty = true;
            this.vxZalogNew1.Colapsable = false;
            this.vxZalogNew1.Colapsed = false;
            this.vxZalogNew1.CSRAutoIncrementField = "Num";
            this.vxZalogNew1.CSRCaption = "Сведения о залоге доли или части доли участника общества с ограниченной ответстве" +
    "нностью";
            this.vxZalogNew1.CSRCaptionInvisible = false;
            this.vxZalogNew1.CSRCaptionPoint = "6";
            this.vxZalogNew1.CSRCaptionPointSkip = false;
            this.vxZalogNew1.CSRCaptionPointStart = 0;
            this.vxZalogNew1.CSRReadOnly = false;
            this.vxZalogNew1.CSRRecordFilterByParent = false;
            this.vxZalogNew1.CSRRecordFilterByParent2 = false;
            this.vxZalogNew1.CSRRecordFilterField = "";
            this.vxZalogNew1.CSRRecordFilterField2 = "";
            this.vxZalogNew1.CSRRecordFilterValue1 = 0;
            this.vxZalogNew1.CSRRecordFilterValue2 = null;
            this.vxZalogNew1.CSRRecordName = "UchrZalogDolya";
            this.vxZalogNew1.CSRRecordType = "";
            this.vxZalogNew1.CSRScipGVxod = false;
            this.vxZalogNew1.CSRSkipValidate = false;
            this.vxZalogNew1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxZalogNew1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxZalogNew1.Location = new System.Drawing.Point(0, 1798);
            this.vxZalogNew1.Margin = new System.Windows.Forms.Padding(4);
            this.vxZalogNew1.Name = "vxZalogNew1";
            this.vxZalogNew1.Size = new System.Drawing.Size(1060, 51);
            this.vxZalogNew1.TabIndex = 67;
            //
            // Menu1
            //
            this.Menu1.ImageScalingSize = new System.Drawing.Size(20, 20);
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
            this.vxEditDovUpr130141.CSRRecordFilterValue1 = 0;
            this.vxEditDovUpr130141.CSRRecordFilterValue2 = "675|601|602|603|41|42";
            this.vxEditDovUpr130141.CSRRecordName = "UchrUpr";
            this.vxEditDovUpr130141.CSRRecordType = "";
            this.vxEditDovUpr130141.CSRScipGVxod = false;
            this.vxEditDovUpr130141.CSRSkipValidate = false;
            this.vxEditDovUpr130141.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditDovUpr130141.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditDovUpr130141.ListName = "Г";
            this.vxEditDovUpr130141.Location = new System.Drawing.Point(0, 1849);
            this.vxEditDovUpr130141.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditDovUpr130141.Name = "vxEditDovUpr130141";
            this.vxEditDovUpr130141.Size = new System.Drawing.Size(1060, 51);
            this.vxEditDovUpr130141.TabIndex = 72;
            // 
            // VxListUchrFL14001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CSRAutoIncrementField = "Num";
            this.CSRCaption = "Сведения об участнике/учредителе – физическом лице";
            this.CSRRecordFilterField = "IdVidObj";
            this.CSRRecordFilterValue1 = 3L;
            this.CSRRecordName = "Uchr";
            this.CSRRecordType = "CSRObjectUL";
            this.Name = "VxListUchrFL14001";
            this.Size = new System.Drawing.Size(1081, 1014);
            this.VxForm = " Форма Р13014";
            this.VxList = "Лист Г";
            this.Controls.SetChildIndex(this.pCaption, 0);
            this.Controls.SetChildIndex(this.splitter1, 0);
            this.Controls.SetChildIndex(this.pBlock, 0);
            this.pCaption.ResumeLayout(false);
            this.pCaption.PerformLayout();
            this.Panel.ClientArea.ResumeLayout(false);
            this.pBlock.ResumeLayout(false);
            this.vxEditRecord2.ResumeLayout(false);
            this.vxEditRecord2.PerformLayout();
            this.vxEditRecord3.ResumeLayout(false);
            this.vxEditRecord3.PerformLayout();
            this.vxEditFIO2.ResumeLayout(false);
            this.vxEditFIO2.PerformLayout();
            this.vxEditRecord1.ResumeLayout(false);
            this.vxEditRecord1.PerformLayout();
            this.vxEditRecord5.ResumeLayout(false);
            this.vxEditRecord5.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord vxEditRecord3;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord vxEditRecord2;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditFIO vxEditFIO2;
        private System.Windows.Forms.Button bPonIL;
        private System.Windows.Forms.Button History;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringMask vxEditINN2_1;
        private VxEditFL16 vxEditFL163;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord vxEditRecord1;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase vxEditCase1;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord vxEditRecord5;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditText vxEditText5;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase vxEditCase5;
        private VxCapitalPartUL vxCapitalPartUL4;
        private VxZalogNew vxZalogNew1;

        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase vxEditCase1_2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ContextMenuStrip Menu1;
        private Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.TrustManagementTable vxEditDovUpr130141;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditFIO16RL vxEditFIO16RL1;
    }

}
