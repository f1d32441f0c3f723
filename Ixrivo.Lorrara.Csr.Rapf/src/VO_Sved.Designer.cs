namespace Ixrivo.Lorrara.Csr.Rapf
{
    partial class VO_Sved
    {
        /// <summary> 
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.vxEditOtpr1 = new Ixrivo.Lorrara.Csr.Rapf.UserControls.VxEditOtpr();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.vxEditList1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditList();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.vxEditList2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditList();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.vxEditListOKVED1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditListOKVED();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.vxEditListDolgn1 = new VxEditListDolgn();
            this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.vxEditList3 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditList();
            this.vxEditStringMask1 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditStringMask();
            this.recResh = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditRecord();
            this.eEndAkr = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditDate();
            this.eDateResh = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditDate();
            this.eNumResh = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditString();
            this.vxEditSvedBnk1 = new Ixrivo.Lorrara.Csr.Rafp.UserControls.VxEditSvedBnk();
            this.vxEditSvedUL1 = new Ixrivo.Lorrara.Csr.Rafp.UserControls.VxEditSvedUL();
            this.vxEditSvedFUL1 = new Ixrivo.Lorrara.Csr.Rafp.UserControls.VxEditSvedFUL();
            this.editNZA = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditStringMask();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.vxEditMainList.Panel.ClientArea.SuspendLayout();
            this.vxEditMainList.Panel.SuspendLayout();
            this.vxEditMainList.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.vxEditList1.Panel.ClientArea.SuspendLayout();
            this.vxEditList1.Panel.SuspendLayout();
            this.vxEditList1.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            this.vxEditList2.Panel.ClientArea.SuspendLayout();
            this.vxEditList2.Panel.SuspendLayout();
            this.vxEditList2.SuspendLayout();
            this.ultraTabPageControl4.SuspendLayout();
            this.vxEditListOKVED1.Panel.SuspendLayout();
            this.vxEditListOKVED1.SuspendLayout();
            this.ultraTabPageControl5.SuspendLayout();
            this.ultraTabPageControl6.SuspendLayout();
            this.vxEditList3.Panel.ClientArea.SuspendLayout();
            this.vxEditList3.Panel.SuspendLayout();
            this.vxEditList3.SuspendLayout();
            this.recResh.SuspendLayout();
            this.vxEditSvedFUL1.SuspendLayout();
            this.vxEditListDolgn1.Panel.SuspendLayout();
            this.vxEditListDolgn1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.ultraTabPageControl2);
            this.tabControl.Controls.Add(this.ultraTabPageControl3);
            this.tabControl.Controls.Add(this.ultraTabPageControl4);
            this.tabControl.Controls.Add(this.ultraTabPageControl5);
            this.tabControl.Controls.Add(this.ultraTabPageControl6);
            Infragistics.Win.UltraWinTabControl.UltraTab tab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab tab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab tab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab tab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab tab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            tab1.TabPage = this.ultraTabPageControl2;
            tab1.Text = "Ин.ЮЛ";
            tab2.TabPage = this.ultraTabPageControl3;
            tab2.Text = "Филиал";
            tab3.TabPage = this.ultraTabPageControl4;
            tab3.Text = "ОКВЭД";
            tab4.TabPage = this.ultraTabPageControl5;
            tab4.Text = "Руководитель";
            tab5.TabPage = this.ultraTabPageControl6;
            tab5.Text = "Численность";
            this.tabControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            tab1,
            tab2,
            tab3,
            tab4,
            tab5});
            this.tabControl.TabPageMargins.ForceSerialization = true;
            this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl6, 0);
            this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl5, 0);
            this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl4, 0);
            this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl3, 0);
            this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl2, 0);
            // 
            // vxEditMainList
            // 
            this.vxEditMainList.CSRCaption = "Сведения об аккредитации";
            // 
            // vxEditMainList.Panel
            // 
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.recResh);
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditOtpr1);
            this.vxEditMainList.Panel.Location = new System.Drawing.Point(0, 30);
            this.vxEditMainList.Panel.Size = new System.Drawing.Size(607, 506);
            this.vxEditMainList.VxForm = "";
            this.vxEditMainList.VxList = "";
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.vxEditList1);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(607, 536);
            // 
            // vxEditList1
            // 
            this.vxEditList1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.vxEditList1.CanBeEmpty = false;
            this.vxEditList1.CaptionPointStart = 0;
            this.vxEditList1.CSRAutoIncrementField = null;
            this.vxEditList1.CSRCaption = "Сведения об иностранном юридическом лице";
            this.vxEditList1.CSRisAutoDock = true;
            this.vxEditList1.CSRReadOnly = false;
            this.vxEditList1.CSRRecordFilterByParent = false;
            this.vxEditList1.CSRRecordFilterByParent2 = false;
            this.vxEditList1.CSRRecordFilterField = "";
            this.vxEditList1.CSRRecordFilterField2 = "";
            this.vxEditList1.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditList1.CSRRecordFilterValue2 = null;
            this.vxEditList1.CSRRecordName = "";
            this.vxEditList1.CSRRecordType = null;
            this.vxEditList1.CSRScipGVxod = false;
            this.vxEditList1.CSRSkipValidate = false;
            this.vxEditList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxEditList1.Location = new System.Drawing.Point(0, 0);
            this.vxEditList1.Name = "vxEditList1";
            // 
            // vxEditList1.Panel
            // 
            this.vxEditList1.Panel.AutoScroll = true;
            this.vxEditList1.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
            this.vxEditList1.Panel.ClientArea.Controls.Add(this.vxEditSvedBnk1);
            this.vxEditList1.Panel.ClientArea.Controls.Add(this.vxEditSvedUL1);
            this.vxEditList1.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxEditList1.Panel.Location = new System.Drawing.Point(0, 30);
            this.vxEditList1.Panel.Name = "Panel";
            this.vxEditList1.Panel.Size = new System.Drawing.Size(607, 506);
            this.vxEditList1.Panel.TabIndex = 1;
            this.vxEditList1.Size = new System.Drawing.Size(607, 536);
            this.vxEditList1.TabIndex = 0;
            this.vxEditList1.VxForm = "";
            this.vxEditList1.VxInfo = "";
            this.vxEditList1.VxList = "Ин.ЮЛ";
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.vxEditList2);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(607, 536);
            // 
            // vxEditList2
            // 
            this.vxEditList2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.vxEditList2.CanBeEmpty = false;
            this.vxEditList2.CaptionPointStart = 0;
            this.vxEditList2.CSRAutoIncrementField = null;
            this.vxEditList2.CSRCaption = "Сведения о представительстве иностранного юридического лица";
            this.vxEditList2.CSRisAutoDock = true;
            this.vxEditList2.CSRReadOnly = false;
            this.vxEditList2.CSRRecordFilterByParent = false;
            this.vxEditList2.CSRRecordFilterByParent2 = false;
            this.vxEditList2.CSRRecordFilterField = "";
            this.vxEditList2.CSRRecordFilterField2 = "";
            this.vxEditList2.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditList2.CSRRecordFilterValue2 = null;
            this.vxEditList2.CSRRecordName = "";
            this.vxEditList2.CSRRecordType = null;
            this.vxEditList2.CSRScipGVxod = false;
            this.vxEditList2.CSRSkipValidate = false;
            this.vxEditList2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxEditList2.Location = new System.Drawing.Point(0, 0);
            this.vxEditList2.Name = "vxEditList2";
            // 
            // vxEditList2.Panel
            // 
            this.vxEditList2.Panel.AutoScroll = true;
            this.vxEditList2.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
            this.vxEditList2.Panel.ClientArea.Controls.Add(this.vxEditSvedFUL1);
            this.vxEditList2.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxEditList2.Panel.Location = new System.Drawing.Point(0, 30);
            this.vxEditList2.Panel.Name = "Panel";
            this.vxEditList2.Panel.Size = new System.Drawing.Size(607, 506);
            this.vxEditList2.Panel.TabIndex = 1;
            this.vxEditList2.Size = new System.Drawing.Size(607, 536);
            this.vxEditList2.TabIndex = 0;
            this.vxEditList2.VxForm = "";
            this.vxEditList2.VxInfo = "";
            this.vxEditList2.VxList = "Филиал";
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.vxEditListOKVED1);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(607, 536);
            // 
            // vxEditListOKVED1
            // 
            this.vxEditListOKVED1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.vxEditListOKVED1.CanBeEmpty = false;
            this.vxEditListOKVED1.CaptionPointStart = 0;
            this.vxEditListOKVED1.CSR11PointStart = 0;
            this.vxEditListOKVED1.CSRAutoIncrementField = null;
            this.vxEditListOKVED1.CSRCap11First = "Основной вид деятельности";
            this.vxEditListOKVED1.CSRCap11Second = "Дополнительные виды деятельности";
            this.vxEditListOKVED1.CSRCapInv11 = false;
            this.vxEditListOKVED1.CSRCapPoint11 = "1";
            this.vxEditListOKVED1.CSRCaption = "";
            this.vxEditListOKVED1.CSRisAutoDock = true;
            this.vxEditListOKVED1.CSRisEnabledButton = true;
            this.vxEditListOKVED1.CSRIsOKVEDIskl = false;
            this.vxEditListOKVED1.CSRReadOnly = false;
            this.vxEditListOKVED1.CSRRecordFilterByParent = false;
            this.vxEditListOKVED1.CSRRecordFilterByParent2 = false;
            this.vxEditListOKVED1.CSRRecordFilterField = "";
            this.vxEditListOKVED1.CSRRecordFilterField2 = "";
            this.vxEditListOKVED1.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditListOKVED1.CSRRecordFilterValue2 = null;
            this.vxEditListOKVED1.CSRRecordName = "OKVED";
            this.vxEditListOKVED1.CSRRecordType = "RafpObjectFP";
            this.vxEditListOKVED1.CSRScipGVxod = false;
            this.vxEditListOKVED1.CSRSkipValidate = false;
            this.vxEditListOKVED1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxEditListOKVED1.Location = new System.Drawing.Point(0, 0);
            this.vxEditListOKVED1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditListOKVED1.MaxListCount = 0;
            this.vxEditListOKVED1.Name = "vxEditListOKVED1";
            // 
            // vxEditListOKVED1.Panel
            // 
            this.vxEditListOKVED1.Panel.AutoScroll = true;
            this.vxEditListOKVED1.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
            this.vxEditListOKVED1.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxEditListOKVED1.Panel.Location = new System.Drawing.Point(0, 129);
            this.vxEditListOKVED1.Panel.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditListOKVED1.Panel.Name = "Panel";
            this.vxEditListOKVED1.Panel.Size = new System.Drawing.Size(607, 407);
            this.vxEditListOKVED1.Panel.TabIndex = 1;
            this.vxEditListOKVED1.Panel.Visible = false;
            this.vxEditListOKVED1.Size = new System.Drawing.Size(607, 536);
            this.vxEditListOKVED1.TabIndex = 0;
            this.vxEditListOKVED1.VxForm = "";
            this.vxEditListOKVED1.VxInfo = "";
            this.vxEditListOKVED1.VxList = "ОКВЭД";
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Controls.Add(this.vxEditListDolgn1);
            this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(607, 536);
            // 
            // ultraTabPageControl6
            // 
            this.ultraTabPageControl6.Controls.Add(this.vxEditList3);
            this.ultraTabPageControl6.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl6.Name = "ultraTabPageControl6";
            this.ultraTabPageControl6.Size = new System.Drawing.Size(607, 536);
            // 
            // vxEditList3
            // 
            this.vxEditList3.BackColor = System.Drawing.Color.Coral;
            this.vxEditList3.CanBeEmpty = false;
            this.vxEditList3.CaptionPointStart = 0;
            this.vxEditList3.CSRAutoIncrementField = null;
            this.vxEditList3.CSRCaption = "Сведения о численности";
            this.vxEditList3.CSRisAutoDock = true;
            this.vxEditList3.CSRReadOnly = false;
            this.vxEditList3.CSRRecordFilterByParent = false;
            this.vxEditList3.CSRRecordFilterByParent2 = false;
            this.vxEditList3.CSRRecordFilterField = "";
            this.vxEditList3.CSRRecordFilterField2 = "";
            this.vxEditList3.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditList3.CSRRecordFilterValue2 = null;
            this.vxEditList3.CSRRecordName = "";
            this.vxEditList3.CSRRecordType = null;
            this.vxEditList3.CSRScipGVxod = false;
            this.vxEditList3.CSRSkipValidate = false;
            this.vxEditList3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxEditList3.Location = new System.Drawing.Point(0, 0);
            this.vxEditList3.Name = "vxEditList3";
            // 
            // vxEditList3.Panel
            // 
            this.vxEditList3.Panel.AutoScroll = true;
            this.vxEditList3.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
            this.vxEditList3.Panel.ClientArea.Controls.Add(this.vxEditStringMask1);
            this.vxEditList3.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxEditList3.Panel.Location = new System.Drawing.Point(0, 30);
            this.vxEditList3.Panel.Name = "Panel";
            this.vxEditList3.Panel.Size = new System.Drawing.Size(607, 506);
            this.vxEditList3.Panel.TabIndex = 1;
            this.vxEditList3.Size = new System.Drawing.Size(607, 536);
            this.vxEditList3.TabIndex = 0;
            this.vxEditList3.VxForm = "";
            this.vxEditList3.VxInfo = "";
            this.vxEditList3.VxList = "Численность";
            // 
            // vxEditStringMask1
            // 
            this.vxEditStringMask1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditStringMask1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.vxEditStringMask1.CanBeEmpty = false;
            this.vxEditStringMask1.CSRCaption = "Численность иностранных\r\nграждан, являющихся\r\nработниками\r\nфилиала/представител" +
    "ьства\r\nиностранного\r\nюридического лица";
            this.vxEditStringMask1.CSRCaptionInvisible = false;
            this.vxEditStringMask1.CSRCaptionPoint = "0";
            this.vxEditStringMask1.CSRReadOnly = false;
            this.vxEditStringMask1.CSRRecordFieldName = "Count";
            this.vxEditStringMask1.CSRRecordFilterByParent = false;
            this.vxEditStringMask1.CSRRecordFilterByParent2 = false;
            this.vxEditStringMask1.CSRRecordFilterField = "";
            this.vxEditStringMask1.CSRRecordFilterField2 = "";
            this.vxEditStringMask1.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditStringMask1.CSRRecordFilterValue2 = null;
            this.vxEditStringMask1.CSRRecordName = "WorkCount";
            this.vxEditStringMask1.CSRRecordType = "RafpObjectFP";
            this.vxEditStringMask1.CSRScipGVxod = false;
            this.vxEditStringMask1.CSRSkipValidate = false;
            this.vxEditStringMask1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditStringMask1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditStringMask1.IncludeLiterals = true;
            this.vxEditStringMask1.InputMask = "nnnnnnnnnn";
            this.vxEditStringMask1.Location = new System.Drawing.Point(0, 0);
            this.vxEditStringMask1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditStringMask1.Mask = "nnnnnnnnnn";
            this.vxEditStringMask1.Name = "vxEditStringMask1";
            this.vxEditStringMask1.Size = new System.Drawing.Size(603, 100);
            this.vxEditStringMask1.TabIndex = 7;
            // 
            // recResh
            // 
            this.recResh.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.recResh.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.recResh.BoldChild = false;
            this.recResh.CanBeEmpty = false;
            this.recResh.Colapsable = false;
            this.recResh.Colapsed = false;
            this.recResh.Controls.Add(this.eEndAkr);
            this.recResh.Controls.Add(this.eDateResh);
            this.recResh.Controls.Add(this.eNumResh);
            this.recResh.CSRAutoIncrementField = null;
            this.recResh.CSRCaption = "Сведения о принятом решении";
            this.recResh.CSRCaptionInvisible = false;
            this.recResh.CSRCaptionPoint = "0";
            this.recResh.CSRCaptionPointStart = 0;
            this.recResh.CSRReadOnly = false;
            this.recResh.CSRRecordFilterByParent = false;
            this.recResh.CSRRecordFilterByParent2 = false;
            this.recResh.CSRRecordFilterField = "";
            this.recResh.CSRRecordFilterField2 = "";
            this.recResh.CSRRecordFilterValue1 = ((long)(0));
            this.recResh.CSRRecordFilterValue2 = "";
            this.recResh.CSRRecordName = "Status";
            this.recResh.CSRRecordType = "RafpObjectFP";
            this.recResh.CSRScipGVxod = false;
            this.recResh.CSRSkipValidate = false;
            this.recResh.Dock = System.Windows.Forms.DockStyle.Top;
            this.recResh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.recResh.Location = new System.Drawing.Point(0, 445);
            this.recResh.Margin = new System.Windows.Forms.Padding(4);
            this.recResh.Name = "recResh";
            this.recResh.Size = new System.Drawing.Size(586, 107);
            this.recResh.TabIndex = 11;
            // 
            // eEndAkr
            // 
            this.eEndAkr.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.eEndAkr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.eEndAkr.CanBeEmpty = true;
            this.eEndAkr.CSRCaption = "Срок действия аккредитации";
            this.eEndAkr.CSRCaptionInvisible = false;
            this.eEndAkr.CSRCaptionPoint = "0.3";
            this.eEndAkr.CSRReadOnly = false;
            this.eEndAkr.CSRRecordFieldName = "DtEndAkr";
            this.eEndAkr.CSRRecordFilterByParent = false;
            this.eEndAkr.CSRRecordFilterByParent2 = false;
            this.eEndAkr.CSRRecordFilterField = "";
            this.eEndAkr.CSRRecordFilterField2 = "";
            this.eEndAkr.CSRRecordFilterValue1 = ((long)(0));
            this.eEndAkr.CSRRecordFilterValue2 = "";
            this.eEndAkr.CSRRecordName = "";
            this.eEndAkr.CSRRecordType = "";
            this.eEndAkr.CSRScipGVxod = false;
            this.eEndAkr.CSRSkipValidate = false;
            this.eEndAkr.Dock = System.Windows.Forms.DockStyle.Top;
            this.eEndAkr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.eEndAkr.Location = new System.Drawing.Point(14, 77);
            this.eEndAkr.Margin = new System.Windows.Forms.Padding(4);
            this.eEndAkr.Name = "eEndAkr";
            this.eEndAkr.Size = new System.Drawing.Size(572, 27);
            this.eEndAkr.TabIndex = 23;
            // 
            // eDateResh
            // 
            this.eDateResh.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.eDateResh.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.eDateResh.CanBeEmpty = false;
            this.eDateResh.CSRCaption = "Дата решения";
            this.eDateResh.CSRCaptionInvisible = false;
            this.eDateResh.CSRCaptionPoint = "0.2";
            this.eDateResh.CSRReadOnly = false;
            this.eDateResh.CSRRecordFieldName = "DtResh";
            this.eDateResh.CSRRecordFilterByParent = false;
            this.eDateResh.CSRRecordFilterByParent2 = false;
            this.eDateResh.CSRRecordFilterField = "";
            this.eDateResh.CSRRecordFilterField2 = "";
            this.eDateResh.CSRRecordFilterValue1 = ((long)(0));
            this.eDateResh.CSRRecordFilterValue2 = "";
            this.eDateResh.CSRRecordName = "";
            this.eDateResh.CSRRecordType = null;
            this.eDateResh.CSRScipGVxod = false;
            this.eDateResh.CSRSkipValidate = false;
            this.eDateResh.Dock = System.Windows.Forms.DockStyle.Top;
            this.eDateResh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.eDateResh.Location = new System.Drawing.Point(14, 50);
            this.eDateResh.Margin = new System.Windows.Forms.Padding(4);
            this.eDateResh.Name = "eDateResh";
            this.eDateResh.Size = new System.Drawing.Size(572, 27);
            this.eDateResh.TabIndex = 5;
            // 
            // eNumResh
            // 
            this.eNumResh.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.eNumResh.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.eNumResh.CanBeEmpty = false;
            this.eNumResh.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.eNumResh.CSRCaption = "Номер решения";
            this.eNumResh.CSRCaptionInvisible = false;
            this.eNumResh.CSRCaptionPoint = "0.1";
            this.eNumResh.CSRReadOnly = false;
            this.eNumResh.CSRRecordFieldName = "NumResh";
            this.eNumResh.CSRRecordFilterByParent = false;
            this.eNumResh.CSRRecordFilterByParent2 = false;
            this.eNumResh.CSRRecordFilterField = "";
            this.eNumResh.CSRRecordFilterField2 = "";
            this.eNumResh.CSRRecordFilterValue1 = ((long)(0));
            this.eNumResh.CSRRecordFilterValue2 = "";
            this.eNumResh.CSRRecordName = "";
            this.eNumResh.CSRRecordType = null;
            this.eNumResh.CSRScipGVxod = false;
            this.eNumResh.CSRSkipValidate = false;
            this.eNumResh.Dock = System.Windows.Forms.DockStyle.Top;
            this.eNumResh.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.eNumResh.Location = new System.Drawing.Point(14, 23);
            this.eNumResh.Margin = new System.Windows.Forms.Padding(4);
            this.eNumResh.Name = "eNumResh";
            this.eNumResh.Size = new System.Drawing.Size(572, 27);
            this.eNumResh.TabIndex = 4;
            // 
            // vxEditSvedBnk1
            // 
            this.vxEditSvedBnk1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditSvedBnk1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.vxEditSvedBnk1.BoldChild = false;
            this.vxEditSvedBnk1.CanBeEmpty = false;
            this.vxEditSvedBnk1.Colapsable = false;
            this.vxEditSvedBnk1.Colapsed = false;
            this.vxEditSvedBnk1.CSRAutoIncrementField = null;
            this.vxEditSvedBnk1.CSRCaption = "Сведения об обслуживающем банке в стране регистрации (инкорпорации)";
            this.vxEditSvedBnk1.CSRCaptionInvisible = false;
            this.vxEditSvedBnk1.CSRCaptionPoint = "1";
            this.vxEditSvedBnk1.CSRCaptionPointStart = 0;
            this.vxEditSvedBnk1.CSRReadOnly = false;
            this.vxEditSvedBnk1.CSRRecordFilterByParent = false;
            this.vxEditSvedBnk1.CSRRecordFilterByParent2 = false;
            this.vxEditSvedBnk1.CSRRecordFilterField = "";
            this.vxEditSvedBnk1.CSRRecordFilterField2 = "";
            this.vxEditSvedBnk1.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditSvedBnk1.CSRRecordFilterValue2 = null;
            this.vxEditSvedBnk1.CSRRecordName = "Bank";
            this.vxEditSvedBnk1.CSRRecordType = "RafpObjectFP";
            this.vxEditSvedBnk1.CSRScipGVxod = false;
            this.vxEditSvedBnk1.CSRSkipValidate = false;
            this.vxEditSvedBnk1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditSvedBnk1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditSvedBnk1.Location = new System.Drawing.Point(0, 723);
            this.vxEditSvedBnk1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditSvedBnk1.Name = "vxEditSvedBnk1";
            this.vxEditSvedBnk1.Size = new System.Drawing.Size(586, 143);
            this.vxEditSvedBnk1.TabIndex = 0;
            // 
            // vxEditSvedUL1
            // 
            this.vxEditSvedUL1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditSvedUL1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.vxEditSvedUL1.BoldChild = true;
            this.vxEditSvedUL1.CanBeEmpty = false;
            this.vxEditSvedUL1.Colapsable = false;
            this.vxEditSvedUL1.Colapsed = false;
            this.vxEditSvedUL1.CSRAutoIncrementField = null;
            this.vxEditSvedUL1.CSRCaption = "";
            this.vxEditSvedUL1.CSRCaptionInvisible = false;
            this.vxEditSvedUL1.CSRCaptionPoint = "";
            this.vxEditSvedUL1.CSRCaptionPointStart = 0;
            this.vxEditSvedUL1.CSRReadOnly = false;
            this.vxEditSvedUL1.CSRRecordFilterByParent = false;
            this.vxEditSvedUL1.CSRRecordFilterByParent2 = false;
            this.vxEditSvedUL1.CSRRecordFilterField = "";
            this.vxEditSvedUL1.CSRRecordFilterField2 = "";
            this.vxEditSvedUL1.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditSvedUL1.CSRRecordFilterValue2 = null;
            this.vxEditSvedUL1.CSRRecordName = "IUL";
            this.vxEditSvedUL1.CSRRecordType = "RafpObjectFP";
            this.vxEditSvedUL1.CSRScipGVxod = false;
            this.vxEditSvedUL1.CSRSkipValidate = false;
            this.vxEditSvedUL1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditSvedUL1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditSvedUL1.INNCanBeEmpty = true;
            this.vxEditSvedUL1.KPPCanBeEmpty = false;
            this.vxEditSvedUL1.Location = new System.Drawing.Point(0, 0);
            this.vxEditSvedUL1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditSvedUL1.Name = "vxEditSvedUL1";
            this.vxEditSvedUL1.ShowCapital = true;
            this.vxEditSvedUL1.ShowINN = true;
            this.vxEditSvedUL1.ShowKPP = false;
            this.vxEditSvedUL1.ShowNameP = true;
            this.vxEditSvedUL1.Size = new System.Drawing.Size(586, 723);
            this.vxEditSvedUL1.TabIndex = 1;
            // 
            // vxEditSvedFUL1
            // 
            this.vxEditSvedFUL1.AdrCanBeEmpty = true;
            this.vxEditSvedFUL1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditSvedFUL1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.vxEditSvedFUL1.BoldChild = true;
            this.vxEditSvedFUL1.CanBeEmpty = true;
            this.vxEditSvedFUL1.Colapsable = false;
            this.vxEditSvedFUL1.Colapsed = false;
            this.vxEditSvedFUL1.Controls.Add(this.editNZA);
            this.vxEditSvedFUL1.CSRAutoIncrementField = null;
            this.vxEditSvedFUL1.CSRCaption = "";
            this.vxEditSvedFUL1.CSRCaptionInvisible = false;
            this.vxEditSvedFUL1.CSRCaptionPoint = "";
            this.vxEditSvedFUL1.CSRCaptionPointStart = 0;
            this.vxEditSvedFUL1.CSRReadOnly = false;
            this.vxEditSvedFUL1.CSRRecordFilterByParent = false;
            this.vxEditSvedFUL1.CSRRecordFilterByParent2 = false;
            this.vxEditSvedFUL1.CSRRecordFilterField = "";
            this.vxEditSvedFUL1.CSRRecordFilterField2 = "";
            this.vxEditSvedFUL1.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditSvedFUL1.CSRRecordFilterValue2 = null;
            this.vxEditSvedFUL1.CSRRecordName = "";
            this.vxEditSvedFUL1.CSRRecordType = "RafpObjectFP";
            this.vxEditSvedFUL1.CSRScipGVxod = false;
            this.vxEditSvedFUL1.CSRSkipValidate = false;
            this.vxEditSvedFUL1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditSvedFUL1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditSvedFUL1.Location = new System.Drawing.Point(0, 0);
            this.vxEditSvedFUL1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditSvedFUL1.Name = "vxEditSvedFUL1";
            this.vxEditSvedFUL1.ShowDateResh = true;
            this.vxEditSvedFUL1.Size = new System.Drawing.Size(586, 556);
            this.vxEditSvedFUL1.TabIndex = 0;
            // 
            // editNZA
            // 
            this.editNZA.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.editNZA.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.editNZA.CanBeEmpty = true;
            this.editNZA.CSRCaption = "НЗА";
            this.editNZA.CSRCaptionInvisible = false;
            this.editNZA.CSRCaptionPoint = "1";
            this.editNZA.CSRReadOnly = false;
            this.editNZA.CSRRecordFieldName = "NZA";
            this.editNZA.CSRRecordFilterByParent = false;
            this.editNZA.CSRRecordFilterByParent2 = false;
            this.editNZA.CSRRecordFilterField = "";
            this.editNZA.CSRRecordFilterField2 = "";
            this.editNZA.CSRRecordFilterValue1 = ((long)(0));
            this.editNZA.CSRRecordFilterValue2 = null;
            this.editNZA.CSRRecordName = "";
            this.editNZA.CSRRecordType = "RafpObjectFP";
            this.editNZA.CSRScipGVxod = false;
            this.editNZA.CSRSkipValidate = false;
            this.editNZA.Dock = System.Windows.Forms.DockStyle.Top;
            this.editNZA.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.editNZA.IncludeLiterals = true;
            this.editNZA.InputMask = "nnnnnnnnnnn";
            this.editNZA.Location = new System.Drawing.Point(1, 1);
            this.editNZA.Margin = new System.Windows.Forms.Padding(4);
            this.editNZA.Mask = "nnnnnnnnnnn";
            this.editNZA.Name = "editNZA";
            this.editNZA.Size = new System.Drawing.Size(585, 26);
            this.editNZA.TabIndex = 52;
            // 
            // vxEditListDolgn1
            // 
            this.vxEditListDolgn1.BackColor = System.Drawing.Color.Coral;
            this.vxEditListDolgn1.CanBeEmpty = false;
            this.vxEditListDolgn1.CaptionPointStart = 0;
            this.vxEditListDolgn1.CSRAutoIncrementField = null;
            this.vxEditListDolgn1.CSRCaption = "Сведения о руководителе филиала/представительства иностранного юридического лица" +
    "";
            this.vxEditListDolgn1.CSRisAutoDock = true;
            this.vxEditListDolgn1.CSRReadOnly = false;
            this.vxEditListDolgn1.CSRRecordFilterByParent = false;
            this.vxEditListDolgn1.CSRRecordFilterByParent2 = false;
            this.vxEditListDolgn1.CSRRecordFilterField = "";
            this.vxEditListDolgn1.CSRRecordFilterField2 = "";
            this.vxEditListDolgn1.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditListDolgn1.CSRRecordFilterValue2 = "";
            this.vxEditListDolgn1.CSRRecordName = "";
            this.vxEditListDolgn1.CSRRecordType = "";
            this.vxEditListDolgn1.CSRScipGVxod = false;
            this.vxEditListDolgn1.CSRSkipValidate = false;
            this.vxEditListDolgn1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxEditListDolgn1.Location = new System.Drawing.Point(0, 0);
            this.vxEditListDolgn1.Name = "vxEditListDolgn1";
            // 
            // vxEditListDolgn1.Panel
            // 
            this.vxEditListDolgn1.Panel.AutoScroll = true;
            this.vxEditListDolgn1.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
            this.vxEditListDolgn1.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxEditListDolgn1.Panel.Location = new System.Drawing.Point(0, 30);
            this.vxEditListDolgn1.Panel.Name = "Panel";
            this.vxEditListDolgn1.Panel.Size = new System.Drawing.Size(607, 506);
            this.vxEditListDolgn1.Panel.TabIndex = 1;
            this.vxEditListDolgn1.Size = new System.Drawing.Size(607, 536);
            this.vxEditListDolgn1.TabIndex = 0;
            this.vxEditListDolgn1.VxForm = "";
            this.vxEditListDolgn1.VxInfo = "";
            this.vxEditListDolgn1.VxList = "Руководитель";
            // 
            // vxEditOtpr1
            // 
            this.vxEditOtpr1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditOtpr1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(253)))));
            this.vxEditOtpr1.BoldChild = false;
            this.vxEditOtpr1.CanBeEmpty = false;
            this.vxEditOtpr1.Colapsable = false;
            this.vxEditOtpr1.Colapsed = false;
            this.vxEditOtpr1.CSRAutoIncrementField = "Num";
            this.vxEditOtpr1.CSRCaption = "Орган, осуществивший принятие решения";
            this.vxEditOtpr1.CSRCaptionInvisible = false;
            this.vxEditOtpr1.CSRCaptionPoint = "0";
            this.vxEditOtpr1.CSRCaptionPointStart = 0;
            this.vxEditOtpr1.CSRReadOnly = false;
            this.vxEditOtpr1.CSRRecordFilterByParent = false;
            this.vxEditOtpr1.CSRRecordFilterByParent2 = false;
            this.vxEditOtpr1.CSRRecordFilterField = "";
            this.vxEditOtpr1.CSRRecordFilterField2 = "";
            this.vxEditOtpr1.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditOtpr1.CSRRecordFilterValue2 = null;
            this.vxEditOtpr1.CSRRecordName = "GOtpr";
            this.vxEditOtpr1.CSRRecordType = "RafpObjectFP";
            this.vxEditOtpr1.CSRScipGVxod = false;
            this.vxEditOtpr1.CSRSkipValidate = false;
            this.vxEditOtpr1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditOtpr1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditOtpr1.Location = new System.Drawing.Point(0, 0);
            this.vxEditOtpr1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditOtpr1.Name = "vxEditOtpr1";
            this.vxEditOtpr1.Size = new System.Drawing.Size(586, 445);
            this.vxEditOtpr1.TabIndex = 0;
            // 
            // VO_Sved
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "VO_Sved";
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.vxEditMainList.Panel.ClientArea.ResumeLayout(false);
            this.vxEditMainList.Panel.ResumeLayout(false);
            this.vxEditMainList.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.vxEditList1.Panel.ClientArea.ResumeLayout(false);
            this.vxEditList1.Panel.ResumeLayout(false);
            this.vxEditList1.ResumeLayout(false);
            this.ultraTabPageControl3.ResumeLayout(false);
            this.vxEditList2.Panel.ClientArea.ResumeLayout(false);
            this.vxEditList2.Panel.ResumeLayout(false);
            this.vxEditList2.ResumeLayout(false);
            this.ultraTabPageControl4.ResumeLayout(false);
            this.vxEditListOKVED1.Panel.ResumeLayout(false);
            this.vxEditListOKVED1.ResumeLayout(false);
            this.ultraTabPageControl5.ResumeLayout(false);
            this.ultraTabPageControl6.ResumeLayout(false);
            this.vxEditList3.Panel.ClientArea.ResumeLayout(false);
            this.vxEditList3.Panel.ResumeLayout(false);
            this.vxEditList3.ResumeLayout(false);
            this.recResh.ResumeLayout(false);
            this.recResh.PerformLayout();
            this.vxEditSvedFUL1.ResumeLayout(false);
            this.vxEditSvedFUL1.PerformLayout();
            this.vxEditListDolgn1.Panel.ResumeLayout(false);
            this.vxEditListDolgn1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private Ixrivo.Lorrara.Csr.Rapf.UserControls.VxEditOtpr vxEditOtpr1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private VxEditControls16.VxEditList vxEditList1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private VxEditControls16.VxEditList vxEditList2;
        private Ixrivo.Lorrara.Csr.Rafp.UserControls.VxEditSvedFUL vxEditSvedFUL1;
        private Ixrivo.Lorrara.Csr.Rafp.UserControls.VxEditSvedBnk vxEditSvedBnk1;
        private Ixrivo.Lorrara.Csr.Rafp.UserControls.VxEditSvedUL vxEditSvedUL1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private VxEditControls16.VxEditListOKVED vxEditListOKVED1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private VxEditListDolgn vxEditListDolgn1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
        private VxEditControls16.VxEditList vxEditList3;
        private VxEditControls.VxEditStringMask vxEditStringMask1;
        private VxEditControls.VxEditRecord recResh;
        private VxEditControls.VxEditDate eDateResh;
        private VxEditControls.VxEditString eNumResh;
        private VxEditControls.VxEditDate eEndAkr;
        private VxEditControls.VxEditStringMask editNZA;
    }
}
