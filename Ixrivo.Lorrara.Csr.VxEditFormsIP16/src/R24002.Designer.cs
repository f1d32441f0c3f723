namespace Ixrivo.Lorrara.Csr.VxEditFormsIP16
{
    public class R24002 : Ixrivo.Lorrara.Csr.VxEditControls16.VxEditForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl7;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl8;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditListOKVED vxEditListOKVED1;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord vxEditRecord1;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase vxEditCase1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl9;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditListDoc vxEditListDoc1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl TabComment;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord vxEditRecord4;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditString vxEditString3;
        private Ixrivo.Lorrara.Csr.VxEditFormsIP16.FormList.VxList24002A vxList24002A1;
        private Ixrivo.Lorrara.Csr.VxEditFormsIP16.FormList.VxEditListZayavitel vxEditListZayavitel1;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord vxEditRecord2;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringMask vxEditStringMask1;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase vxEditCase2;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxComment vxComment3;

        public R24002()
        {
            InitializeComponent();
        }

        private void vxEditCase1_ValueChanged(object sender, System.EventArgs e)
        {

        }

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
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance87 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance88 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance89 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab8 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance90 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.vxList24002A1 = new Ixrivo.Lorrara.Csr.VxEditFormsIP16.FormList.VxList24002A();
            this.ultraTabPageControl7 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.vxEditListOKVED1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditListOKVED();
            this.ultraTabPageControl8 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.vxEditListZayavitel1 = new Ixrivo.Lorrara.Csr.VxEditFormsIP16.FormList.VxEditListZayavitel();
            this.ultraTabPageControl9 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.vxEditListDoc1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditListDoc();
            this.TabComment = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.vxComment3 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxComment();
            this.vxEditRecord1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditCase1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase();
            this.vxEditRecord4 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditString3 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditString();
            this.vxEditCase2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase();
            this.vxEditRecord2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditStringMask1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringMask();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.vxEditMainList.Panel.ClientArea.SuspendLayout();
            this.vxEditMainList.Panel.SuspendLayout();
            this.vxEditMainList.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.vxList24002A1.Panel.SuspendLayout();
            this.vxList24002A1.SuspendLayout();
            this.ultraTabPageControl7.SuspendLayout();
            this.vxEditListOKVED1.Panel.SuspendLayout();
            this.vxEditListOKVED1.SuspendLayout();
            this.ultraTabPageControl8.SuspendLayout();
            this.vxEditListZayavitel1.Panel.SuspendLayout();
            this.vxEditListZayavitel1.SuspendLayout();
            this.ultraTabPageControl9.SuspendLayout();
            this.vxEditListDoc1.Panel.SuspendLayout();
            this.vxEditListDoc1.SuspendLayout();
            this.TabComment.SuspendLayout();
            this.vxEditRecord1.SuspendLayout();
            this.vxEditRecord4.SuspendLayout();
            this.vxEditRecord2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.TabComment);
            this.tabControl.Controls.Add(this.ultraTabPageControl2);
            this.tabControl.Controls.Add(this.ultraTabPageControl7);
            this.tabControl.Controls.Add(this.ultraTabPageControl8);
            this.tabControl.Controls.Add(this.ultraTabPageControl9);
            this.tabControl.Size = new System.Drawing.Size(689, 543);
            this.tabControl.TabPageMargins.ForceSerialization = true;
            appearance87.FontData.BoldAsString = "False";
            ultraTab5.Appearance = appearance87;
            ultraTab5.TabPage = this.ultraTabPageControl2;
            ultraTab5.Text = "Лист А";
            appearance88.FontData.BoldAsString = "True";
            ultraTab6.Appearance = appearance88;
            ultraTab6.TabPage = this.ultraTabPageControl7;
            ultraTab6.Text = "Лист Б";
            appearance89.FontData.BoldAsString = "False";
            ultraTab7.Appearance = appearance89;
            ultraTab7.TabPage = this.ultraTabPageControl8;
            ultraTab7.Text = "Лист В";
            appearance90.FontData.BoldAsString = "False";
            ultraTab8.Appearance = appearance90;
            ultraTab8.TabPage = this.ultraTabPageControl9;
            ultraTab8.Text = "Документы";
            appearance44.FontData.BoldAsString = "False";
            ultraTab2.Appearance = appearance44;
            ultraTab2.TabPage = this.TabComment;
            ultraTab2.Text = "Комментарии";
            this.tabControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab5,
            ultraTab6,
            ultraTab7,
            ultraTab8,
            ultraTab2});
            this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl9, 0);
            this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl8, 0);
            this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl7, 0);
            this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl2, 0);
            this.tabControl.Controls.SetChildIndex(this.TabComment, 0);
            // 
            // vxEditMainList
            // 
            this.vxEditMainList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditMainList.CSRCaption = "Заявление о внесении изменений\r\nв сведения о крестьянском (фермерском) хозяйстве" +
    ", содержащиеся\r\nв Едином государственном реестре индивидуальных предпринимателе" +
    "й";
            // 
            // vxEditMainList.Panel
            // 
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditRecord4);
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditRecord1);
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditRecord2);
            this.vxEditMainList.Panel.Location = new System.Drawing.Point(0, 51);
            this.vxEditMainList.Panel.Size = new System.Drawing.Size(685, 466);
            this.vxEditMainList.Size = new System.Drawing.Size(685, 517);
            this.vxEditMainList.VxForm = "Форма Р24002";
            this.vxEditMainList.VxInfo = "";
            this.vxEditMainList.VxList = "";
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.vxList24002A1);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(685, 517);
            // 
            // vxList24002A1
            // 
            this.vxList24002A1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxList24002A1.CanBeEmpty = true;
            this.vxList24002A1.CaptionPointStart = 0;
            this.vxList24002A1.CSRAutoIncrementField = null;
            this.vxList24002A1.CSRCaption = "Сведения о главе крестьянского (фермерского) хозяйства";
            this.vxList24002A1.CSRisAutoDock = true;
            this.vxList24002A1.CSRReadOnly = false;
            this.vxList24002A1.CSRRecordFilterByParent = false;
            this.vxList24002A1.CSRRecordFilterByParent2 = false;
            this.vxList24002A1.CSRRecordFilterField = "";
            this.vxList24002A1.CSRRecordFilterField2 = "";
            this.vxList24002A1.CSRRecordFilterValue1 = ((long)(0));
            this.vxList24002A1.CSRRecordFilterValue2 = null;
            this.vxList24002A1.CSRRecordName = "";
            this.vxList24002A1.CSRRecordType = "CSRObjectIP";
            this.vxList24002A1.CSRScipGVxod = false;
            this.vxList24002A1.CSRSkipValidate = false;
            this.vxList24002A1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxList24002A1.Location = new System.Drawing.Point(0, 0);
            this.vxList24002A1.Name = "vxList24002A1";
            // 
            // vxList24002A1.Panel
            // 
            this.vxList24002A1.Panel.AutoScroll = true;
            this.vxList24002A1.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.vxList24002A1.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxList24002A1.Panel.Location = new System.Drawing.Point(0, 30);
            this.vxList24002A1.Panel.Name = "Panel";
            this.vxList24002A1.Panel.Size = new System.Drawing.Size(685, 487);
            this.vxList24002A1.Panel.TabIndex = 1;
            this.vxList24002A1.Size = new System.Drawing.Size(685, 517);
            this.vxList24002A1.TabIndex = 0;
            this.vxList24002A1.VxForm = "Форма Р24002";
            this.vxList24002A1.VxInfo = "";
            this.vxList24002A1.VxList = "Лист А";
            // 
            // ultraTabPageControl7
            // 
            this.ultraTabPageControl7.Controls.Add(this.vxEditListOKVED1);
            this.ultraTabPageControl7.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl7.Name = "ultraTabPageControl7";
            this.ultraTabPageControl7.Size = new System.Drawing.Size(685, 517);
            // 
            // vxEditListOKVED1
            // 
            this.vxEditListOKVED1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.vxEditListOKVED1.CanBeEmpty = true;
            this.vxEditListOKVED1.CaptionPointStart = 0;
            this.vxEditListOKVED1.CSR11PointStart = 0;
            this.vxEditListOKVED1.CSRAutoIncrementField = null;
            this.vxEditListOKVED1.CSRCap11First = "Основной вид деятельности";
            this.vxEditListOKVED1.CSRCap11Second = "Дополнительные виды деятельности";
            this.vxEditListOKVED1.CSRCapInv11 = false;
            this.vxEditListOKVED1.CSRCapPoint11 = "1";
            this.vxEditListOKVED1.CSRCaption = "Сведения о кодах по Общероссийскому классификатору \r\nвидов экономической деятел" +
    "ьности";
            this.vxEditListOKVED1.CSRisAutoDock = true;
            this.vxEditListOKVED1.CSRisEnabledButton = true;
            this.vxEditListOKVED1.CSRIsOKVEDIskl = true;
            this.vxEditListOKVED1.CSRReadOnly = false;
            this.vxEditListOKVED1.CSRRecordFilterByParent = false;
            this.vxEditListOKVED1.CSRRecordFilterByParent2 = false;
            this.vxEditListOKVED1.CSRRecordFilterField = "";
            this.vxEditListOKVED1.CSRRecordFilterField2 = "";
            this.vxEditListOKVED1.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditListOKVED1.CSRRecordFilterValue2 = "";
            this.vxEditListOKVED1.CSRRecordName = "OKVED";
            this.vxEditListOKVED1.CSRRecordType = "";
            this.vxEditListOKVED1.CSRScipGVxod = false;
            this.vxEditListOKVED1.CSRSkipValidate = false;
            this.vxEditListOKVED1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxEditListOKVED1.LabelsInv = true;
            this.vxEditListOKVED1.Location = new System.Drawing.Point(0, 0);
            this.vxEditListOKVED1.Margin = new System.Windows.Forms.Padding(5);
            this.vxEditListOKVED1.MaxListCount = 0;
            this.vxEditListOKVED1.Name = "vxEditListOKVED1";
            // 
            // vxEditListOKVED1.Panel
            // 
            this.vxEditListOKVED1.Panel.AutoScroll = true;
            this.vxEditListOKVED1.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.vxEditListOKVED1.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxEditListOKVED1.Panel.Location = new System.Drawing.Point(0, 132);
            this.vxEditListOKVED1.Panel.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditListOKVED1.Panel.Name = "Panel";
            this.vxEditListOKVED1.Panel.Size = new System.Drawing.Size(685, 385);
            this.vxEditListOKVED1.Panel.TabIndex = 1;
            this.vxEditListOKVED1.Panel.Visible = false;
            this.vxEditListOKVED1.Size = new System.Drawing.Size(685, 517);
            this.vxEditListOKVED1.TabIndex = 0;
            this.vxEditListOKVED1.VxForm = "Форма Р24002";
            this.vxEditListOKVED1.VxInfo = "";
            this.vxEditListOKVED1.VxList = "Лист Б";
            // 
            // ultraTabPageControl8
            // 
            this.ultraTabPageControl8.Controls.Add(this.vxEditListZayavitel1);
            this.ultraTabPageControl8.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl8.Name = "ultraTabPageControl8";
            this.ultraTabPageControl8.Size = new System.Drawing.Size(685, 517);
            // 
            // vxEditListZayavitel1
            // 
            this.vxEditListZayavitel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditListZayavitel1.CanBeEmpty = true;
            this.vxEditListZayavitel1.CaptionPointStart = 0;
            this.vxEditListZayavitel1.CSRAutoIncrementField = null;
            this.vxEditListZayavitel1.CSRCaption = "";
            this.vxEditListZayavitel1.CSRisAutoDock = true;
            this.vxEditListZayavitel1.CSRReadOnly = false;
            this.vxEditListZayavitel1.CSRRecordFilterByParent = false;
            this.vxEditListZayavitel1.CSRRecordFilterByParent2 = false;
            this.vxEditListZayavitel1.CSRRecordFilterField = "";
            this.vxEditListZayavitel1.CSRRecordFilterField2 = "";
            this.vxEditListZayavitel1.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditListZayavitel1.CSRRecordFilterValue2 = null;
            this.vxEditListZayavitel1.CSRRecordName = "";
            this.vxEditListZayavitel1.CSRRecordType = "CSRObjectGVxod";
            this.vxEditListZayavitel1.CSRScipGVxod = false;
            this.vxEditListZayavitel1.CSRSkipValidate = false;
            this.vxEditListZayavitel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxEditListZayavitel1.Location = new System.Drawing.Point(0, 0);
            this.vxEditListZayavitel1.Name = "vxEditListZayavitel1";
            // 
            // vxEditListZayavitel1.Panel
            // 
            this.vxEditListZayavitel1.Panel.AutoScroll = true;
            this.vxEditListZayavitel1.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.vxEditListZayavitel1.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxEditListZayavitel1.Panel.Location = new System.Drawing.Point(0, 30);
            this.vxEditListZayavitel1.Panel.Name = "Panel";
            this.vxEditListZayavitel1.Panel.Size = new System.Drawing.Size(685, 487);
            this.vxEditListZayavitel1.Panel.TabIndex = 1;
            this.vxEditListZayavitel1.Rec2Caption = "Документы, связанные с предоставлением государственной услуги по государственной " +
    "регистрации крестьянского \r\n(фермерского) хозяйства, ";
            this.vxEditListZayavitel1.Size = new System.Drawing.Size(685, 517);
            this.vxEditListZayavitel1.TabIndex = 0;
            this.vxEditListZayavitel1.VxForm = "Форма Р24002";
            this.vxEditListZayavitel1.VxInfo = "";
            this.vxEditListZayavitel1.VxList = "Лист В";
            // 
            // ultraTabPageControl9
            // 
            this.ultraTabPageControl9.Controls.Add(this.vxEditListDoc1);
            this.ultraTabPageControl9.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl9.Name = "ultraTabPageControl9";
            this.ultraTabPageControl9.Size = new System.Drawing.Size(685, 517);
            // 
            // vxEditListDoc1
            // 
            this.vxEditListDoc1.BackColor = System.Drawing.Color.Gray;
            this.vxEditListDoc1.CanBeEmpty = false;
            this.vxEditListDoc1.CaptionPointStart = 0;
            this.vxEditListDoc1.CSRAutoIncrementField = "Num";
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
            this.vxEditListDoc1.CSRRecordFilterValue2 = "1|2|3|4";
            this.vxEditListDoc1.CSRRecordName = "GDok";
            this.vxEditListDoc1.CSRRecordType = "CSRObjectGVxod";
            this.vxEditListDoc1.CSRScipGVxod = false;
            this.vxEditListDoc1.CSRSkipValidate = false;
            this.vxEditListDoc1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxEditListDoc1.Location = new System.Drawing.Point(0, 0);
            this.vxEditListDoc1.Margin = new System.Windows.Forms.Padding(5);
            this.vxEditListDoc1.MaxListCount = 0;
            this.vxEditListDoc1.Name = "vxEditListDoc1";
            // 
            // vxEditListDoc1.Panel
            // 
            this.vxEditListDoc1.Panel.AutoScroll = true;
            this.vxEditListDoc1.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.vxEditListDoc1.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxEditListDoc1.Panel.Location = new System.Drawing.Point(0, 132);
            this.vxEditListDoc1.Panel.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditListDoc1.Panel.Name = "Panel";
            this.vxEditListDoc1.Panel.Size = new System.Drawing.Size(685, 385);
            this.vxEditListDoc1.Panel.TabIndex = 1;
            this.vxEditListDoc1.Panel.Visible = false;
            this.vxEditListDoc1.Size = new System.Drawing.Size(685, 517);
            this.vxEditListDoc1.TabIndex = 0;
            this.vxEditListDoc1.VxForm = "Форма Р24002";
            this.vxEditListDoc1.VxInfo = "";
            this.vxEditListDoc1.VxList = "Документы";
            // 
            // TabComment
            // 
            this.TabComment.Controls.Add(this.vxComment3);
            this.TabComment.Location = new System.Drawing.Point(-10000, -10000);
            this.TabComment.Name = "TabComment";
            this.TabComment.Size = new System.Drawing.Size(685, 517);
            // 
            // vxComment3
            // 
            this.vxComment3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxComment3.BackColor = System.Drawing.Color.LightGray;
            this.vxComment3.BoldChild = false;
            this.vxComment3.CanBeEmpty = false;
            this.vxComment3.Colapsable = false;
            this.vxComment3.Colapsed = false;
            this.vxComment3.CSRAutoIncrementField = null;
            this.vxComment3.CSRCaption = "Комментарии к входящему";
            this.vxComment3.CSRCaptionInvisible = true;
            this.vxComment3.CSRCaptionPoint = "1";
            this.vxComment3.CSRCaptionPointSkip = false;
            this.vxComment3.CSRCaptionPointStart = 0;
            this.vxComment3.CSRReadOnly = false;
            this.vxComment3.CSRRecordFilterByParent = false;
            this.vxComment3.CSRRecordFilterByParent2 = false;
            this.vxComment3.CSRRecordFilterField = "";
            this.vxComment3.CSRRecordFilterField2 = "";
            this.vxComment3.CSRRecordFilterValue1 = ((long)(0));
            this.vxComment3.CSRRecordFilterValue2 = null;
            this.vxComment3.CSRRecordName = "";
            this.vxComment3.CSRRecordType = "CSRObjectGVxod";
            this.vxComment3.CSRScipGVxod = false;
            this.vxComment3.CSRSkipValidate = false;
            this.vxComment3.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxComment3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxComment3.Location = new System.Drawing.Point(0, 0);
            this.vxComment3.Margin = new System.Windows.Forms.Padding(4);
            this.vxComment3.Name = "vxComment3";
            this.vxComment3.Size = new System.Drawing.Size(685, 517);
            this.vxComment3.TabIndex = 0;
            // 
            // vxEditRecord1
            // 
            this.vxEditRecord1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditRecord1.BoldChild = false;
            this.vxEditRecord1.CanBeEmpty = false;
            this.vxEditRecord1.Colapsable = false;
            this.vxEditRecord1.Colapsed = false;
            this.vxEditRecord1.Controls.Add(this.vxEditCase1);
            this.vxEditRecord1.CSRAutoIncrementField = null;
            this.vxEditRecord1.CSRCaption = "Причина представления заявления";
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
            this.vxEditRecord1.CSRRecordFilterValue2 = "";
            this.vxEditRecord1.CSRRecordName = "";
            this.vxEditRecord1.CSRRecordType = "";
            this.vxEditRecord1.CSRScipGVxod = false;
            this.vxEditRecord1.CSRSkipValidate = false;
            this.vxEditRecord1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditRecord1.Location = new System.Drawing.Point(0, 80);
            this.vxEditRecord1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord1.Name = "vxEditRecord1";
            this.vxEditRecord1.Size = new System.Drawing.Size(681, 87);
            this.vxEditRecord1.TabIndex = 2;
            // 
            // vxEditCase1
            // 
            this.vxEditCase1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCase1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditCase1.CanBeEmpty = false;
            this.vxEditCase1.CheckedIndex = -1;
            this.vxEditCase1.CSRCaption = "";
            this.vxEditCase1.CSRCaptionInvisible = false;
            this.vxEditCase1.CSRCaptionPoint = "";
            this.vxEditCase1.CSRReadOnly = false;
            this.vxEditCase1.CSRRecordFieldName = "IdVidReg";
            this.vxEditCase1.CSRRecordFilterByParent = false;
            this.vxEditCase1.CSRRecordFilterByParent2 = false;
            this.vxEditCase1.CSRRecordFilterField = "";
            this.vxEditCase1.CSRRecordFilterField2 = "";
            this.vxEditCase1.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditCase1.CSRRecordFilterValue2 = "";
            this.vxEditCase1.CSRRecordName = "";
            this.vxEditCase1.CSRRecordType = "CSRObjectGVxod";
            this.vxEditCase1.CSRScipGVxod = false;
            this.vxEditCase1.CSRSkipValidate = false;
            this.vxEditCase1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditCase1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            valueListItem5.DataValue = "2200012|2200032";
            valueListItem5.DisplayText = "1 - изменение сведений о крестьянском (фермерском) хозяйстве";
            valueListItem6.DataValue = "2200022";
            valueListItem6.DisplayText = "2- исправление ошибок, допущенных в ранее представленном заявлении";
            this.vxEditCase1.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem5,
            valueListItem6});
            this.vxEditCase1.Location = new System.Drawing.Point(14, 23);
            this.vxEditCase1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditCase1.MaskDetermination = "";
            this.vxEditCase1.Name = "vxEditCase1";
            this.vxEditCase1.Size = new System.Drawing.Size(667, 61);
            this.vxEditCase1.TabIndex = 3;
            this.vxEditCase1.ValueChanged += new System.EventHandler(this.vxEditCase1_ValueChanged);
            // 
            // vxEditRecord4
            // 
            this.vxEditRecord4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditRecord4.BoldChild = false;
            this.vxEditRecord4.CanBeEmpty = true;
            this.vxEditRecord4.Colapsable = false;
            this.vxEditRecord4.Colapsed = false;
            this.vxEditRecord4.Controls.Add(this.vxEditString3);
            this.vxEditRecord4.Controls.Add(this.vxEditCase2);
            this.vxEditRecord4.CSRAutoIncrementField = null;
            this.vxEditRecord4.CSRCaption = "Адрес электронной почты крестьянского (фермерского) хозяйства";
            this.vxEditRecord4.CSRCaptionInvisible = false;
            this.vxEditRecord4.CSRCaptionPoint = "3";
            this.vxEditRecord4.CSRCaptionPointSkip = true;
            this.vxEditRecord4.CSRCaptionPointStart = 0;
            this.vxEditRecord4.CSRReadOnly = false;
            this.vxEditRecord4.CSRRecordFilterByParent = false;
            this.vxEditRecord4.CSRRecordFilterByParent2 = false;
            this.vxEditRecord4.CSRRecordFilterField = "";
            this.vxEditRecord4.CSRRecordFilterField2 = "";
            this.vxEditRecord4.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditRecord4.CSRRecordFilterValue2 = null;
            this.vxEditRecord4.CSRRecordName = "Contact";
            this.vxEditRecord4.CSRRecordType = "";
            this.vxEditRecord4.CSRScipGVxod = false;
            this.vxEditRecord4.CSRSkipValidate = false;
            this.vxEditRecord4.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditRecord4.Location = new System.Drawing.Point(0, 167);
            this.vxEditRecord4.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord4.Name = "vxEditRecord4";
            this.vxEditRecord4.Size = new System.Drawing.Size(681, 114);
            this.vxEditRecord4.TabIndex = 4;
            // 
            // vxEditString3
            // 
            this.vxEditString3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditString3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditString3.CanBeEmpty = true;
            this.vxEditString3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vxEditString3.CSRCaption = "адрес электронной почты";
            this.vxEditString3.CSRCaptionInvisible = false;
            this.vxEditString3.CSRCaptionPoint = "";
            this.vxEditString3.CSRReadOnly = false;
            this.vxEditString3.CSRRecordFieldName = "EMail";
            this.vxEditString3.CSRRecordFilterByParent = false;
            this.vxEditString3.CSRRecordFilterByParent2 = false;
            this.vxEditString3.CSRRecordFilterField = "";
            this.vxEditString3.CSRRecordFilterField2 = "";
            this.vxEditString3.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditString3.CSRRecordFilterValue2 = null;
            this.vxEditString3.CSRRecordName = "Contact";
            this.vxEditString3.CSRRecordType = "";
            this.vxEditString3.CSRScipGVxod = false;
            this.vxEditString3.CSRSkipValidate = false;
            this.vxEditString3.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditString3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditString3.Location = new System.Drawing.Point(14, 84);
            this.vxEditString3.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditString3.MaxLen = 45;
            this.vxEditString3.Name = "vxEditString3";
            this.vxEditString3.Size = new System.Drawing.Size(667, 27);
            this.vxEditString3.TabIndex = 6;
            // 
            // vxEditCase2
            // 
            this.vxEditCase2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCase2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditCase2.CanBeEmpty = false;
            this.vxEditCase2.CheckedIndex = -1;
            this.vxEditCase2.CSRCaption = "";
            this.vxEditCase2.CSRCaptionInvisible = false;
            this.vxEditCase2.CSRCaptionPoint = "";
            this.vxEditCase2.CSRReadOnly = false;
            this.vxEditCase2.CSRRecordFieldName = "IdStatus";
            this.vxEditCase2.CSRRecordFilterByParent = false;
            this.vxEditCase2.CSRRecordFilterByParent2 = false;
            this.vxEditCase2.CSRRecordFilterField = "";
            this.vxEditCase2.CSRRecordFilterField2 = "";
            this.vxEditCase2.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditCase2.CSRRecordFilterValue2 = null;
            this.vxEditCase2.CSRRecordName = "";
            this.vxEditCase2.CSRRecordType = "";
            this.vxEditCase2.CSRScipGVxod = false;
            this.vxEditCase2.CSRSkipValidate = false;
            this.vxEditCase2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditCase2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            valueListItem1.DataValue = "1";
            valueListItem1.DisplayText = "1 - внести/изменить сведения";
            valueListItem2.DataValue = "3";
            valueListItem2.DisplayText = "2 - исключить сведения";
            this.vxEditCase2.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.vxEditCase2.Location = new System.Drawing.Point(14, 23);
            this.vxEditCase2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditCase2.MaskDetermination = "";
            this.vxEditCase2.Name = "vxEditCase2";
            this.vxEditCase2.Size = new System.Drawing.Size(667, 61);
            this.vxEditCase2.TabIndex = 5;
            // 
            // vxEditRecord2
            // 
            this.vxEditRecord2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditRecord2.BoldChild = false;
            this.vxEditRecord2.CanBeEmpty = false;
            this.vxEditRecord2.Colapsable = false;
            this.vxEditRecord2.Colapsed = false;
            this.vxEditRecord2.Controls.Add(this.vxEditStringMask1);
            this.vxEditRecord2.CSRAutoIncrementField = null;
            this.vxEditRecord2.CSRCaption = "Сведения о крестьянском (фермерском) хозяйстве, содержащиеся в Едином государств" +
    "енном реестре \r\nиндивидуальных предпринимателей";
            this.vxEditRecord2.CSRCaptionInvisible = false;
            this.vxEditRecord2.CSRCaptionPoint = "1";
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
            this.vxEditRecord2.Location = new System.Drawing.Point(0, 0);
            this.vxEditRecord2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord2.Name = "vxEditRecord2";
            this.vxEditRecord2.Size = new System.Drawing.Size(681, 80);
            this.vxEditRecord2.TabIndex = 1;
            // 
            // vxEditStringMask1
            // 
            this.vxEditStringMask1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditStringMask1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditStringMask1.CanBeEmpty = false;
            this.vxEditStringMask1.CSRCaption = "ОГРНИП";
            this.vxEditStringMask1.CSRCaptionInvisible = false;
            this.vxEditStringMask1.CSRCaptionPoint = "";
            this.vxEditStringMask1.CSRReadOnly = false;
            this.vxEditStringMask1.CSRRecordFieldName = "OGRNIP";
            this.vxEditStringMask1.CSRRecordFilterByParent = false;
            this.vxEditStringMask1.CSRRecordFilterByParent2 = false;
            this.vxEditStringMask1.CSRRecordFilterField = "";
            this.vxEditStringMask1.CSRRecordFilterField2 = "";
            this.vxEditStringMask1.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditStringMask1.CSRRecordFilterValue2 = "";
            this.vxEditStringMask1.CSRRecordName = "";
            this.vxEditStringMask1.CSRRecordType = null;
            this.vxEditStringMask1.CSRScipGVxod = false;
            this.vxEditStringMask1.CSRSkipValidate = false;
            this.vxEditStringMask1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditStringMask1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditStringMask1.IncludeLiterals = true;
            this.vxEditStringMask1.InputMask = "nnnnnnnnnnnnnnn";
            this.vxEditStringMask1.Location = new System.Drawing.Point(14, 39);
            this.vxEditStringMask1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditStringMask1.Mask = "nnnnnnnnnnnnnnn";
            this.vxEditStringMask1.Name = "vxEditStringMask1";
            this.vxEditStringMask1.Size = new System.Drawing.Size(667, 38);
            this.vxEditStringMask1.TabIndex = 6;
            this.vxEditStringMask1.TextBoxLeft = 183;
            // 
            // R24002
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CSRRecordName = "IP";
            this.Name = "R24002";
            this.Size = new System.Drawing.Size(689, 685);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.vxEditMainList.Panel.ClientArea.ResumeLayout(false);
            this.vxEditMainList.Panel.ResumeLayout(false);
            this.vxEditMainList.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.vxList24002A1.Panel.ResumeLayout(false);
            this.vxList24002A1.ResumeLayout(false);
            this.ultraTabPageControl7.ResumeLayout(false);
            this.vxEditListOKVED1.Panel.ResumeLayout(false);
            this.vxEditListOKVED1.ResumeLayout(false);
            this.ultraTabPageControl8.ResumeLayout(false);
            this.vxEditListZayavitel1.Panel.ResumeLayout(false);
            this.vxEditListZayavitel1.ResumeLayout(false);
            this.ultraTabPageControl9.ResumeLayout(false);
            this.vxEditListDoc1.Panel.ResumeLayout(false);
            this.vxEditListDoc1.ResumeLayout(false);
            this.TabComment.ResumeLayout(false);
            this.vxEditRecord1.ResumeLayout(false);
            this.vxEditRecord1.PerformLayout();
            this.vxEditRecord4.ResumeLayout(false);
            this.vxEditRecord4.PerformLayout();
            this.vxEditRecord2.ResumeLayout(false);
            this.vxEditRecord2.PerformLayout();
            this.ResumeLayout(false);

        }


        #endregion
    }
}
