namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16
{
    partial class R12016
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
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.vxListObjection1 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList.vxListObjection();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.vxListZayav120161 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList.VxListZayav12016();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.vxEditListDoc1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditListDoc();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.vxComment1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxComment();
            this.vxEditCase2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase();
            this.vxEditRazd1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringMask();
            this.vxEditRazd2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringMask();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.vxEditMainList.Panel.ClientArea.SuspendLayout();
            this.vxEditMainList.Panel.SuspendLayout();
            this.vxEditMainList.SuspendLayout();
            this.ultraTabPageControl5.SuspendLayout();
            this.vxListObjection1.Panel.SuspendLayout();
            this.vxListObjection1.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.vxListZayav120161.Panel.SuspendLayout();
            this.vxListZayav120161.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            this.vxEditListDoc1.Panel.SuspendLayout();
            this.vxEditListDoc1.SuspendLayout();
            this.ultraTabPageControl4.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.ultraTabPageControl2);
            this.tabControl.Controls.Add(this.ultraTabPageControl3);
            this.tabControl.Controls.Add(this.ultraTabPageControl4);
            this.tabControl.Controls.Add(this.ultraTabPageControl5);
            this.tabControl.Size = new System.Drawing.Size(637, 615);
            this.tabControl.TabPageMargins.ForceSerialization = true;
            appearance1.FontData.BoldAsString = "False";
            ultraTab1.Appearance = appearance1;
            ultraTab1.TabPage = this.ultraTabPageControl5;
            ultraTab1.Text = "Раздел III";
            appearance5.FontData.BoldAsString = "False";
            ultraTab5.Appearance = appearance5;
            ultraTab5.TabPage = this.ultraTabPageControl2;
            ultraTab5.Text = "Заявитель(Разд. IV)";
            appearance2.FontData.BoldAsString = "False";
            ultraTab2.Appearance = appearance2;
            ultraTab2.TabPage = this.ultraTabPageControl3;
            ultraTab2.Text = "Документы";
            appearance3.FontData.BoldAsString = "False";
            ultraTab3.Appearance = appearance3;
            ultraTab3.TabPage = this.ultraTabPageControl4;
            ultraTab3.Text = "Комментарии";
            this.tabControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab5,
            ultraTab2,
            ultraTab3});
            this.tabControl.SelectedTabChanged += tabControl_SelectedTabChanged;
            this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl5, 0);
            this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl4, 0);
            this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl3, 0);
            this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl2, 0);
            // 
            // vxEditMainList
            // 
            this.vxEditMainList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditMainList.CSRCaption = "Заявление о государственной регистрации \r\nв связи с завершением реорганизации юр" +
    "идического лица (юридических лиц)\r\n";
            this.vxEditMainList.CSRRecordType = "CSRObjectGVxod";
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditRazd2);
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditRazd1);
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditCase2);
            this.vxEditMainList.Panel.Size = new System.Drawing.Size(633, 554);
            this.vxEditMainList.Size = new System.Drawing.Size(633, 589);
            this.vxEditMainList.VxForm = "Форма Р12016";
            this.vxEditMainList.VxInfo = "";
            this.vxEditMainList.VxList = "Стр. 001";
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Controls.Add(this.vxListObjection1);
            this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(633, 589);
            // 
            // vxListObjection1
            // 
            this.vxListObjection1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxListObjection1.CanBeEmpty = true;
            this.vxListObjection1.CaptionPointStart = 0;
            this.vxListObjection1.CSRAutoIncrementField = null;
            this.vxListObjection1.CSRCaption = "Ограничение доступа к сведениям о юридическом лице";
            this.vxListObjection1.CSRisAutoDock = true;
            this.vxListObjection1.CSRReadOnly = false;
            this.vxListObjection1.CSRRecordFilterByParent = false;
            this.vxListObjection1.CSRRecordFilterByParent2 = false;
            this.vxListObjection1.CSRRecordFilterField = "";
            this.vxListObjection1.CSRRecordFilterField2 = "";
            this.vxListObjection1.CSRRecordFilterValue1 = ((long)(0));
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
            this.vxListObjection1.Panel.Size = new System.Drawing.Size(633, 559);
            this.vxListObjection1.Panel.TabIndex = 1;
            this.vxListObjection1.Size = new System.Drawing.Size(633, 589);
            this.vxListObjection1.TabIndex = 0;
            this.vxListObjection1.VxForm = " Форма Р12016";
            this.vxListObjection1.VxInfo = "";
            this.vxListObjection1.VxList = "Раздел III";
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.vxListZayav120161);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(633, 589);
            // 
            // vxListZayav120161
            // 
            this.vxListZayav120161.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxListZayav120161.CanBeEmpty = false;
            this.vxListZayav120161.CaptionPointStart = 0;
            this.vxListZayav120161.CSRAutoIncrementField = "Num";
            this.vxListZayav120161.CSRCaption = "Сведения о заявителе";
            this.vxListZayav120161.CSRisAutoDock = true;
            this.vxListZayav120161.CSRisEnabledButton = true;
            this.vxListZayav120161.CSRReadOnly = false;
            this.vxListZayav120161.CSRRecordFilterByParent = false;
            this.vxListZayav120161.CSRRecordFilterByParent2 = false;
            this.vxListZayav120161.CSRRecordFilterField = "";
            this.vxListZayav120161.CSRRecordFilterField2 = "";
            this.vxListZayav120161.CSRRecordFilterValue1 = ((long)(0));
            this.vxListZayav120161.CSRRecordFilterValue2 = null;
            this.vxListZayav120161.CSRRecordName = "GOtpr";
            this.vxListZayav120161.CSRRecordType = "#R12016";
            this.vxListZayav120161.CSRScipGVxod = false;
            this.vxListZayav120161.CSRSkipValidate = false;
            this.vxListZayav120161.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxListZayav120161.Location = new System.Drawing.Point(0, 0);
            this.vxListZayav120161.Margin = new System.Windows.Forms.Padding(4);
            this.vxListZayav120161.MaxListCount = 0;
            this.vxListZayav120161.Name = "vxListZayav120161";
            // 
            // vxListZayav120161.Panel
            // 
            this.vxListZayav120161.Panel.AutoScroll = true;
            this.vxListZayav120161.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.vxListZayav120161.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxListZayav120161.Panel.Location = new System.Drawing.Point(0, 132);
            this.vxListZayav120161.Panel.Margin = new System.Windows.Forms.Padding(4);
            this.vxListZayav120161.Panel.Name = "Panel";
            this.vxListZayav120161.Panel.Size = new System.Drawing.Size(633, 457);
            this.vxListZayav120161.Panel.TabIndex = 1;
            this.vxListZayav120161.Panel.Visible = false;
            this.vxListZayav120161.Size = new System.Drawing.Size(633, 589);
            this.vxListZayav120161.TabIndex = 0;
            this.vxListZayav120161.VxForm = "Форма Р12016";
            this.vxListZayav120161.VxInfo = "";
            this.vxListZayav120161.VxList = "Раздел IV";
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.vxEditListDoc1);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(633, 589);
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
            this.vxEditListDoc1.CSRRecordType = "";
            this.vxEditListDoc1.CSRScipGVxod = false;
            this.vxEditListDoc1.CSRSkipValidate = false;
            this.vxEditListDoc1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxEditListDoc1.Location = new System.Drawing.Point(0, 0);
            this.vxEditListDoc1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditListDoc1.MaxListCount = 0;
            this.vxEditListDoc1.Name = "vxEditListDoc1";
            // 
            // vxEditListDoc1.Panel
            // 
            this.vxEditListDoc1.Panel.AutoScroll = true;
            this.vxEditListDoc1.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.vxEditListDoc1.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxEditListDoc1.Panel.Location = new System.Drawing.Point(0, 132);
            this.vxEditListDoc1.Panel.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditListDoc1.Panel.Name = "Panel";
            this.vxEditListDoc1.Panel.Size = new System.Drawing.Size(633, 457);
            this.vxEditListDoc1.Panel.TabIndex = 1;
            this.vxEditListDoc1.Panel.Visible = false;
            this.vxEditListDoc1.Size = new System.Drawing.Size(633, 589);
            this.vxEditListDoc1.TabIndex = 0;
            this.vxEditListDoc1.VxForm = " Форма Р12016";
            this.vxEditListDoc1.VxInfo = "";
            this.vxEditListDoc1.VxList = "Документы";
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.vxComment1);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(633, 589);
            // 
            // vxComment1
            // 
            this.vxComment1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxComment1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxComment1.BoldChild = false;
            this.vxComment1.CanBeEmpty = true;
            this.vxComment1.Colapsable = false;
            this.vxComment1.Colapsed = false;
            this.vxComment1.CSRAutoIncrementField = null;
            this.vxComment1.CSRCaption = "";
            this.vxComment1.CSRCaptionInvisible = false;
            this.vxComment1.CSRCaptionPoint = "";
            this.vxComment1.CSRCaptionPointSkip = false;
            this.vxComment1.CSRCaptionPointStart = 0;
            this.vxComment1.CSRReadOnly = false;
            this.vxComment1.CSRRecordFilterByParent = false;
            this.vxComment1.CSRRecordFilterByParent2 = false;
            this.vxComment1.CSRRecordFilterField = "";
            this.vxComment1.CSRRecordFilterField2 = "";
            this.vxComment1.CSRRecordFilterValue1 = ((long)(0));
            this.vxComment1.CSRRecordFilterValue2 = "";
            this.vxComment1.CSRRecordName = "";
            this.vxComment1.CSRRecordType = "CSRObjectGVxod";
            this.vxComment1.CSRScipGVxod = false;
            this.vxComment1.CSRSkipValidate = false;
            this.vxComment1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxComment1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxComment1.Location = new System.Drawing.Point(0, 0);
            this.vxComment1.Margin = new System.Windows.Forms.Padding(4);
            this.vxComment1.Name = "vxComment1";
            this.vxComment1.Size = new System.Drawing.Size(633, 589);
            this.vxComment1.TabIndex = 4;
            // 
            // vxEditCase2
            // 
            this.vxEditCase2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCase2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditCase2.CanBeEmpty = false;
            this.vxEditCase2.CheckedIndex = -1;
            this.vxEditCase2.CheckedNumHide = true;
            this.vxEditCase2.CSRCaption = " Форма реорганизации";
            this.vxEditCase2.CSRCaptionInvisible = false;
            this.vxEditCase2.CSRCaptionPoint = "1";
            this.vxEditCase2.CSRReadOnly = false;
            this.vxEditCase2.CSRRecordFieldName = "IdVidReg";
            this.vxEditCase2.CSRRecordFilterByParent = false;
            this.vxEditCase2.CSRRecordFilterByParent2 = false;
            this.vxEditCase2.CSRRecordFilterField = "";
            this.vxEditCase2.CSRRecordFilterField2 = "";
            this.vxEditCase2.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditCase2.CSRRecordFilterValue2 = null;
            this.vxEditCase2.CSRRecordName = "";
            this.vxEditCase2.CSRRecordType = "CSRObjectGVxod";
            this.vxEditCase2.CSRScipGVxod = false;
            this.vxEditCase2.CSRSkipValidate = false;
            this.vxEditCase2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditCase2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            valueListItem3.DataValue = "113011|113015|143011|143015";
            valueListItem3.DisplayText = "1 – преобразование";
            valueListItem5.DataValue = "113021|113025|143021|143025";
            valueListItem5.DisplayText = "2 – слияние";
            valueListItem2.DataValue = "113031|113035|143031|143035";
            valueListItem2.DisplayText = "3 – разделение";
            valueListItem4.DataValue = "113041|113045|122021|122025";
            valueListItem4.DisplayText = "4 – выделение";
            valueListItem6.DataValue = "122031|122035|143041|143045|100048";
            valueListItem6.DisplayText = "5 – присоединение";
            valueListItem1.DataValue = "113121|113125|122131";
            valueListItem1.DisplayText = "6 – одновременное сочетание различных форм реорганизации";
            this.vxEditCase2.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem5,
            valueListItem2,
            valueListItem4,
            valueListItem6,
            valueListItem1});
            this.vxEditCase2.Location = new System.Drawing.Point(0, 0);
            this.vxEditCase2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditCase2.MaskDetermination = "";
            this.vxEditCase2.Name = "vxEditCase2";
            this.vxEditCase2.Size = new System.Drawing.Size(629, 147);
            this.vxEditCase2.TabIndex = 1;
            // 
            // vxEditRazd1
            // 
            this.vxEditRazd1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRazd1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditRazd1.CanBeEmpty = true;
            this.vxEditRazd1.CSRCaption = " Количество создаваемых в результате реорганизации \r\nюридических лиц, кроме юри" +
    "дических лиц, \r\nкоторые прекратятся одновременно с созданием \r\nпри реорганизации " +
    "с сочетанием различных ее форм ";
            this.vxEditRazd1.CSRCaptionInvisible = false;
            this.vxEditRazd1.CSRCaptionPoint = "2";
            this.vxEditRazd1.CSRReadOnly = false;
            this.vxEditRazd1.CSRRecordFieldName = "CountRazd1";
            this.vxEditRazd1.CSRRecordFilterByParent = false;
            this.vxEditRazd1.CSRRecordFilterByParent2 = false;
            this.vxEditRazd1.CSRRecordFilterField = "";
            this.vxEditRazd1.CSRRecordFilterField2 = "";
            this.vxEditRazd1.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditRazd1.CSRRecordFilterValue2 = null;
            this.vxEditRazd1.CSRRecordName = "";
            this.vxEditRazd1.CSRRecordType = "CSRObjectGVxod";
            this.vxEditRazd1.CSRScipGVxod = false;
            this.vxEditRazd1.CSRSkipValidate = false;
            this.vxEditRazd1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRazd1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditRazd1.IncludeLiterals = true;
            this.vxEditRazd1.InputMask = "nn";
            this.vxEditRazd1.Location = new System.Drawing.Point(0, 147);
            this.vxEditRazd1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRazd1.Mask = "nn";
            this.vxEditRazd1.Name = "vxEditRazd1";
            this.vxEditRazd1.Size = new System.Drawing.Size(629, 86);
            this.vxEditRazd1.TabIndex = 2;
            this.vxEditRazd1.TextBoxLeft = 360;
            this.vxEditRazd1.Leave += new System.EventHandler(this.vxEditRazd1_Leave);
            // 
            // vxEditRazd2
            // 
            this.vxEditRazd2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRazd2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditRazd2.CanBeEmpty = true;
            this.vxEditRazd2.CSRCaption = " Количество реорганизуемых юридических лиц, к которым \r\nприсоединяются другие юри" +
    "дические лица ";
            this.vxEditRazd2.CSRCaptionInvisible = false;
            this.vxEditRazd2.CSRCaptionPoint = "3";
            this.vxEditRazd2.CSRReadOnly = false;
            this.vxEditRazd2.CSRRecordFieldName = "CountRazd2";
            this.vxEditRazd2.CSRRecordFilterByParent = false;
            this.vxEditRazd2.CSRRecordFilterByParent2 = false;
            this.vxEditRazd2.CSRRecordFilterField = "";
            this.vxEditRazd2.CSRRecordFilterField2 = "";
            this.vxEditRazd2.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditRazd2.CSRRecordFilterValue2 = null;
            this.vxEditRazd2.CSRRecordName = "";
            this.vxEditRazd2.CSRRecordType = "CSRObjectGVxod";
            this.vxEditRazd2.CSRScipGVxod = false;
            this.vxEditRazd2.CSRSkipValidate = false;
            this.vxEditRazd2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRazd2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditRazd2.IncludeLiterals = true;
            this.vxEditRazd2.InputMask = "nn";
            this.vxEditRazd2.Location = new System.Drawing.Point(0, 233);
            this.vxEditRazd2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRazd2.Mask = "nn";
            this.vxEditRazd2.Name = "vxEditRazd2";
            this.vxEditRazd2.Size = new System.Drawing.Size(629, 68);
            this.vxEditRazd2.TabIndex = 3;
            this.vxEditRazd2.TextBoxLeft = 360;
            // 
            // R12016
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "R12016";
            this.Size = new System.Drawing.Size(637, 757);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.vxEditMainList.Panel.ClientArea.ResumeLayout(false);
            this.vxEditMainList.Panel.ResumeLayout(false);
            this.vxEditMainList.ResumeLayout(false);
            this.ultraTabPageControl5.ResumeLayout(false);
            this.vxListObjection1.Panel.ResumeLayout(false);
            this.vxListObjection1.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.vxListZayav120161.Panel.ResumeLayout(false);
            this.vxListZayav120161.ResumeLayout(false);
            this.ultraTabPageControl3.ResumeLayout(false);
            this.vxEditListDoc1.Panel.ResumeLayout(false);
            this.vxEditListDoc1.ResumeLayout(false);
            this.ultraTabPageControl4.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private FormList.VxListZayav12016 vxListZayav120161;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase vxEditCase2;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringMask vxEditRazd2;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringMask vxEditRazd1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditListDoc vxEditListDoc1;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxComment vxComment1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private FormList.vxListObjection vxListObjection1;
    }
}
