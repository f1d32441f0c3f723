namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16
{
    public class R12001 : Ixrivo.Lorrara.Csr.VxEditControls16.VxEditForm
    {
        /// <summary> 
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #region Страница "Лист А"
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;

        private FormList.vxEditMultiList12001A vxEditMultiList12001A1;
        #endregion
        #region Страница "Лист Б"
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;

        private FormList.VxListUchrUL11001 vxListUchrUL110011;
        #endregion
        #region Страница Лист В
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;

        private FormList.VxListUchrFL11001 vxListUchrFL110012;
        #endregion
        #region Страница Лист Г
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
        private FormList.vxListUchrRF11001 vxListUchrRF110011;
        #endregion
        #region Страница Лист Д
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl7;
        private FormList.vxListPIF11001 vxEditMultiListPIF110011;
        #endregion
        #region Страница Лист Е
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl17;
        private FormList.vxListInvestTov11001 vxEditMultiListInvestTov110011;
        #endregion
        #region Страница Лист Ж
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl8;
        private FormList.vxListDolgn11001 vxEditMultiListDolgnFL110011;
     
        #endregion
        #region Страница Лист З
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl11;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditListOKVED vxEditListOKVED1;

        #endregion
        #region Страница Лист И
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl13;

        private FormList.VxEditMultiListFilial12001 vxListFil110011;
        #endregion

        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditString vxEditString5;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord vxEditRecord3;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase vxEditCase1;
        private UserControls.VxEditNameULRus vxEditNameULRus1;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord vxEditRecord7;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord vxEditRecord6;
        private Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditOKINList vxEditLeng1;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditAdrFias2MN vxEditAdrFiasMN1;
        private UserControls.VxEditCorpDog vxEditCorpDog1;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord vxEditRecord1;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase vxEditCase2;
        private UserControls.VxEditTypedCharter vxEditRecord5;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord vxEditSvedULEGRUL161;
        private UserControls.vxEditClosedSved11 vxEditClosedSvedRDA;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringDouble vxEditStringDouble1;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord vxEditRecord2;
        private UserControls.VxEditCapitalSize vxEditCapitalSize1;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase vxEditCase3;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditString vxEditString2;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditAdrFias2 vxEditAdrFias1;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditText vEsSortName;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditText EditNameUL;

        public R12001()
        {
            InitializeComponent();
            tabControl.Tabs[0].Text = "Страница 1";

        }

        private void vxEditAdrFias1_Enter(object sender, System.EventArgs e)
        {
            if (vxEditAdrFias1.Record.IsEmptyOrDefault())
            {
                if (!vxEditAdrFiasMN1.Record.IsEmptyOrDefault())
                {
                    ((CsrObjects.RecordULAdr)vxEditAdrFias1.Record).Adr.IdObject.Value = ((CsrObjects.RecordULAdrMN)vxEditAdrFiasMN1.Record).Adr.IdObject.Value;
                    vxEditAdrFias1.UpdateControl();
                }
            }
        }

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab8 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab9 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(R12001));
            Infragistics.Win.ValueListItem valueItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueItem10 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueItem11 = new Infragistics.Win.ValueListItem();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.vxEditMultiList12001A1 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList.vxEditMultiList12001A();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.vxListUchrUL110011 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList.VxListUchrUL11001();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.vxListUchrFL110012 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList.VxListUchrFL11001();
            this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.vxListUchrRF110011 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList.vxListUchrRF11001();
            this.ultraTabPageControl7 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.vxEditMultiListPIF110011 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList.vxListPIF11001();
            this.ultraTabPageControl17 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.vxEditMultiListInvestTov110011 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList.vxListInvestTov11001();
            this.ultraTabPageControl8 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.vxEditMultiListDolgnFL110011 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList.vxListDolgn11001();
            this.ultraTabPageControl11 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.vxEditListOKVED1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditListOKVED();
            this.ultraTabPageControl13 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.vxListFil110011 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList.VxEditMultiListFilial12001();
            this.vxEditString5 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditString();
            this.vxEditRecord3 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditCase1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase();
            this.vxEditNameULRus1 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditNameULRus();
            this.vxEditRecord7 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditRecord6 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vEsSortName = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditText();
            this.EditNameUL = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditText();
            this.vxEditLeng1 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditOKINList();
            this.vxEditAdrFiasMN1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditAdrFias2MN();
            this.vxEditCorpDog1 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditCorpDog();
            this.vxEditRecord1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditCase2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase();
            this.vxEditRecord5 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditTypedCharter();
            this.vxEditSvedULEGRUL161 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditClosedSvedRDA = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.vxEditClosedSved11();
            this.vxEditStringDouble1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringDouble();
            this.vxEditRecord2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditCapitalSize1 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditCapitalSize();
            this.vxEditCase3 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase();
            this.vxEditString2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditString();
            this.vxEditAdrFias1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditAdrFias2();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.vxEditMainList.Panel.ClientArea.SuspendLayout();
            this.vxEditMainList.Panel.SuspendLayout();
            this.vxEditMainList.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.vxEditMultiList12001A1.Panel.SuspendLayout();
            this.vxEditMultiList12001A1.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            this.vxListUchrUL110011.Panel.SuspendLayout();
            this.vxListUchrUL110011.SuspendLayout();
            this.ultraTabPageControl5.SuspendLayout();
            this.vxListUchrFL110012.Panel.SuspendLayout();
            this.vxListUchrFL110012.SuspendLayout();
            this.ultraTabPageControl6.SuspendLayout();
            this.vxListUchrRF110011.Panel.SuspendLayout();
            this.vxListUchrRF110011.SuspendLayout();
            this.ultraTabPageControl7.SuspendLayout();
            this.vxEditMultiListPIF110011.Panel.SuspendLayout();
            this.vxEditMultiListPIF110011.SuspendLayout();
            this.ultraTabPageControl17.SuspendLayout();
            this.vxEditMultiListInvestTov110011.Panel.SuspendLayout();
            this.vxEditMultiListInvestTov110011.SuspendLayout();
            this.ultraTabPageControl8.SuspendLayout();
            this.vxEditMultiListDolgnFL110011.Panel.SuspendLayout();
            this.vxEditMultiListDolgnFL110011.SuspendLayout();
            this.ultraTabPageControl11.SuspendLayout();
            this.vxEditListOKVED1.Panel.SuspendLayout();
            this.vxEditListOKVED1.SuspendLayout();
            this.ultraTabPageControl13.SuspendLayout();
            this.vxListFil110011.Panel.SuspendLayout();
            this.vxListFil110011.SuspendLayout();
            this.vxEditRecord3.SuspendLayout();
            this.vxEditRecord7.SuspendLayout();
            this.vxEditRecord6.SuspendLayout();
            this.vxEditRecord1.SuspendLayout();
            this.vxEditSvedULEGRUL161.SuspendLayout();
            this.vxEditRecord2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.ultraTabPageControl2);
            this.tabControl.Controls.Add(this.ultraTabPageControl3);
            this.tabControl.Controls.Add(this.ultraTabPageControl5);
            this.tabControl.Controls.Add(this.ultraTabPageControl6);
            this.tabControl.Controls.Add(this.ultraTabPageControl7);
            this.tabControl.Controls.Add(this.ultraTabPageControl8);
            this.tabControl.Controls.Add(this.ultraTabPageControl11);
            this.tabControl.Controls.Add(this.ultraTabPageControl13);
            this.tabControl.Controls.Add(this.ultraTabPageControl17);
            this.tabControl.Size = new System.Drawing.Size(730, 916);
            this.tabControl.TabPageMargins.ForceSerialization = true;
            appearance1.FontData.BoldAsString = "False";
            ultraTab2.Appearance = appearance1;
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Лист А";
            appearance2.FontData.BoldAsString = "False";
            ultraTab3.Appearance = appearance2;
            ultraTab3.TabPage = this.ultraTabPageControl3;
            ultraTab3.Text = "Лист Б";
            appearance4.FontData.BoldAsString = "False";
            ultraTab5.Appearance = appearance4;
            ultraTab5.TabPage = this.ultraTabPageControl5;
            ultraTab5.Text = "Лист В";
            appearance3.FontData.BoldAsString = "False";
            ultraTab6.Appearance = appearance3;
            ultraTab6.TabPage = this.ultraTabPageControl6;
            ultraTab6.Text = "Лист Г";
            appearance13.FontData.BoldAsString = "False";
            ultraTab7.Appearance = appearance13;
            ultraTab7.TabPage = this.ultraTabPageControl7;
            ultraTab7.Text = "Лист Д";
            appearance12.FontData.BoldAsString = "False";
            ultraTab1.Appearance = appearance12;
            ultraTab1.TabPage = this.ultraTabPageControl17;
            ultraTab1.Text = "Лист Е";
            appearance15.FontData.BoldAsString = "False";
            ultraTab4.Appearance = appearance15;
            ultraTab4.TabPage = this.ultraTabPageControl8;
            ultraTab4.Text = "Лист Ж";
            appearance14.FontData.BoldAsString = "True";
            ultraTab8.Appearance = appearance14;
            ultraTab8.TabPage = this.ultraTabPageControl11;
            ultraTab8.Text = "Лист З";
            appearance16.FontData.BoldAsString = "False";
            ultraTab9.Appearance = appearance16;
            ultraTab9.TabPage = this.ultraTabPageControl13;
            ultraTab9.Text = "Лист И";
            this.tabControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab2,
            ultraTab3,
            ultraTab5,
            ultraTab6,
            ultraTab7,
            ultraTab1,
            ultraTab4,
            ultraTab8,
            ultraTab9});
            this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl17, 0);
            this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl13, 0);
            this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl11, 0);
            this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl8, 0);
            this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl7, 0);
            this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl6, 0);
            this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl5, 0);
            this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl3, 0);
            this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl2, 0);
            // 
            // vxEditMainList
            // 
            this.vxEditMainList.BackColor = System.Drawing.Color.DarkGray;
            this.vxEditMainList.CSRCaption = resources.GetString("vxEditMainList.CSRCaption");
            // 
            // vxEditMainList.Panel.ClientArea
            // 
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditCorpDog1);
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditRecord1);
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditRecord5);
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditSvedULEGRUL161);
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditRecord2);
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditString2);
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditAdrFias1);
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditAdrFiasMN1);
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditRecord7);
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditNameULRus1);
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditRecord3);
            this.vxEditMainList.Panel.Location = new System.Drawing.Point(0, 51);
            this.vxEditMainList.Panel.Size = new System.Drawing.Size(726, 839);
            this.vxEditMainList.Size = new System.Drawing.Size(726, 890);
            this.vxEditMainList.VxForm = "Р12016 Раздел I";
            this.vxEditMainList.VxInfo = "";
            this.vxEditMainList.VxList = "Страницы 1, 2,3 и 4";
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.vxEditMultiList12001A1);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(726, 890);
            // 
            // vxEditMultiList12001A1
            // 
            this.vxEditMultiList12001A1.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
            this.vxEditMultiList12001A1.CanBeEmpty = false;
            this.vxEditMultiList12001A1.CaptionPointStart = 0;
            this.vxEditMultiList12001A1.CSRAutoIncrementField = "Num";
            this.vxEditMultiList12001A1.CSRCaption = "Сведения о реорганизуемом юридическом лице";
            this.vxEditMultiList12001A1.CSRisAutoDock = true;
            this.vxEditMultiList12001A1.CSRisEnabledButton = true;
            this.vxEditMultiList12001A1.CSRReadOnly = false;
            this.vxEditMultiList12001A1.CSRRecordFilterByParent = false;
            this.vxEditMultiList12001A1.CSRRecordFilterByParent2 = false;
            this.vxEditMultiList12001A1.CSRRecordFilterField = "";
            this.vxEditMultiList12001A1.CSRRecordFilterField2 = "IdVidObj";
            this.vxEditMultiList12001A1.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditMultiList12001A1.CSRRecordFilterValue2 = resources.GetString("vxEditMultiList12001A1.CSRRecordFilterValue2");
            this.vxEditMultiList12001A1.CSRRecordName = "Preem";
            this.vxEditMultiList12001A1.CSRRecordType = "";
            this.vxEditMultiList12001A1.CSRScipGVxod = false;
            this.vxEditMultiList12001A1.CSRSkipValidate = false;
            this.vxEditMultiList12001A1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxEditMultiList12001A1.Location = new System.Drawing.Point(0, 0);
            this.vxEditMultiList12001A1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditMultiList12001A1.MaxListCount = 0;
            this.vxEditMultiList12001A1.Name = "vxEditMultiList12001A1";
            // 
            // vxEditMultiList12001A1.Panel
            // 
            this.vxEditMultiList12001A1.Panel.AutoScroll = true;
            this.vxEditMultiList12001A1.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.vxEditMultiList12001A1.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxEditMultiList12001A1.Panel.Location = new System.Drawing.Point(0, 132);
            this.vxEditMultiList12001A1.Panel.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditMultiList12001A1.Panel.Name = "Panel";
            this.vxEditMultiList12001A1.Panel.Size = new System.Drawing.Size(726, 758);
            this.vxEditMultiList12001A1.Panel.TabIndex = 1;
            this.vxEditMultiList12001A1.Panel.Visible = false;
            this.vxEditMultiList12001A1.Size = new System.Drawing.Size(726, 890);
            this.vxEditMultiList12001A1.TabIndex = 0;
            this.vxEditMultiList12001A1.VxForm = "Р12016 Раздел I";
            this.vxEditMultiList12001A1.VxInfo = "";
            this.vxEditMultiList12001A1.VxList = "Лист А";
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.vxListUchrUL110011);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(726, 890);
            // 
            // vxListUchrUL110011
            // 
            this.vxListUchrUL110011.BackColor = System.Drawing.Color.DarkGray;
            this.vxListUchrUL110011.CanBeEmpty = true;
            this.vxListUchrUL110011.CaptionPointStart = 0;
            this.vxListUchrUL110011.CSRAutoIncrementField = "Num";
            this.vxListUchrUL110011.CSRCaption = "Сведения об участнике/учредителе – юридическом лице";
            this.vxListUchrUL110011.CSRisAutoDock = true;
            this.vxListUchrUL110011.CSRisEnabledButton = true;
            this.vxListUchrUL110011.CSRReadOnly = false;
            this.vxListUchrUL110011.CSRRecordFilterByParent = false;
            this.vxListUchrUL110011.CSRRecordFilterByParent2 = false;
            this.vxListUchrUL110011.CSRRecordFilterField = "";
            this.vxListUchrUL110011.CSRRecordFilterField2 = "IdVidObj";
            this.vxListUchrUL110011.CSRRecordFilterValue1 = ((long)(0));
            this.vxListUchrUL110011.CSRRecordFilterValue2 = "1|2";
            this.vxListUchrUL110011.CSRRecordName = "Uchr";
            this.vxListUchrUL110011.CSRRecordType = "";
            this.vxListUchrUL110011.CSRScipGVxod = false;
            this.vxListUchrUL110011.CSRSkipValidate = false;
            this.vxListUchrUL110011.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxListUchrUL110011.Location = new System.Drawing.Point(0, 0);
            this.vxListUchrUL110011.Margin = new System.Windows.Forms.Padding(4);
            this.vxListUchrUL110011.MaxListCount = 0;
            this.vxListUchrUL110011.Name = "vxListUchrUL110011";
            // 
            // vxListUchrUL110011.Panel
            // 
            this.vxListUchrUL110011.Panel.AutoScroll = true;
            this.vxListUchrUL110011.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.vxListUchrUL110011.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxListUchrUL110011.Panel.Location = new System.Drawing.Point(0, 132);
            this.vxListUchrUL110011.Panel.Margin = new System.Windows.Forms.Padding(4);
            this.vxListUchrUL110011.Panel.Name = "Panel";
            this.vxListUchrUL110011.Panel.Size = new System.Drawing.Size(726, 758);
            this.vxListUchrUL110011.Panel.TabIndex = 1;
            this.vxListUchrUL110011.Panel.Visible = false;
            this.vxListUchrUL110011.Size = new System.Drawing.Size(726, 890);
            this.vxListUchrUL110011.TabIndex = 0;
            this.vxListUchrUL110011.VxForm = "Р12016 Раздел I";
            this.vxListUchrUL110011.VxInfo = "";
            this.vxListUchrUL110011.VxList = "Лист Б";
            this.vxListUchrUL110011.WhatForm = 12016;
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Controls.Add(this.vxListUchrFL110012);
            this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(726, 890);
            // 
            // vxListUchrFL110012
            // 
            this.vxListUchrFL110012.BackColor = System.Drawing.Color.DarkGray;
            this.vxListUchrFL110012.CanBeEmpty = true;
            this.vxListUchrFL110012.CaptionPointStart = 0;
            this.vxListUchrFL110012.CSRAutoIncrementField = "Num";
            this.vxListUchrFL110012.CSRCaption = "Сведения об участнике/учредителе – физическом лице";
            this.vxListUchrFL110012.CSRisAutoDock = true;
            this.vxListUchrFL110012.CSRisEnabledButton = true;
            this.vxListUchrFL110012.CSRReadOnly = false;
            this.vxListUchrFL110012.CSRRecordFilterByParent = false;
            this.vxListUchrFL110012.CSRRecordFilterByParent2 = false;
            this.vxListUchrFL110012.CSRRecordFilterField = "IdVidObj";
            this.vxListUchrFL110012.CSRRecordFilterField2 = "";
            this.vxListUchrFL110012.CSRRecordFilterValue1 = ((long)(3));
            this.vxListUchrFL110012.CSRRecordFilterValue2 = "";
            this.vxListUchrFL110012.CSRRecordName = "Uchr";
            this.vxListUchrFL110012.CSRRecordType = "";
            this.vxListUchrFL110012.CSRScipGVxod = false;
            this.vxListUchrFL110012.CSRSkipValidate = false;
            this.vxListUchrFL110012.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxListUchrFL110012.Location = new System.Drawing.Point(0, 0);
            this.vxListUchrFL110012.Margin = new System.Windows.Forms.Padding(5);
            this.vxListUchrFL110012.MaxListCount = 0;
            this.vxListUchrFL110012.Name = "vxListUchrFL110012";
            // 
            // vxListUchrFL110012.Panel
            // 
            this.vxListUchrFL110012.Panel.AutoScroll = true;
            this.vxListUchrFL110012.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.vxListUchrFL110012.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxListUchrFL110012.Panel.Location = new System.Drawing.Point(0, 132);
            this.vxListUchrFL110012.Panel.Margin = new System.Windows.Forms.Padding(4);
            this.vxListUchrFL110012.Panel.Name = "Panel";
            this.vxListUchrFL110012.Panel.Size = new System.Drawing.Size(726, 758);
            this.vxListUchrFL110012.Panel.TabIndex = 1;
            this.vxListUchrFL110012.Panel.Visible = false;
            this.vxListUchrFL110012.ShowOGRNP = true;
            this.vxListUchrFL110012.Size = new System.Drawing.Size(726, 890);
            this.vxListUchrFL110012.TabIndex = 0;
            this.vxListUchrFL110012.VxForm = "Р12016 Раздел I";
            this.vxListUchrFL110012.VxInfo = "";
            this.vxListUchrFL110012.VxList = "Лист В";
            this.vxListUchrFL110012.WhatForm = 12016;
            // 
            // ultraTabPageControl6
            // 
            this.ultraTabPageControl6.Controls.Add(this.vxListUchrRF110011);
            this.ultraTabPageControl6.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl6.Name = "ultraTabPageControl6";
            this.ultraTabPageControl6.Size = new System.Drawing.Size(726, 890);
            // 
            // vxListUchrRF110011
            // 
            this.vxListUchrRF110011.BackColor = System.Drawing.Color.DarkGray;
            this.vxListUchrRF110011.CanBeEmpty = true;
            this.vxListUchrRF110011.CaptionPointStart = 0;
            this.vxListUchrRF110011.CSRAutoIncrementField = "Num";
            this.vxListUchrRF110011.CSRCaption = "Сведения об участнике/учредителе - Российской Федерации, \r\nсубъекте Российской Ф" +
    "едерации, муниципальном образовании ";
            this.vxListUchrRF110011.CSRisAutoDock = true;
            this.vxListUchrRF110011.CSRisEnabledButton = true;
            this.vxListUchrRF110011.CSRReadOnly = false;
            this.vxListUchrRF110011.CSRRecordFilterByParent = false;
            this.vxListUchrRF110011.CSRRecordFilterByParent2 = false;
            this.vxListUchrRF110011.CSRRecordFilterField = "";
            this.vxListUchrRF110011.CSRRecordFilterField2 = "IdVidObj";
            this.vxListUchrRF110011.CSRRecordFilterValue1 = ((long)(0));
            this.vxListUchrRF110011.CSRRecordFilterValue2 = "4|5|6";
            this.vxListUchrRF110011.CSRRecordName = "UchrRF";
            this.vxListUchrRF110011.CSRRecordType = "";
            this.vxListUchrRF110011.CSRScipGVxod = false;
            this.vxListUchrRF110011.CSRSkipValidate = false;
            this.vxListUchrRF110011.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxListUchrRF110011.Location = new System.Drawing.Point(0, 0);
            this.vxListUchrRF110011.Margin = new System.Windows.Forms.Padding(5);
            this.vxListUchrRF110011.MaxListCount = 0;
            this.vxListUchrRF110011.Name = "vxListUchrRF110011";
            // 
            // vxListUchrRF110011.Panel
            // 
            this.vxListUchrRF110011.Panel.AutoScroll = true;
            this.vxListUchrRF110011.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.vxListUchrRF110011.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxListUchrRF110011.Panel.Location = new System.Drawing.Point(0, 132);
            this.vxListUchrRF110011.Panel.Margin = new System.Windows.Forms.Padding(4);
            this.vxListUchrRF110011.Panel.Name = "Panel";
            this.vxListUchrRF110011.Panel.Size = new System.Drawing.Size(726, 758);
            this.vxListUchrRF110011.Panel.TabIndex = 1;
            this.vxListUchrRF110011.Panel.Visible = false;
            this.vxListUchrRF110011.Size = new System.Drawing.Size(726, 890);
            this.vxListUchrRF110011.TabIndex = 0;
            this.vxListUchrRF110011.VxForm = "Р12016 Раздел I";
            this.vxListUchrRF110011.VxInfo = "";
            this.vxListUchrRF110011.VxList = "Лист Г";
            this.vxListUchrRF110011.WhatForm = 12016;
            // 
            // ultraTabPageControl7
            // 
            this.ultraTabPageControl7.Controls.Add(this.vxEditMultiListPIF110011);
            this.ultraTabPageControl7.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl7.Name = "ultraTabPageControl7";
            this.ultraTabPageControl7.Size = new System.Drawing.Size(726, 890);
            // 
            // vxEditMultiListPIF110011
            // 
            this.vxEditMultiListPIF110011.BackColor = System.Drawing.Color.DarkGray;
            this.vxEditMultiListPIF110011.CanBeEmpty = true;
            this.vxEditMultiListPIF110011.CaptionPointStart = 0;
            this.vxEditMultiListPIF110011.CSRAutoIncrementField = "Num";
            this.vxEditMultiListPIF110011.CSRCaption = "Сведения о паевом инвестиционном фонде, в состав имущества которого \r\nвключается" +
    " доля в уставном капитале создаваемого юридического лица";
            this.vxEditMultiListPIF110011.CSRisAutoDock = true;
            this.vxEditMultiListPIF110011.CSRisEnabledButton = true;
            this.vxEditMultiListPIF110011.CSRReadOnly = false;
            this.vxEditMultiListPIF110011.CSRRecordFilterByParent = false;
            this.vxEditMultiListPIF110011.CSRRecordFilterByParent2 = false;
            this.vxEditMultiListPIF110011.CSRRecordFilterField = "IdVidObj";
            this.vxEditMultiListPIF110011.CSRRecordFilterField2 = "";
            this.vxEditMultiListPIF110011.CSRRecordFilterValue1 = ((long)(7));
            this.vxEditMultiListPIF110011.CSRRecordFilterValue2 = "";
            this.vxEditMultiListPIF110011.CSRRecordName = "UchrRF";
            this.vxEditMultiListPIF110011.CSRRecordType = "";
            this.vxEditMultiListPIF110011.CSRScipGVxod = false;
            this.vxEditMultiListPIF110011.CSRSkipValidate = false;
            this.vxEditMultiListPIF110011.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxEditMultiListPIF110011.Location = new System.Drawing.Point(0, 0);
            this.vxEditMultiListPIF110011.Margin = new System.Windows.Forms.Padding(5);
            this.vxEditMultiListPIF110011.MaxListCount = 0;
            this.vxEditMultiListPIF110011.Name = "vxEditMultiListPIF110011";
            // 
            // vxEditMultiListPIF110011.Panel
            // 
            this.vxEditMultiListPIF110011.Panel.AutoScroll = true;
            this.vxEditMultiListPIF110011.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.vxEditMultiListPIF110011.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxEditMultiListPIF110011.Panel.Location = new System.Drawing.Point(0, 132);
            this.vxEditMultiListPIF110011.Panel.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditMultiListPIF110011.Panel.Name = "Panel";
            this.vxEditMultiListPIF110011.Panel.Size = new System.Drawing.Size(726, 758);
            this.vxEditMultiListPIF110011.Panel.TabIndex = 1;
            this.vxEditMultiListPIF110011.Panel.Visible = false;
            this.vxEditMultiListPIF110011.Size = new System.Drawing.Size(726, 890);
            this.vxEditMultiListPIF110011.TabIndex = 0;
            this.vxEditMultiListPIF110011.VxForm = "Р12016 Раздел I";
            this.vxEditMultiListPIF110011.VxInfo = "";
            this.vxEditMultiListPIF110011.VxList = "Лист Д";
            this.vxEditMultiListPIF110011.WhatForm = 12016;
            // 
            // ultraTabPageControl17
            // 
            this.ultraTabPageControl17.Controls.Add(this.vxEditMultiListInvestTov110011);
            this.ultraTabPageControl17.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl17.Name = "ultraTabPageControl17";
            this.ultraTabPageControl17.Size = new System.Drawing.Size(726, 890);
            // 
            // vxEditMultiListInvestTov110011
            // 
            this.vxEditMultiListInvestTov110011.BackColor = System.Drawing.Color.DarkGray;
            this.vxEditMultiListInvestTov110011.CanBeEmpty = true;
            this.vxEditMultiListInvestTov110011.CaptionPointStart = 0;
            this.vxEditMultiListInvestTov110011.CSRAutoIncrementField = "Num";
            this.vxEditMultiListInvestTov110011.CSRCaption = "Сведения о включении доли в уставном/складочном капитале создаваемого юридическог" +
    "о лица \r\nв состав общего имущества участников договора инвестиционного товариществ" +
    "а \r\n";
            this.vxEditMultiListInvestTov110011.CSRisAutoDock = true;
            this.vxEditMultiListInvestTov110011.CSRisEnabledButton = true;
            this.vxEditMultiListInvestTov110011.CSRReadOnly = false;
            this.vxEditMultiListInvestTov110011.CSRRecordFilterByParent = false;
            this.vxEditMultiListInvestTov110011.CSRRecordFilterByParent2 = false;
            this.vxEditMultiListInvestTov110011.CSRRecordFilterField = "IdVidObj";
            this.vxEditMultiListInvestTov110011.CSRRecordFilterField2 = "";
            this.vxEditMultiListInvestTov110011.CSRRecordFilterValue1 = ((long)(8));
            this.vxEditMultiListInvestTov110011.CSRRecordFilterValue2 = null;
            this.vxEditMultiListInvestTov110011.CSRRecordName = "UchrRF";
            this.vxEditMultiListInvestTov110011.CSRRecordType = null;
            this.vxEditMultiListInvestTov110011.CSRScipGVxod = false;
            this.vxEditMultiListInvestTov110011.CSRSkipValidate = false;
            this.vxEditMultiListInvestTov110011.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxEditMultiListInvestTov110011.Location = new System.Drawing.Point(0, 0);
            this.vxEditMultiListInvestTov110011.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditMultiListInvestTov110011.MaxListCount = 0;
            this.vxEditMultiListInvestTov110011.Name = "vxEditMultiListInvestTov110011";
            // 
            // vxEditMultiListInvestTov110011.Panel
            // 
            this.vxEditMultiListInvestTov110011.Panel.AutoScroll = true;
            this.vxEditMultiListInvestTov110011.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.vxEditMultiListInvestTov110011.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxEditMultiListInvestTov110011.Panel.Location = new System.Drawing.Point(0, 132);
            this.vxEditMultiListInvestTov110011.Panel.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditMultiListInvestTov110011.Panel.Name = "Panel";
            this.vxEditMultiListInvestTov110011.Panel.Size = new System.Drawing.Size(726, 758);
            this.vxEditMultiListInvestTov110011.Panel.TabIndex = 1;
            this.vxEditMultiListInvestTov110011.Panel.Visible = false;
            this.vxEditMultiListInvestTov110011.Size = new System.Drawing.Size(726, 890);
            this.vxEditMultiListInvestTov110011.TabIndex = 0;
            this.vxEditMultiListInvestTov110011.VxForm = "Р12016 Раздел I";
            this.vxEditMultiListInvestTov110011.VxInfo = "";
            this.vxEditMultiListInvestTov110011.VxList = "Лист Е";
            this.vxEditMultiListInvestTov110011.WhatForm = 12016;
            // 
            // ultraTabPageControl8
            // 
            this.ultraTabPageControl8.Controls.Add(this.vxEditMultiListDolgnFL110011);
            this.ultraTabPageControl8.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl8.Name = "ultraTabPageControl8";
            this.ultraTabPageControl8.Size = new System.Drawing.Size(726, 890);
            // 
            // vxEditMultiListDolgnFL110011
            // 
            this.vxEditMultiListDolgnFL110011.BackColor = System.Drawing.Color.DarkGray;
            this.vxEditMultiListDolgnFL110011.CanBeEmpty = true;
            this.vxEditMultiListDolgnFL110011.CaptionPointStart = 0;
            this.vxEditMultiListDolgnFL110011.CSRAutoIncrementField = "Num";
            this.vxEditMultiListDolgnFL110011.CSRCaption = "Сведения о лице, имеющем право без доверенности \r\nдействовать от имени юридическо" +
    "го лица ";
            this.vxEditMultiListDolgnFL110011.CSRisAutoDock = true;
            this.vxEditMultiListDolgnFL110011.CSRisEnabledButton = true;
            this.vxEditMultiListDolgnFL110011.CSRReadOnly = false;
            this.vxEditMultiListDolgnFL110011.CSRRecordFilterByParent = false;
            this.vxEditMultiListDolgnFL110011.CSRRecordFilterByParent2 = false;
            this.vxEditMultiListDolgnFL110011.CSRRecordFilterField = "";
            this.vxEditMultiListDolgnFL110011.CSRRecordFilterField2 = "";
            this.vxEditMultiListDolgnFL110011.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditMultiListDolgnFL110011.CSRRecordFilterValue2 = "";
            this.vxEditMultiListDolgnFL110011.CSRRecordName = "Dolgn";
            this.vxEditMultiListDolgnFL110011.CSRRecordType = "";
            this.vxEditMultiListDolgnFL110011.CSRScipGVxod = false;
            this.vxEditMultiListDolgnFL110011.CSRSkipValidate = false;
            this.vxEditMultiListDolgnFL110011.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxEditMultiListDolgnFL110011.Location = new System.Drawing.Point(0, 0);
            this.vxEditMultiListDolgnFL110011.Margin = new System.Windows.Forms.Padding(5);
            this.vxEditMultiListDolgnFL110011.MaxListCount = 0;
            this.vxEditMultiListDolgnFL110011.Name = "vxEditMultiListDolgnFL110011";
            this.vxEditMultiListDolgnFL110011.NeedDUL = true;
            // 
            // vxEditMultiListDolgnFL110011.Panel
            // 
            this.vxEditMultiListDolgnFL110011.Panel.AutoScroll = true;
            this.vxEditMultiListDolgnFL110011.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.vxEditMultiListDolgnFL110011.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxEditMultiListDolgnFL110011.Panel.Location = new System.Drawing.Point(0, 132);
            this.vxEditMultiListDolgnFL110011.Panel.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditMultiListDolgnFL110011.Panel.Name = "Panel";
            this.vxEditMultiListDolgnFL110011.Panel.Size = new System.Drawing.Size(726, 758);
            this.vxEditMultiListDolgnFL110011.Panel.TabIndex = 1;
            this.vxEditMultiListDolgnFL110011.Panel.Visible = false;
            this.vxEditMultiListDolgnFL110011.ShowClosedSved = true;
            this.vxEditMultiListDolgnFL110011.Size = new System.Drawing.Size(726, 890);
            this.vxEditMultiListDolgnFL110011.TabIndex = 0;
            this.vxEditMultiListDolgnFL110011.VxForm = "Р12016 Раздел I";
            this.vxEditMultiListDolgnFL110011.VxInfo = "";
            this.vxEditMultiListDolgnFL110011.VxList = "Лист Ж";
            // 
            // ultraTabPageControl11
            // 
            this.ultraTabPageControl11.Controls.Add(this.vxEditListOKVED1);
            this.ultraTabPageControl11.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl11.Name = "ultraTabPageControl11";
            this.ultraTabPageControl11.Size = new System.Drawing.Size(726, 890);
            // 
            // vxEditListOKVED1
            // 
            this.vxEditListOKVED1.BackColor = System.Drawing.Color.FromArgb(255, 215, 215);
            this.vxEditListOKVED1.CanBeEmpty = false;
            this.vxEditListOKVED1.CaptionPointStart = 0;
            this.vxEditListOKVED1.CSR11PointStart = 0;
            this.vxEditListOKVED1.CSRAutoIncrementField = null;
            this.vxEditListOKVED1.CSRCap11First = "Код основного вида деятельности";
            this.vxEditListOKVED1.CSRCap11Second = "Коды дополнительных видов деятельности";
            this.vxEditListOKVED1.CSRCapInv11 = true;
            this.vxEditListOKVED1.CSRCapPoint11 = "";
            this.vxEditListOKVED1.CSRCaption = "Сведения о кодах по Общероссийскому\r\nклассификатору видов экономической деятель" +
    "ности";
            this.vxEditListOKVED1.CSRisAutoDock = true;
            this.vxEditListOKVED1.CSRisEnabledButton = true;
            this.vxEditListOKVED1.CSRIsOKVEDIskl = false;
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
            this.vxEditListOKVED1.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.vxEditListOKVED1.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxEditListOKVED1.Panel.Location = new System.Drawing.Point(0, 132);
            this.vxEditListOKVED1.Panel.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditListOKVED1.Panel.Name = "Panel";
            this.vxEditListOKVED1.Panel.Size = new System.Drawing.Size(726, 758);
            this.vxEditListOKVED1.Panel.TabIndex = 1;
            this.vxEditListOKVED1.Panel.Visible = false;
            this.vxEditListOKVED1.Size = new System.Drawing.Size(726, 890);
            this.vxEditListOKVED1.TabIndex = 0;
            this.vxEditListOKVED1.VxForm = "Р12016 Раздел I";
            this.vxEditListOKVED1.VxInfo = "";
            this.vxEditListOKVED1.VxList = "Лист З";
            // 
            // ultraTabPageControl13
            // 
            this.ultraTabPageControl13.Controls.Add(this.vxListFil110011);
            this.ultraTabPageControl13.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl13.Name = "ultraTabPageControl13";
            this.ultraTabPageControl13.Size = new System.Drawing.Size(726, 890);
            // 
            // vxListFil110011
            // 
            this.vxListFil110011.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
            this.vxListFil110011.CanBeEmpty = true;
            this.vxListFil110011.CaptionPointStart = 0;
            this.vxListFil110011.CSRAutoIncrementField = "Num";
            this.vxListFil110011.CSRCaption = "Сведения о филиале/представительстве\r\n";
            this.vxListFil110011.CSRisAutoDock = true;
            this.vxListFil110011.CSRisEnabledButton = true;
            this.vxListFil110011.CSRReadOnly = false;
            this.vxListFil110011.CSRRecordFilterByParent = false;
            this.vxListFil110011.CSRRecordFilterByParent2 = false;
            this.vxListFil110011.CSRRecordFilterField = "";
            this.vxListFil110011.CSRRecordFilterField2 = "";
            this.vxListFil110011.CSRRecordFilterValue1 = ((long)(0));
            this.vxListFil110011.CSRRecordFilterValue2 = "";
            this.vxListFil110011.CSRRecordName = "Fil";
            this.vxListFil110011.CSRRecordType = "";
            this.vxListFil110011.CSRScipGVxod = false;
            this.vxListFil110011.CSRSkipValidate = false;
            this.vxListFil110011.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxListFil110011.Location = new System.Drawing.Point(0, 0);
            this.vxListFil110011.Margin = new System.Windows.Forms.Padding(5);
            this.vxListFil110011.MaxListCount = 0;
            this.vxListFil110011.Name = "vxListFil110011";
            // 
            // vxListFil110011.Panel
            // 
            this.vxListFil110011.Panel.AutoScroll = true;
            this.vxListFil110011.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.vxListFil110011.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxListFil110011.Panel.Location = new System.Drawing.Point(0, 132);
            this.vxListFil110011.Panel.Margin = new System.Windows.Forms.Padding(4);
            this.vxListFil110011.Panel.Name = "Panel";
            this.vxListFil110011.Panel.Size = new System.Drawing.Size(726, 758);
            this.vxListFil110011.Panel.TabIndex = 1;
            this.vxListFil110011.Panel.Visible = false;
            this.vxListFil110011.Size = new System.Drawing.Size(726, 890);
            this.vxListFil110011.TabIndex = 0;
            this.vxListFil110011.VxForm = "Р12016 Раздел I";
            this.vxListFil110011.VxInfo = "";
            this.vxListFil110011.VxList = "Лист И";
            // 
            // vxEditString5
            // 
            this.vxEditString5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditString5.BackColor = System.Drawing.Color.DarkGray;
            this.vxEditString5.CanBeEmpty = false;
            this.vxEditString5.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vxEditString5.CSRCaption = "Полное наименование на \r\nрусском языке\r\n юридического лица, \r\nсоздаваемого пут" +
    "ём \r\nразделения или выделения \r\nи одновременно \r\nпрекращающего свою \r\nдеятельност" +
    "ь путем слияния";
            this.vxEditString5.CSRCaptionInvisible = false;
            this.vxEditString5.CSRCaptionPoint = "3";
            this.vxEditString5.CSRReadOnly = false;
            this.vxEditString5.CSRRecordFieldName = "";
            this.vxEditString5.CSRRecordFilterByParent = false;
            this.vxEditString5.CSRRecordFilterByParent2 = false;
            this.vxEditString5.CSRRecordFilterField = "";
            this.vxEditString5.CSRRecordFilterField2 = "";
            this.vxEditString5.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditString5.CSRRecordFilterValue2 = "";
            this.vxEditString5.CSRRecordName = "RUL";
            this.vxEditString5.CSRRecordType = null;
            this.vxEditString5.CSRScipGVxod = false;
            this.vxEditString5.CSRSkipValidate = false;
            this.vxEditString5.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditString5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditString5.Location = new System.Drawing.Point(0, 328);
            this.vxEditString5.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditString5.MaxLen = 0;
            this.vxEditString5.Name = "vxEditString5";
            this.vxEditString5.Size = new System.Drawing.Size(586, 132);
            this.vxEditString5.TabIndex = 6;
            // 
            // vxEditRecord3
            // 
            this.vxEditRecord3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord3.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
            this.vxEditRecord3.BoldChild = false;
            this.vxEditRecord3.CanBeEmpty = true;
            this.vxEditRecord3.Colapsable = false;
            this.vxEditRecord3.Colapsed = false;
            this.vxEditRecord3.Controls.Add(this.vxEditCase1);
            this.vxEditRecord3.CSRAutoIncrementField = null;
            this.vxEditRecord3.CSRCaption = "Форма реорганизации, в результате которой создается юридическое лицо, при реорг" +
    "анизации \r\nс одновременным сочетанием различных ее форм \r\n";
            this.vxEditRecord3.CSRCaptionInvisible = false;
            this.vxEditRecord3.CSRCaptionPoint = "1";
            this.vxEditRecord3.CSRCaptionPointSkip = false;
            this.vxEditRecord3.CSRCaptionPointStart = 0;
            this.vxEditRecord3.CSRReadOnly = false;
            this.vxEditRecord3.CSRRecordFilterByParent = false;
            this.vxEditRecord3.CSRRecordFilterByParent2 = false;
            this.vxEditRecord3.CSRRecordFilterField = "";
            this.vxEditRecord3.CSRRecordFilterField2 = "";
            this.vxEditRecord3.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditRecord3.CSRRecordFilterValue2 = null;
            this.vxEditRecord3.CSRRecordName = "";
            this.vxEditRecord3.CSRRecordType = "";
            this.vxEditRecord3.CSRScipGVxod = false;
            this.vxEditRecord3.CSRSkipValidate = false;
            this.vxEditRecord3.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditRecord3.Location = new System.Drawing.Point(0, 0);
            this.vxEditRecord3.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord3.Name = "vxEditRecord3";
            this.vxEditRecord3.Size = new System.Drawing.Size(705, 118);
            this.vxEditRecord3.TabIndex = 1;
            // 
            // vxEditCase1
            // 
            this.vxEditCase1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCase1.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
            this.vxEditCase1.CanBeEmpty = true;
            this.vxEditCase1.CheckedIndex = -1;
            this.vxEditCase1.CheckedNumHide = false;
            this.vxEditCase1.CSRCaption = "";
            this.vxEditCase1.CSRCaptionInvisible = false;
            this.vxEditCase1.CSRCaptionPoint = "";
            this.vxEditCase1.CSRReadOnly = false;
            this.vxEditCase1.CSRRecordFieldName = "VidReorg";
            this.vxEditCase1.CSRRecordFilterByParent = false;
            this.vxEditCase1.CSRRecordFilterByParent2 = false;
            this.vxEditCase1.CSRRecordFilterField = "";
            this.vxEditCase1.CSRRecordFilterField2 = "";
            this.vxEditCase1.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditCase1.CSRRecordFilterValue2 = "";
            this.vxEditCase1.CSRRecordName = "";
            this.vxEditCase1.CSRRecordType = "";
            this.vxEditCase1.CSRScipGVxod = false;
            this.vxEditCase1.CSRSkipValidate = false;
            this.vxEditCase1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditCase1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            valueItem1.DataValue = "2";
            valueItem1.DisplayText = "2 – слияние";
            valueItem2.DataValue = "3";
            valueItem2.DisplayText = "3 – разделение";
            valueItem10.DataValue = "4";
            valueItem10.DisplayText = "4 – выделение";
            this.vxEditCase1.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueItem1,
            valueItem2,
            valueItem10});
            this.vxEditCase1.Location = new System.Drawing.Point(14, 39);
            this.vxEditCase1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditCase1.MaskDetermination = "";
            this.vxEditCase1.Name = "vxEditCase1";
            this.vxEditCase1.Size = new System.Drawing.Size(691, 76);
            this.vxEditCase1.TabIndex = 2;
            // 
            // vxEditNameULRus1
            // 
            this.vxEditNameULRus1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditNameULRus1.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
            this.vxEditNameULRus1.BoldChild = false;
            this.vxEditNameULRus1.CanBeEmpty = false;
            this.vxEditNameULRus1.Colapsable = false;
            this.vxEditNameULRus1.Colapsed = false;
            this.vxEditNameULRus1.CSRAutoIncrementField = null;
            this.vxEditNameULRus1.CSRCaption = "Наименование юридического лица на русском языке";
            this.vxEditNameULRus1.CSRCaptionInvisible = false;
            this.vxEditNameULRus1.CSRCaptionPoint = "2";
            this.vxEditNameULRus1.CSRCaptionPointSkip = true;
            this.vxEditNameULRus1.CSRCaptionPointStart = 0;
            this.vxEditNameULRus1.CSRReadOnly = false;
            this.vxEditNameULRus1.CSRRecordFieldFullName = "NameP";
            this.vxEditNameULRus1.CSRRecordFieldShortName = "NameC";
            this.vxEditNameULRus1.CSRRecordFilterByParent = false;
            this.vxEditNameULRus1.CSRRecordFilterByParent2 = false;
            this.vxEditNameULRus1.CSRRecordFilterField = "";
            this.vxEditNameULRus1.CSRRecordFilterField2 = "";
            this.vxEditNameULRus1.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditNameULRus1.CSRRecordFilterValue2 = null;
            this.vxEditNameULRus1.CSRRecordName = "NameUL";
            this.vxEditNameULRus1.CSRRecordType = "";
            this.vxEditNameULRus1.CSRScipGVxod = false;
            this.vxEditNameULRus1.CSRSkipValidate = false;
            this.vxEditNameULRus1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditNameULRus1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditNameULRus1.Location = new System.Drawing.Point(0, 118);
            this.vxEditNameULRus1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditNameULRus1.Name = "vxEditNameULRus1";
            this.vxEditNameULRus1.Size = new System.Drawing.Size(705, 179);
            this.vxEditNameULRus1.TabIndex = 3;
            // 
            // vxEditRecord7
            // 
            this.vxEditRecord7.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord7.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
            this.vxEditRecord7.BoldChild = false;
            this.vxEditRecord7.CanBeEmpty = true;
            this.vxEditRecord7.Colapsable = false;
            this.vxEditRecord7.Colapsed = false;
            this.vxEditRecord7.Controls.Add(this.vxEditRecord6);
            this.vxEditRecord7.Controls.Add(this.vxEditLeng1);
            this.vxEditRecord7.CSRAutoIncrementField = null;
            this.vxEditRecord7.CSRCaption = "Сведения о наличии у юридического лица наименования на языках народов Российской" +
    " Федерации и (или) на иностранных языках";
            this.vxEditRecord7.CSRCaptionInvisible = false;
            this.vxEditRecord7.CSRCaptionPoint = "3";
            this.vxEditRecord7.CSRCaptionPointSkip = true;
            this.vxEditRecord7.CSRCaptionPointStart = 0;
            this.vxEditRecord7.CSRReadOnly = false;
            this.vxEditRecord7.CSRRecordFilterByParent = false;
            this.vxEditRecord7.CSRRecordFilterByParent2 = false;
            this.vxEditRecord7.CSRRecordFilterField = "";
            this.vxEditRecord7.CSRRecordFilterField2 = "";
            this.vxEditRecord7.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditRecord7.CSRRecordFilterValue2 = null;
            this.vxEditRecord7.CSRRecordName = "";
            this.vxEditRecord7.CSRRecordType = "";
            this.vxEditRecord7.CSRScipGVxod = false;
            this.vxEditRecord7.CSRSkipValidate = false;
            this.vxEditRecord7.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord7.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditRecord7.Location = new System.Drawing.Point(0, 297);
            this.vxEditRecord7.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord7.Name = "vxEditRecord7";
            this.vxEditRecord7.Size = new System.Drawing.Size(705, 242);
            this.vxEditRecord7.TabIndex = 4;
            // 
            // vxEditRecord6
            // 
            this.vxEditRecord6.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord6.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
            this.vxEditRecord6.BoldChild = false;
            this.vxEditRecord6.CanBeEmpty = true;
            this.vxEditRecord6.Colapsable = false;
            this.vxEditRecord6.Colapsed = false;
            this.vxEditRecord6.Controls.Add(this.vEsSortName);
            this.vxEditRecord6.Controls.Add(this.EditNameUL);
            this.vxEditRecord6.CSRAutoIncrementField = null;
            this.vxEditRecord6.CSRCaption = "Наименование юридического лица на английском языке ";
            this.vxEditRecord6.CSRCaptionInvisible = false;
            this.vxEditRecord6.CSRCaptionPoint = "";
            this.vxEditRecord6.CSRCaptionPointSkip = true;
            this.vxEditRecord6.CSRCaptionPointStart = 0;
            this.vxEditRecord6.CSRReadOnly = false;
            this.vxEditRecord6.CSRRecordFilterByParent = false;
            this.vxEditRecord6.CSRRecordFilterByParent2 = false;
            this.vxEditRecord6.CSRRecordFilterField = "";
            this.vxEditRecord6.CSRRecordFilterField2 = "";
            this.vxEditRecord6.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditRecord6.CSRRecordFilterValue2 = null;
            this.vxEditRecord6.CSRRecordName = "";
            this.vxEditRecord6.CSRRecordType = "";
            this.vxEditRecord6.CSRScipGVxod = false;
            this.vxEditRecord6.CSRSkipValidate = false;
            this.vxEditRecord6.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditRecord6.Location = new System.Drawing.Point(14, 91);
            this.vxEditRecord6.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord6.Name = "vxEditRecord6";
            this.vxEditRecord6.Size = new System.Drawing.Size(691, 148);
            this.vxEditRecord6.TabIndex = 6;
            // 
            // vEsSortName
            // 
            this.vEsSortName.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vEsSortName.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
            this.vEsSortName.CanBeEmpty = true;
            this.vEsSortName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vEsSortName.CSRCaption = "Сокращенное (при наличии)";
            this.vEsSortName.CSRCaptionInvisible = false;
            this.vEsSortName.CSRCaptionPoint = "";
            this.vEsSortName.CSRReadOnly = false;
            this.vEsSortName.CSRRecordFieldName = "Name";
            this.vEsSortName.CSRRecordFilterByParent = false;
            this.vEsSortName.CSRRecordFilterByParent2 = false;
            this.vEsSortName.CSRRecordFilterField = "IdType";
            this.vEsSortName.CSRRecordFilterField2 = "IdStatus";
            this.vEsSortName.CSRRecordFilterValue1 = ((long)(4));
            this.vEsSortName.CSRRecordFilterValue2 = "1";
            this.vEsSortName.CSRRecordName = "NameCE";
            this.vEsSortName.CSRRecordType = null;
            this.vEsSortName.CSRScipGVxod = false;
            this.vEsSortName.CSRSkipValidate = false;
            this.vEsSortName.Dock = System.Windows.Forms.DockStyle.Top;
            this.vEsSortName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vEsSortName.Location = new System.Drawing.Point(4, 84);
            this.vEsSortName.Margin = new System.Windows.Forms.Padding(4);
            this.vEsSortName.MaxLength = 500;
            this.vEsSortName.Name = "vEsSortName";
            this.vEsSortName.Size = new System.Drawing.Size(687, 61);
            this.vEsSortName.TabIndex = 8;
            // 
            // EditNameUL
            // 
            this.EditNameUL.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.EditNameUL.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
            this.EditNameUL.CanBeEmpty = true;
            this.EditNameUL.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.EditNameUL.CSRCaption = "Полное (при наличии)";
            this.EditNameUL.CSRCaptionInvisible = false;
            this.EditNameUL.CSRCaptionPoint = "";
            this.EditNameUL.CSRReadOnly = false;
            this.EditNameUL.CSRRecordFieldName = "Name";
            this.EditNameUL.CSRRecordFilterByParent = false;
            this.EditNameUL.CSRRecordFilterByParent2 = false;
            this.EditNameUL.CSRRecordFilterField = "IdType";
            this.EditNameUL.CSRRecordFilterField2 = "IdStatus";
            this.EditNameUL.CSRRecordFilterValue1 = ((long)(3));
            this.EditNameUL.CSRRecordFilterValue2 = "1";
            this.EditNameUL.CSRRecordName = "NameCE";
            this.EditNameUL.CSRRecordType = "";
            this.EditNameUL.CSRScipGVxod = false;
            this.EditNameUL.CSRSkipValidate = false;
            this.EditNameUL.Dock = System.Windows.Forms.DockStyle.Top;
            this.EditNameUL.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EditNameUL.Location = new System.Drawing.Point(4, 23);
            this.EditNameUL.Margin = new System.Windows.Forms.Padding(4);
            this.EditNameUL.MaxLength = 1000;
            this.EditNameUL.Name = "EditNameUL";
            this.EditNameUL.Size = new System.Drawing.Size(687, 61);
            this.EditNameUL.TabIndex = 7;
            // 
            // vxEditLeng1
            // 
            this.vxEditLeng1.AutoSize = true;
            this.vxEditLeng1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditLeng1.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
            this.vxEditLeng1.CanBeEmpty = false;
            this.vxEditLeng1.CSRCaption = "";
            this.vxEditLeng1.CSRCaptionInvisible = false;
            this.vxEditLeng1.CSRCaptionPoint = "";
            this.vxEditLeng1.CSRReadOnly = false;
            this.vxEditLeng1.CSRRecordFilterByParent = false;
            this.vxEditLeng1.CSRRecordFilterByParent2 = false;
            this.vxEditLeng1.CSRRecordFilterField = "IdType";
            this.vxEditLeng1.CSRRecordFilterField2 = "IdStatus";
            this.vxEditLeng1.CSRRecordFilterValue1 = ((long)(2));
            this.vxEditLeng1.CSRRecordFilterValue2 = "1";
            this.vxEditLeng1.CSRRecordName = "NameI";
            this.vxEditLeng1.CSRRecordType = "";
            this.vxEditLeng1.CSRScipGVxod = false;
            this.vxEditLeng1.CSRSkipValidate = false;
            this.vxEditLeng1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditLeng1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditLeng1.Location = new System.Drawing.Point(14, 23);
            this.vxEditLeng1.Margin = new System.Windows.Forms.Padding(5);
            this.vxEditLeng1.Name = "vxEditLeng1";
            this.vxEditLeng1.Size = new System.Drawing.Size(691, 68);
            this.vxEditLeng1.TabIndex = 5;
            // 
            // vxEditAdrFiasMN1
            // 
            this.vxEditAdrFiasMN1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditAdrFiasMN1.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
            this.vxEditAdrFiasMN1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.vxEditAdrFiasMN1.BoldChild = false;
            this.vxEditAdrFiasMN1.CanBeEmpty = false;
            this.vxEditAdrFiasMN1.CausesValidation = false;
            this.vxEditAdrFiasMN1.Colapsable = false;
            this.vxEditAdrFiasMN1.Colapsed = false;
            this.vxEditAdrFiasMN1.CSRAutoIncrementField = null;
            this.vxEditAdrFiasMN1.CSRCaption = "Место нахождения юридического лица";
            this.vxEditAdrFiasMN1.CSRCaptionInvisible = false;
            this.vxEditAdrFiasMN1.CSRCaptionPoint = "4";
            this.vxEditAdrFiasMN1.CSRCaptionPointSkip = false;
            this.vxEditAdrFiasMN1.CSRCaptionPointStart = 0;
            this.vxEditAdrFiasMN1.CSRReadOnly = false;
            this.vxEditAdrFiasMN1.CSRRecordFilterByParent = false;
            this.vxEditAdrFiasMN1.CSRRecordFilterByParent2 = false;
            this.vxEditAdrFiasMN1.CSRRecordFilterField = "PrzMNCh";
            this.vxEditAdrFiasMN1.CSRRecordFilterField2 = "";
            this.vxEditAdrFiasMN1.CSRRecordFilterValue1 = ((long)(2));
            this.vxEditAdrFiasMN1.CSRRecordFilterValue2 = null;
            this.vxEditAdrFiasMN1.CSRRecordName = "AdrMN";
            this.vxEditAdrFiasMN1.CSRRecordType = "";
            this.vxEditAdrFiasMN1.CSRScipGVxod = false;
            this.vxEditAdrFiasMN1.CSRSkipValidate = false;
            this.vxEditAdrFiasMN1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditAdrFiasMN1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditAdrFiasMN1.Location = new System.Drawing.Point(0, 539);
            this.vxEditAdrFiasMN1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditAdrFiasMN1.Name = "vxEditAdrFiasMN1";
            this.vxEditAdrFiasMN1.Size = new System.Drawing.Size(705, 161);
            this.vxEditAdrFiasMN1.TabIndex = 9;
            // 
            // vxEditCorpDog1
            // 
            this.vxEditCorpDog1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCorpDog1.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
            this.vxEditCorpDog1.BoldChild = false;
            this.vxEditCorpDog1.CanBeEmpty = true;
            this.vxEditCorpDog1.Colapsable = false;
            this.vxEditCorpDog1.Colapsed = false;
            this.vxEditCorpDog1.CSRAutoIncrementField = null;
            this.vxEditCorpDog1.CSRCaption = "Сведения о наличии корпоративного договора";
            this.vxEditCorpDog1.CSRCaptionInvisible = false;
            this.vxEditCorpDog1.CSRCaptionPoint = "11";
            this.vxEditCorpDog1.CSRCaptionPointSkip = true;
            this.vxEditCorpDog1.CSRCaptionPointStart = 0;
            this.vxEditCorpDog1.CSRReadOnly = false;
            this.vxEditCorpDog1.CSRRecordFilterByParent = false;
            this.vxEditCorpDog1.CSRRecordFilterByParent2 = false;
            this.vxEditCorpDog1.CSRRecordFilterField = "";
            this.vxEditCorpDog1.CSRRecordFilterField2 = "";
            this.vxEditCorpDog1.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditCorpDog1.CSRRecordFilterValue2 = null;
            this.vxEditCorpDog1.CSRRecordName = "";
            this.vxEditCorpDog1.CSRRecordType = "";
            this.vxEditCorpDog1.CSRScipGVxod = false;
            this.vxEditCorpDog1.CSRSkipValidate = false;
            this.vxEditCorpDog1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditCorpDog1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditCorpDog1.Location = new System.Drawing.Point(0, 1480);
            this.vxEditCorpDog1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditCorpDog1.Name = "vxEditCorpDog1";
            this.vxEditCorpDog1.Size = new System.Drawing.Size(705, 142);
            this.vxEditCorpDog1.TabIndex = 21;
            // 
            // vxEditRecord1
            // 
            this.vxEditRecord1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord1.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
            this.vxEditRecord1.BoldChild = false;
            this.vxEditRecord1.CanBeEmpty = true;
            this.vxEditRecord1.Colapsable = false;
            this.vxEditRecord1.Colapsed = false;
            this.vxEditRecord1.Controls.Add(this.vxEditCase2);
            this.vxEditRecord1.CSRAutoIncrementField = null;
            this.vxEditRecord1.CSRCaption = resources.GetString("vxEditRecord1.CSRCaption");
            this.vxEditRecord1.CSRCaptionInvisible = false;
            this.vxEditRecord1.CSRCaptionPoint = "10";
            this.vxEditRecord1.CSRCaptionPointSkip = false;
            this.vxEditRecord1.CSRCaptionPointStart = 0;
            this.vxEditRecord1.CSRReadOnly = false;
            this.vxEditRecord1.CSRRecordFilterByParent = false;
            this.vxEditRecord1.CSRRecordFilterByParent2 = false;
            this.vxEditRecord1.CSRRecordFilterField = "";
            this.vxEditRecord1.CSRRecordFilterField2 = "";
            this.vxEditRecord1.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditRecord1.CSRRecordFilterValue2 = null;
            this.vxEditRecord1.CSRRecordName = "CharterDolgnType";
            this.vxEditRecord1.CSRRecordType = "";
            this.vxEditRecord1.CSRScipGVxod = false;
            this.vxEditRecord1.CSRSkipValidate = false;
            this.vxEditRecord1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditRecord1.Location = new System.Drawing.Point(0, 1371);
            this.vxEditRecord1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord1.Name = "vxEditRecord1";
            this.vxEditRecord1.Size = new System.Drawing.Size(705, 109);
            this.vxEditRecord1.TabIndex = 19;
            // 
            // vxEditCase2
            // 
            this.vxEditCase2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCase2.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
            this.vxEditCase2.CanBeEmpty = false;
            this.vxEditCase2.CheckedIndex = -1;
            this.vxEditCase2.CheckedNumHide = false;
            this.vxEditCase2.CSRCaption = "";
            this.vxEditCase2.CSRCaptionInvisible = false;
            this.vxEditCase2.CSRCaptionPoint = "";
            this.vxEditCase2.CSRReadOnly = false;
            this.vxEditCase2.CSRRecordFieldName = "DolgnType";
            this.vxEditCase2.CSRRecordFilterByParent = false;
            this.vxEditCase2.CSRRecordFilterByParent2 = false;
            this.vxEditCase2.CSRRecordFilterField = "";
            this.vxEditCase2.CSRRecordFilterField2 = "";
            this.vxEditCase2.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditCase2.CSRRecordFilterValue2 = null;
            this.vxEditCase2.CSRRecordName = "";
            this.vxEditCase2.CSRRecordType = null;
            this.vxEditCase2.CSRScipGVxod = false;
            this.vxEditCase2.CSRSkipValidate = false;
            this.vxEditCase2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditCase2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            valueItem3.DataValue = "1|3";
            valueItem3.DisplayText = "1 - лица действуют совместно";
            valueItem4.DataValue = "2";
            valueItem4.DisplayText = "2 - лица действуют независимо друг от друга";
            this.vxEditCase2.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueItem3,
            valueItem4});
            this.vxEditCase2.Location = new System.Drawing.Point(19, 55);
            this.vxEditCase2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditCase2.MaskDetermination = "";
            this.vxEditCase2.Name = "vxEditCase2";
            this.vxEditCase2.Size = new System.Drawing.Size(686, 51);
            this.vxEditCase2.TabIndex = 20;
            // 
            // vxEditRecord5
            // 
            this.vxEditRecord5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord5.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
            this.vxEditRecord5.BoldChild = false;
            this.vxEditRecord5.CanBeEmpty = true;
            this.vxEditRecord5.CausesValidation = false;
            this.vxEditRecord5.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vxEditRecord5.Colapsable = true;
            this.vxEditRecord5.Colapsed = true;
            this.vxEditRecord5.CSRCaption = "Если общество с ограниченной ответственностью будет действовать на основании ти" +
    "пового устава, указать";
            this.vxEditRecord5.CSRCaption2 = "номер типового устава";
            this.vxEditRecord5.CSRCaptionInvisible = false;
            this.vxEditRecord5.CSRCaptionPoint = "9";
            this.vxEditRecord5.CSRReadOnly = false;
            this.vxEditRecord5.CSRRecordFieldName = "CharterNum";
            this.vxEditRecord5.CSRRecordFilterByParent = false;
            this.vxEditRecord5.CSRRecordFilterByParent2 = false;
            this.vxEditRecord5.CSRRecordFilterField = "";
            this.vxEditRecord5.CSRRecordFilterField2 = "";
            this.vxEditRecord5.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditRecord5.CSRRecordFilterValue2 = null;
            this.vxEditRecord5.CSRRecordName = "Charter";
            this.vxEditRecord5.CSRRecordType = "";
            this.vxEditRecord5.CSRScipGVxod = false;
            this.vxEditRecord5.CSRSkipValidate = false;
            this.vxEditRecord5.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditRecord5.Location = new System.Drawing.Point(0, 1309);
            this.vxEditRecord5.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord5.MaxLen = 0;
            this.vxEditRecord5.Name = "vxEditRecord5";
            this.vxEditRecord5.Size = new System.Drawing.Size(705, 62);
            this.vxEditRecord5.TabIndex = 18;
            this.vxEditRecord5.TabStop = false;
            // 
            // vxEditSvedULEGRUL161
            // 
            this.vxEditSvedULEGRUL161.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditSvedULEGRUL161.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
            this.vxEditSvedULEGRUL161.BoldChild = false;
            this.vxEditSvedULEGRUL161.CanBeEmpty = true;
            this.vxEditSvedULEGRUL161.Colapsable = false;
            this.vxEditSvedULEGRUL161.Colapsed = false;
            this.vxEditSvedULEGRUL161.Controls.Add(this.vxEditClosedSvedRDA);
            this.vxEditSvedULEGRUL161.Controls.Add(this.vxEditStringDouble1);
            this.vxEditSvedULEGRUL161.CSRAutoIncrementField = null;
            this.vxEditSvedULEGRUL161.CSRCaption = "Сведения о держателе реестра акционеров акционерного общества";
            this.vxEditSvedULEGRUL161.CSRCaptionInvisible = false;
            this.vxEditSvedULEGRUL161.CSRCaptionPoint = "8";
            this.vxEditSvedULEGRUL161.CSRCaptionPointSkip = true;
            this.vxEditSvedULEGRUL161.CSRCaptionPointStart = 0;
            this.vxEditSvedULEGRUL161.CSRReadOnly = false;
            this.vxEditSvedULEGRUL161.CSRRecordFilterByParent = false;
            this.vxEditSvedULEGRUL161.CSRRecordFilterByParent2 = false;
            this.vxEditSvedULEGRUL161.CSRRecordFilterField = "IdVidObj";
            this.vxEditSvedULEGRUL161.CSRRecordFilterField2 = "";
            this.vxEditSvedULEGRUL161.CSRRecordFilterValue1 = ((long)(202));
            this.vxEditSvedULEGRUL161.CSRRecordFilterValue2 = null;
            this.vxEditSvedULEGRUL161.CSRRecordName = "RDA";
            this.vxEditSvedULEGRUL161.CSRRecordType = "";
            this.vxEditSvedULEGRUL161.CSRScipGVxod = false;
            this.vxEditSvedULEGRUL161.CSRSkipValidate = false;
            this.vxEditSvedULEGRUL161.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditSvedULEGRUL161.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditSvedULEGRUL161.Location = new System.Drawing.Point(0, 1226);
            this.vxEditSvedULEGRUL161.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditSvedULEGRUL161.Name = "vxEditSvedULEGRUL161";
            this.vxEditSvedULEGRUL161.Size = new System.Drawing.Size(705, 83);
            this.vxEditSvedULEGRUL161.TabIndex = 15;
            // 
            // vxEditClosedSvedRDA
            // 
            this.vxEditClosedSvedRDA.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditClosedSvedRDA.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
            this.vxEditClosedSvedRDA.CanBeEmpty = true;
            this.vxEditClosedSvedRDA.CSRCaption = "Ограничение доступа к сведениям\r\n";
            this.vxEditClosedSvedRDA.CSRCaptionInvisible = false;
            this.vxEditClosedSvedRDA.CSRCaptionPoint = "";
            this.vxEditClosedSvedRDA.CSRReadOnly = false;
            this.vxEditClosedSvedRDA.CSRRecordFieldName = "IdStatus";
            this.vxEditClosedSvedRDA.CSRRecordFilterByParent = false;
            this.vxEditClosedSvedRDA.CSRRecordFilterByParent2 = false;
            this.vxEditClosedSvedRDA.CSRRecordFilterField = "";
            this.vxEditClosedSvedRDA.CSRRecordFilterField2 = "";
            this.vxEditClosedSvedRDA.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditClosedSvedRDA.CSRRecordFilterValue2 = null;
            this.vxEditClosedSvedRDA.CSRRecordName = "ClosedSved";
            this.vxEditClosedSvedRDA.CSRRecordType = "";
            this.vxEditClosedSvedRDA.CSRScipGVxod = false;
            this.vxEditClosedSvedRDA.CSRSkipValidate = false;
            this.vxEditClosedSvedRDA.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditClosedSvedRDA.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditClosedSvedRDA.IncludeLiterals = false;
            this.vxEditClosedSvedRDA.InputMask = "n";
            this.vxEditClosedSvedRDA.Location = new System.Drawing.Point(14, 52);
            this.vxEditClosedSvedRDA.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditClosedSvedRDA.Mask = "n";
            this.vxEditClosedSvedRDA.Name = "vxEditClosedSvedRDA";
            this.vxEditClosedSvedRDA.Size = new System.Drawing.Size(691, 28);
            this.vxEditClosedSvedRDA.TabIndex = 17;
            this.vxEditClosedSvedRDA.TextBoxLeft = 215;
            // 
            // vxEditStringDouble1
            // 
            this.vxEditStringDouble1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditStringDouble1.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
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
            this.vxEditStringDouble1.CSRRecordName = "RULObj.RUL";
            this.vxEditStringDouble1.CSRRecordType = null;
            this.vxEditStringDouble1.CSRScipGVxod = false;
            this.vxEditStringDouble1.CSRSkipValidate = false;
            this.vxEditStringDouble1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditStringDouble1.FirstLen = 13;
            this.vxEditStringDouble1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditStringDouble1.Location = new System.Drawing.Point(14, 23);
            this.vxEditStringDouble1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditStringDouble1.Name = "vxEditStringDouble1";
            this.vxEditStringDouble1.SecondLen = 10;
            this.vxEditStringDouble1.Size = new System.Drawing.Size(691, 29);
            this.vxEditStringDouble1.TabIndex = 16;
            // 
            // vxEditRecord2
            // 
            this.vxEditRecord2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord2.BackColor = System.Drawing.Color.DarkGray;
            this.vxEditRecord2.BoldChild = false;
            this.vxEditRecord2.CanBeEmpty = true;
            this.vxEditRecord2.Colapsable = false;
            this.vxEditRecord2.Colapsed = false;
            this.vxEditRecord2.Controls.Add(this.vxEditCapitalSize1);
            this.vxEditRecord2.Controls.Add(this.vxEditCase3);
            this.vxEditRecord2.CSRAutoIncrementField = null;
            this.vxEditRecord2.CSRCaption = "Размер (уставного капитала / складочного капитала / уставного фонда  / паевого фо" +
    "нда)  коммерческой организации ";
            this.vxEditRecord2.CSRCaptionInvisible = false;
            this.vxEditRecord2.CSRCaptionPoint = "7";
            this.vxEditRecord2.CSRCaptionPointSkip = true;
            this.vxEditRecord2.CSRCaptionPointStart = 0;
            this.vxEditRecord2.CSRReadOnly = false;
            this.vxEditRecord2.CSRRecordFilterByParent = false;
            this.vxEditRecord2.CSRRecordFilterByParent2 = false;
            this.vxEditRecord2.CSRRecordFilterField = null;
            this.vxEditRecord2.CSRRecordFilterField2 = "";
            this.vxEditRecord2.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditRecord2.CSRRecordFilterValue2 = null;
            this.vxEditRecord2.CSRRecordName = "Capital";
            this.vxEditRecord2.CSRRecordType = "";
            this.vxEditRecord2.CSRScipGVxod = false;
            this.vxEditRecord2.CSRSkipValidate = false;
            this.vxEditRecord2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditRecord2.Location = new System.Drawing.Point(0, 1075);
            this.vxEditRecord2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord2.Name = "vxEditRecord2";
            this.vxEditRecord2.Size = new System.Drawing.Size(705, 151);
            this.vxEditRecord2.TabIndex = 12;
            // 
            // vxEditCapitalSize1
            // 
            this.vxEditCapitalSize1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCapitalSize1.BackColor = System.Drawing.Color.LightGray;
            this.vxEditCapitalSize1.CanBeEmpty = false;
            this.vxEditCapitalSize1.CSRCaption = "Размер (рублей)";
            this.vxEditCapitalSize1.CSRCaptionInvisible = false;
            this.vxEditCapitalSize1.CSRCaptionPoint = "";
            this.vxEditCapitalSize1.CSRReadOnly = false;
            this.vxEditCapitalSize1.CSRRecordFieldName = "Summa";
            this.vxEditCapitalSize1.CSRRecordFilterByParent = false;
            this.vxEditCapitalSize1.CSRRecordFilterByParent2 = false;
            this.vxEditCapitalSize1.CSRRecordFilterField = "";
            this.vxEditCapitalSize1.CSRRecordFilterField2 = "";
            this.vxEditCapitalSize1.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditCapitalSize1.CSRRecordFilterValue2 = null;
            this.vxEditCapitalSize1.CSRRecordName = "";
            this.vxEditCapitalSize1.CSRRecordType = null;
            this.vxEditCapitalSize1.CSRScipGVxod = false;
            this.vxEditCapitalSize1.CSRSkipValidate = false;
            this.vxEditCapitalSize1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditCapitalSize1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditCapitalSize1.IncludeLiterals = true;
            this.vxEditCapitalSize1.InputMask = "nnn,nnn,nnn,nnn,nnn.nnnn";
            this.vxEditCapitalSize1.Location = new System.Drawing.Point(14, 119);
            this.vxEditCapitalSize1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditCapitalSize1.Mask = "nnn,nnn,nnn,nnn,nnn.nnnn";
            this.vxEditCapitalSize1.Name = "vxEditCapitalSize1";
            this.vxEditCapitalSize1.Size = new System.Drawing.Size(691, 29);
            this.vxEditCapitalSize1.TabIndex = 14;
            this.vxEditCapitalSize1.TextBoxLeft = 183;
            // 
            // vxEditCase3
            // 
            this.vxEditCase3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCase3.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
            this.vxEditCase3.CanBeEmpty = false;
            this.vxEditCase3.CheckedIndex = -1;
            this.vxEditCase3.CheckedNumHide = false;
            this.vxEditCase3.CSRCaption = "";
            this.vxEditCase3.CSRCaptionInvisible = false;
            this.vxEditCase3.CSRCaptionPoint = "";
            this.vxEditCase3.CSRReadOnly = false;
            this.vxEditCase3.CSRRecordFieldName = "IdVidKap";
            this.vxEditCase3.CSRRecordFilterByParent = false;
            this.vxEditCase3.CSRRecordFilterByParent2 = false;
            this.vxEditCase3.CSRRecordFilterField = "";
            this.vxEditCase3.CSRRecordFilterField2 = "";
            this.vxEditCase3.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditCase3.CSRRecordFilterValue2 = "";
            this.vxEditCase3.CSRRecordName = "";
            this.vxEditCase3.CSRRecordType = "";
            this.vxEditCase3.CSRScipGVxod = false;
            this.vxEditCase3.CSRSkipValidate = false;
            this.vxEditCase3.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditCase3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            valueItem7.DataValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            valueItem7.DisplayText = "1-уставного капитала";
            valueItem8.DataValue = new decimal(new int[] {
            2,
            0,
            0,
            0});
            valueItem8.DisplayText = "2-складочного капитала";
            valueItem9.DataValue = new decimal(new int[] {
            3,
            0,
            0,
            0});
            valueItem9.DisplayText = "3-уставного фонда";
            valueItem11.DataValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            valueItem11.DisplayText = "4- паевого фонда";
            this.vxEditCase3.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueItem7,
            valueItem8,
            valueItem9,
            valueItem11});
            this.vxEditCase3.Location = new System.Drawing.Point(14, 23);
            this.vxEditCase3.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditCase3.MaskDetermination = "";
            this.vxEditCase3.Name = "vxEditCase3";
            this.vxEditCase3.Size = new System.Drawing.Size(691, 96);
            this.vxEditCase3.TabIndex = 13;
            // 
            // vxEditString2
            // 
            this.vxEditString2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditString2.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
            this.vxEditString2.CanBeEmpty = true;
            this.vxEditString2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vxEditString2.CSRCaption = "Адрес электронной почты ЮЛ";
            this.vxEditString2.CSRCaptionInvisible = false;
            this.vxEditString2.CSRCaptionPoint = "6";
            this.vxEditString2.CSRReadOnly = false;
            this.vxEditString2.CSRRecordFieldName = "EMail";
            this.vxEditString2.CSRRecordFilterByParent = false;
            this.vxEditString2.CSRRecordFilterByParent2 = false;
            this.vxEditString2.CSRRecordFilterField = "IdVidObj";
            this.vxEditString2.CSRRecordFilterField2 = "Num";
            this.vxEditString2.CSRRecordFilterValue1 = ((long)(703));
            this.vxEditString2.CSRRecordFilterValue2 = "1";
            this.vxEditString2.CSRRecordName = "ContactObj.Contact";
            this.vxEditString2.CSRRecordType = null;
            this.vxEditString2.CSRScipGVxod = false;
            this.vxEditString2.CSRSkipValidate = false;
            this.vxEditString2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditString2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditString2.Location = new System.Drawing.Point(0, 1048);
            this.vxEditString2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditString2.MaxLen = 45;
            this.vxEditString2.Name = "vxEditString2";
            this.vxEditString2.Size = new System.Drawing.Size(705, 27);
            this.vxEditString2.TabIndex = 11;
            // 
            // vxEditAdrFias1
            // 
            this.vxEditAdrFias1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditAdrFias1.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
            this.vxEditAdrFias1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.vxEditAdrFias1.BoldChild = false;
            this.vxEditAdrFias1.CanBeEmpty = false;
            this.vxEditAdrFias1.CausesValidation = false;
            this.vxEditAdrFias1.Colapsable = false;
            this.vxEditAdrFias1.Colapsed = false;
            this.vxEditAdrFias1.CSRAutoIncrementField = null;
            this.vxEditAdrFias1.CSRCaption = "Адрес юридического лица в пределах места нахождения юридического лица";
            this.vxEditAdrFias1.CSRCaptionInvisible = false;
            this.vxEditAdrFias1.CSRCaptionPoint = "5";
            this.vxEditAdrFias1.CSRCaptionPointSkip = false;
            this.vxEditAdrFias1.CSRCaptionPointStart = 0;
            this.vxEditAdrFias1.CSRReadOnly = false;
            this.vxEditAdrFias1.CSRRecordFilterByParent = false;
            this.vxEditAdrFias1.CSRRecordFilterByParent2 = false;
            this.vxEditAdrFias1.CSRRecordFilterField = "";
            this.vxEditAdrFias1.CSRRecordFilterField2 = "";
            this.vxEditAdrFias1.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditAdrFias1.CSRRecordFilterValue2 = null;
            this.vxEditAdrFias1.CSRRecordName = "Adr";
            this.vxEditAdrFias1.CSRRecordType = "";
            this.vxEditAdrFias1.CSRScipGVxod = false;
            this.vxEditAdrFias1.CSRSkipValidate = false;
            this.vxEditAdrFias1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditAdrFias1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditAdrFias1.Location = new System.Drawing.Point(0, 700);
            this.vxEditAdrFias1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditAdrFias1.Name = "vxEditAdrFias1";
            this.vxEditAdrFias1.ShowSounAdr = true;
            this.vxEditAdrFias1.Size = new System.Drawing.Size(705, 348);
            this.vxEditAdrFias1.TabIndex = 10;
            this.vxEditAdrFias1.Enter += new System.EventHandler(this.vxEditAdrFias1_Enter);
            // 
            // R12001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CSRRecordType = "CSRObjectUL";
            this.Name = "R12001";
            this.Size = new System.Drawing.Size(730, 1058);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.vxEditMainList.Panel.ClientArea.ResumeLayout(false);
            this.vxEditMainList.Panel.ResumeLayout(false);
            this.vxEditMainList.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.vxEditMultiList12001A1.Panel.ResumeLayout(false);
            this.vxEditMultiList12001A1.ResumeLayout(false);
            this.ultraTabPageControl3.ResumeLayout(false);
            this.vxListUchrUL110011.Panel.ResumeLayout(false);
            this.vxListUchrUL110011.ResumeLayout(false);
            this.ultraTabPageControl5.ResumeLayout(false);
            this.vxListUchrFL110012.Panel.ResumeLayout(false);
            this.vxListUchrFL110012.ResumeLayout(false);
            this.ultraTabPageControl6.ResumeLayout(false);
            this.vxListUchrRF110011.Panel.ResumeLayout(false);
            this.vxListUchrRF110011.ResumeLayout(false);
            this.ultraTabPageControl7.ResumeLayout(false);
            this.vxEditMultiListPIF110011.Panel.ResumeLayout(false);
            this.vxEditMultiListPIF110011.ResumeLayout(false);
            this.ultraTabPageControl17.ResumeLayout(false);
            this.vxEditMultiListInvestTov110011.Panel.ResumeLayout(false);
            this.vxEditMultiListInvestTov110011.ResumeLayout(false);
            this.ultraTabPageControl8.ResumeLayout(false);
            this.vxEditMultiListDolgnFL110011.Panel.ResumeLayout(false);
            this.vxEditMultiListDolgnFL110011.ResumeLayout(false);
            this.ultraTabPageControl11.ResumeLayout(false);
            this.vxEditListOKVED1.Panel.ResumeLayout(false);
            this.vxEditListOKVED1.ResumeLayout(false);
            this.ultraTabPageControl13.ResumeLayout(false);
            this.vxListFil110011.Panel.ResumeLayout(false);
            this.vxListFil110011.ResumeLayout(false);
            this.vxEditRecord3.ResumeLayout(false);
            this.vxEditRecord3.PerformLayout();
            this.vxEditRecord7.ResumeLayout(false);
            this.vxEditRecord7.PerformLayout();
            this.vxEditRecord6.ResumeLayout(false);
            this.vxEditRecord6.PerformLayout();
            this.vxEditRecord1.ResumeLayout(false);
            this.vxEditRecord1.PerformLayout();
            this.vxEditSvedULEGRUL161.ResumeLayout(false);
            this.vxEditSvedULEGRUL161.PerformLayout();
            this.vxEditRecord2.ResumeLayout(false);
            this.vxEditRecord2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
