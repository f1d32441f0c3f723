#pragma warning disable CS1591
namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList
{
    partial class Zayavitel3400238001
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
            this.vxEditCase3 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase();
            this.vxEditSvedULEGRUL3 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditSvedULEGRULName();
            this.vxEditSvedULEGRUL4 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditSvedULEGRULName();
            this.vxEditRecord1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditFLDoc1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditFLDoc();
            this.vxEditBirtday1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditBirtday();
            this.vxEditFIO2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditFIO();
            this.bPonIL = new System.Windows.Forms.Button();
            this.History = new System.Windows.Forms.Button();
            this.vxEditRecord2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditAdrRus1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditAdrRus();
            this.vxEditString2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditString();
            this.vxEditString1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditString();
            this.vxEditCase5 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase();
            this.vxEditNotary1 = new Ixrivo.Lorrara.Csr.VxEditControls16.vxEditNotary();
            this.Menu1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.pCaption.SuspendLayout();
            this.pBlock.ClientArea.SuspendLayout();
            this.pBlock.SuspendLayout();
            this.vxEditRecord1.SuspendLayout();
            this.vxEditFIO2.SuspendLayout();
            this.vxEditRecord2.SuspendLayout();
            this.SuspendLayout();
            // 
            // listBox
            // 
            this.listBox.Items.AddRange(new object[] {
            "lVxList Лист В"});
            this.listBox.Size = new System.Drawing.Size(611, 84);
            // 
            // bAddList
            // 
            this.bAddList.Location = new System.Drawing.Point(681, 36);
            // 
            // bDeleteList
            // 
            this.bDeleteList.Location = new System.Drawing.Point(681, 73);
            // 
            // pCaption
            // 
            this.pCaption.Location = new System.Drawing.Point(0, 3);
            this.pCaption.Size = new System.Drawing.Size(747, 129);
            // 
            // lVxInfo
            // 
            this.lVxInfo.Size = new System.Drawing.Size(0, 14);
            this.lVxInfo.Text = "";
            // 
            // lCaption
            // 
            this.lCaption.Location = new System.Drawing.Point(276, 0);
            this.lCaption.Size = new System.Drawing.Size(253, 16);
            this.lCaption.Text = "Сведения о лице, представившем заявление";
            // 
            // pBlock.ClientArea
            // 
            this.pBlock.ClientArea.Controls.Add(this.vxEditNotary1);
            this.pBlock.ClientArea.Controls.Add(this.vxEditCase5);
            this.pBlock.ClientArea.Controls.Add(this.vxEditRecord2);
            this.pBlock.ClientArea.Controls.Add(this.vxEditRecord1);
            this.pBlock.ClientArea.Controls.Add(this.vxEditSvedULEGRUL4);
            this.pBlock.ClientArea.Controls.Add(this.vxEditSvedULEGRUL3);
            this.pBlock.ClientArea.Controls.Add(this.vxEditCase3);
            this.pBlock.Location = new System.Drawing.Point(0, 132);
            this.pBlock.Size = new System.Drawing.Size(747, 1564);
            // 
            // lVxList
            // 
            this.lVxList.Location = new System.Drawing.Point(555, 15);
            // 
            // lVxForm
            // 
            this.lVxForm.Location = new System.Drawing.Point(661, 0);
            // 
            // lVxDate
            // 
            this.lVxDate.Size = new System.Drawing.Size(0, 14);
            this.lVxDate.Text = "";
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(0, 0);
            this.splitter1.Size = new System.Drawing.Size(747, 3);
            // 
            // vxEditCase3
            // 
            this.vxEditCase3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCase3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.vxEditCase3.CanBeEmpty = false;
            this.vxEditCase3.CheckedIndex = -1;
            this.vxEditCase3.CSRCaption = "Лицом, представившим \r\nзаявление, является ";
            this.vxEditCase3.CSRCaptionInvisible = false;
            this.vxEditCase3.CSRCaptionPoint = "1";
            this.vxEditCase3.CSRReadOnly = false;
            this.vxEditCase3.CSRRecordFieldName = "IdVidOtpr";
            this.vxEditCase3.CSRRecordFilterByParent = false;
            this.vxEditCase3.CSRRecordFilterByParent2 = false;
            this.vxEditCase3.CSRRecordFilterField = "";
            this.vxEditCase3.CSRRecordFilterField2 = "";
            this.vxEditCase3.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditCase3.CSRRecordFilterValue2 = null;
            this.vxEditCase3.CSRRecordName = "";
            this.vxEditCase3.CSRRecordType = null;
            this.vxEditCase3.CSRScipGVxod = false;
            this.vxEditCase3.CSRSkipValidate = false;
            this.vxEditCase3.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditCase3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            valueListItem2.DataValue = "99";
            valueListItem2.DisplayText = "1 – заинтересованное физическое лицо";
            valueListItem3.DataValue = "6";
            valueListItem3.DisplayText = "2 – лицо, действующее от имени заинтересованного юридического лица без доверенн" +
    "ости";
            valueListItem4.DataValue = "5";
            valueListItem4.DisplayText = "3 – лицо, действующее от имени заинтересованного юридического лица на основании д" +
    "оверенности";
            this.vxEditCase3.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem2,
            valueListItem3,
            valueListItem4});
            this.vxEditCase3.Location = new System.Drawing.Point(0, 0);
            this.vxEditCase3.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditCase3.MaskDetermination = "";
            this.vxEditCase3.Name = "vxEditCase3";
            this.vxEditCase3.Size = new System.Drawing.Size(730, 96);
            this.vxEditCase3.TabIndex = 1;
            this.vxEditCase3.ValueChanged += new System.EventHandler(this.vxEditCase3_ValueChanged);
            // 
            // vxEditSvedULEGRUL3
            // 
            this.vxEditSvedULEGRUL3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditSvedULEGRUL3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.vxEditSvedULEGRUL3.BoldChild = false;
            this.vxEditSvedULEGRUL3.CanBeEmpty = true;
            this.vxEditSvedULEGRUL3.Colapsable = false;
            this.vxEditSvedULEGRUL3.Colapsed = false;
            this.vxEditSvedULEGRUL3.CSRAutoIncrementField = null;
            this.vxEditSvedULEGRUL3.CSRCaption = "Сведения о заинтересованном юридическом лице";
            this.vxEditSvedULEGRUL3.CSRCaptionInvisible = false;
            this.vxEditSvedULEGRUL3.CSRCaptionPoint = "2";
            this.vxEditSvedULEGRUL3.CSRCaptionPointSkip = false;
            this.vxEditSvedULEGRUL3.CSRCaptionPointStart = 0;
            this.vxEditSvedULEGRUL3.CSRReadOnly = false;
            this.vxEditSvedULEGRUL3.CSRRecordFilterByParent = false;
            this.vxEditSvedULEGRUL3.CSRRecordFilterByParent2 = false;
            this.vxEditSvedULEGRUL3.CSRRecordFilterField = "";
            this.vxEditSvedULEGRUL3.CSRRecordFilterField2 = "";
            this.vxEditSvedULEGRUL3.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditSvedULEGRUL3.CSRRecordFilterValue2 = null;
            this.vxEditSvedULEGRUL3.CSRRecordName = "";
            this.vxEditSvedULEGRUL3.CSRRecordType = "";
            this.vxEditSvedULEGRUL3.CSRScipGVxod = false;
            this.vxEditSvedULEGRUL3.CSRSkipValidate = false;
            this.vxEditSvedULEGRUL3.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditSvedULEGRUL3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditSvedULEGRUL3.Location = new System.Drawing.Point(0, 96);
            this.vxEditSvedULEGRUL3.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditSvedULEGRUL3.Name = "vxEditSvedULEGRUL3";
            this.vxEditSvedULEGRUL3.Size = new System.Drawing.Size(730, 182);
            this.vxEditSvedULEGRUL3.TabIndex = 2;
            // 
            // vxEditSvedULEGRUL4
            // 
            this.vxEditSvedULEGRUL4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditSvedULEGRUL4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.vxEditSvedULEGRUL4.BoldChild = false;
            this.vxEditSvedULEGRUL4.CanBeEmpty = true;
            this.vxEditSvedULEGRUL4.Colapsable = false;
            this.vxEditSvedULEGRUL4.Colapsed = false;
            this.vxEditSvedULEGRUL4.CSRAutoIncrementField = null;
            this.vxEditSvedULEGRUL4.CSRCaption = "Сведения об управляющей организации, действующей от имени заинтересованного юрид" +
    "ического лица";
            this.vxEditSvedULEGRUL4.CSRCaptionInvisible = false;
            this.vxEditSvedULEGRUL4.CSRCaptionPoint = "3";
            this.vxEditSvedULEGRUL4.CSRCaptionPointSkip = false;
            this.vxEditSvedULEGRUL4.CSRCaptionPointStart = 0;
            this.vxEditSvedULEGRUL4.CSRReadOnly = false;
            this.vxEditSvedULEGRUL4.CSRRecordFilterByParent = false;
            this.vxEditSvedULEGRUL4.CSRRecordFilterByParent2 = false;
            this.vxEditSvedULEGRUL4.CSRRecordFilterField = "";
            this.vxEditSvedULEGRUL4.CSRRecordFilterField2 = "";
            this.vxEditSvedULEGRUL4.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditSvedULEGRUL4.CSRRecordFilterValue2 = null;
            this.vxEditSvedULEGRUL4.CSRRecordName = "GOtpr.UprUL";
            this.vxEditSvedULEGRUL4.CSRRecordType = "CSRObjectUL";
            this.vxEditSvedULEGRUL4.CSRScipGVxod = false;
            this.vxEditSvedULEGRUL4.CSRSkipValidate = false;
            this.vxEditSvedULEGRUL4.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditSvedULEGRUL4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditSvedULEGRUL4.Location = new System.Drawing.Point(0, 278);
            this.vxEditSvedULEGRUL4.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditSvedULEGRUL4.Name = "vxEditSvedULEGRUL4";
            this.vxEditSvedULEGRUL4.NameCaption = "Полное наименование на русском языке";
            this.vxEditSvedULEGRUL4.NeedINN = false;
            this.vxEditSvedULEGRUL4.NeedOGRN = false;
            this.vxEditSvedULEGRUL4.ShowName = true;
            this.vxEditSvedULEGRUL4.Size = new System.Drawing.Size(730, 182);
            this.vxEditSvedULEGRUL4.TabIndex = 3;
            // 
            // vxEditRecord1
            // 
            this.vxEditRecord1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.vxEditRecord1.BoldChild = false;
            this.vxEditRecord1.CanBeEmpty = false;
            this.vxEditRecord1.Colapsable = false;
            this.vxEditRecord1.Colapsed = false;
            this.vxEditRecord1.Controls.Add(this.vxEditFLDoc1);
            this.vxEditRecord1.Controls.Add(this.vxEditBirtday1);
            this.vxEditRecord1.Controls.Add(this.vxEditFIO2);
            this.vxEditRecord1.CSRAutoIncrementField = null;
            this.vxEditRecord1.CSRCaption = "Сведения о лице, представившем заявление";
            this.vxEditRecord1.CSRCaptionInvisible = false;
            this.vxEditRecord1.CSRCaptionPoint = "2";
            this.vxEditRecord1.CSRCaptionPointSkip = false;
            this.vxEditRecord1.CSRCaptionPointStart = 0;
            this.vxEditRecord1.CSRReadOnly = false;
            this.vxEditRecord1.CSRRecordFilterByParent = false;
            this.vxEditRecord1.CSRRecordFilterByParent2 = false;
            this.vxEditRecord1.CSRRecordFilterField = "";
            this.vxEditRecord1.CSRRecordFilterField2 = "";
            this.vxEditRecord1.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditRecord1.CSRRecordFilterValue2 = null;
            this.vxEditRecord1.CSRRecordName = "FLObj.FL";
            this.vxEditRecord1.CSRRecordType = "";
            this.vxEditRecord1.CSRScipGVxod = false;
            this.vxEditRecord1.CSRSkipValidate = false;
            this.vxEditRecord1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditRecord1.Location = new System.Drawing.Point(0, 460);
            this.vxEditRecord1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord1.Name = "vxEditRecord1";
            this.vxEditRecord1.Size = new System.Drawing.Size(730, 391);
            this.vxEditRecord1.TabIndex = 4;
            // 
            // vxEditFLDoc1
            // 
            this.vxEditFLDoc1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditFLDoc1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.vxEditFLDoc1.BoldChild = false;
            this.vxEditFLDoc1.CanBeEmpty = false;
            this.vxEditFLDoc1.Colapsable = false;
            this.vxEditFLDoc1.Colapsed = false;
            this.vxEditFLDoc1.CSRAutoIncrementField = null;
            this.vxEditFLDoc1.CSRCaption = "Данные документа, удостоверяющего личность";
            this.vxEditFLDoc1.CSRCaptionInvisible = false;
            this.vxEditFLDoc1.CSRCaptionPoint = "2.3";
            this.vxEditFLDoc1.CSRCaptionPointSkip = false;
            this.vxEditFLDoc1.CSRCaptionPointStart = 0;
            this.vxEditFLDoc1.CSRReadOnly = false;
            this.vxEditFLDoc1.CSRRecordFilterByParent = false;
            this.vxEditFLDoc1.CSRRecordFilterByParent2 = false;
            this.vxEditFLDoc1.CSRRecordFilterField = null;
            this.vxEditFLDoc1.CSRRecordFilterField2 = "";
            this.vxEditFLDoc1.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditFLDoc1.CSRRecordFilterValue2 = "";
            this.vxEditFLDoc1.CSRRecordName = "";
            this.vxEditFLDoc1.CSRRecordType = "";
            this.vxEditFLDoc1.CSRScipGVxod = false;
            this.vxEditFLDoc1.CSRSkipValidate = false;
            this.vxEditFLDoc1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditFLDoc1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditFLDoc1.Location = new System.Drawing.Point(14, 224);
            this.vxEditFLDoc1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditFLDoc1.Name = "vxEditFLDoc1";
            this.vxEditFLDoc1.Size = new System.Drawing.Size(716, 164);
            this.vxEditFLDoc1.TabIndex = 8;
            // 
            // vxEditBirtday1
            // 
            this.vxEditBirtday1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditBirtday1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.vxEditBirtday1.BoldChild = false;
            this.vxEditBirtday1.CanBeEmpty = false;
            this.vxEditBirtday1.Colapsable = false;
            this.vxEditBirtday1.Colapsed = false;
            this.vxEditBirtday1.CSRAutoIncrementField = null;
            this.vxEditBirtday1.CSRCaption = "Сведения о рождении";
            this.vxEditBirtday1.CSRCaptionInvisible = false;
            this.vxEditBirtday1.CSRCaptionPoint = "2.2";
            this.vxEditBirtday1.CSRCaptionPointSkip = false;
            this.vxEditBirtday1.CSRCaptionPointStart = 0;
            this.vxEditBirtday1.CSRReadOnly = false;
            this.vxEditBirtday1.CSRRecordFilterByParent = false;
            this.vxEditBirtday1.CSRRecordFilterByParent2 = false;
            this.vxEditBirtday1.CSRRecordFilterField = "";
            this.vxEditBirtday1.CSRRecordFilterField2 = "";
            this.vxEditBirtday1.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditBirtday1.CSRRecordFilterValue2 = "";
            this.vxEditBirtday1.CSRRecordName = "";
            this.vxEditBirtday1.CSRRecordType = "";
            this.vxEditBirtday1.CSRScipGVxod = false;
            this.vxEditBirtday1.CSRSkipValidate = false;
            this.vxEditBirtday1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditBirtday1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditBirtday1.Location = new System.Drawing.Point(14, 144);
            this.vxEditBirtday1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditBirtday1.Name = "vxEditBirtday1";
            this.vxEditBirtday1.Size = new System.Drawing.Size(716, 80);
            this.vxEditBirtday1.TabIndex = 6;
            // 
            // vxEditFIO2
            // 
            this.vxEditFIO2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditFIO2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.vxEditFIO2.BoldChild = false;
            this.vxEditFIO2.CanBeEmpty = false;
            this.vxEditFIO2.Colapsable = false;
            this.vxEditFIO2.Colapsed = false;
            this.vxEditFIO2.Controls.Add(this.bPonIL);
            this.vxEditFIO2.Controls.Add(this.History);
            this.vxEditFIO2.CSRAutoIncrementField = null;
            this.vxEditFIO2.CSRCaption = "Фамилия, имя, отчество физического лица";
            this.vxEditFIO2.CSRCaptionInvisible = false;
            this.vxEditFIO2.CSRCaptionPoint = "2.1";
            this.vxEditFIO2.CSRCaptionPointSkip = false;
            this.vxEditFIO2.CSRCaptionPointStart = 0;
            this.vxEditFIO2.CSRReadOnly = false;
            this.vxEditFIO2.CSRRecordFilterByParent = false;
            this.vxEditFIO2.CSRRecordFilterByParent2 = false;
            this.vxEditFIO2.CSRRecordFilterField = "";
            this.vxEditFIO2.CSRRecordFilterField2 = "";
            this.vxEditFIO2.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditFIO2.CSRRecordFilterValue2 = "";
            this.vxEditFIO2.CSRRecordName = "";
            this.vxEditFIO2.CSRRecordType = "";
            this.vxEditFIO2.CSRScipGVxod = false;
            this.vxEditFIO2.CSRSkipValidate = false;
            this.vxEditFIO2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditFIO2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditFIO2.Location = new System.Drawing.Point(14, 23);
            this.vxEditFIO2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditFIO2.Name = "vxEditFIO2";
            this.vxEditFIO2.Size = new System.Drawing.Size(716, 121);
            this.vxEditFIO2.TabIndex = 5;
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
            this.bPonIL.Click += new System.EventHandler(this.bPonIL_Click);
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
            this.History.Click += new System.EventHandler(this.History_Click);
            // 
            // vxEditRecord2
            // 
            this.vxEditRecord2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.vxEditRecord2.BoldChild = false;
            this.vxEditRecord2.CanBeEmpty = true;
            this.vxEditRecord2.Colapsable = false;
            this.vxEditRecord2.Colapsed = false;
            this.vxEditRecord2.Controls.Add(this.vxEditAdrRus1);
            this.vxEditRecord2.Controls.Add(this.vxEditString2);
            this.vxEditRecord2.Controls.Add(this.vxEditString1);
            this.vxEditRecord2.CSRAutoIncrementField = null;
            this.vxEditRecord2.CSRCaption = "Контактные данные";
            this.vxEditRecord2.CSRCaptionInvisible = false;
            this.vxEditRecord2.CSRCaptionPoint = "3";
            this.vxEditRecord2.CSRCaptionPointSkip = false;
            this.vxEditRecord2.CSRCaptionPointStart = 0;
            this.vxEditRecord2.CSRReadOnly = false;
            this.vxEditRecord2.CSRRecordFilterByParent = false;
            this.vxEditRecord2.CSRRecordFilterByParent2 = false;
            this.vxEditRecord2.CSRRecordFilterField = "";
            this.vxEditRecord2.CSRRecordFilterField2 = "";
            this.vxEditRecord2.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditRecord2.CSRRecordFilterValue2 = null;
            this.vxEditRecord2.CSRRecordName = "GOtpr.FLObj";
            this.vxEditRecord2.CSRRecordType = "CSRObjectUL";
            this.vxEditRecord2.CSRScipGVxod = false;
            this.vxEditRecord2.CSRSkipValidate = false;
            this.vxEditRecord2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditRecord2.Location = new System.Drawing.Point(0, 851);
            this.vxEditRecord2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord2.Name = "vxEditRecord2";
            this.vxEditRecord2.Size = new System.Drawing.Size(730, 353);
            this.vxEditRecord2.TabIndex = 5;
            // 
            // vxEditAdrRus1
            // 
            this.vxEditAdrRus1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditAdrRus1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.vxEditAdrRus1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.vxEditAdrRus1.BoldChild = false;
            this.vxEditAdrRus1.CanBeEmpty = true;
            this.vxEditAdrRus1.CausesValidation = false;
            this.vxEditAdrRus1.Colapsable = false;
            this.vxEditAdrRus1.Colapsed = false;
            this.vxEditAdrRus1.CSRAutoIncrementField = null;
            this.vxEditAdrRus1.CSRCaption = "Адрес в Российской Федерации";
            this.vxEditAdrRus1.CSRCaptionInvisible = false;
            this.vxEditAdrRus1.CSRCaptionPoint = "3.3";
            this.vxEditAdrRus1.CSRCaptionPointSkip = false;
            this.vxEditAdrRus1.CSRCaptionPointStart = 0;
            this.vxEditAdrRus1.CSRReadOnly = false;
            this.vxEditAdrRus1.CSRRecordFilterByParent = false;
            this.vxEditAdrRus1.CSRRecordFilterByParent2 = false;
            this.vxEditAdrRus1.CSRRecordFilterField = "";
            this.vxEditAdrRus1.CSRRecordFilterField2 = "";
            this.vxEditAdrRus1.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditAdrRus1.CSRRecordFilterValue2 = null;
            this.vxEditAdrRus1.CSRRecordName = "AdrObj.Adr";
            this.vxEditAdrRus1.CSRRecordType = "";
            this.vxEditAdrRus1.CSRScipGVxod = false;
            this.vxEditAdrRus1.CSRSkipValidate = false;
            this.vxEditAdrRus1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditAdrRus1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditAdrRus1.IsAdr14001 = false;
            this.vxEditAdrRus1.Location = new System.Drawing.Point(14, 76);
            this.vxEditAdrRus1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditAdrRus1.Name = "vxEditAdrRus1";
            this.vxEditAdrRus1.ShowSounAdr = false;
            this.vxEditAdrRus1.Size = new System.Drawing.Size(716, 274);
            this.vxEditAdrRus1.TabIndex = 9;
            // 
            // vxEditString2
            // 
            this.vxEditString2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditString2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.vxEditString2.CanBeEmpty = true;
            this.vxEditString2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vxEditString2.CSRCaption = "E-mail";
            this.vxEditString2.CSRCaptionInvisible = false;
            this.vxEditString2.CSRCaptionPoint = "3.2";
            this.vxEditString2.CSRReadOnly = false;
            this.vxEditString2.CSRRecordFieldName = "EMail";
            this.vxEditString2.CSRRecordFilterByParent = false;
            this.vxEditString2.CSRRecordFilterByParent2 = false;
            this.vxEditString2.CSRRecordFilterField = "";
            this.vxEditString2.CSRRecordFilterField2 = "";
            this.vxEditString2.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditString2.CSRRecordFilterValue2 = "";
            this.vxEditString2.CSRRecordName = "ContactObj.Contact";
            this.vxEditString2.CSRRecordType = null;
            this.vxEditString2.CSRScipGVxod = false;
            this.vxEditString2.CSRSkipValidate = false;
            this.vxEditString2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditString2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditString2.Location = new System.Drawing.Point(14, 50);
            this.vxEditString2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditString2.Name = "vxEditString2";
            this.vxEditString2.Size = new System.Drawing.Size(716, 26);
            this.vxEditString2.TabIndex = 8;
            // 
            // vxEditString1
            // 
            this.vxEditString1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditString1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.vxEditString1.CanBeEmpty = true;
            this.vxEditString1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vxEditString1.CSRCaption = "Номер телефона";
            this.vxEditString1.CSRCaptionInvisible = false;
            this.vxEditString1.CSRCaptionPoint = "3.1";
            this.vxEditString1.CSRReadOnly = false;
            this.vxEditString1.CSRRecordFieldName = "Telefon";
            this.vxEditString1.CSRRecordFilterByParent = false;
            this.vxEditString1.CSRRecordFilterByParent2 = false;
            this.vxEditString1.CSRRecordFilterField = "";
            this.vxEditString1.CSRRecordFilterField2 = "";
            this.vxEditString1.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditString1.CSRRecordFilterValue2 = "";
            this.vxEditString1.CSRRecordName = "ContactObj.Contact";
            this.vxEditString1.CSRRecordType = null;
            this.vxEditString1.CSRScipGVxod = false;
            this.vxEditString1.CSRSkipValidate = false;
            this.vxEditString1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditString1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditString1.Location = new System.Drawing.Point(14, 23);
            this.vxEditString1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditString1.Name = "vxEditString1";
            this.vxEditString1.Size = new System.Drawing.Size(716, 27);
            this.vxEditString1.TabIndex = 7;
            // 
            // vxEditCase5
            // 
            this.vxEditCase5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCase5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.vxEditCase5.CanBeEmpty = true;
            this.vxEditCase5.CheckedIndex = -1;
            this.vxEditCase5.CSRCaption = "Прошу сообщения в связи \r\nс представленным настоящим \r\nзаявлением направлять: " +
    "";
            this.vxEditCase5.CSRCaptionInvisible = false;
            this.vxEditCase5.CSRCaptionPoint = "4";
            this.vxEditCase5.CSRReadOnly = false;
            this.vxEditCase5.CSRRecordFieldName = "IdVidIssue";
            this.vxEditCase5.CSRRecordFilterByParent = false;
            this.vxEditCase5.CSRRecordFilterByParent2 = false;
            this.vxEditCase5.CSRRecordFilterField = "";
            this.vxEditCase5.CSRRecordFilterField2 = "";
            this.vxEditCase5.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditCase5.CSRRecordFilterValue2 = null;
            this.vxEditCase5.CSRRecordName = "";
            this.vxEditCase5.CSRRecordType = "CSRObjectGVxod";
            this.vxEditCase5.CSRScipGVxod = false;
            this.vxEditCase5.CSRSkipValidate = false;
            this.vxEditCase5.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditCase5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            valueListItem5.DataValue = "34";
            valueListItem5.DisplayText = "1 – по адресу электронной почты, указанному в разделе 5 Листа Б возражения";
            valueListItem6.DataValue = "22";
            valueListItem6.DisplayText = "2 – по почте по адресу, указанному заинтересованным физическим лицом в р" +
    "азделе 5 Листа Б возражения";
            valueListItem1.DataValue = "21";
            valueListItem1.DisplayText = "3 – по почте по адресу заинтересованного юридического лица, содержащему" +
    "ся в Едином государственном реестре юридических лиц";
            this.vxEditCase5.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem5,
            valueListItem6,
            valueListItem1});
            this.vxEditCase5.Location = new System.Drawing.Point(0, 1204);
            this.vxEditCase5.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditCase5.MaskDetermination = "";
            this.vxEditCase5.Name = "vxEditCase5";
            this.vxEditCase5.Size = new System.Drawing.Size(730, 119);
            this.vxEditCase5.TabIndex = 6;
            // 
            // vxEditNotary1
            // 
            this.vxEditNotary1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditNotary1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.vxEditNotary1.BoldChild = false;
            this.vxEditNotary1.CanBeEmpty = true;
            this.vxEditNotary1.Colapsable = false;
            this.vxEditNotary1.Colapsed = false;
            this.vxEditNotary1.CSRAutoIncrementField = null;
            this.vxEditNotary1.CSRCaption = "Сведения о лице, засвидетельствовавшем подлинность подписи лица, подающего Возра" +
    "жение, в нотариальном порядке";
            this.vxEditNotary1.CSRCaptionInvisible = false;
            this.vxEditNotary1.CSRCaptionPoint = " ";
            this.vxEditNotary1.CSRCaptionPointSkip = false;
            this.vxEditNotary1.CSRCaptionPointStart = 0;
            this.vxEditNotary1.CSRReadOnly = false;
            this.vxEditNotary1.CSRRecordFilterByParent = false;
            this.vxEditNotary1.CSRRecordFilterByParent2 = false;
            this.vxEditNotary1.CSRRecordFilterField = "";
            this.vxEditNotary1.CSRRecordFilterField2 = "";
            this.vxEditNotary1.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditNotary1.CSRRecordFilterValue2 = null;
            this.vxEditNotary1.CSRRecordName = "Notary";
            this.vxEditNotary1.CSRRecordType = "CSRObjectGVxod";
            this.vxEditNotary1.CSRScipGVxod = false;
            this.vxEditNotary1.CSRSkipValidate = false;
            this.vxEditNotary1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditNotary1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditNotary1.Location = new System.Drawing.Point(0, 1323);
            this.vxEditNotary1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditNotary1.Name = "vxEditNotary1";
            this.vxEditNotary1.Size = new System.Drawing.Size(730, 367);
            this.vxEditNotary1.TabIndex = 7;
            // 
            // Menu1
            // 
            this.Menu1.Name = "Menu1";
            this.Menu1.Size = new System.Drawing.Size(61, 4);
            // 
            // Zayavitel3400238001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CSRAutoIncrementField = "Num";
            this.CSRCaption = "Сведения о лице, представившем заявление";
            this.CSRRecordName = "GOtpr";
            this.CSRRecordType = "CSRObjectUL";
            this.Name = "Zayavitel3400238001";
            this.Size = new System.Drawing.Size(747, 1696);
            this.VxInfo = "";
            this.Controls.SetChildIndex(this.splitter1, 0);
            this.Controls.SetChildIndex(this.pCaption, 0);
            this.Controls.SetChildIndex(this.pBlock, 0);
            this.pCaption.ResumeLayout(false);
            this.pCaption.PerformLayout();
            this.pBlock.ClientArea.ResumeLayout(false);
            this.pBlock.ResumeLayout(false);
            this.vxEditRecord1.ResumeLayout(false);
            this.vxEditRecord1.PerformLayout();
            this.vxEditFIO2.ResumeLayout(false);
            this.vxEditFIO2.PerformLayout();
            this.vxEditRecord2.ResumeLayout(false);
            this.vxEditRecord2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private VxEditControls16.VxEditCase vxEditCase3;
        private UserControls.VxEditSvedULEGRULName vxEditSvedULEGRUL3;
        private UserControls.VxEditSvedULEGRULName vxEditSvedULEGRUL4;
        private VxEditControls16.VxEditRecord vxEditRecord1;
        private VxEditControls16.VxEditFIO vxEditFIO2;
        private System.Windows.Forms.Button bPonIL;
        private System.Windows.Forms.Button History;
        private VxEditControls16.VxEditBirtday vxEditBirtday1;
        private VxEditControls16.VxEditFLDoc vxEditFLDoc1;
        private VxEditControls16.VxEditRecord vxEditRecord2;
        private VxEditControls16.VxEditString vxEditString2;
        private VxEditControls16.VxEditString vxEditString1;
        private VxEditControls16.VxEditCase vxEditCase5;
        private VxEditControls16.vxEditNotary vxEditNotary1;
        private VxEditControls16.VxEditAdrRus vxEditAdrRus1;
        private System.Windows.Forms.ContextMenuStrip Menu1;
    }
}
#pragma warning restore CS1591
