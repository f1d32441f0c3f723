using Ixrivo.Lorrara.Csr.VxEditControls16;
using Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList;
using Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16
{
    partial class LegalEntityRegistrationForm
    {
        private System.ComponentModel.IContainer components = null;
        private VxEditNameULRus vxEditNameULRus1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
        private VxEditFIOINN vxEditFIO1;
        private Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList.VxListUchrFL11001 vxListUchrFL110011;
        private Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList.VxListUchrUL11001 vxListUchrUL110011;
        private vxListUchrRF11001 vxListUchrRF110011;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl7;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl10;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl15;
        private VxEditListDoc vxEditListDoc2;
        private vxListDolgn11001 vxEditMultiListDolgnFL110011;
        private VxEditListOKVED vxEditListOKVED1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl14;
        private vxListPIF11001 vxEditMultiListPIF110011;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl TabComment;
        private VxEditRecord vxEditRecord2;
        private VxEditCapitalSize vxEditCapitalSize1;
        private VxEditCase vxEditCase1;
        private VxEditAdrFias2 vxEditAdrFias1;
        private Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditCorpDog vxEditCorpDog1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl11;
        private vxListInvestTov11001 vxEditMultiListInvestTov110011;
        private VxEditAdrFias2MN vxEditAdrFiasMN1;
        private VxEditRecord vxEditRecord1;
        private VxEditCase vxEditCase2;
        private VxEditRecord vxEditRecord4;
        private VxEditStringMask eOGRNIP;
        private VxEditTypedCharter vxEditRecord5;
        private VxEditRecord vxEditSvedULEGRUL161;
        private VxEditStringDouble vxEditStringDouble1;
        private vxEditClosedSved11 vxEditClosedSvedRDA;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private vxListObjection vxListObjection1;
        private VxListZayav11001 vxListZayav110011;
        private VxEditRecord vxEditRecord7;
        private VxEditRecord vxEditRecord6;
        private VxEditText vEsSortName;
        private VxEditText EditNameUL;
        private VxEditOKINList vxEditLeng1;
        private VxComment vxComment1;
        private VxEditString vxEditString2;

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
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab9 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab8 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab10 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab11 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LegalEntityRegistrationForm));
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.vxListUchrUL110011 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList.VxListUchrUL11001();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.vxListUchrFL110011 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList.VxListUchrFL11001();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.vxListUchrRF110011 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList.vxListUchrRF11001();
            this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.vxEditMultiListPIF110011 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList.vxListPIF11001();
            this.ultraTabPageControl11 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.vxEditMultiListInvestTov110011 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList.vxListInvestTov11001();
            this.ultraTabPageControl7 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.vxEditMultiListDolgnFL110011 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList.vxListDolgn11001();
            this.ultraTabPageControl10 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.vxEditListOKVED1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditListOKVED();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.vxListObjection1 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList.vxListObjection();
            this.ultraTabPageControl14 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.vxListZayav110011 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.VxListZayav11001();
            this.ultraTabPageControl15 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.vxEditListDoc2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditListDoc();
            this.TabComment = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.vxComment1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxComment();
            this.vxEditRecord2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditCapitalSize1 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditCapitalSize();
            this.vxEditCase1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase();
            this.vxEditAdrFias1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditAdrFias2();
            this.vxEditAdrFiasMN1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditAdrFias2MN();
            this.vxEditRecord1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditCase2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase();
            this.vxEditRecord4 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.eOGRNIP = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringMask();
            this.vxEditSvedULEGRUL161 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditClosedSvedRDA = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.vxEditClosedSved11();
            this.vxEditStringDouble1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringDouble();
            this.vxEditCorpDog1 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditCorpDog();
            this.vxEditRecord5 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditTypedCharter();
            this.vxEditNameULRus1 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditNameULRus();
            this.vxEditFIO1 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditFIOINN();
            this.vxEditRecord7 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditRecord6 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vEsSortName = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditText();
            this.EditNameUL = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditText();
            this.vxEditLeng1 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditOKINList();
            this.vxEditString2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditString();

            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.vxEditMainList.Panel.ClientArea.SuspendLayout();
            this.vxEditMainList.Panel.SuspendLayout();
            this.vxEditMainList.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            this.vxListUchrUL110011.Panel.SuspendLayout();
            this.vxListUchrUL110011.SuspendLayout();
            this.ultraTabPageControl4.SuspendLayout();
            this.vxListUchrFL110011.Panel.SuspendLayout();
            this.vxListUchrFL110011.SuspendLayout();
            this.ultraTabPageControl5.SuspendLayout();
            this.vxListUchrRF110011.Panel.SuspendLayout();
            this.vxListUchrRF110011.SuspendLayout();
            this.ultraTabPageControl6.SuspendLayout();
            this.vxEditMultiListPIF110011.Panel.SuspendLayout();
            this.vxEditMultiListPIF110011.SuspendLayout();
            this.ultraTabPageControl11.SuspendLayout();
            this.vxEditMultiListInvestTov110011.Panel.SuspendLayout();
            this.vxEditMultiListInvestTov110011.SuspendLayout();
            this.ultraTabPageControl7.SuspendLayout();
            this.vxEditMultiListDolgnFL110011.Panel.SuspendLayout();
            this.vxEditMultiListDolgnFL110011.SuspendLayout();
            this.ultraTabPageControl10.SuspendLayout();
            this.vxEditListOKVED1.Panel.SuspendLayout();
            this.vxEditListOKVED1.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.vxListObjection1.Panel.SuspendLayout();
            this.vxListObjection1.SuspendLayout();
            this.ultraTabPageControl14.SuspendLayout();
            this.vxListZayav110011.Panel.SuspendLayout();
            this.vxListZayav110011.SuspendLayout();
            this.ultraTabPageControl15.SuspendLayout();
            this.vxEditListDoc2.Panel.SuspendLayout();
            this.vxEditListDoc2.SuspendLayout();
            this.TabComment.SuspendLayout();
            this.vxEditRecord2.SuspendLayout();
            this.vxEditRecord1.SuspendLayout();
            this.vxEditRecord4.SuspendLayout();
            this.vxEditSvedULEGRUL161.SuspendLayout();
            this.vxEditRecord7.SuspendLayout();
            this.vxEditRecord6.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.ultraTabPageControl3);
            this.tabControl.Controls.Add(this.ultraTabPageControl4);
            this.tabControl.Controls.Add(this.ultraTabPageControl5);
            this.tabControl.Controls.Add(this.ultraTabPageControl6);
            this.tabControl.Controls.Add(this.ultraTabPageControl7);
            this.tabControl.Controls.Add(this.ultraTabPageControl10);
            this.tabControl.Controls.Add(this.ultraTabPageControl15);
            this.tabControl.Controls.Add(this.ultraTabPageControl14);
            this.tabControl.Controls.Add(this.TabComment);
            this.tabControl.Controls.Add(this.ultraTabPageControl11);
            this.tabControl.Controls.Add(this.ultraTabPageControl2);
            this.tabControl.Size = new System.Drawing.Size(793, 1019);
            // 
            // 
            // 
            this.tabControl.TabPageMargins.ForceSerialization = true;
            appearance1.FontData.BoldAsString = "False";
            ultraTab1.Appearance = appearance1;
            ultraTab1.TabPage = this.ultraTabPageControl3;
            ultraTab1.Text = "Лист А";
            appearance2.FontData.BoldAsString = "False";
            ultraTab2.Appearance = appearance2;
            ultraTab2.TabPage = this.ultraTabPageControl4;
            ultraTab2.Text = "Лист Б";
            appearance3.FontData.BoldAsString = "False";
            ultraTab3.Appearance = appearance3;
            ultraTab3.TabPage = this.ultraTabPageControl5;
            ultraTab3.Text = "Лист В";
            appearance4.FontData.BoldAsString = "False";
            ultraTab4.Appearance = appearance4;
            ultraTab4.TabPage = this.ultraTabPageControl6;
            ultraTab4.Text = "Лист Г";
            appearance5.FontData.BoldAsString = "False";
            ultraTab9.Appearance = appearance5;
            ultraTab9.TabPage = this.ultraTabPageControl11;
            ultraTab9.Text = "Лист Д";
            appearance6.FontData.BoldAsString = "False";
            ultraTab6.Appearance = appearance6;
            ultraTab6.TabPage = this.ultraTabPageControl7;
            ultraTab6.Text = "Лист Е";
            appearance7.FontData.BoldAsString = "True";
            ultraTab7.Appearance = appearance7;
            ultraTab7.TabPage = this.ultraTabPageControl10;
            ultraTab7.Text = "Лист Ж";
            appearance8.FontData.BoldAsString = "False";
            ultraTab8.Appearance = appearance8;
            ultraTab8.TabPage = this.ultraTabPageControl2;
            ultraTab8.Text = "Лист З";
            appearance9.FontData.BoldAsString = "False";
            ultraTab5.Appearance = appearance9;
            ultraTab5.TabPage = this.ultraTabPageControl14;
            ultraTab5.Text = "Лист И";
            appearance10.FontData.BoldAsString = "False";
            ultraTab10.Appearance = appearance10;
            ultraTab10.TabPage = this.ultraTabPageControl15;
            ultraTab10.Text = "Документы";
            appearance11.FontData.BoldAsString = "False";
            ultraTab11.Appearance = appearance11;
            ultraTab11.TabPage = this.TabComment;
            ultraTab11.Text = "Комментарии";
            ultraTab11.Visible = false;
            this.tabControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4,
            ultraTab9,
            ultraTab6,
            ultraTab7,
            ultraTab8,
            ultraTab5,
            ultraTab10,
            ultraTab11});
            this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl2, 0);
            this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl11, 0);
            this.tabControl.Controls.SetChildIndex(this.TabComment, 0);
            this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl14, 0);
            this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl15, 0);
            this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl10, 0);
            this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl7, 0);
            this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl6, 0);
            this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl5, 0);
            this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl4, 0);
            this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl3, 0);
            // 
            // vxEditMainList
            // 
            this.vxEditMainList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            this.vxEditMainList.CSRCaption = "Заявление\r\nо государственной регистрации юридического лица при создании\r\n";
            this.vxEditMainList.CSRRecordType = "CSRObjectUL";
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditRecord4);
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
            this.vxEditMainList.Panel.Size = new System.Drawing.Size(789, 958);
            this.vxEditMainList.Size = new System.Drawing.Size(789, 993);
            this.vxEditMainList.VxForm = "Форма Р11001";
            this.vxEditMainList.VxInfo = "";
            this.vxEditMainList.VxList = "";
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.vxListUchrUL110011);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(789, 993);
            // 
            // vxListUchrUL110011
            // 
            this.vxListUchrUL110011.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.vxListUchrUL110011.CanBeEmpty = true;
            this.vxListUchrUL110011.CaptionPointStart = 0;
            this.vxListUchrUL110011.CSRAutoIncrementField = "Num";
            this.vxListUchrUL110011.CSRCaption = "Сведения об учредителе – юридическом лице";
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
            this.vxListUchrUL110011.CSRRecordType = "CSRObjectUL";
            this.vxListUchrUL110011.CSRScipGVxod = false;
            this.vxListUchrUL110011.CSRSkipValidate = false;
            this.vxListUchrUL110011.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxListUchrUL110011.Location = new System.Drawing.Point(0, 0);
            this.vxListUchrUL110011.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vxListUchrUL110011.MaxListCount = 0;
            this.vxListUchrUL110011.Name = "vxListUchrUL110011";
            // 
            // vxListUchrUL110011.Panel
            // 
            this.vxListUchrUL110011.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxListUchrUL110011.Panel.Location = new System.Drawing.Point(0, 132);
            this.vxListUchrUL110011.Panel.Name = "Panel";
            this.vxListUchrUL110011.Panel.Size = new System.Drawing.Size(789, 861);
            this.vxListUchrUL110011.Panel.TabIndex = 1;
            this.vxListUchrUL110011.Size = new System.Drawing.Size(789, 993);
            this.vxListUchrUL110011.TabIndex = 0;
            this.vxListUchrUL110011.VxForm = "Форма Р11001";
            this.vxListUchrUL110011.VxInfo = "";
            this.vxListUchrUL110011.VxList = "Лист А";
            this.vxListUchrUL110011.WhatForm = 11001;
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.vxListUchrFL110011);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(789, 993);
            // 
            // vxListUchrFL110011
            // 
            this.vxListUchrFL110011.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.vxListUchrFL110011.CanBeEmpty = true;
            this.vxListUchrFL110011.CaptionPointStart = 0;
            this.vxListUchrFL110011.CSRAutoIncrementField = "Num";
            this.vxListUchrFL110011.CSRCaption = "Сведения об учредителе - физическом лице";
            this.vxListUchrFL110011.CSRisAutoDock = true;
            this.vxListUchrFL110011.CSRisEnabledButton = true;
            this.vxListUchrFL110011.CSRReadOnly = false;
            this.vxListUchrFL110011.CSRRecordFilterByParent = false;
            this.vxListUchrFL110011.CSRRecordFilterByParent2 = false;
            this.vxListUchrFL110011.CSRRecordFilterField = "IdVidObj";
            this.vxListUchrFL110011.CSRRecordFilterField2 = "";
            this.vxListUchrFL110011.CSRRecordFilterValue1 = ((long)(3));
            this.vxListUchrFL110011.CSRRecordFilterValue2 = null;
            this.vxListUchrFL110011.CSRRecordName = "Uchr";
            this.vxListUchrFL110011.CSRRecordType = "CSRObjectUL";
            this.vxListUchrFL110011.CSRScipGVxod = false;
            this.vxListUchrFL110011.CSRSkipValidate = false;
            this.vxListUchrFL110011.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxListUchrFL110011.Location = new System.Drawing.Point(0, 0);
            this.vxListUchrFL110011.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vxListUchrFL110011.MaxListCount = 0;
            this.vxListUchrFL110011.Name = "vxListUchrFL110011";
            // 
            // vxListUchrFL110011.Panel
            // 
            this.vxListUchrFL110011.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxListUchrFL110011.Panel.Location = new System.Drawing.Point(0, 132);
            this.vxListUchrFL110011.Panel.Name = "Panel";
            this.vxListUchrFL110011.Panel.Size = new System.Drawing.Size(789, 861);
            this.vxListUchrFL110011.Panel.TabIndex = 1;
            this.vxListUchrFL110011.ShowOGRNP = true;
            this.vxListUchrFL110011.Size = new System.Drawing.Size(789, 993);
            this.vxListUchrFL110011.TabIndex = 0;
            this.vxListUchrFL110011.VxForm = "Форма Р11001";
            this.vxListUchrFL110011.VxInfo = "";
            this.vxListUchrFL110011.VxList = "Лист Б";
            this.vxListUchrFL110011.WhatForm = 11001;
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Controls.Add(this.vxListUchrRF110011);
            this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(789, 993);
            // 
            // vxListUchrRF110011
            // 
            this.vxListUchrRF110011.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.vxListUchrRF110011.CanBeEmpty = true;
            this.vxListUchrRF110011.CaptionPointStart = 0;
            this.vxListUchrRF110011.CSRAutoIncrementField = "Num";
            this.vxListUchrRF110011.CSRCaption = "Сведения об учредителе - Российской Федерации, \r\nсубъекте Российской Федерации," +
    " муниципальном образовании \r\n";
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
            this.vxListUchrRF110011.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vxListUchrRF110011.MaxListCount = 0;
            this.vxListUchrRF110011.Name = "vxListUchrRF110011";
            // 
            // vxListUchrRF110011.Panel
            // 
            this.vxListUchrRF110011.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxListUchrRF110011.Panel.Location = new System.Drawing.Point(0, 132);
            this.vxListUchrRF110011.Panel.Name = "Panel";
            this.vxListUchrRF110011.Panel.Size = new System.Drawing.Size(789, 861);
            this.vxListUchrRF110011.Panel.TabIndex = 1;
            this.vxListUchrRF110011.Size = new System.Drawing.Size(789, 993);
            this.vxListUchrRF110011.TabIndex = 0;
            this.vxListUchrRF110011.VxForm = "Форма Р11001";
            this.vxListUchrRF110011.VxInfo = "";
            this.vxListUchrRF110011.VxList = "Лист В";
            this.vxListUchrRF110011.WhatForm = 11001;
            // 
            // ultraTabPageControl6
            // 
            this.ultraTabPageControl6.Controls.Add(this.vxEditMultiListPIF110011);
            this.ultraTabPageControl6.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl6.Name = "ultraTabPageControl6";
            this.ultraTabPageControl6.Size = new System.Drawing.Size(789, 993);
            // 
            // vxEditMultiListPIF110011
            // 
            this.vxEditMultiListPIF110011.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.vxEditMultiListPIF110011.CanBeEmpty = true;
            this.vxEditMultiListPIF110011.CaptionPointStart = 0;
            this.vxEditMultiListPIF110011.CSRAutoIncrementField = "Num";
            this.vxEditMultiListPIF110011.CSRCaption = "Сведения о паевом инвестиционном фонде, в состав\r\nимущества которого включается " +
    "доля в уставном капитале создаваемого юридического лица";
            this.vxEditMultiListPIF110011.CSRisAutoDock = true;
            this.vxEditMultiListPIF110011.CSRisEnabledButton = true;
            this.vxEditMultiListPIF110011.CSRReadOnly = false;
            this.vxEditMultiListPIF110011.CSRRecordFilterByParent = false;
            this.vxEditMultiListPIF110011.CSRRecordFilterByParent2 = false;
            this.vxEditMultiListPIF110011.CSRRecordFilterField = "IdVidObj";
            this.vxEditMultiListPIF110011.CSRRecordFilterField2 = "";
            this.vxEditMultiListPIF110011.CSRRecordFilterValue1 = ((long)(7));
            this.vxEditMultiListPIF110011.CSRRecordFilterValue2 = null;
            this.vxEditMultiListPIF110011.CSRRecordName = "UchrRF";
            this.vxEditMultiListPIF110011.CSRRecordType = "";
            this.vxEditMultiListPIF110011.CSRScipGVxod = false;
            this.vxEditMultiListPIF110011.CSRSkipValidate = false;
            this.vxEditMultiListPIF110011.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxEditMultiListPIF110011.Location = new System.Drawing.Point(0, 0);
            this.vxEditMultiListPIF110011.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vxEditMultiListPIF110011.MaxListCount = 0;
            this.vxEditMultiListPIF110011.Name = "vxEditMultiListPIF110011";
            // 
            // vxEditMultiListPIF110011.Panel
            // 
            this.vxEditMultiListPIF110011.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxEditMultiListPIF110011.Panel.Location = new System.Drawing.Point(0, 132);
            this.vxEditMultiListPIF110011.Panel.Name = "Panel";
            this.vxEditMultiListPIF110011.Panel.Size = new System.Drawing.Size(789, 861);
            this.vxEditMultiListPIF110011.Panel.TabIndex = 1;
            this.vxEditMultiListPIF110011.Size = new System.Drawing.Size(789, 993);
            this.vxEditMultiListPIF110011.TabIndex = 0;
            this.vxEditMultiListPIF110011.VxForm = "Форма Р11001";
            this.vxEditMultiListPIF110011.VxInfo = "";
            this.vxEditMultiListPIF110011.VxList = "Лист Г";
            this.vxEditMultiListPIF110011.WhatForm = 11001;
            // 
            // ultraTabPageControl11
            // 
            this.ultraTabPageControl11.Controls.Add(this.vxEditMultiListInvestTov110011);
            this.ultraTabPageControl11.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl11.Name = "ultraTabPageControl11";
            this.ultraTabPageControl11.Size = new System.Drawing.Size(789, 993);
            // 
            // vxEditMultiListInvestTov110011
            // 
            this.vxEditMultiListInvestTov110011.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.vxEditMultiListInvestTov110011.CanBeEmpty = true;
            this.vxEditMultiListInvestTov110011.CaptionPointStart = 0;
            this.vxEditMultiListInvestTov110011.CSRAutoIncrementField = "Num";
            this.vxEditMultiListInvestTov110011.CSRCaption = "Сведения о включении доли в уставном/складочном капитале создаваемого юридического л" +
    "ица \r\nв состав общего имущества участников договора инвестиционного товарищества" +
    " ";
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
            this.vxEditMultiListInvestTov110011.CSRRecordType = "CSRObjectUL";
            this.vxEditMultiListInvestTov110011.CSRScipGVxod = false;
            this.vxEditMultiListInvestTov110011.CSRSkipValidate = false;
            this.vxEditMultiListInvestTov110011.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxEditMultiListInvestTov110011.Location = new System.Drawing.Point(0, 0);
            this.vxEditMultiListInvestTov110011.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vxEditMultiListInvestTov110011.MaxListCount = 0;
            this.vxEditMultiListInvestTov110011.Name = "vxEditMultiListInvestTov110011";
            // 
            // vxEditMultiListInvestTov110011.Panel
            // 
            this.vxEditMultiListInvestTov110011.Panel.Location = new System.Drawing.Point(0, 132);
            this.vxEditMultiListInvestTov110011.Panel.Name = "Panel";
            this.vxEditMultiListInvestTov110011.Panel.Size = new System.Drawing.Size(786, 970);
            this.vxEditMultiListInvestTov110011.Panel.TabIndex = 1;
            this.vxEditMultiListInvestTov110011.Size = new System.Drawing.Size(789, 993);
            this.vxEditMultiListInvestTov110011.TabIndex = 0;
            this.vxEditMultiListInvestTov110011.VxForm = "Форма Р11001";
            this.vxEditMultiListInvestTov110011.VxInfo = "";
            this.vxEditMultiListInvestTov110011.VxList = "Лист Д";
            this.vxEditMultiListInvestTov110011.WhatForm = 11001;
            // 
            // ultraTabPageControl7
            // 
            this.ultraTabPageControl7.Controls.Add(this.vxEditMultiListDolgnFL110011);
            this.ultraTabPageControl7.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl7.Name = "ultraTabPageControl7";
            this.ultraTabPageControl7.Size = new System.Drawing.Size(789, 993);
            // 
            // vxEditMultiListDolgnFL110011
            // 
            this.vxEditMultiListDolgnFL110011.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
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
            this.vxEditMultiListDolgnFL110011.CSRRecordFilterValue2 = null;
            this.vxEditMultiListDolgnFL110011.CSRRecordName = "Dolgn";
            this.vxEditMultiListDolgnFL110011.CSRRecordType = "";
            this.vxEditMultiListDolgnFL110011.CSRScipGVxod = false;
            this.vxEditMultiListDolgnFL110011.CSRSkipValidate = false;
            this.vxEditMultiListDolgnFL110011.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxEditMultiListDolgnFL110011.Location = new System.Drawing.Point(0, 0);
            this.vxEditMultiListDolgnFL110011.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vxEditMultiListDolgnFL110011.MaxListCount = 0;
            this.vxEditMultiListDolgnFL110011.Name = "vxEditMultiListDolgnFL110011";
            this.vxEditMultiListDolgnFL110011.NeedDUL = true;
            // 
            // vxEditMultiListDolgnFL110011.Panel
            // 
            this.vxEditMultiListDolgnFL110011.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxEditMultiListDolgnFL110011.Panel.Location = new System.Drawing.Point(0, 132);
            this.vxEditMultiListDolgnFL110011.Panel.Name = "Panel";
            this.vxEditMultiListDolgnFL110011.Panel.Size = new System.Drawing.Size(789, 861);
            this.vxEditMultiListDolgnFL110011.Panel.TabIndex = 1;
            this.vxEditMultiListDolgnFL110011.ShowClosedSved = true;
            this.vxEditMultiListDolgnFL110011.Size = new System.Drawing.Size(789, 993);
            this.vxEditMultiListDolgnFL110011.TabIndex = 0;
            this.vxEditMultiListDolgnFL110011.VxForm = "Форма Р11001";
            this.vxEditMultiListDolgnFL110011.VxInfo = "";
            this.vxEditMultiListDolgnFL110011.VxList = "Лист Е";
            // 
            // ultraTabPageControl10
            // 
            this.ultraTabPageControl10.Controls.Add(this.vxEditListOKVED1);
            this.ultraTabPageControl10.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl10.Name = "ultraTabPageControl10";
            this.ultraTabPageControl10.Size = new System.Drawing.Size(789, 993);
            // 
            // vxEditListOKVED1
            // 
            this.vxEditListOKVED1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            this.vxEditListOKVED1.CanBeEmpty = false;
            this.vxEditListOKVED1.CaptionPointStart = 0;
            this.vxEditListOKVED1.CSR11PointStart = 0;
            this.vxEditListOKVED1.CSRAutoIncrementField = null;
            this.vxEditListOKVED1.CSRCap11First = "Код основного вида деятельности";
            this.vxEditListOKVED1.CSRCap11Second = "Коды дополнительных видов деятельности";
            this.vxEditListOKVED1.CSRCapInv11 = true;
            this.vxEditListOKVED1.CSRCapPoint11 = "";
            this.vxEditListOKVED1.CSRCaption = "Сведения о кодах по Общероссийскому классификатору \r\nвидов экономической деятель" +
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
            this.vxEditListOKVED1.CSRRecordType = "CSRObjectUL";
            this.vxEditListOKVED1.CSRScipGVxod = false;
            this.vxEditListOKVED1.CSRSkipValidate = false;
            this.vxEditListOKVED1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxEditListOKVED1.LabelsInv = true;
            this.vxEditListOKVED1.Location = new System.Drawing.Point(0, 0);
            this.vxEditListOKVED1.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.vxEditListOKVED1.MaxListCount = 0;
            this.vxEditListOKVED1.Name = "vxEditListOKVED1";
            // 
            // vxEditListOKVED1.Panel
            // 
            this.vxEditListOKVED1.Panel.AutoScroll = true;
            this.vxEditListOKVED1.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.vxEditListOKVED1.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxEditListOKVED1.Panel.Location = new System.Drawing.Point(0, 132);
            this.vxEditListOKVED1.Panel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vxEditListOKVED1.Panel.Name = "Panel";
            this.vxEditListOKVED1.Panel.Size = new System.Drawing.Size(789, 861);
            this.vxEditListOKVED1.Panel.TabIndex = 1;
            this.vxEditListOKVED1.Panel.Visible = false;
            this.vxEditListOKVED1.Size = new System.Drawing.Size(789, 993);
            this.vxEditListOKVED1.TabIndex = 0;
            this.vxEditListOKVED1.VxForm = "Форма Р11001";
            this.vxEditListOKVED1.VxInfo = "";
            this.vxEditListOKVED1.VxList = "Лист Ж";
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.vxListObjection1);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(789, 993);
            // 
            // vxListObjection1
            // 
            this.vxListObjection1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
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
            this.vxListObjection1.Panel.AutoScroll = true;
            this.vxListObjection1.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.vxListObjection1.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxListObjection1.Panel.Location = new System.Drawing.Point(0, 30);
            this.vxListObjection1.Panel.Name = "Panel";
            this.vxListObjection1.Panel.Size = new System.Drawing.Size(789, 963);
            this.vxListObjection1.Panel.TabIndex = 1;
            this.vxListObjection1.Size = new System.Drawing.Size(789, 993);
            this.vxListObjection1.TabIndex = 0;
            this.vxListObjection1.VxForm = "Форма Р11001";
            this.vxListObjection1.VxInfo = "";
            this.vxListObjection1.VxList = "Лист З";
            // 
            // ultraTabPageControl14
            // 
            this.ultraTabPageControl14.Controls.Add(this.vxListZayav110011);
            this.ultraTabPageControl14.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl14.Name = "ultraTabPageControl14";
            this.ultraTabPageControl14.Size = new System.Drawing.Size(789, 993);
            // 
            // vxListZayav110011
            // 
            this.vxListZayav110011.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            this.vxListZayav110011.CanBeEmpty = false;
            this.vxListZayav110011.CaptionPointStart = 0;
            this.vxListZayav110011.CSRAutoIncrementField = "Num";
            this.vxListZayav110011.CSRCaption = "Сведения о заявителе";
            this.vxListZayav110011.CSRisAutoDock = true;
            this.vxListZayav110011.CSRisEnabledButton = true;
            this.vxListZayav110011.CSRReadOnly = false;
            this.vxListZayav110011.CSRRecordFilterByParent = false;
            this.vxListZayav110011.CSRRecordFilterByParent2 = false;
            this.vxListZayav110011.CSRRecordFilterField = "";
            this.vxListZayav110011.CSRRecordFilterField2 = "";
            this.vxListZayav110011.CSRRecordFilterValue1 = ((long)(0));
            this.vxListZayav110011.CSRRecordFilterValue2 = null;
            this.vxListZayav110011.CSRRecordName = "GOtpr";
            this.vxListZayav110011.CSRRecordType = "CSRObjectUL";
            this.vxListZayav110011.CSRScipGVxod = false;
            this.vxListZayav110011.CSRSkipValidate = false;
            this.vxListZayav110011.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxListZayav110011.Location = new System.Drawing.Point(0, 0);
            this.vxListZayav110011.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vxListZayav110011.MaxListCount = 0;
            this.vxListZayav110011.Name = "vxListZayav110011";
            this.vxListZayav110011.Panel.AutoScroll = true;
            this.vxListZayav110011.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.vxListZayav110011.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxListZayav110011.Panel.Location = new System.Drawing.Point(0, 132);
            this.vxListZayav110011.Panel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vxListZayav110011.Panel.Name = "Panel";
            this.vxListZayav110011.Panel.Size = new System.Drawing.Size(789, 861);
            this.vxListZayav110011.Panel.TabIndex = 1;
            this.vxListZayav110011.Panel.Visible = false;
            this.vxListZayav110011.Size = new System.Drawing.Size(789, 993);
            this.vxListZayav110011.TabIndex = 0;
            this.vxListZayav110011.VxForm = "Форма Р11001";
            this.vxListZayav110011.VxInfo = "";
            this.vxListZayav110011.VxList = "Лист И";
            // 
            // ultraTabPageControl15
            // 
            this.ultraTabPageControl15.Controls.Add(this.vxEditListDoc2);
            this.ultraTabPageControl15.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl15.Name = "ultraTabPageControl15";
            this.ultraTabPageControl15.Size = new System.Drawing.Size(789, 993);
            // 
            // vxEditListDoc2
            // 
            this.vxEditListDoc2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            this.vxEditListDoc2.CanBeEmpty = false;
            this.vxEditListDoc2.CaptionPointStart = 0;
            this.vxEditListDoc2.CSRAutoIncrementField = "Num";
            this.vxEditListDoc2.CSRCanBeEmptyPlatFileds = true;
            this.vxEditListDoc2.CSRCaption = "Сведения о документах,\r\nпредставленных при регистрации\r\n";
            this.vxEditListDoc2.CSRisAutoDock = true;
            this.vxEditListDoc2.CSRisEnabledButton = true;
            this.vxEditListDoc2.CSRReadOnly = false;
            this.vxEditListDoc2.CSRRecordFilterByParent = false;
            this.vxEditListDoc2.CSRRecordFilterByParent2 = false;
            this.vxEditListDoc2.CSRRecordFilterField = "";
            this.vxEditListDoc2.CSRRecordFilterField2 = "VidPost";
            this.vxEditListDoc2.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditListDoc2.CSRRecordFilterValue2 = "1|2|3|4";
            this.vxEditListDoc2.CSRRecordName = "GDok";
            this.vxEditListDoc2.CSRRecordType = "CSRObjectGVxod";
            this.vxEditListDoc2.CSRScipGVxod = false;
            this.vxEditListDoc2.CSRSkipValidate = false;
            this.vxEditListDoc2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxEditListDoc2.Location = new System.Drawing.Point(0, 0);
            this.vxEditListDoc2.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.vxEditListDoc2.MaxListCount = 0;
            this.vxEditListDoc2.Name = "vxEditListDoc2";
            this.vxEditListDoc2.Panel.AutoScroll = true;
            this.vxEditListDoc2.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.vxEditListDoc2.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxEditListDoc2.Panel.Location = new System.Drawing.Point(0, 132);
            this.vxEditListDoc2.Panel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vxEditListDoc2.Panel.Name = "Panel";
            this.vxEditListDoc2.Panel.Size = new System.Drawing.Size(789, 861);
            this.vxEditListDoc2.Panel.TabIndex = 1;
            this.vxEditListDoc2.Panel.Visible = false;
            this.vxEditListDoc2.Size = new System.Drawing.Size(789, 993);
            this.vxEditListDoc2.TabIndex = 0;
            this.vxEditListDoc2.VxForm = "Форма Р11001";
            this.vxEditListDoc2.VxInfo = "";
            this.vxEditListDoc2.VxList = "Документы";
            // 
            // TabComment
            // 
            this.TabComment.Controls.Add(this.vxComment1);
            this.TabComment.Location = new System.Drawing.Point(-10000, -10000);
            this.TabComment.Name = "TabComment";
            this.TabComment.Size = new System.Drawing.Size(789, 993);
            // 
            // vxComment1
            // 
            this.vxComment1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxComment1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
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
            this.vxComment1.CSRRecordFilterValue1 = 0L;
            this.vxComment1.CSRRecordFilterValue2 = "";
            this.vxComment1.CSRRecordName = "";
            this.vxComment1.CSRRecordType = "CSRObjectGVxod";
            this.vxComment1.CSRScipGVxod = false;
            this.vxComment1.CSRSkipValidate = false;
            this.vxComment1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxComment1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxComment1.Location = new System.Drawing.Point(0, 0);
            this.vxComment1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vxComment1.Name = "vxComment1";
            this.vxComment1.Size = new System.Drawing.Size(789, 993);
            this.vxComment1.TabIndex = 5;
            // 
            // vxEditRecord2
            // 
            this.vxEditRecord2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.vxEditRecord2.BoldChild = false;
            this.vxEditRecord2.CanBeEmpty = true;
            this.vxEditRecord2.Colapsable = false;
            this.vxEditRecord2.Colapsed = false;
            this.vxEditRecord2.Controls.Add(this.vxEditCapitalSize1);
            this.vxEditRecord2.Controls.Add(this.vxEditCase1);
            this.vxEditRecord2.CSRAutoIncrementField = null;
            this.vxEditRecord2.CSRCaption = "Размер (уставного капитала / складочного капитала / уставного фонда  / паевого фон" +
    "да)  коммерческой организации ";
            this.vxEditRecord2.CSRCaptionInvisible = false;
            this.vxEditRecord2.CSRCaptionPoint = "6";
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
            this.vxEditRecord2.Location = new System.Drawing.Point(0, 957);
            this.vxEditRecord2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vxEditRecord2.Name = "vxEditRecord2";
            this.vxEditRecord2.Size = new System.Drawing.Size(768, 151);
            this.vxEditRecord2.TabIndex = 10;
            // 
            // vxEditCapitalSize1
            // 
            this.vxEditCapitalSize1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCapitalSize1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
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
            this.vxEditCapitalSize1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vxEditCapitalSize1.Mask = "nnn,nnn,nnn,nnn,nnn.nnnn";
            this.vxEditCapitalSize1.Name = "vxEditCapitalSize1";
            this.vxEditCapitalSize1.Size = new System.Drawing.Size(754, 29);
            this.vxEditCapitalSize1.TabIndex = 12;
            this.vxEditCapitalSize1.TextBoxLeft = 183;
            // 
            // vxEditCase1
            // 
            this.vxEditCase1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCase1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.vxEditCase1.CanBeEmpty = false;
            this.vxEditCase1.CheckedIndex = -1;
            this.vxEditCase1.CheckedNumHide = false;
            this.vxEditCase1.CSRCaption = "";
            this.vxEditCase1.CSRCaptionInvisible = false;
            this.vxEditCase1.CSRCaptionPoint = "";
            this.vxEditCase1.CSRReadOnly = false;
            this.vxEditCase1.CSRRecordFieldName = "IdVidKap";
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
            this.vxEditCase1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            valueListItem1.DataValue = new decimal(new int[] {1, 0, 0, 0});
            valueListItem1.DisplayText = "1-уставного капитала";
            valueListItem2.DataValue = new decimal(new int[] {2, 0, 0, 0});
            valueListItem2.DisplayText = "2-складочного капитала";
            valueListItem3.DataValue = new decimal(new int[] {3, 0, 0, 0});
            valueListItem3.DisplayText = "3-уставного фонда";
            valueListItem4.DataValue = new decimal(new int[] {5, 0, 0, 0});
            valueListItem4.DisplayText = "4- паевого фонда";
            this.vxEditCase1.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4});
            this.vxEditCase1.Location = new System.Drawing.Point(14, 23);
            this.vxEditCase1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vxEditCase1.MaskDetermination = "";
            this.vxEditCase1.Name = "vxEditCase1";
            this.vxEditCase1.Size = new System.Drawing.Size(754, 96);
            this.vxEditCase1.TabIndex = 11;
            // 
            // vxEditAdrFias1
            // 
            this.vxEditAdrFias1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditAdrFias1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            this.vxEditAdrFias1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.vxEditAdrFias1.BoldChild = false;
            this.vxEditAdrFias1.CanBeEmpty = false;
            this.vxEditAdrFias1.CausesValidation = false;
            this.vxEditAdrFias1.Colapsable = false;
            this.vxEditAdrFias1.Colapsed = false;
            this.vxEditAdrFias1.CSRAutoIncrementField = null;
            this.vxEditAdrFias1.CSRCaption = "Адрес юридического лица в пределах места нахождения юридического лица";
            this.vxEditAdrFias1.CSRCaptionInvisible = false;
            this.vxEditAdrFias1.CSRCaptionPoint = "4";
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
            this.vxEditAdrFias1.CSRRecordType = "RecordAdr";
            this.vxEditAdrFias1.CSRScipGVxod = false;
            this.vxEditAdrFias1.CSRSkipValidate = false;
            this.vxEditAdrFias1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditAdrFias1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditAdrFias1.Location = new System.Drawing.Point(0, 582);
            this.vxEditAdrFias1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vxEditAdrFias1.Name = "vxEditAdrFias1";
            this.vxEditAdrFias1.ShowSounAdr = true;
            this.vxEditAdrFias1.Size = new System.Drawing.Size(768, 348);
            this.vxEditAdrFias1.TabIndex = 8;
            this.vxEditAdrFias1.Enter += new System.EventHandler(this.vxEditAdrFias1_Enter);
            // 
            // vxEditAdrFiasMN1
            // 
            this.vxEditAdrFiasMN1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditAdrFiasMN1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.vxEditAdrFiasMN1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.vxEditAdrFiasMN1.BoldChild = false;
            this.vxEditAdrFiasMN1.CanBeEmpty = false;
            this.vxEditAdrFiasMN1.CausesValidation = false;
            this.vxEditAdrFiasMN1.Colapsable = false;
            this.vxEditAdrFiasMN1.Colapsed = false;
            this.vxEditAdrFiasMN1.CSRAutoIncrementField = null;
            this.vxEditAdrFiasMN1.CSRCaption = "Место нахождения ЮЛ";
            this.vxEditAdrFiasMN1.CSRCaptionInvisible = false;
            this.vxEditAdrFiasMN1.CSRCaptionPoint = "3";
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
            this.vxEditAdrFiasMN1.CSRRecordType = "RecordAdr";
            this.vxEditAdrFiasMN1.CSRScipGVxod = false;
            this.vxEditAdrFiasMN1.CSRSkipValidate = false;
            this.vxEditAdrFiasMN1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditAdrFiasMN1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditAdrFiasMN1.Location = new System.Drawing.Point(0, 421);
            this.vxEditAdrFiasMN1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vxEditAdrFiasMN1.Name = "vxEditAdrFiasMN1";
            this.vxEditAdrFiasMN1.Size = new System.Drawing.Size(768, 161);
            this.vxEditAdrFiasMN1.TabIndex = 7;
            // 
            // vxEditRecord1
            // 
            this.vxEditRecord1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.vxEditRecord1.BoldChild = false;
            this.vxEditRecord1.CanBeEmpty = true;
            this.vxEditRecord1.Colapsable = false;
            this.vxEditRecord1.Colapsed = false;
            this.vxEditRecord1.Controls.Add(this.vxEditCase2);
            this.vxEditRecord1.CSRAutoIncrementField = null;
            this.vxEditRecord1.CSRCaption = resources.GetString("vxEditRecord1.CSRCaption");
            this.vxEditRecord1.CSRCaptionInvisible = false;
            this.vxEditRecord1.CSRCaptionPoint = "9";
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
            this.vxEditRecord1.Location = new System.Drawing.Point(0, 1253);
            this.vxEditRecord1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vxEditRecord1.Name = "vxEditRecord1";
            this.vxEditRecord1.Size = new System.Drawing.Size(768, 112);
            this.vxEditRecord1.TabIndex = 17;
            // 
            // vxEditCase2
            // 
            this.vxEditCase2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCase2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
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
            valueListItem5.DataValue = "1|3";
            valueListItem5.DisplayText = "1 - лица действуют совместно";
            valueListItem6.DataValue = "2";
            valueListItem6.DisplayText = "2 - лица действуют независимо друг от друга";
            this.vxEditCase2.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem5,
            valueListItem6});
            this.vxEditCase2.Location = new System.Drawing.Point(14, 55);
            this.vxEditCase2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vxEditCase2.MaskDetermination = "";
            this.vxEditCase2.Name = "vxEditCase2";
            this.vxEditCase2.Size = new System.Drawing.Size(754, 54);
            this.vxEditCase2.TabIndex = 18;
            // 
            // vxEditRecord4
            // 
            this.vxEditRecord4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.vxEditRecord4.BoldChild = false;
            this.vxEditRecord4.CanBeEmpty = true;
            this.vxEditRecord4.Colapsable = false;
            this.vxEditRecord4.Colapsed = false;
            this.vxEditRecord4.Controls.Add(this.eOGRNIP);
            this.vxEditRecord4.CSRAutoIncrementField = null;
            this.vxEditRecord4.CSRCaption = "Сведения о крестьянском (фермерском) хозяйстве, на базе которого создается произ" +
    "водственный кооператив \r\nили хозяйственное товарищество ";
            this.vxEditRecord4.CSRCaptionInvisible = false;
            this.vxEditRecord4.CSRCaptionPoint = "11";
            this.vxEditRecord4.CSRCaptionPointSkip = true;
            this.vxEditRecord4.CSRCaptionPointStart = 0;
            this.vxEditRecord4.CSRReadOnly = false;
            this.vxEditRecord4.CSRRecordFilterByParent = false;
            this.vxEditRecord4.CSRRecordFilterByParent2 = false;
            this.vxEditRecord4.CSRRecordFilterField = "IdVidObj";
            this.vxEditRecord4.CSRRecordFilterField2 = "Num";
            this.vxEditRecord4.CSRRecordFilterValue1 = ((long)(100079));
            this.vxEditRecord4.CSRRecordFilterValue2 = "-1|1|2|3|4|5|6|7";
            this.vxEditRecord4.CSRRecordName = "Preem";
            this.vxEditRecord4.CSRRecordType = "CSRObjectUL";
            this.vxEditRecord4.CSRScipGVxod = false;
            this.vxEditRecord4.CSRSkipValidate = false;
            this.vxEditRecord4.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditRecord4.Location = new System.Drawing.Point(0, 1507);
            this.vxEditRecord4.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vxEditRecord4.Name = "vxEditRecord4";
            this.vxEditRecord4.Size = new System.Drawing.Size(768, 70);
            this.vxEditRecord4.TabIndex = 20;
            // 
            // eOGRNIP
            // 
            this.eOGRNIP.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.eOGRNIP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.eOGRNIP.CanBeEmpty = true;
            this.eOGRNIP.CSRCaption = "ОГРНИП";
            this.eOGRNIP.CSRCaptionInvisible = false;
            this.eOGRNIP.CSRCaptionPoint = "";
            this.eOGRNIP.CSRReadOnly = false;
            this.eOGRNIP.CSRRecordFieldName = "OGRNIP";
            this.eOGRNIP.CSRRecordFilterByParent = false;
            this.eOGRNIP.CSRRecordFilterByParent2 = false;
            this.eOGRNIP.CSRRecordFilterField = "";
            this.eOGRNIP.CSRRecordFilterField2 = "";
            this.eOGRNIP.CSRRecordFilterValue1 = ((long)(0));
            this.eOGRNIP.CSRRecordFilterValue2 = "";
            this.eOGRNIP.CSRRecordName = "FLObj.FL";
            this.eOGRNIP.CSRRecordType = null;
            this.eOGRNIP.CSRScipGVxod = false;
            this.eOGRNIP.CSRSkipValidate = false;
            this.eOGRNIP.Dock = System.Windows.Forms.DockStyle.Top;
            this.eOGRNIP.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.eOGRNIP.IncludeLiterals = true;
            this.eOGRNIP.InputMask = "nnnnnnnnnnnnnnn";
            this.eOGRNIP.Location = new System.Drawing.Point(19, 39);
            this.eOGRNIP.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.eOGRNIP.Mask = "nnnnnnnnnnnnnnn";
            this.eOGRNIP.Name = "eOGRNIP";
            this.eOGRNIP.Size = new System.Drawing.Size(749, 28);
            this.eOGRNIP.TabIndex = 21;
            this.eOGRNIP.TextBoxLeft = 183;
            // 
            // vxEditSvedULEGRUL161
            // 
            this.vxEditSvedULEGRUL161.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditSvedULEGRUL161.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.vxEditSvedULEGRUL161.BoldChild = false;
            this.vxEditSvedULEGRUL161.CanBeEmpty = true;
            this.vxEditSvedULEGRUL161.Colapsable = false;
            this.vxEditSvedULEGRUL161.Colapsed = false;
            this.vxEditSvedULEGRUL161.Controls.Add(this.vxEditClosedSvedRDA);
            this.vxEditSvedULEGRUL161.Controls.Add(this.vxEditStringDouble1);
            this.vxEditSvedULEGRUL161.CSRAutoIncrementField = null;
            this.vxEditSvedULEGRUL161.CSRCaption = "Сведения о держателе реестра акционеров акционерного общества";
            this.vxEditSvedULEGRUL161.CSRCaptionInvisible = false;
            this.vxEditSvedULEGRUL161.CSRCaptionPoint = "7";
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
            this.vxEditSvedULEGRUL161.Location = new System.Drawing.Point(0, 1108);
            this.vxEditSvedULEGRUL161.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vxEditSvedULEGRUL161.Name = "vxEditSvedULEGRUL161";
            this.vxEditSvedULEGRUL161.Size = new System.Drawing.Size(768, 83);
            this.vxEditSvedULEGRUL161.TabIndex = 13;
            // 
            // vxEditClosedSvedRDA
            // 
            this.vxEditClosedSvedRDA.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditClosedSvedRDA.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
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
            this.vxEditClosedSvedRDA.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vxEditClosedSvedRDA.Mask = "n";
            this.vxEditClosedSvedRDA.Name = "vxEditClosedSvedRDA";
            this.vxEditClosedSvedRDA.Size = new System.Drawing.Size(754, 28);
            this.vxEditClosedSvedRDA.TabIndex = 15;
            this.vxEditClosedSvedRDA.TextBoxLeft = 215;
            // 
            // vxEditStringDouble1
            // 
            this.vxEditStringDouble1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditStringDouble1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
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
            this.vxEditStringDouble1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vxEditStringDouble1.Name = "vxEditStringDouble1";
            this.vxEditStringDouble1.SecondLen = 10;
            this.vxEditStringDouble1.Size = new System.Drawing.Size(754, 29);
            this.vxEditStringDouble1.TabIndex = 14;
            // 
            // vxEditCorpDog1
            // 
            this.vxEditCorpDog1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCorpDog1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.vxEditCorpDog1.BoldChild = false;
            this.vxEditCorpDog1.CanBeEmpty = true;
            this.vxEditCorpDog1.Colapsable = false;
            this.vxEditCorpDog1.Colapsed = false;
            this.vxEditCorpDog1.CSRAutoIncrementField = null;
            this.vxEditCorpDog1.CSRCaption = "Сведения о наличии корпоративного договора";
            this.vxEditCorpDog1.CSRCaptionInvisible = false;
            this.vxEditCorpDog1.CSRCaptionPoint = "10";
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
            this.vxEditCorpDog1.Location = new System.Drawing.Point(0, 1365);
            this.vxEditCorpDog1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vxEditCorpDog1.Name = "vxEditCorpDog1";
            this.vxEditCorpDog1.Size = new System.Drawing.Size(768, 142);
            this.vxEditCorpDog1.TabIndex = 19;
            // 
            // vxEditRecord5
            // 
            this.vxEditRecord5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.vxEditRecord5.BoldChild = false;
            this.vxEditRecord5.CanBeEmpty = true;
            this.vxEditRecord5.CausesValidation = false;
            this.vxEditRecord5.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vxEditRecord5.Colapsable = true;
            this.vxEditRecord5.Colapsed = true;
            this.vxEditRecord5.CSRCaption = "Если общество с ограниченной ответственностью будет действовать на основании тип" +
    "ового устава, указать";
            this.vxEditRecord5.CSRCaption2 = "номер типового устава, на основании которого будет действовать общество с огран" +
    "иченной ответственностью";
            this.vxEditRecord5.CSRCaptionInvisible = false;
            this.vxEditRecord5.CSRCaptionPoint = "8";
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
            this.vxEditRecord5.Location = new System.Drawing.Point(0, 1191);
            this.vxEditRecord5.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vxEditRecord5.MaxLen = 0;
            this.vxEditRecord5.Name = "vxEditRecord5";
            this.vxEditRecord5.Size = new System.Drawing.Size(768, 62);
            this.vxEditRecord5.TabIndex = 16;
            this.vxEditRecord5.TabStop = false;
            // 
            // vxEditNameULRus1
            // 
            this.vxEditNameULRus1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditNameULRus1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            this.vxEditNameULRus1.BoldChild = false;
            this.vxEditNameULRus1.CanBeEmpty = false;
            this.vxEditNameULRus1.Colapsable = false;
            this.vxEditNameULRus1.Colapsed = false;
            this.vxEditNameULRus1.CSRAutoIncrementField = null;
            this.vxEditNameULRus1.CSRCaption = "Наименование юридического лица на русском языке";
            this.vxEditNameULRus1.CSRCaptionInvisible = false;
            this.vxEditNameULRus1.CSRCaptionPoint = "1";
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
            this.vxEditNameULRus1.Location = new System.Drawing.Point(0, 0);
            this.vxEditNameULRus1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vxEditNameULRus1.Name = "vxEditNameULRus1";
            this.vxEditNameULRus1.Size = new System.Drawing.Size(768, 179);
            this.vxEditNameULRus1.TabIndex = 1;
            this.vxEditNameULRus1.ValueChanged += new System.EventHandler(this.vxEditNameULRus1_ValueChanged);
            // 
            // vxEditFIO1
            // 
            this.vxEditFIO1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditFIO1.BackColor = System.Drawing.Color.DarkGray;
            this.vxEditFIO1.BoldChild = false;
            this.vxEditFIO1.CanBeEmpty = false;
            this.vxEditFIO1.Colapsable = false;
            this.vxEditFIO1.Colapsed = false;
            this.vxEditFIO1.CSRAutoIncrementField = null;
            this.vxEditFIO1.CSRCaption = "Фамилия, имя , отчество физического лица";
            this.vxEditFIO1.CSRCaptionInvisible = false;
            this.vxEditFIO1.CSRCaptionPoint = "1";
            this.vxEditFIO1.CSRCaptionPointSkip = false;
            this.vxEditFIO1.CSRCaptionPointStart = 0;
            this.vxEditFIO1.CSRIsINN = true;
            this.vxEditFIO1.CSRReadOnly = false;
            this.vxEditFIO1.CSRRecordFilterByParent = false;
            this.vxEditFIO1.CSRRecordFilterByParent2 = false;
            this.vxEditFIO1.CSRRecordFilterField = "";
            this.vxEditFIO1.CSRRecordFilterField2 = "";
            this.vxEditFIO1.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditFIO1.CSRRecordFilterValue2 = null;
            this.vxEditFIO1.CSRRecordName = "";
            this.vxEditFIO1.CSRRecordType = "RecordFL";
            this.vxEditFIO1.CSRScipGVxod = false;
            this.vxEditFIO1.CSRSkipValidate = false;
            this.vxEditFIO1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditFIO1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditFIO1.Location = new System.Drawing.Point(0, 0);
            this.vxEditFIO1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vxEditFIO1.Name = "vxEditFIO1";
            this.vxEditFIO1.Size = new System.Drawing.Size(603, 136);
            this.vxEditFIO1.TabIndex = 0;
            // 
            // vxEditRecord7
            // 
            this.vxEditRecord7.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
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
            this.vxEditRecord7.CSRCaptionPoint = "2";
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
            this.vxEditRecord7.Location = new System.Drawing.Point(0, 179);
            this.vxEditRecord7.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vxEditRecord7.Name = "vxEditRecord7";
            this.vxEditRecord7.Size = new System.Drawing.Size(768, 242);
            this.vxEditRecord7.TabIndex = 2;
            this.vxEditRecord7.ValueChanged += new System.EventHandler(this.vxEditRecord7_ValueChanged);
            // 
            // vxEditRecord6
            // 
            this.vxEditRecord6.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.vxEditRecord6.BoldChild = false;
            this.vxEditRecord6.CanBeEmpty = true;
            this.vxEditRecord6.Colapsable = false;
            this.vxEditRecord6.Colapsed = false;
            this.vxEditRecord6.Controls.Add(this.vEsSortName);
            this.vxEditRecord6.Controls.Add(this.EditNameUL);
            this.vxEditRecord6.CSRAutoIncrementField = null;
            this.vxEditRecord6.CSRCaption = "Наименование юридического лица на английском языке";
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
            this.vxEditRecord6.CSRRecordType = "CSRObjectUL";
            this.vxEditRecord6.CSRScipGVxod = false;
            this.vxEditRecord6.CSRSkipValidate = false;
            this.vxEditRecord6.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditRecord6.Location = new System.Drawing.Point(14, 91);
            this.vxEditRecord6.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vxEditRecord6.Name = "vxEditRecord6";
            this.vxEditRecord6.Size = new System.Drawing.Size(754, 148);
            this.vxEditRecord6.TabIndex = 4;
            // 
            // vEsSortName
            // 
            this.vEsSortName.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vEsSortName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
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
            this.vEsSortName.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vEsSortName.MaxLength = 500;
            this.vEsSortName.Name = "vEsSortName";
            this.vEsSortName.Size = new System.Drawing.Size(750, 61);
            this.vEsSortName.TabIndex = 6;
            // 
            // EditNameUL
            // 
            this.EditNameUL.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.EditNameUL.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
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
            this.EditNameUL.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.EditNameUL.MaxLength = 1000;
            this.EditNameUL.Name = "EditNameUL";
            this.EditNameUL.Size = new System.Drawing.Size(750, 61);
            this.EditNameUL.TabIndex = 5;
            // 
            // vxEditLeng1
            // 
            this.vxEditLeng1.AutoSize = true;
            this.vxEditLeng1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditLeng1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.vxEditLeng1.CanBeEmpty = false;
            this.vxEditLeng1.CSRCaption = "";
            this.vxEditLeng1.CSRCaptionInvisible = false;
            this.vxEditLeng1.CSRCaptionPoint = "";
            this.vxEditLeng1.CSRReadOnly = false;
            this.vxEditLeng1.CSRRecordFilterByParent = false;
            this.vxEditLeng1.CSRRecordFilterByParent2 = false;
            this.vxEditLeng1.CSRRecordFilterField = "IdStatus";
            this.vxEditLeng1.CSRRecordFilterField2 = "";
            this.vxEditLeng1.CSRRecordFilterValue1 = ((long)(1));
            this.vxEditLeng1.CSRRecordFilterValue2 = "";
            this.vxEditLeng1.CSRRecordName = "NameI";
            this.vxEditLeng1.CSRRecordType = "";
            this.vxEditLeng1.CSRScipGVxod = false;
            this.vxEditLeng1.CSRSkipValidate = false;
            this.vxEditLeng1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditLeng1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditLeng1.Location = new System.Drawing.Point(14, 23);
            this.vxEditLeng1.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.vxEditLeng1.Name = "vxEditLeng1";
            this.vxEditLeng1.Size = new System.Drawing.Size(754, 68);
            this.vxEditLeng1.TabIndex = 3;
            // 
            // vxEditString2
            // 
            this.vxEditString2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditString2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.vxEditString2.CanBeEmpty = true;
            this.vxEditString2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vxEditString2.CSRCaption = "Адрес электронной почты ЮЛ";
            this.vxEditString2.CSRCaptionInvisible = false;
            this.vxEditString2.CSRCaptionPoint = "5";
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
            this.vxEditString2.Location = new System.Drawing.Point(0, 930);
            this.vxEditString2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vxEditString2.MaxLen = 45;
            this.vxEditString2.Name = "vxEditString2";
            this.vxEditString2.Size = new System.Drawing.Size(768, 27);
            this.vxEditString2.TabIndex = 9;
            // 
            // LegalEntityRegistrationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CSRRecordType = "CSRObjectUL";
            this.Name = "R11001";
            this.Size = new System.Drawing.Size(793, 1161);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.vxEditMainList.Panel.ClientArea.ResumeLayout(false);
            this.vxEditMainList.Panel.ResumeLayout(false);
            this.vxEditMainList.ResumeLayout(false);
            this.ultraTabPageControl3.ResumeLayout(false);
            this.vxListUchrUL110011.Panel.ResumeLayout(false);
            this.vxListUchrUL110011.ResumeLayout(false);
            this.ultraTabPageControl4.ResumeLayout(false);
            this.vxListUchrFL110011.Panel.ResumeLayout(false);
            this.vxListUchrFL110011.ResumeLayout(false);
            this.ultraTabPageControl5.ResumeLayout(false);
            this.vxListUchrRF110011.Panel.ResumeLayout(false);
            this.vxListUchrRF110011.ResumeLayout(false);
            this.ultraTabPageControl6.ResumeLayout(false);
            this.vxEditMultiListPIF110011.Panel.ResumeLayout(false);
            this.vxEditMultiListPIF110011.ResumeLayout(false);
            this.ultraTabPageControl11.ResumeLayout(false);
            this.vxEditMultiListInvestTov110011.Panel.ResumeLayout(false);
            this.vxEditMultiListInvestTov110011.ResumeLayout(false);
            this.ultraTabPageControl7.ResumeLayout(false);
            this.vxEditMultiListDolgnFL110011.Panel.ResumeLayout(false);
            this.vxEditMultiListDolgnFL110011.ResumeLayout(false);
            this.ultraTabPageControl10.ResumeLayout(false);
            this.vxEditListOKVED1.Panel.ResumeLayout(false);
            this.vxEditListOKVED1.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.vxListObjection1.Panel.ResumeLayout(false);
            this.vxListObjection1.ResumeLayout(false);
            this.ultraTabPageControl14.ResumeLayout(false);
            this.vxListZayav110011.Panel.ResumeLayout(false);
            this.vxListZayav110011.ResumeLayout(false);
            this.ultraTabPageControl15.ResumeLayout(false);
            this.vxEditListDoc2.Panel.ResumeLayout(false);
            this.vxEditListDoc2.ResumeLayout(false);
            this.TabComment.ResumeLayout(false);
            this.vxEditRecord2.ResumeLayout(false);
            this.vxEditRecord2.PerformLayout();
            this.vxEditRecord1.ResumeLayout(false);
            this.vxEditRecord1.PerformLayout();
            this.vxEditRecord4.ResumeLayout(false);
            this.vxEditRecord4.PerformLayout();
            this.vxEditSvedULEGRUL161.ResumeLayout(false);
            this.vxEditSvedULEGRUL161.PerformLayout();
            this.vxEditRecord7.ResumeLayout(false);
            this.vxEditRecord7.PerformLayout();
            this.vxEditRecord6.ResumeLayout(false);
            this.vxEditRecord6.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
