namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16
{
    partial class ReorganizationForm12016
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


        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReorganizationForm12016));
            this.vxEditRecord1 = new VxEditControls16.VxEditRecord();
            this.vxEditClosedSved1 = new UserControls.vxEditClosedSved();
            this.vxEditRecord1_2 = new VxEditControls16.VxEditRecord();
            this.vxEditStringMask3 = new VxEditControls16.VxEditStringMask();
            this.vxEditStringDouble1 = new VxEditControls16.VxEditStringDouble();
            this.vxEditRecordTable1 = new VxEditControls16.VxEditRecordTable();
            this.r12016_16_preem21 = new UserControls.R12016_16_preem2();
            this.vxEditRecordTable2 = new VxEditControls16.VxEditRecordTable();
            this.r12016_16_preem31 = new UserControls.R12016_16_preem3();
            this.pCaption.SuspendLayout();
            this.Panel.ClientArea.SuspendLayout();
            this.pBlock.SuspendLayout();
            this.vxEditRecord1.SuspendLayout();
            this.vxEditRecord1_2.SuspendLayout();
            this.vxEditRecordTable1.SuspendLayout();
            this.vxEditRecordTable2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pCaption
            // 
            this.pCaption.Size = new System.Drawing.Size(715, 30);
            // 
            // Panel.ClientArea
            // 
            this.Panel.ClientArea.Controls.Add(this.vxEditRecordTable2);
            this.Panel.ClientArea.Controls.Add(this.vxEditRecordTable1);
            this.Panel.ClientArea.Controls.Add(this.vxEditRecord1);
            // 
            // pBlock
            // 
            this.pBlock.Location = new System.Drawing.Point(0, 34);
            this.pBlock.Size = new System.Drawing.Size(715, 968);
            // 
            // lVxInfo
            // 
            this.lVxInfo.Size = new System.Drawing.Size(0, 14);
            this.lVxInfo.Text = "";
            // 
            // lCaption
            // 
            this.lCaption.Location = new System.Drawing.Point(278, 0);
            this.lCaption.Size = new System.Drawing.Size(293, 16);
            this.lCaption.Text = "Сведения о реорганизации в форме присоединения";
            // 
            // lVxList
            // 
            this.lVxList.Location = new System.Drawing.Point(523, 15);
            this.lVxList.Text = "Раздел II";
            // 
            // lVxForm
            // 
            this.lVxForm.Location = new System.Drawing.Point(598, 0);
            this.lVxForm.Text = "Форма Р12016";
            // 
            // lVxDate
            // 
            this.lVxDate.Size = new System.Drawing.Size(0, 14);
            this.lVxDate.Text = "";
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(0, 30);
            this.splitter1.Size = new System.Drawing.Size(715, 4);
            // 
            // vxEditRecord1
            // 
            this.vxEditRecord1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditRecord1.BoldChild = false;
            this.vxEditRecord1.CanBeEmpty = false;
            this.vxEditRecord1.Colapsable = false;
            this.vxEditRecord1.Colapsed = false;
            this.vxEditRecord1.Controls.Add(this.vxEditClosedSved1);
            this.vxEditRecord1.Controls.Add(this.vxEditRecord1_2);
            this.vxEditRecord1.Controls.Add(this.vxEditStringDouble1);
            this.vxEditRecord1.CSRAutoIncrementField = "";
            this.vxEditRecord1.CSRCaption = "Сведения о юридическом лице, реорганизуемом в форме присоединения к нему другого" +
    " юридического лица, \r\nсодержащиеся в Едином государственном реестре юридических" +
    " лиц ";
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
            this.vxEditRecord1.CSRRecordFilterValue2 = "0";
            this.vxEditRecord1.CSRRecordName = "";
            this.vxEditRecord1.CSRRecordType = "";
            this.vxEditRecord1.CSRScipGVxod = false;
            this.vxEditRecord1.CSRSkipValidate = false;
            this.vxEditRecord1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditRecord1.Location = new System.Drawing.Point(0, 0);
            this.vxEditRecord1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord1.Name = "vxEditRecord1";
            this.vxEditRecord1.Size = new System.Drawing.Size(715, 212);
            this.vxEditRecord1.TabIndex = 1;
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
    "ица ";
            this.vxEditClosedSved1.CSRCaptionInvisible = false;
            this.vxEditClosedSved1.CSRCaptionPoint = "";
            this.vxEditClosedSved1.CSRCaptionPointSkip = true;
            this.vxEditClosedSved1.CSRCaptionPointStart = 0;
            this.vxEditClosedSved1.CSRReadOnly = false;
            this.vxEditClosedSved1.CSRRecordFilterByParent = false;
            this.vxEditClosedSved1.CSRRecordFilterByParent2 = false;
            this.vxEditClosedSved1.CSRRecordFilterField = "IdVidObj";
            this.vxEditClosedSved1.CSRRecordFilterField2 = "Num";
            this.vxEditClosedSved1.CSRRecordFilterValue1 = ((long)(100469));
            this.vxEditClosedSved1.CSRRecordFilterValue2 = "0";
            this.vxEditClosedSved1.CSRRecordName = "ClosedSved";
            this.vxEditClosedSved1.CSRRecordType = "";
            this.vxEditClosedSved1.CSRScipGVxod = false;
            this.vxEditClosedSved1.CSRSkipValidate = false;
            this.vxEditClosedSved1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditClosedSved1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditClosedSved1.Location = new System.Drawing.Point(14, 151);
            this.vxEditClosedSved1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditClosedSved1.Name = "vxEditClosedSved1";
            this.vxEditClosedSved1.Size = new System.Drawing.Size(701, 58);
            this.vxEditClosedSved1.TabIndex = 5;
            // 
            // vxEditRecord1_2
            // 
            this.vxEditRecord1_2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord1_2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditRecord1_2.BoldChild = false;
            this.vxEditRecord1_2.CanBeEmpty = true;
            this.vxEditRecord1_2.Colapsable = false;
            this.vxEditRecord1_2.Colapsed = false;
            this.vxEditRecord1_2.Controls.Add(this.vxEditStringMask3);
            this.vxEditRecord1_2.CSRAutoIncrementField = null;
            this.vxEditRecord1_2.CSRCaption = "Сведения о внесенной в Единый государственный реестр юридических лиц записи о то" +
    "м, \r\nчто юридическое лицо находится в процессе реорганизации ";
            this.vxEditRecord1_2.CSRCaptionInvisible = false;
            this.vxEditRecord1_2.CSRCaptionPoint = "";
            this.vxEditRecord1_2.CSRCaptionPointSkip = false;
            this.vxEditRecord1_2.CSRCaptionPointStart = 0;
            this.vxEditRecord1_2.CSRReadOnly = false;
            this.vxEditRecord1_2.CSRRecordFilterByParent = false;
            this.vxEditRecord1_2.CSRRecordFilterByParent2 = false;
            this.vxEditRecord1_2.CSRRecordFilterField = "";
            this.vxEditRecord1_2.CSRRecordFilterField2 = "";
            this.vxEditRecord1_2.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditRecord1_2.CSRRecordFilterValue2 = null;
            this.vxEditRecord1_2.CSRRecordName = "";
            this.vxEditRecord1_2.CSRRecordType = "";
            this.vxEditRecord1_2.CSRScipGVxod = false;
            this.vxEditRecord1_2.CSRSkipValidate = false;
            this.vxEditRecord1_2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord1_2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditRecord1_2.Location = new System.Drawing.Point(14, 73);
            this.vxEditRecord1_2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord1_2.Name = "vxEditRecord1_2";
            this.vxEditRecord1_2.Size = new System.Drawing.Size(701, 78);
            this.vxEditRecord1_2.TabIndex = 3;
            // 
            // vxEditStringMask3
            // 
            this.vxEditStringMask3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditStringMask3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditStringMask3.CanBeEmpty = false;
            this.vxEditStringMask3.CSRCaption = "Государственный регистрационный номер записи (ГРН) \r\n";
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
            this.vxEditStringMask3.CSRRecordName = "Status";
            this.vxEditStringMask3.CSRRecordType = null;
            this.vxEditStringMask3.CSRScipGVxod = false;
            this.vxEditStringMask3.CSRSkipValidate = false;
            this.vxEditStringMask3.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditStringMask3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditStringMask3.IncludeLiterals = true;
            this.vxEditStringMask3.InputMask = "nnnnnnnnnnnnn";
            this.vxEditStringMask3.Location = new System.Drawing.Point(0, 39);
            this.vxEditStringMask3.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditStringMask3.Mask = "nnnnnnnnnnnnn";
            this.vxEditStringMask3.Name = "vxEditStringMask3";
            this.vxEditStringMask3.Size = new System.Drawing.Size(701, 36);
            this.vxEditStringMask3.TabIndex = 4;
            this.vxEditStringMask3.TextBoxLeft = 402;
            // 
            // vxEditStringDouble1
            // 
            this.vxEditStringDouble1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditStringDouble1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditStringDouble1.CanBeEmpty = false;
            this.vxEditStringDouble1.CanBeEmpty1 = false;
            this.vxEditStringDouble1.CanBeEmpty2 = false;
            this.vxEditStringDouble1.CSRCaption = "ОГРН";
            this.vxEditStringDouble1.CSRCaption2 = "ИНН";
            this.vxEditStringDouble1.CSRCaptionInvisible = false;
            this.vxEditStringDouble1.CSRCaptionPoint = "";
            this.vxEditStringDouble1.CSRReadOnly = false;
            this.vxEditStringDouble1.CSRRecordField2Name = "INN";
            this.vxEditStringDouble1.CSRRecordFieldName = "OGRN";
            this.vxEditStringDouble1.CSRRecordFilterByParent = false;
            this.vxEditStringDouble1.CSRRecordFilterByParent2 = false;
            this.vxEditStringDouble1.CSRRecordFilterField = "";
            this.vxEditStringDouble1.CSRRecordFilterField2 = "";
            this.vxEditStringDouble1.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditStringDouble1.CSRRecordFilterValue2 = null;
            this.vxEditStringDouble1.CSRRecordName = "";
            this.vxEditStringDouble1.CSRRecordType = null;
            this.vxEditStringDouble1.CSRScipGVxod = false;
            this.vxEditStringDouble1.CSRSkipValidate = false;
            this.vxEditStringDouble1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditStringDouble1.FirstLen = 13;
            this.vxEditStringDouble1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditStringDouble1.Location = new System.Drawing.Point(14, 39);
            this.vxEditStringDouble1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditStringDouble1.Name = "vxEditStringDouble1";
            this.vxEditStringDouble1.SecondLen = 10;
            this.vxEditStringDouble1.Size = new System.Drawing.Size(701, 34);
            this.vxEditStringDouble1.TabIndex = 2;
            // 
            // vxEditRecordTable1
            // 
            this.vxEditRecordTable1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecordTable1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditRecordTable1.BoldChild = false;
            this.vxEditRecordTable1.CanBeEmpty = true;
            this.vxEditRecordTable1.Colapsable = false;
            this.vxEditRecordTable1.Colapsed = false;
            this.vxEditRecordTable1.Controls.Add(this.r12016_16_preem21);
            this.vxEditRecordTable1.CSRAutoIncrementField = "Num";
            this.vxEditRecordTable1.CSRCaption = "Сведения о юридическом лице, реорганизуемом в форме присоединения к другому юри" +
    "дическому лицу, содержащиеся  в ЕГРЮЛ\r\n";
            this.vxEditRecordTable1.CSRCaptionInvisible = false;
            this.vxEditRecordTable1.CSRCaptionPoint = "2";
            this.vxEditRecordTable1.CSRCaptionPointSkip = false;
            this.vxEditRecordTable1.CSRCaptionPointStart = 0;
            this.vxEditRecordTable1.CSRReadOnly = false;
            this.vxEditRecordTable1.CSRRecordFilterByParent = false;
            this.vxEditRecordTable1.CSRRecordFilterByParent2 = false;
            this.vxEditRecordTable1.CSRRecordFilterField = "IdVidObj";
            this.vxEditRecordTable1.CSRRecordFilterField2 = "";
            this.vxEditRecordTable1.CSRRecordFilterValue1 = ((long)(100046));
            this.vxEditRecordTable1.CSRRecordFilterValue2 = null;
            this.vxEditRecordTable1.CSRRecordName = "Preem";
            this.vxEditRecordTable1.CSRRecordType = "";
            this.vxEditRecordTable1.CSRScipGVxod = false;
            this.vxEditRecordTable1.CSRSkipValidate = false;
            this.vxEditRecordTable1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecordTable1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditRecordTable1.Location = new System.Drawing.Point(0, 212);
            this.vxEditRecordTable1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecordTable1.Name = "vxEditRecordTable1";
            this.vxEditRecordTable1.Size = new System.Drawing.Size(715, 198);
            this.vxEditRecordTable1.TabIndex = 6;
            // 
            // r12016_16_preem21
            // 
            this.r12016_16_preem21.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.r12016_16_preem21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.r12016_16_preem21.BoldChild = false;
            this.r12016_16_preem21.CanBeEmpty = false;
            this.r12016_16_preem21.Colapsable = false;
            this.r12016_16_preem21.Colapsed = false;
            this.r12016_16_preem21.CSRAutoIncrementField = null;
            this.r12016_16_preem21.CSRCaption = " ";
            this.r12016_16_preem21.CSRCaptionInvisible = true;
            this.r12016_16_preem21.CSRCaptionPoint = "";
            this.r12016_16_preem21.CSRCaptionPointSkip = true;
            this.r12016_16_preem21.CSRCaptionPointStart = 0;
            this.r12016_16_preem21.CSRReadOnly = false;
            this.r12016_16_preem21.CSRRecordFilterByParent = false;
            this.r12016_16_preem21.CSRRecordFilterByParent2 = false;
            this.r12016_16_preem21.CSRRecordFilterField = "";
            this.r12016_16_preem21.CSRRecordFilterField2 = "";
            this.r12016_16_preem21.CSRRecordFilterValue1 = ((long)(0));
            this.r12016_16_preem21.CSRRecordFilterValue2 = null;
            this.r12016_16_preem21.CSRRecordName = "";
            this.r12016_16_preem21.CSRRecordType = "";
            this.r12016_16_preem21.CSRScipGVxod = false;
            this.r12016_16_preem21.CSRSkipValidate = false;
            this.r12016_16_preem21.Dock = System.Windows.Forms.DockStyle.Top;
            this.r12016_16_preem21.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.r12016_16_preem21.Location = new System.Drawing.Point(26, 19);
            this.r12016_16_preem21.Margin = new System.Windows.Forms.Padding(4);
            this.r12016_16_preem21.Name = "r12016_16_preem21";
            this.r12016_16_preem21.Size = new System.Drawing.Size(689, 176);
            this.r12016_16_preem21.TabIndex = 11;
            // 
            // vxEditRecordTable2
            // 
            this.vxEditRecordTable2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecordTable2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditRecordTable2.BoldChild = false;
            this.vxEditRecordTable2.CanBeEmpty = true;
            this.vxEditRecordTable2.Colapsable = false;
            this.vxEditRecordTable2.Colapsed = false;
            this.vxEditRecordTable2.Controls.Add(this.r12016_16_preem31);
            this.vxEditRecordTable2.CSRAutoIncrementField = "Num";
            this.vxEditRecordTable2.CSRCaption = resources.GetString("vxEditRecordTable2.CSRCaption");
            this.vxEditRecordTable2.CSRCaptionInvisible = false;
            this.vxEditRecordTable2.CSRCaptionPoint = "3";
            this.vxEditRecordTable2.CSRCaptionPointSkip = false;
            this.vxEditRecordTable2.CSRCaptionPointStart = 0;
            this.vxEditRecordTable2.CSRReadOnly = false;
            this.vxEditRecordTable2.CSRRecordFilterByParent = false;
            this.vxEditRecordTable2.CSRRecordFilterByParent2 = false;
            this.vxEditRecordTable2.CSRRecordFilterField = "IdVidObj";
            this.vxEditRecordTable2.CSRRecordFilterField2 = "";
            this.vxEditRecordTable2.CSRRecordFilterValue1 = ((long)(100121));
            this.vxEditRecordTable2.CSRRecordFilterValue2 = null;
            this.vxEditRecordTable2.CSRRecordName = "Preem";
            this.vxEditRecordTable2.CSRRecordType = "";
            this.vxEditRecordTable2.CSRScipGVxod = false;
            this.vxEditRecordTable2.CSRSkipValidate = false;
            this.vxEditRecordTable2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecordTable2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditRecordTable2.Location = new System.Drawing.Point(0, 410);
            this.vxEditRecordTable2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecordTable2.Name = "vxEditRecordTable2";
            this.vxEditRecordTable2.Size = new System.Drawing.Size(715, 402);
            this.vxEditRecordTable2.TabIndex = 7;
            // 
            // r12016_16_preem31
            // 
            this.r12016_16_preem31.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.r12016_16_preem31.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.r12016_16_preem31.BoldChild = false;
            this.r12016_16_preem31.CanBeEmpty = false;
            this.r12016_16_preem31.Colapsable = false;
            this.r12016_16_preem31.Colapsed = false;
            this.r12016_16_preem31.CSRAutoIncrementField = null;
            this.r12016_16_preem31.CSRCaption = "lCaption";
            this.r12016_16_preem31.CSRCaptionInvisible = true;
            this.r12016_16_preem31.CSRCaptionPoint = "";
            this.r12016_16_preem31.CSRCaptionPointSkip = true;
            this.r12016_16_preem31.CSRCaptionPointStart = 0;
            this.r12016_16_preem31.CSRReadOnly = false;
            this.r12016_16_preem31.CSRRecordFilterByParent = false;
            this.r12016_16_preem31.CSRRecordFilterByParent2 = false;
            this.r12016_16_preem31.CSRRecordFilterField = "";
            this.r12016_16_preem31.CSRRecordFilterField2 = "";
            this.r12016_16_preem31.CSRRecordFilterValue1 = ((long)(0));
            this.r12016_16_preem31.CSRRecordFilterValue2 = null;
            this.r12016_16_preem31.CSRRecordName = "";
            this.r12016_16_preem31.CSRRecordType = "";
            this.r12016_16_preem31.CSRScipGVxod = false;
            this.r12016_16_preem31.CSRSkipValidate = false;
            this.r12016_16_preem31.Dock = System.Windows.Forms.DockStyle.Top;
            this.r12016_16_preem31.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.r12016_16_preem31.Location = new System.Drawing.Point(26, 35);
            this.r12016_16_preem31.Margin = new System.Windows.Forms.Padding(4);
            this.r12016_16_preem31.Name = "r12016_16_preem31";
            this.r12016_16_preem31.Size = new System.Drawing.Size(689, 364);
            this.r12016_16_preem31.TabIndex = 11;
            // 
            // ReorganizationForm12016
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CSRCaption = "Сведения о реорганизации в форме присоединения";
            this.CSRRecordType = "CSRObjectUL";
            this.Name = "ReorganizationForm12016";
            this.Size = new System.Drawing.Size(715, 1002);
            this.VxForm = "Форма Р12016";
            this.VxInfo = "";
            this.VxList = "Раздел II";
            this.pCaption.ResumeLayout(false);
            this.pCaption.PerformLayout();
            this.Panel.ClientArea.ResumeLayout(false);
            this.pBlock.ResumeLayout(false);
            this.vxEditRecord1.ResumeLayout(false);
            this.vxEditRecord1.PerformLayout();
            this.vxEditRecord1_2.ResumeLayout(false);
            this.vxEditRecord1_2.PerformLayout();
            this.vxEditRecordTable1.ResumeLayout(false);
            this.vxEditRecordTable1.PerformLayout();
            this.vxEditRecordTable2.ResumeLayout(false);
            this.vxEditRecordTable2.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private VxEditControls16.VxEditRecord vxEditRecord1;
        private VxEditControls16.VxEditStringDouble vxEditStringDouble1;
        private VxEditControls16.VxEditRecord vxEditRecord1_2;
        private VxEditControls16.VxEditStringMask vxEditStringMask3;
        private UserControls.vxEditClosedSved vxEditClosedSved1;
        private VxEditControls16.VxEditRecordTable vxEditRecordTable1;
        private VxEditControls16.VxEditRecordTable vxEditRecordTable2;
        private UserControls.R12016_16_preem3 r12016_16_preem31;
        private UserControls.R12016_16_preem2 r12016_16_preem21;
    }
}
