namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16
{
    public class Mpt438Form : Ixrivo.Lorrara.Csr.VxEditControls16.VxEditForm
    {
        protected override Ixrivo.Lorrara.Csr.CsrValidate.IValidator Validator => _validator ?? (_validator = FormValidator.Create(this, "R438"));
        /// <summary> 
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord vxEditRecord2;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord vxEditRecord1;
        private Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.vxEditClosedSved11 vxEditClosedSved112;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditText vxEditText1;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord vxEditRecord21;
        private Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditSvedULEGRUL vxEditSvedULEGRUL2;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditText vxEditText2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditListDoc vxEditListDoc1;
        private Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditSvedULEGRUL vxEditSvedULEGRUL1;

        public Mpt438Form()
        {
            InitializeComponent();
        }

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истина, если управляемый ресурс должен быть удален; иначе ложь.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook6 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.vxEditListDoc1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditListDoc();
            this.vxEditRecord2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditClosedSved112 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.vxEditClosedSved11();
            this.vxEditRecord21 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditText2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditText();
            this.vxEditSvedULEGRUL2 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditSvedULEGRUL();
            this.vxEditRecord1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditText1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditText();
            this.vxEditSvedULEGRUL1 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditSvedULEGRUL();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.vxEditMainList.Panel.ClientArea.SuspendLayout();
            this.vxEditMainList.Panel.SuspendLayout();
            this.vxEditMainList.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.vxEditListDoc1.Panel.SuspendLayout();
            this.vxEditListDoc1.SuspendLayout();
            this.vxEditRecord2.SuspendLayout();
            this.vxEditRecord21.SuspendLayout();
            this.vxEditRecord1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.ultraTabPageControl2);
            this.tabControl.Margin = new System.Windows.Forms.Padding(5);
            this.tabControl.Size = new System.Drawing.Size(944, 856);
            this.tabControl.TabPageMargins.ForceSerialization = true;
            appearance16.FontData.BoldAsString = "False";
            ultraTab2.Appearance = appearance16;
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Документы";
            this.tabControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab2});
            this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl2, 0);
            // 
            // vxEditMainList
            // 
            this.vxEditMainList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditMainList.CSRCaption = "Внесение в ЕГРЮЛ сведений на основании нормативного правового акта Минпромторга Р" +
    "оссии,\r\n  предусмотренного постановлением Правительства Российской Федерации от " +
    "21.03.2023 № 438\r\n ";
            this.vxEditMainList.CSRRecordType = "CSRObjectUL";
            this.vxEditMainList.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            // 
            // vxEditMainList.Panel.ClientArea
            // 
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditRecord2);
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditRecord1);
            this.vxEditMainList.Panel.Location = new System.Drawing.Point(0, 69);
            this.vxEditMainList.Panel.Margin = new System.Windows.Forms.Padding(5);
            this.vxEditMainList.Panel.Size = new System.Drawing.Size(940, 761);
            this.vxEditMainList.Size = new System.Drawing.Size(940, 830);
            this.vxEditMainList.VxForm = "Форма МПТ-438";
            this.vxEditMainList.VxInfo = "";
            this.vxEditMainList.VxList = "";
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.vxEditListDoc1);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(940, 830);
            // 
            // vxEditListDoc1
            // 
            this.vxEditListDoc1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditListDoc1.CanBeEmpty = false;
            this.vxEditListDoc1.CaptionPointStart = 0;
            this.vxEditListDoc1.CSRAutoIncrementField = null;
            this.vxEditListDoc1.CSRCanBeEmptyPlatFileds = true;
            this.vxEditListDoc1.CSRCaption = "Сведения о документах,\r\nпредставленных при регистрации\r\n";
            this.vxEditListDoc1.CSRisAutoDock = true;
            this.vxEditListDoc1.CSRisEnabledButton = true;
            this.vxEditListDoc1.CSRReadOnly = false;
            this.vxEditListDoc1.CSRRecordFilterByParent = false;
            this.vxEditListDoc1.CSRRecordFilterByParent2 = false;
            this.vxEditListDoc1.CSRRecordFilterField = "";
            this.vxEditListDoc1.CSRRecordFilterField2 = "VidPost";
            this.vxEditListDoc1.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditListDoc1.CSRRecordFilterValue2 = "1|2|3";
            this.vxEditListDoc1.CSRRecordName = "GDok";
            this.vxEditListDoc1.CSRRecordType = "CSRObjectGVxod";
            this.vxEditListDoc1.CSRScipGVxod = false;
            this.vxEditListDoc1.CSRSkipValidate = false;
            this.vxEditListDoc1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxEditListDoc1.Location = new System.Drawing.Point(0, 0);
            this.vxEditListDoc1.Margin = new System.Windows.Forms.Padding(9, 7, 9, 7);
            this.vxEditListDoc1.MaxListCount = 0;
            this.vxEditListDoc1.Name = "vxEditListDoc1";
            // 
            // vxEditListDoc1.Panel
            // 
            this.vxEditListDoc1.Panel.AutoScroll = true;
            this.vxEditListDoc1.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.vxEditListDoc1.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxEditListDoc1.Panel.Location = new System.Drawing.Point(0, 132);
            this.vxEditListDoc1.Panel.Margin = new System.Windows.Forms.Padding(9, 7, 9, 7);
            this.vxEditListDoc1.Panel.Name = "Panel";
            scrollBarLook6.ViewStyle = Infragistics.Win.UltraWinScrollBar.ScrollBarViewStyle.Office2007;
            this.vxEditListDoc1.Panel.ScrollBarLook = scrollBarLook6;
            this.vxEditListDoc1.Panel.Size = new System.Drawing.Size(940, 698);
            this.vxEditListDoc1.Panel.TabIndex = 1;
            this.vxEditListDoc1.Panel.Visible = false;
            this.vxEditListDoc1.Size = new System.Drawing.Size(940, 830);
            this.vxEditListDoc1.TabIndex = 0;
            this.vxEditListDoc1.VxForm = "Форма МПТ-438";
            this.vxEditListDoc1.VxInfo = "";
            this.vxEditListDoc1.VxList = "Документы";
            // 
            // vxEditRecord2
            // 
            this.vxEditRecord2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditRecord2.BoldChild = false;
            this.vxEditRecord2.CanBeEmpty = false;
            this.vxEditRecord2.Colapsable = false;
            this.vxEditRecord2.Colapsed = false;
            this.vxEditRecord2.Controls.Add(this.vxEditClosedSved112);
            this.vxEditRecord2.Controls.Add(this.vxEditRecord21);
            this.vxEditRecord2.CSRAutoIncrementField = "Num";
            this.vxEditRecord2.CSRCaption = "Сведения о ЮЛ, назначенном управляющей организацией";
            this.vxEditRecord2.CSRCaptionInvisible = false;
            this.vxEditRecord2.CSRCaptionPoint = "2";
            this.vxEditRecord2.CSRCaptionPointSkip = true;
            this.vxEditRecord2.CSRCaptionPointStart = 10;
            this.vxEditRecord2.CSRReadOnly = false;
            this.vxEditRecord2.CSRRecordFilterByParent = false;
            this.vxEditRecord2.CSRRecordFilterByParent2 = false;
            this.vxEditRecord2.CSRRecordFilterField = "IdVidObj";
            this.vxEditRecord2.CSRRecordFilterField2 = "";
            this.vxEditRecord2.CSRRecordFilterValue1 = ((long)(101));
            this.vxEditRecord2.CSRRecordFilterValue2 = null;
            this.vxEditRecord2.CSRRecordName = "Dolgn";
            this.vxEditRecord2.CSRRecordType = "";
            this.vxEditRecord2.CSRScipGVxod = false;
            this.vxEditRecord2.CSRSkipValidate = false;
            this.vxEditRecord2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditRecord2.Location = new System.Drawing.Point(0, 474);
            this.vxEditRecord2.Margin = new System.Windows.Forms.Padding(5);
            this.vxEditRecord2.Name = "vxEditRecord2";
            this.vxEditRecord2.Size = new System.Drawing.Size(936, 283);
            this.vxEditRecord2.TabIndex = 20;
            // 
            // vxEditClosedSved112
            // 
            this.vxEditClosedSved112.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditClosedSved112.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditClosedSved112.CanBeEmpty = false;
            this.vxEditClosedSved112.CSRCaption = "Ограничение доступа к сведениям\r\n";
            this.vxEditClosedSved112.CSRCaptionInvisible = false;
            this.vxEditClosedSved112.CSRCaptionPoint = "";
            this.vxEditClosedSved112.CSRReadOnly = false;
            this.vxEditClosedSved112.CSRRecordFieldName = "IdStatus";
            this.vxEditClosedSved112.CSRRecordFilterByParent = false;
            this.vxEditClosedSved112.CSRRecordFilterByParent2 = false;
            this.vxEditClosedSved112.CSRRecordFilterField = "";
            this.vxEditClosedSved112.CSRRecordFilterField2 = "";
            this.vxEditClosedSved112.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditClosedSved112.CSRRecordFilterValue2 = null;
            this.vxEditClosedSved112.CSRRecordName = "ClosedSved";
            this.vxEditClosedSved112.CSRRecordType = "RecordClosedSved";
            this.vxEditClosedSved112.CSRScipGVxod = false;
            this.vxEditClosedSved112.CSRSkipValidate = false;
            this.vxEditClosedSved112.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditClosedSved112.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditClosedSved112.IncludeLiterals = true;
            this.vxEditClosedSved112.InputMask = "n";
            this.vxEditClosedSved112.Location = new System.Drawing.Point(17, 239);
            this.vxEditClosedSved112.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.vxEditClosedSved112.Mask = "n";
            this.vxEditClosedSved112.Name = "vxEditClosedSved112";
            this.vxEditClosedSved112.Size = new System.Drawing.Size(919, 41);
            this.vxEditClosedSved112.TabIndex = 24;
            this.vxEditClosedSved112.TextBoxLeft = 283;
            // 
            // vxEditRecord21
            // 
            this.vxEditRecord21.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditRecord21.BoldChild = false;
            this.vxEditRecord21.CanBeEmpty = false;
            this.vxEditRecord21.Colapsable = false;
            this.vxEditRecord21.Colapsed = false;
            this.vxEditRecord21.Controls.Add(this.vxEditText2);
            this.vxEditRecord21.Controls.Add(this.vxEditSvedULEGRUL2);
            this.vxEditRecord21.CSRAutoIncrementField = null;
            this.vxEditRecord21.CSRCaption = " ";
            this.vxEditRecord21.CSRCaptionInvisible = false;
            this.vxEditRecord21.CSRCaptionPoint = "";
            this.vxEditRecord21.CSRCaptionPointSkip = false;
            this.vxEditRecord21.CSRCaptionPointStart = 0;
            this.vxEditRecord21.CSRReadOnly = false;
            this.vxEditRecord21.CSRRecordFilterByParent = false;
            this.vxEditRecord21.CSRRecordFilterByParent2 = false;
            this.vxEditRecord21.CSRRecordFilterField = "";
            this.vxEditRecord21.CSRRecordFilterField2 = "";
            this.vxEditRecord21.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditRecord21.CSRRecordFilterValue2 = null;
            this.vxEditRecord21.CSRRecordName = "RULObj";
            this.vxEditRecord21.CSRRecordType = "RecordDolgn";
            this.vxEditRecord21.CSRScipGVxod = false;
            this.vxEditRecord21.CSRSkipValidate = false;
            this.vxEditRecord21.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord21.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditRecord21.Location = new System.Drawing.Point(17, 28);
            this.vxEditRecord21.Margin = new System.Windows.Forms.Padding(5);
            this.vxEditRecord21.Name = "vxEditRecord21";
            this.vxEditRecord21.Size = new System.Drawing.Size(919, 211);
            this.vxEditRecord21.TabIndex = 26;
            // 
            // vxEditText2
            // 
            this.vxEditText2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditText2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditText2.CanBeEmpty = false;
            this.vxEditText2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vxEditText2.CSRCaption = "Наименование ЮЛ, содержащееся в НПА";
            this.vxEditText2.CSRCaptionInvisible = false;
            this.vxEditText2.CSRCaptionPoint = "";
            this.vxEditText2.CSRReadOnly = false;
            this.vxEditText2.CSRRecordFieldName = "NameP";
            this.vxEditText2.CSRRecordFilterByParent = false;
            this.vxEditText2.CSRRecordFilterByParent2 = false;
            this.vxEditText2.CSRRecordFilterField = "";
            this.vxEditText2.CSRRecordFilterField2 = "";
            this.vxEditText2.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditText2.CSRRecordFilterValue2 = "";
            this.vxEditText2.CSRRecordName = "RUL";
            this.vxEditText2.CSRRecordType = null;
            this.vxEditText2.CSRScipGVxod = false;
            this.vxEditText2.CSRSkipValidate = false;
            this.vxEditText2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditText2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditText2.Location = new System.Drawing.Point(1, 44);
            this.vxEditText2.Margin = new System.Windows.Forms.Padding(5);
            this.vxEditText2.MaxLength = 1000;
            this.vxEditText2.Name = "vxEditText2";
            this.vxEditText2.Size = new System.Drawing.Size(918, 164);
            this.vxEditText2.TabIndex = 23;
            // 
            // vxEditSvedULEGRUL2
            // 
            this.vxEditSvedULEGRUL2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditSvedULEGRUL2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditSvedULEGRUL2.BoldChild = false;
            this.vxEditSvedULEGRUL2.CanBeEmpty = false;
            this.vxEditSvedULEGRUL2.Colapsable = false;
            this.vxEditSvedULEGRUL2.Colapsed = false;
            this.vxEditSvedULEGRUL2.CSRAutoIncrementField = null;
            this.vxEditSvedULEGRUL2.CSRCaption = " ";
            this.vxEditSvedULEGRUL2.CSRCaptionInvisible = false;
            this.vxEditSvedULEGRUL2.CSRCaptionPoint = "";
            this.vxEditSvedULEGRUL2.CSRCaptionPointSkip = false;
            this.vxEditSvedULEGRUL2.CSRCaptionPointStart = 0;
            this.vxEditSvedULEGRUL2.CSRReadOnly = false;
            this.vxEditSvedULEGRUL2.CSRRecordFilterByParent = false;
            this.vxEditSvedULEGRUL2.CSRRecordFilterByParent2 = false;
            this.vxEditSvedULEGRUL2.CSRRecordFilterField = "";
            this.vxEditSvedULEGRUL2.CSRRecordFilterField2 = "";
            this.vxEditSvedULEGRUL2.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditSvedULEGRUL2.CSRRecordFilterValue2 = null;
            this.vxEditSvedULEGRUL2.CSRRecordName = "RULObj.RUL";
            this.vxEditSvedULEGRUL2.CSRRecordType = "CSRObjectUL";
            this.vxEditSvedULEGRUL2.CSRScipGVxod = false;
            this.vxEditSvedULEGRUL2.CSRSkipValidate = false;
            this.vxEditSvedULEGRUL2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditSvedULEGRUL2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditSvedULEGRUL2.Location = new System.Drawing.Point(1, 1);
            this.vxEditSvedULEGRUL2.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.vxEditSvedULEGRUL2.Name = "vxEditSvedULEGRUL2";
            this.vxEditSvedULEGRUL2.Size = new System.Drawing.Size(918, 43);
            this.vxEditSvedULEGRUL2.TabIndex = 5;
            // 
            // vxEditRecord1
            // 
            this.vxEditRecord1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditRecord1.BoldChild = false;
            this.vxEditRecord1.CanBeEmpty = false;
            this.vxEditRecord1.Colapsable = false;
            this.vxEditRecord1.Colapsed = false;
            this.vxEditRecord1.Controls.Add(this.vxEditText1);
            this.vxEditRecord1.Controls.Add(this.vxEditSvedULEGRUL1);
            this.vxEditRecord1.CSRAutoIncrementField = null;
            this.vxEditRecord1.CSRCaption = "ЮЛ, в отношении которого поступили документы";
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
            this.vxEditRecord1.Margin = new System.Windows.Forms.Padding(5);
            this.vxEditRecord1.Name = "vxEditRecord1";
            this.vxEditRecord1.Size = new System.Drawing.Size(936, 474);
            this.vxEditRecord1.TabIndex = 21;
            // 
            // vxEditText1
            // 
            this.vxEditText1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditText1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditText1.CanBeEmpty = false;
            this.vxEditText1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vxEditText1.CSRCaption = "Наименование ЮЛ, содержащееся в НПА";
            this.vxEditText1.CSRCaptionInvisible = false;
            this.vxEditText1.CSRCaptionPoint = "";
            this.vxEditText1.CSRReadOnly = false;
            this.vxEditText1.CSRRecordFieldName = "NameP";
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
            this.vxEditText1.Location = new System.Drawing.Point(17, 71);
            this.vxEditText1.Margin = new System.Windows.Forms.Padding(5);
            this.vxEditText1.MaxLength = 1000;
            this.vxEditText1.Name = "vxEditText1";
            this.vxEditText1.Size = new System.Drawing.Size(919, 400);
            this.vxEditText1.TabIndex = 22;
            // 
            // vxEditSvedULEGRUL1
            // 
            this.vxEditSvedULEGRUL1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditSvedULEGRUL1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditSvedULEGRUL1.BoldChild = false;
            this.vxEditSvedULEGRUL1.CanBeEmpty = true;
            this.vxEditSvedULEGRUL1.Colapsable = false;
            this.vxEditSvedULEGRUL1.Colapsed = false;
            this.vxEditSvedULEGRUL1.CSRAutoIncrementField = null;
            this.vxEditSvedULEGRUL1.CSRCaption = " ";
            this.vxEditSvedULEGRUL1.CSRCaptionInvisible = false;
            this.vxEditSvedULEGRUL1.CSRCaptionPoint = "";
            this.vxEditSvedULEGRUL1.CSRCaptionPointSkip = false;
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
            this.vxEditSvedULEGRUL1.CSRScipGVxod = false;
            this.vxEditSvedULEGRUL1.CSRSkipValidate = true;
            this.vxEditSvedULEGRUL1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditSvedULEGRUL1.Enabled = false;
            this.vxEditSvedULEGRUL1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditSvedULEGRUL1.Location = new System.Drawing.Point(17, 28);
            this.vxEditSvedULEGRUL1.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.vxEditSvedULEGRUL1.Name = "vxEditSvedULEGRUL1";
            this.vxEditSvedULEGRUL1.Size = new System.Drawing.Size(919, 43);
            this.vxEditSvedULEGRUL1.TabIndex = 23;
            // 
            // Mpt438Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CSRRecordType = "CSRObjectUL";
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "R438";
            this.Size = new System.Drawing.Size(944, 1030);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.vxEditMainList.Panel.ClientArea.ResumeLayout(false);
            this.vxEditMainList.Panel.ResumeLayout(false);
            this.vxEditMainList.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.vxEditListDoc1.Panel.ResumeLayout(false);
            this.vxEditListDoc1.ResumeLayout(false);
            this.vxEditRecord2.ResumeLayout(false);
            this.vxEditRecord2.PerformLayout();
            this.vxEditRecord21.ResumeLayout(false);
            this.vxEditRecord21.PerformLayout();
            this.vxEditRecord1.ResumeLayout(false);
            this.vxEditRecord1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
