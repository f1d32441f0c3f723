namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16
{
    public class ObjectionForm : Ixrivo.Lorrara.Csr.VxEditControls16.VxEditForm
    {
        protected override Ixrivo.Lorrara.Csr.CsrValidate.IValidator Validator => _validator ?? (_validator = FormValidator.Create(this, "R38001"));
        private System.ComponentModel.IContainer components = null;

        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;

        public ObjectionForm()
        {
            InitializeComponent();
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

        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase vxEditCase1;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase vxEditCase2;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditListDoc vxEditListDoc1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl7;
        private Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList.vxListObjection vxListObjection1;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase vxEditCase3;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase vxEditCase4;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase vxEditCase5;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxComment vxComment1;
        private Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList.VxListUL38001 vxListUL380011;
        private Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList.VxListAdr38001 vxListAdr380011;
        private Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList.Zayavitel38001 zayavitel380011;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab8 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab9 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab10 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab18 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab11 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab12 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ObjectionForm));
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook49 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook51 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook50 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook52 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
            Infragistics.Win.ValueListItem valueListItem62 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem63 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem64 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem65 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem66 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem67 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem68 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem69 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem70 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem71 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem72 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem73 = new Infragistics.Win.ValueListItem();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.vxListUL380011 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList.VxListUL38001();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.vxListAdr380011 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList.VxListAdr38001();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.vxListObjection1 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList.vxListObjection();
            this.ultraTabPageControl7 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.zayavitel380011 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList.Zayavitel38001();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.vxEditListDoc1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditListDoc();
            this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.vxComment1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxComment();
            this.vxEditCase1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase();
            this.vxEditCase2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase();
            this.vxEditCase3 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase();
            this.vxEditCase4 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase();
            this.vxEditCase5 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.vxEditMainList.Panel.ClientArea.SuspendLayout();
            this.vxEditMainList.Panel.SuspendLayout();
            this.vxEditMainList.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.vxListUL380011.Panel.SuspendLayout();
            this.vxListUL380011.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            this.vxListAdr380011.Panel.SuspendLayout();
            this.vxListAdr380011.SuspendLayout();
            this.ultraTabPageControl4.SuspendLayout();
            this.vxListObjection1.Panel.SuspendLayout();
            this.vxListObjection1.SuspendLayout();
            this.ultraTabPageControl7.SuspendLayout();
            this.zayavitel380011.Panel.SuspendLayout();
            this.zayavitel380011.SuspendLayout();
            this.ultraTabPageControl5.SuspendLayout();
            this.vxEditListDoc1.Panel.SuspendLayout();
            this.vxEditListDoc1.SuspendLayout();
            this.ultraTabPageControl6.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.ultraTabPageControl2);
            this.tabControl.Controls.Add(this.ultraTabPageControl3);
            this.tabControl.Controls.Add(this.ultraTabPageControl4);
            this.tabControl.Controls.Add(this.ultraTabPageControl5);
            this.tabControl.Controls.Add(this.ultraTabPageControl6);
            this.tabControl.Controls.Add(this.ultraTabPageControl7);
            this.tabControl.Size = new System.Drawing.Size(825, 548);
            this.tabControl.TabPageMargins.ForceSerialization = true;
            appearance9.FontData.BoldAsString = "False";
            ultraTab8.Appearance = appearance9;
            ultraTab8.TabPage = this.ultraTabPageControl2;
            ultraTab8.Text = "Лист А";
            appearance10.FontData.BoldAsString = "False";
            ultraTab9.Appearance = appearance10;
            ultraTab9.TabPage = this.ultraTabPageControl3;
            ultraTab9.Text = "Лист Б";
            appearance11.FontData.BoldAsString = "False";
            ultraTab10.Appearance = appearance11;
            ultraTab10.TabPage = this.ultraTabPageControl4;
            ultraTab10.Text = "Лист В";
            appearance17.FontData.BoldAsString = "False";
            ultraTab18.Appearance = appearance17;
            ultraTab18.TabPage = this.ultraTabPageControl7;
            ultraTab18.Text = "Лист Г";
            appearance12.FontData.BoldAsString = "False";
            ultraTab11.Appearance = appearance12;
            ultraTab11.TabPage = this.ultraTabPageControl5;
            ultraTab11.Text = "Документы";
            appearance13.FontData.BoldAsString = "False";
            ultraTab12.Appearance = appearance13;
            ultraTab12.TabPage = this.ultraTabPageControl6;
            ultraTab12.Text = "Комментарии";
            this.tabControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab8,
            ultraTab9,
            ultraTab10,
            ultraTab18,
            ultraTab11,
            ultraTab12});
            this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl7, 0);
            this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl6, 0);
            this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl5, 0);
            this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl4, 0);
            this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl3, 0);
            this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl2, 0);
            // 
            // vxEditMainList
            // 
            this.vxEditMainList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditMainList.CSRCaption = resources.GetString("vxEditMainList.CSRCaption");
            this.vxEditMainList.CSRRecordName = "Оbjection38001";
            this.vxEditMainList.CSRRecordType = "CSRObjectGVxod";
            // 
            // vxEditMainList.Panel.ClientArea
            // 
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditCase5);
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditCase4);
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditCase3);
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditCase2);
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditCase1);
            this.vxEditMainList.Panel.Location = new System.Drawing.Point(0, 51);
            this.vxEditMainList.Panel.Size = new System.Drawing.Size(821, 471);
            this.vxEditMainList.Size = new System.Drawing.Size(821, 522);
            this.vxEditMainList.VxForm = "Форма Р38001";
            this.vxEditMainList.VxInfo = "";
            this.vxEditMainList.VxList = "";
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.vxListUL380011);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(821, 522);
            // 
            // vxListUL380011
            // 
            this.vxListUL380011.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxListUL380011.CanBeEmpty = true;
            this.vxListUL380011.CaptionPointStart = 0;
            this.vxListUL380011.CSRAutoIncrementField = "Num";
            this.vxListUL380011.CSRCaption = "Лист А";
            this.vxListUL380011.CSRisAutoDock = true;
            this.vxListUL380011.CSRisEnabledButton = true;
            this.vxListUL380011.CSRReadOnly = false;
            this.vxListUL380011.CSRRecordFilterByParent = false;
            this.vxListUL380011.CSRRecordFilterByParent2 = false;
            this.vxListUL380011.CSRRecordFilterField = "IdVidObj";
            this.vxListUL380011.CSRRecordFilterField2 = "";
            this.vxListUL380011.CSRRecordFilterValue1 = 1L;
            this.vxListUL380011.CSRRecordFilterValue2 = "1|3";
            this.vxListUL380011.CSRRecordName = "Uchr";
            this.vxListUL380011.CSRRecordType = "CSRObjectUL";
            this.vxListUL380011.CSRScipGVxod = false;
            this.vxListUL380011.CSRSkipValidate = false;
            this.vxListUL380011.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxListUL380011.Location = new System.Drawing.Point(0, 0);
            this.vxListUL380011.Margin = new System.Windows.Forms.Padding(4);
            this.vxListUL380011.MaxListCount = 1;
            this.vxListUL380011.Name = "vxListUL380011";
            // 
            // vxListUL380011.Panel
            // 
            this.vxListUL380011.Panel.AutoScroll = true;
            this.vxListUL380011.Panel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxListUL380011.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.vxListUL380011.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxListUL380011.Panel.Location = new System.Drawing.Point(0, 132);
            this.vxListUL380011.Panel.Margin = new System.Windows.Forms.Padding(4);
            this.vxListUL380011.Panel.Name = "Panel";
            scrollBarLook49.ViewStyle = Infragistics.Win.UltraWinScrollBar.ScrollBarViewStyle.Standard;
            this.vxListUL380011.Panel.ScrollBarLook = scrollBarLook49;
            this.vxListUL380011.Panel.Size = new System.Drawing.Size(821, 390);
            this.vxListUL380011.Panel.TabIndex = 1;
            this.vxListUL380011.Panel.Visible = false;
            this.vxListUL380011.Size = new System.Drawing.Size(821, 522);
            this.vxListUL380011.TabIndex = 0;
            this.vxListUL380011.VxForm = " Форма Р38001";
            this.vxListUL380011.VxInfo = "";
            this.vxListUL380011.VxList = "Лист А возражения";
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.vxListAdr380011);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(821, 522);
            // 
            // vxListAdr380011
            // 
            this.vxListAdr380011.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxListAdr380011.CanBeEmpty = true;
            this.vxListAdr380011.CaptionPointStart = 0;
            this.vxListAdr380011.CSRAutoIncrementField = "";
            this.vxListAdr380011.CSRCaption = "Лист Б";
            this.vxListAdr380011.CSRisAutoDock = true;
            this.vxListAdr380011.CSRisEnabledButton = true;
            this.vxListAdr380011.CSRReadOnly = false;
            this.vxListAdr380011.CSRRecordFilterByParent = false;
            this.vxListAdr380011.CSRRecordFilterByParent2 = false;
            this.vxListAdr380011.CSRRecordFilterField = "";
            this.vxListAdr380011.CSRRecordFilterField2 = "";
            this.vxListAdr380011.CSRRecordFilterValue1 = 0L;
            this.vxListAdr380011.CSRRecordFilterValue2 = "";
            this.vxListAdr380011.CSRRecordName = "Adr";
            this.vxListAdr380011.CSRRecordType = "CSRObjectUL";
            this.vxListAdr380011.CSRScipGVxod = false;
            this.vxListAdr380011.CSRSkipValidate = false;
            this.vxListAdr380011.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxListAdr380011.Location = new System.Drawing.Point(0, 0);
            this.vxListAdr380011.Margin = new System.Windows.Forms.Padding(4);
            this.vxListAdr380011.MaxListCount = 0;
            this.vxListAdr380011.Name = "vxListAdr380011";
            // 
            // vxListAdr380011.Panel
            // 
            this.vxListAdr380011.Panel.AutoScroll = true;
            this.vxListAdr380011.Panel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxListAdr380011.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.vxListAdr380011.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxListAdr380011.Panel.Location = new System.Drawing.Point(0, 132);
            this.vxListAdr380011.Panel.Margin = new System.Windows.Forms.Padding(4);
            this.vxListAdr380011.Panel.Name = "Panel";
            scrollBarLook51.ViewStyle = Infragistics.Win.UltraWinScrollBar.ScrollBarViewStyle.Standard;
            this.vxListAdr380011.Panel.ScrollBarLook = scrollBarLook51;
            this.vxListAdr380011.Panel.Size = new System.Drawing.Size(821, 390);
            this.vxListAdr380011.Panel.TabIndex = 1;
            this.vxListAdr380011.Panel.Visible = false;
            this.vxListAdr380011.Size = new System.Drawing.Size(821, 522);
            this.vxListAdr380011.TabIndex = 0;
            this.vxListAdr380011.VxForm = " Форма Р38001";
            this.vxListAdr380011.VxInfo = "";
            this.vxListAdr380011.VxList = "Лист Б возражения";
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.vxListObjection1);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(821, 522);
            // 
            // vxListObjection1
            // 
            this.vxListObjection1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxListObjection1.CanBeEmpty = true;
            this.vxListObjection1.CaptionPointStart = 0;
            this.vxListObjection1.CSRAutoIncrementField = null;
            this.vxListObjection1.CSRCaption = "Лист В";
            this.vxListObjection1.CSRisAutoDock = true;
            this.vxListObjection1.CSRReadOnly = false;
            this.vxListObjection1.CSRRecordFilterByParent = false;
            this.vxListObjection1.CSRRecordFilterByParent2 = false;
            this.vxListObjection1.CSRRecordFilterField = "";
            this.vxListObjection1.CSRRecordFilterField2 = "";
            this.vxListObjection1.CSRRecordFilterValue1 = 0L;
            this.vxListObjection1.CSRRecordFilterValue2 = null;
            this.vxListObjection1.CSRRecordName = "Оbjection38001";
            this.vxListObjection1.CSRRecordType = "CSRObjectGVxod";
            this.vxListObjection1.CSRScipGVxod = false;
            this.vxListObjection1.CSRSkipValidate = false;
            this.vxListObjection1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxListObjection1.Location = new System.Drawing.Point(0, 0);
            this.vxListObjection1.Name = "vxListObjection1";
            // 
            // vxListObjection1.Panel
            // 
            this.vxListObjection1.Panel.AutoScroll = true;
            this.vxListObjection1.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.vxListObjection1.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxListObjection1.Panel.Location = new System.Drawing.Point(0, 30);
            this.vxListObjection1.Panel.Name = "Panel";
            scrollBarLook50.ViewStyle = Infragistics.Win.UltraWinScrollBar.ScrollBarViewStyle.Standard;
            this.vxListObjection1.Panel.ScrollBarLook = scrollBarLook50;
            this.vxListObjection1.Panel.Size = new System.Drawing.Size(821, 492);
            this.vxListObjection1.Panel.TabIndex = 1;
            this.vxListObjection1.Size = new System.Drawing.Size(821, 522);
            this.vxListObjection1.TabIndex = 0;
            this.vxListObjection1.VxForm = " Форма Р38001";
            this.vxListObjection1.VxInfo = "";
            this.vxListObjection1.VxList = "Лист В возражения";
            // 
            // ultraTabPageControl7
            // 
            this.ultraTabPageControl7.Controls.Add(this.zayavitel380011);
            this.ultraTabPageControl7.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl7.Name = "ultraTabPageControl7";
            this.ultraTabPageControl7.Size = new System.Drawing.Size(821, 522);
            // 
            // zayavitel380011
            // 
            this.zayavitel380011.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.zayavitel380011.CanBeEmpty = false;
            this.zayavitel380011.CaptionPointStart = 0;
            this.zayavitel380011.CSRAutoIncrementField = "Num";
            this.zayavitel380011.CSRCaption = "Сведения о лице, представившем заявление";
            this.zayavitel380011.CSRisAutoDock = true;
            this.zayavitel380011.CSRisEnabledButton = true;
            this.zayavitel380011.CSRReadOnly = false;
            this.zayavitel380011.CSRRecordFilterByParent = false;
            this.zayavitel380011.CSRRecordFilterByParent2 = false;
            this.zayavitel380011.CSRRecordFilterField = "";
            this.zayavitel380011.CSRRecordFilterField2 = "";
            this.zayavitel380011.CSRRecordFilterValue1 = 0L;
            this.zayavitel380011.CSRRecordFilterValue2 = null;
            this.zayavitel380011.CSRRecordName = "GOtpr";
            this.zayavitel380011.CSRRecordType = "CSRObjectUL";
            this.zayavitel380011.CSRScipGVxod = false;
            this.zayavitel380011.CSRSkipValidate = false;
            this.zayavitel380011.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zayavitel380011.Location = new System.Drawing.Point(0, 0);
            this.zayavitel380011.Margin = new System.Windows.Forms.Padding(4);
            this.zayavitel380011.MaxListCount = 0;
            this.zayavitel380011.Name = "zayavitel380011";
            // 
            // zayavitel380011.Panel
            // 
            this.zayavitel380011.Panel.AutoScroll = true;
            this.zayavitel380011.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.zayavitel380011.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zayavitel380011.Panel.Location = new System.Drawing.Point(0, 132);
            this.zayavitel380011.Panel.Margin = new System.Windows.Forms.Padding(4);
            this.zayavitel380011.Panel.Name = "Panel";
            scrollBarLook52.ViewStyle = Infragistics.Win.UltraWinScrollBar.ScrollBarViewStyle.Standard;
            this.zayavitel380011.Panel.ScrollBarLook = scrollBarLook52;
            this.zayavitel380011.Panel.Size = new System.Drawing.Size(821, 390);
            this.zayavitel380011.Panel.TabIndex = 1;
            this.zayavitel380011.Panel.Visible = false;
            this.zayavitel380011.Size = new System.Drawing.Size(821, 522);
            this.zayavitel380011.TabIndex = 0;
            this.zayavitel380011.VxForm = " Форма 38001";
            this.zayavitel380011.VxInfo = "";
            this.zayavitel380011.VxList = "Лист Г возражения";
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Controls.Add(this.vxEditListDoc1);
            this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(821, 522);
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
            this.vxEditListDoc1.CSRRecordFilterValue1 = 0L;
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
            this.vxEditListDoc1.Panel.Size = new System.Drawing.Size(821, 390);
            this.vxEditListDoc1.Panel.TabIndex = 1;
            this.vxEditListDoc1.Panel.Visible = false;
            this.vxEditListDoc1.Size = new System.Drawing.Size(821, 522);
            this.vxEditListDoc1.TabIndex = 0;
            this.vxEditListDoc1.VxForm = "Форма Р38001";
            this.vxEditListDoc1.VxInfo = "";
            this.vxEditListDoc1.VxList = "Документы";
            // 
            // ultraTabPageControl6
            // 
            this.ultraTabPageControl6.Controls.Add(this.vxComment1);
            this.ultraTabPageControl6.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl6.Name = "ultraTabPageControl6";
            this.ultraTabPageControl6.Size = new System.Drawing.Size(821, 522);
            // 
            // vxComment1
            // 
            this.vxComment1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxComment1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxComment1.BoldChild = false;
            this.vxComment1.CanBeEmpty = false;
            this.vxComment1.Colapsable = false;
            this.vxComment1.Colapsed = false;
            this.vxComment1.CSRAutoIncrementField = null;
            this.vxComment1.CSRCaption = "Комментарии к входящему";
            this.vxComment1.CSRCaptionInvisible = false;
            this.vxComment1.CSRCaptionPoint = "";
            this.vxComment1.CSRCaptionPointSkip = false;
            this.vxComment1.CSRCaptionPointStart = 0;
            this.vxComment1.CSRReadOnly = false;
            this.vxComment1.CSRRecordFilterByParent = false;
            this.vxComment1.CSRRecordFilterByParent2 = false;
            this.vxComment1.CSRRecordFilterField = "";
            this.vxComment1.CSRRecordFilterField2 = "";
            this.vxComment1.CSRRecordFilterValue1 = 0L;
            this.vxComment1.CSRRecordFilterValue2 = null;
            this.vxComment1.CSRRecordName = "";
            this.vxComment1.CSRRecordType = "CSRObjectGVxod";
            this.vxComment1.CSRScipGVxod = false;
            this.vxComment1.CSRSkipValidate = false;
            this.vxComment1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxComment1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxComment1.Location = new System.Drawing.Point(0, 0);
            this.vxComment1.Margin = new System.Windows.Forms.Padding(4);
            this.vxComment1.Name = "vxComment1";
            this.vxComment1.Size = new System.Drawing.Size(821, 522);
            this.vxComment1.TabIndex = 1;
            // 
            // vxEditCase1
            // 
            this.vxEditCase1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCase1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditCase1.CanBeEmpty = false;
            this.vxEditCase1.CheckedIndex = -1;
            this.vxEditCase1.CheckedNumHide = true;
            this.vxEditCase1.CSRCaption = "Предмет возражений \r\n";
            this.vxEditCase1.CSRCaptionInvisible = false;
            this.vxEditCase1.CSRCaptionPoint = "1";
            this.vxEditCase1.CSRReadOnly = false;
            this.vxEditCase1.CSRRecordFieldName = "Object";
            this.vxEditCase1.CSRRecordFilterByParent = false;
            this.vxEditCase1.CSRRecordFilterByParent2 = false;
            this.vxEditCase1.CSRRecordFilterField = "";
            this.vxEditCase1.CSRRecordFilterField2 = "";
            this.vxEditCase1.CSRRecordFilterValue1 = 0L;
            this.vxEditCase1.CSRRecordFilterValue2 = null;
            this.vxEditCase1.CSRRecordName = "";
            this.vxEditCase1.CSRRecordType = "";
            this.vxEditCase1.CSRScipGVxod = false;
            this.vxEditCase1.CSRSkipValidate = false;
            this.vxEditCase1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditCase1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            valueListItem62.DataValue = "1";
            valueListItem62.DisplayText = "1 – возражение относительно предстоящей государственной регистрации изменений у" +
    "става юридического лица";
            valueListItem63.DataValue = "2";
            valueListItem63.DisplayText = "2 – возражение относительно предстоящего внесения сведений в Единый государств" +
    "енный реестр юридических лиц";
            this.vxEditCase1.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem62,
            valueListItem63});
            this.vxEditCase1.Location = new System.Drawing.Point(0, 0);
            this.vxEditCase1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditCase1.MaskDetermination = "";
            this.vxEditCase1.Name = "vxEditCase1";
            this.vxEditCase1.Size = new System.Drawing.Size(817, 96);
            this.vxEditCase1.TabIndex = 0;
            // 
            // vxEditCase2
            // 
            this.vxEditCase2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCase2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditCase2.CanBeEmpty = true;
            this.vxEditCase2.CheckedIndex = -1;
            this.vxEditCase2.CheckedNumHide = false;
            this.vxEditCase2.CSRCaption = "Возражение относительно \r\nпредстоящего внесения сведений \r\nв Единый государственный" +
    " реестр \r\nюридических лиц";
            this.vxEditCase2.CSRCaptionInvisible = false;
            this.vxEditCase2.CSRCaptionPoint = "2";
            this.vxEditCase2.CSRReadOnly = false;
            this.vxEditCase2.CSRRecordFieldName = "Sved";
            this.vxEditCase2.CSRRecordFilterByParent = false;
            this.vxEditCase2.CSRRecordFilterByParent2 = false;
            this.vxEditCase2.CSRRecordFilterField = "";
            this.vxEditCase2.CSRRecordFilterField2 = "";
            this.vxEditCase2.CSRRecordFilterValue1 = 0L;
            this.vxEditCase2.CSRRecordFilterValue2 = null;
            this.vxEditCase2.CSRRecordName = "";
            this.vxEditCase2.CSRRecordType = "";
            this.vxEditCase2.CSRScipGVxod = false;
            this.vxEditCase2.CSRSkipValidate = false;
            this.vxEditCase2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditCase2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            valueListItem64.DataValue = "1";
            valueListItem64.DisplayText = "1 – сведений об адресе юридического лица";
            valueListItem65.DataValue = "2";
            valueListItem65.DisplayText = "2 – сведений о физическом лице, представившем возражение";
            valueListItem66.DataValue = "3";
            valueListItem66.DisplayText = "3 –иных сведений о юридическом лице";
            this.vxEditCase2.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem64,
            valueListItem65,
            valueListItem66});
            this.vxEditCase2.Location = new System.Drawing.Point(0, 96);
            this.vxEditCase2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditCase2.MaskDetermination = "";
            this.vxEditCase2.Name = "vxEditCase2";
            this.vxEditCase2.Size = new System.Drawing.Size(817, 96);
            this.vxEditCase2.TabIndex = 1;
            // 
            // vxEditCase3
            // 
            this.vxEditCase3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCase3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditCase3.CanBeEmpty = true;
            this.vxEditCase3.CheckedIndex = -1;
            this.vxEditCase3.CheckedNumHide = false;
            this.vxEditCase3.CSRCaption = "Возражение представлено \r\nв связи с ";
            this.vxEditCase3.CSRCaptionInvisible = false;
            this.vxEditCase3.CSRCaptionPoint = "3";
            this.vxEditCase3.CSRReadOnly = false;
            this.vxEditCase3.CSRRecordFieldName = "Reason";
            this.vxEditCase3.CSRRecordFilterByParent = false;
            this.vxEditCase3.CSRRecordFilterByParent2 = false;
            this.vxEditCase3.CSRRecordFilterField = "";
            this.vxEditCase3.CSRRecordFilterField2 = "";
            this.vxEditCase3.CSRRecordFilterValue1 = 0L;
            this.vxEditCase3.CSRRecordFilterValue2 = null;
            this.vxEditCase3.CSRRecordName = "";
            this.vxEditCase3.CSRRecordType = "";
            this.vxEditCase3.CSRScipGVxod = false;
            this.vxEditCase3.CSRSkipValidate = false;
            this.vxEditCase3.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditCase3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            valueListItem67.DataValue = "1";
            valueListItem67.DisplayText = "1 – наличием возражения";
            valueListItem68.DataValue = "2";
            valueListItem68.DisplayText = "2 – отзывом возражения";
            this.vxEditCase3.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem67,
            valueListItem68});
            this.vxEditCase3.Location = new System.Drawing.Point(0, 192);
            this.vxEditCase3.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditCase3.MaskDetermination = "";
            this.vxEditCase3.Name = "vxEditCase3";
            this.vxEditCase3.Size = new System.Drawing.Size(817, 64);
            this.vxEditCase3.TabIndex = 2;
            // 
            // vxEditCase4
            // 
            this.vxEditCase4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCase4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditCase4.CanBeEmpty = true;
            this.vxEditCase4.CheckedIndex = -1;
            this.vxEditCase4.CheckedNumHide = false;
            this.vxEditCase4.CSRCaption = "Возражение представлено \r\nв отношении";
            this.vxEditCase4.CSRCaptionInvisible = false;
            this.vxEditCase4.CSRCaptionPoint = "4";
            this.vxEditCase4.CSRReadOnly = false;
            this.vxEditCase4.CSRRecordFieldName = "DistinctUL";
            this.vxEditCase4.CSRRecordFilterByParent = false;
            this.vxEditCase4.CSRRecordFilterByParent2 = false;
            this.vxEditCase4.CSRRecordFilterField = "";
            this.vxEditCase4.CSRRecordFilterField2 = "";
            this.vxEditCase4.CSRRecordFilterValue1 = 0L;
            this.vxEditCase4.CSRRecordFilterValue2 = null;
            this.vxEditCase4.CSRRecordName = "";
            this.vxEditCase4.CSRRecordType = "";
            this.vxEditCase4.CSRScipGVxod = false;
            this.vxEditCase4.CSRSkipValidate = false;
            this.vxEditCase4.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditCase4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            valueListItem69.DataValue = "1";
            valueListItem69.DisplayText = "1 – конкретного юридического лица";
            valueListItem70.DataValue = "2";
            valueListItem70.DisplayText = "2 – неопределенного круга юридических лиц";
            this.vxEditCase4.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem69,
            valueListItem70});
            this.vxEditCase4.Location = new System.Drawing.Point(0, 256);
            this.vxEditCase4.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditCase4.MaskDetermination = "";
            this.vxEditCase4.Name = "vxEditCase4";
            this.vxEditCase4.Size = new System.Drawing.Size(817, 64);
            this.vxEditCase4.TabIndex = 3;
            // 
            // vxEditCase5
            // 
            this.vxEditCase5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCase5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditCase5.CanBeEmpty = true;
            this.vxEditCase5.CheckedIndex = -1;
            this.vxEditCase5.CheckedNumHide = false;
            this.vxEditCase5.CSRCaption = "Возражение представлено \r\nотносительно предстоящего \r\nвнесения в ЕГРЮЛ сведений" +
    " \r\nо представившем возражения \r\nфизическом лице как о ";
            this.vxEditCase5.CSRCaptionInvisible = false;
            this.vxEditCase5.CSRCaptionPoint = "5";
            this.vxEditCase5.CSRReadOnly = false;
            this.vxEditCase5.CSRRecordFieldName = "VidFL";
            this.vxEditCase5.CSRRecordFilterByParent = false;
            this.vxEditCase5.CSRRecordFilterByParent2 = false;
            this.vxEditCase5.CSRRecordFilterField = "";
            this.vxEditCase5.CSRRecordFilterField2 = "";
            this.vxEditCase5.CSRRecordFilterValue1 = 0L;
            this.vxEditCase5.CSRRecordFilterValue2 = null;
            this.vxEditCase5.CSRRecordName = "";
            this.vxEditCase5.CSRRecordType = "";
            this.vxEditCase5.CSRScipGVxod = false;
            this.vxEditCase5.CSRSkipValidate = false;
            this.vxEditCase5.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditCase5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            valueListItem71.DataValue = "1";
            valueListItem71.DisplayText = "1 – лице, имеющем право без доверенности действовать от имени юридического лица" +
    "";
            valueListItem72.DataValue = "2";
            valueListItem72.DisplayText = "2 – учредителе (участнике) юридического лица";
            valueListItem73.DataValue = "3";
            valueListItem73.DisplayText = "3 – любых сведений о физическом лице";
            this.vxEditCase5.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem71,
            valueListItem72,
            valueListItem73});
            this.vxEditCase5.Location = new System.Drawing.Point(0, 320);
            this.vxEditCase5.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditCase5.MaskDetermination = "";
            this.vxEditCase5.Name = "vxEditCase5";
            this.vxEditCase5.Size = new System.Drawing.Size(817, 101);
            this.vxEditCase5.TabIndex = 4;
            // 
            // ObjectionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "R38001";
            this.Size = new System.Drawing.Size(825, 690);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.vxEditMainList.Panel.ClientArea.ResumeLayout(false);
            this.vxEditMainList.Panel.ResumeLayout(false);
            this.vxEditMainList.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.vxListUL380011.Panel.ResumeLayout(false);
            this.vxListUL380011.ResumeLayout(false);
            this.ultraTabPageControl3.ResumeLayout(false);
            this.vxListAdr380011.Panel.ResumeLayout(false);
            this.vxListAdr380011.ResumeLayout(false);
            this.ultraTabPageControl4.ResumeLayout(false);
            this.vxListObjection1.Panel.ResumeLayout(false);
            this.vxListObjection1.ResumeLayout(false);
            this.ultraTabPageControl7.ResumeLayout(false);
            this.zayavitel380011.Panel.ResumeLayout(false);
            this.zayavitel380011.ResumeLayout(false);
            this.ultraTabPageControl5.ResumeLayout(false);
            this.vxEditListDoc1.Panel.ResumeLayout(false);
            this.vxEditListDoc1.ResumeLayout(false);
            this.ultraTabPageControl6.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
