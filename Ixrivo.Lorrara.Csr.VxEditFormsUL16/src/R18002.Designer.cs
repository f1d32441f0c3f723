namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;
    using Ixrivo.Lorrara.Csr.CsrObjects;
    using Ixrivo.Lorrara.Csr.CsrValidate;
    using Ixrivo.Lorrara.Csr.VxEditControls16;
    using VxEditControls16;
    public class R18002 : Ixrivo.Lorrara.Csr.VxEditControls16.VxEditForm
    {
        /// <summary>Required designer variable.</summary>
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl7;
        private FormList.VxListUchrUL11001 vxListUchrUL110011;
        private VxEditControls16.VxEditRecord vxEditRecord1;
        private VxEditControls16.VxEditCase vxEditCase1;
        private UserControls.VxEditNameULRus vxEditNameULRus2;
        private VxEditAdrFias2 vxEditAdrFias5;
        private VxEditAdrFias2MN vxEditAdrFiasMN4;
        private VxEditControls16.VxEditRecord vxEditRecord3;
        private VxEditControls16.VxEditRecord vxEditRecord3_2;
        private VxEditControls16.VxEditRecord vxEditSvedULEGRUL168;
        private VxEditControls16.VxEditStringDouble vxEditStringDouble8;
        private VxEditControls16.VxEditRecord vxEditRecord7;
        private UserControls.VxEditCapitalSize vxEditCapitalSize1;
        private VxEditControls16.VxEditRecord vxEditRecord6;
        private VxEditControls16.VxEditString vxEditString6;
        private VxEditControls16.VxEditRecord vxEditRecord1_1;
        private VxEditControls16.VxEditStringDouble vxEditStringDouble1;
        private UserControls.VxEditCorpDog vxEditCorpDog10;
        private VxEditControls16.VxEditRecord vxEditRecord9;
        private VxEditControls16.VxEditCase vxEditCase9;
        private FormList.VxListUchrFL11001 vxListUchrFL110011;
        private VxEditControls16.VxEditRecord vxEditRecord11;
        private VxEditControls16.VxEditRecord vxEditRecord11_4;
        private VxEditControls16.VxEditString vxEditString3;
        private VxEditControls16.VxEditString vxEditString2;
        private VxEditControls16.VxEditStringSprKode vxEditStringSprKode1;
        private VxEditControls16.VxEditText vxEditText11_3;
        private VxEditControls16.VxEditText vxEditText11_2;
        private VxEditControls16.VxEditString vxEditString11_1;
        private VxEditControls16.VxEditListOKVED vxEditListOKVED1;
        private FormList.VxListZayav18002 vxListZayav180021;
        private VxEditControls16.VxEditText vEsSortName;
        private VxEditControls16.VxEditText EditNameUL;
        private FormList.VxListFil18002 vxListFil180021;
        private UserControls.VxEditOKINList vxEditOKINList1;
        private FormList.vxListDolgn11001 vxListDolgn110011;
        private UserControls.vxEditClosedSved11 vxEditClosedSved8;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl8;
        private FormList.vxListObjection vxListObjection1;



        public R18002()
        {
            InitializeComponent();
        }

        private void vxEditAdrFias5_Enter(object sender, EventArgs e)
        {
            if (vxEditAdrFias5.Record.IsEmptyOrDefault() && !vxEditAdrFiasMN4.Record.IsEmptyOrDefault())
            {
                ((RecordULAdr)vxEditAdrFias5.Record).Adr.IdObject.Value = ((RecordULAdrMN)vxEditAdrFiasMN4.Record).Adr.IdObject.Value;
                ((RecordULAdr)vxEditAdrFias5.Record).Adr.IdRegion.Value = ((RecordULAdrMN)vxEditAdrFiasMN4.Record).Adr.IdRegion.Value;
                ((RecordULAdr)vxEditAdrFias5.Record).Adr.Region.Value = ((RecordULAdrMN)vxEditAdrFiasMN4.Record).Adr.Region.Value;
                ((RecordULAdr)vxEditAdrFias5.Record).Adr.Region_a.Value = ((RecordULAdrMN)vxEditAdrFiasMN4.Record).Adr.Region_a.Value;
                ((RecordULAdr)vxEditAdrFias5.Record).Adr.IdRaion.Value = ((RecordULAdrMN)vxEditAdrFiasMN4.Record).Adr.IdRaion.Value;
                ((RecordULAdr)vxEditAdrFias5.Record).Adr.Raion.Value = ((RecordULAdrMN)vxEditAdrFiasMN4.Record).Adr.Raion.Value;
                ((RecordULAdr)vxEditAdrFias5.Record).Adr.Raion_a.Value = ((RecordULAdrMN)vxEditAdrFiasMN4.Record).Adr.Raion_a.Value;
                ((RecordULAdr)vxEditAdrFias5.Record).Adr.IdGorod.Value = ((RecordULAdrMN)vxEditAdrFiasMN4.Record).Adr.IdGorod.Value;
                ((RecordULAdr)vxEditAdrFias5.Record).Adr.Gorod.Value = ((RecordULAdrMN)vxEditAdrFiasMN4.Record).Adr.Gorod.Value;
                ((RecordULAdr)vxEditAdrFias5.Record).Adr.Gorod_a.Value = ((RecordULAdrMN)vxEditAdrFiasMN4.Record).Adr.Gorod_a.Value;
                ((RecordULAdr)vxEditAdrFias5.Record).Adr.IdNasP.Value = ((RecordULAdrMN)vxEditAdrFiasMN4.Record).Adr.IdNasP.Value;
                ((RecordULAdr)vxEditAdrFias5.Record).Adr.Nasp.Value = ((RecordULAdrMN)vxEditAdrFiasMN4.Record).Adr.Nasp.Value;
                ((RecordULAdr)vxEditAdrFias5.Record).Adr.Nasp_a.Value = ((RecordULAdrMN)vxEditAdrFiasMN4.Record).Adr.Nasp_a.Value;
                vxEditAdrFias5.UpdateControl();
            }

        }

        /// <summary>Clean up any resources being used.</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>Required method for Designer support - do not modify the contents of this method with the code editor.</summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab60 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab61 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab62 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab63 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab68 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab69 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab70 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(R18002));
            Infragistics.Win.ValueListItem valueListItem20 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem21 = new Infragistics.Win.ValueListItem();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.vxListUchrUL110011 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList.VxListUchrUL11001();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.vxListUchrFL110011 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList.VxListUchrFL11001();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.vxListDolgn110011 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList.vxListDolgn11001();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.vxEditListOKVED1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditListOKVED();
            this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.vxListFil180021 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList.VxListFil18002();
            this.ultraTabPageControl8 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.vxListObjection1 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList.vxListObjection();
            this.ultraTabPageControl7 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.vxListZayav180021 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList.VxListZayav18002();
            this.vxEditRecord1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditRecord1_1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditStringDouble1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringDouble();
            this.vxEditCase1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase();
            this.vxEditAdrFias5 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditAdrFias2();
            this.vxEditAdrFiasMN4 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditAdrFias2MN();
            this.vxEditRecord3 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditRecord3_2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vEsSortName = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditText();
            this.EditNameUL = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditText();
            this.vxEditOKINList1 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditOKINList();
            this.vxEditSvedULEGRUL168 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditClosedSved8 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.vxEditClosedSved11();
            this.vxEditStringDouble8 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringDouble();
            this.vxEditRecord7 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditCapitalSize1 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditCapitalSize();
            this.vxEditRecord6 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditString6 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditString();
            this.vxEditRecord9 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditCase9 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase();
            this.vxEditRecord11 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditRecord11_4 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditString3 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditString();
            this.vxEditString2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditString();
            this.vxEditStringSprKode1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringSprKode();
            this.vxEditText11_3 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditText();
            this.vxEditText11_2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditText();
            this.vxEditString11_1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditString();
            this.vxEditCorpDog10 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditCorpDog();
            this.vxEditNameULRus2 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditNameULRus();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.vxEditMainList.Panel.ClientArea.SuspendLayout();
            this.vxEditMainList.Panel.SuspendLayout();
            this.vxEditMainList.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.vxListUchrUL110011.Panel.SuspendLayout();
            this.vxListUchrUL110011.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            this.vxListUchrFL110011.Panel.SuspendLayout();
            this.vxListUchrFL110011.SuspendLayout();
            this.ultraTabPageControl4.SuspendLayout();
            this.vxListDolgn110011.Panel.SuspendLayout();
            this.vxListDolgn110011.SuspendLayout();
            this.ultraTabPageControl5.SuspendLayout();
            this.vxEditListOKVED1.Panel.SuspendLayout();
            this.vxEditListOKVED1.SuspendLayout();
            this.ultraTabPageControl6.SuspendLayout();
            this.vxListFil180021.Panel.SuspendLayout();
            this.vxListFil180021.SuspendLayout();
            this.ultraTabPageControl8.SuspendLayout();
            this.vxListObjection1.Panel.SuspendLayout();
            this.vxListObjection1.SuspendLayout();
            this.ultraTabPageControl7.SuspendLayout();
            this.vxListZayav180021.Panel.SuspendLayout();
            this.vxListZayav180021.SuspendLayout();
            this.vxEditRecord1.SuspendLayout();
            this.vxEditRecord1_1.SuspendLayout();
            this.vxEditRecord3.SuspendLayout();
            this.vxEditRecord3_2.SuspendLayout();
            this.vxEditSvedULEGRUL168.SuspendLayout();
            this.vxEditRecord7.SuspendLayout();
            this.vxEditRecord6.SuspendLayout();
            this.vxEditRecord9.SuspendLayout();
            this.vxEditRecord11.SuspendLayout();
            this.vxEditRecord11_4.SuspendLayout();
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
            this.tabControl.Controls.Add(this.ultraTabPageControl8);
            this.tabControl.Size = new System.Drawing.Size(708, 695);
            this.tabControl.TabPageMargins.ForceSerialization = true;
            ultraTab60.TabPage = this.ultraTabPageControl2;
            ultraTab60.Text = "Лист А";
            ultraTab61.TabPage = this.ultraTabPageControl3;
            ultraTab61.Text = "Лист Б";
            ultraTab62.TabPage = this.ultraTabPageControl4;
            ultraTab62.Text = "Лист В";
            ultraTab63.TabPage = this.ultraTabPageControl5;
            ultraTab63.Text = "Лист Г";
            ultraTab68.TabPage = this.ultraTabPageControl6;
            ultraTab68.Text = "Лист Д";
            ultraTab69.TabPage = this.ultraTabPageControl8;
            ultraTab69.Text = "Лист Е";
            ultraTab70.TabPage = this.ultraTabPageControl7;
            ultraTab70.Text = "Лист Ж";
            this.tabControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab60,
            ultraTab61,
            ultraTab62,
            ultraTab63,
            ultraTab68,
            ultraTab69,
            ultraTab70});
            this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl8, 0);
            this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl7, 0);
            this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl6, 0);
            this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl5, 0);
            this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl4, 0);
            this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl3, 0);
            this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl2, 0);
            // 
            // vxEditMainList
            // 
            this.vxEditMainList.BackColor = System.Drawing.Color.DarkGray;
            this.vxEditMainList.CSRCaption = "Заявление (уведомление) \r\nо государственной регистрации международной компании," +
    " международного фонда ";
            this.vxEditMainList.CSRRecordType = "CSRObjectUL";
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditRecord11);
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditCorpDog10);
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditRecord9);
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditSvedULEGRUL168);
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditRecord7);
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditRecord6);
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditAdrFias5);
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditAdrFiasMN4);
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditRecord3);
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditNameULRus2);
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditRecord1);
            this.vxEditMainList.Panel.Size = new System.Drawing.Size(704, 634);
            this.vxEditMainList.Size = new System.Drawing.Size(704, 669);
            this.vxEditMainList.VxForm = "Форма Р18002";
            this.vxEditMainList.VxList = "";
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.vxListUchrUL110011);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(704, 669);
            // 
            // vxListUchrUL110011
            // 
            this.vxListUchrUL110011.BackColor = System.Drawing.Color.DarkGray;
            this.vxListUchrUL110011.CanBeEmpty = true;
            this.vxListUchrUL110011.CaptionPointStart = 0;
            this.vxListUchrUL110011.CSRAutoIncrementField = "Num";
            this.vxListUchrUL110011.CSRCaption = "Сведения об участнике – юридическом лице";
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
            this.vxListUchrUL110011.Margin = new System.Windows.Forms.Padding(4);
            this.vxListUchrUL110011.MaxListCount = 0;
            this.vxListUchrUL110011.Name = "vxListUchrUL110011";
            // 
            // vxListUchrUL110011.Panel
            // 
            this.vxListUchrUL110011.Panel.AutoScroll = true;
            this.vxListUchrUL110011.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dashed;
            this.vxListUchrUL110011.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxListUchrUL110011.Panel.Location = new System.Drawing.Point(0, 132);
            this.vxListUchrUL110011.Panel.Margin = new System.Windows.Forms.Padding(4);
            this.vxListUchrUL110011.Panel.Name = "Panel";
            this.vxListUchrUL110011.Panel.Size = new System.Drawing.Size(704, 537);
            this.vxListUchrUL110011.Panel.TabIndex = 1;
            this.vxListUchrUL110011.Panel.Visible = false;
            this.vxListUchrUL110011.Size = new System.Drawing.Size(704, 669);
            this.vxListUchrUL110011.TabIndex = 0;
            this.vxListUchrUL110011.VxForm = "Форма Р18002";
            this.vxListUchrUL110011.VxInfo = "";
            this.vxListUchrUL110011.VxList = "Лист А";
            this.vxListUchrUL110011.WhatForm = 18002;
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.vxListUchrFL110011);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(704, 669);
            // 
            // vxListUchrFL110011
            // 
            this.vxListUchrFL110011.BackColor = System.Drawing.Color.DarkGray;
            this.vxListUchrFL110011.CanBeEmpty = true;
            this.vxListUchrFL110011.CaptionPointStart = 0;
            this.vxListUchrFL110011.CSRAutoIncrementField = "Num";
            this.vxListUchrFL110011.CSRCaption = "Сведения  об участнике - физическом лице";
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
            this.vxListUchrFL110011.Margin = new System.Windows.Forms.Padding(4);
            this.vxListUchrFL110011.MaxListCount = 0;
            this.vxListUchrFL110011.Name = "vxListUchrFL110011";
            // 
            // vxListUchrFL110011.Panel
            // 
            this.vxListUchrFL110011.Panel.AutoScroll = true;
            this.vxListUchrFL110011.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dashed;
            this.vxListUchrFL110011.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxListUchrFL110011.Panel.Location = new System.Drawing.Point(0, 132);
            this.vxListUchrFL110011.Panel.Margin = new System.Windows.Forms.Padding(4);
            this.vxListUchrFL110011.Panel.Name = "Panel";
            this.vxListUchrFL110011.Panel.Size = new System.Drawing.Size(704, 537);
            this.vxListUchrFL110011.Panel.TabIndex = 1;
            this.vxListUchrFL110011.Panel.Visible = false;
            this.vxListUchrFL110011.ShowOGRNP = false;
            this.vxListUchrFL110011.Size = new System.Drawing.Size(704, 669);
            this.vxListUchrFL110011.TabIndex = 0;
            this.vxListUchrFL110011.VxForm = "Форма Р18002";
            this.vxListUchrFL110011.VxInfo = "";
            this.vxListUchrFL110011.VxList = "Лист Б";
            this.vxListUchrFL110011.WhatForm = 18002;
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.vxListDolgn110011);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(704, 669);
            // 
            // vxListDolgn110011
            // 
            this.vxListDolgn110011.BackColor = System.Drawing.Color.DarkGray;
            this.vxListDolgn110011.CanBeEmpty = true;
            this.vxListDolgn110011.CaptionPointStart = 0;
            this.vxListDolgn110011.CSRAutoIncrementField = "Num";
            this.vxListDolgn110011.CSRCaption = "Сведения о лице, имеющем право без доверенности \r\n" +
    "действовать от имени юридического лица ";
            this.vxListDolgn110011.CSRisAutoDock = true;
            this.vxListDolgn110011.CSRisEnabledButton = true;
            this.vxListDolgn110011.CSRReadOnly = false;
            this.vxListDolgn110011.CSRRecordFilterByParent = false;
            this.vxListDolgn110011.CSRRecordFilterByParent2 = false;
            this.vxListDolgn110011.CSRRecordFilterField = "";
            this.vxListDolgn110011.CSRRecordFilterField2 = "";
            this.vxListDolgn110011.CSRRecordFilterValue1 = ((long)(0));
            this.vxListDolgn110011.CSRRecordFilterValue2 = null;
            this.vxListDolgn110011.CSRRecordName = "Dolgn";
            this.vxListDolgn110011.CSRRecordType = "";
            this.vxListDolgn110011.CSRScipGVxod = false;
            this.vxListDolgn110011.CSRSkipValidate = false;
            this.vxListDolgn110011.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxListDolgn110011.Location = new System.Drawing.Point(0, 0);
            this.vxListDolgn110011.Margin = new System.Windows.Forms.Padding(4);
            this.vxListDolgn110011.MaxListCount = 0;
            this.vxListDolgn110011.Name = "vxListDolgn110011";
            this.vxListDolgn110011.NeedDUL = true;
            // 
            // vxListDolgn110011.Panel
            // 
            this.vxListDolgn110011.Panel.AutoScroll = true;
            this.vxListDolgn110011.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dashed;
            this.vxListDolgn110011.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxListDolgn110011.Panel.Location = new System.Drawing.Point(0, 132);
            this.vxListDolgn110011.Panel.Margin = new System.Windows.Forms.Padding(4);
            this.vxListDolgn110011.Panel.Name = "Panel";
            this.vxListDolgn110011.Panel.Size = new System.Drawing.Size(704, 537);
            this.vxListDolgn110011.Panel.TabIndex = 1;
            this.vxListDolgn110011.Panel.Visible = false;
            this.vxListDolgn110011.ShowClosedSved = true;
            this.vxListDolgn110011.Size = new System.Drawing.Size(704, 669);
            this.vxListDolgn110011.TabIndex = 0;
            this.vxListDolgn110011.VxForm = " Форма Р18002";
            this.vxListDolgn110011.VxInfo = "";
            this.vxListDolgn110011.VxList = "Лист В";
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Controls.Add(this.vxEditListOKVED1);
            this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(704, 669);
            // 
            // vxEditListOKVED1
            // 
            this.vxEditListOKVED1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(253)))));
            this.vxEditListOKVED1.CanBeEmpty = true;
            this.vxEditListOKVED1.CaptionPointStart = 0;
            this.vxEditListOKVED1.CSR11PointStart = 0;
            this.vxEditListOKVED1.CSRAutoIncrementField = null;
            this.vxEditListOKVED1.CSRCap11First = "Код основного вида деятельности";
            this.vxEditListOKVED1.CSRCap11Second = "Коды дополнительных видов деятельности";
            this.vxEditListOKVED1.CSRCapInv11 = true;
            this.vxEditListOKVED1.CSRCapPoint11 = "";
            this.vxEditListOKVED1.CSRCaption = "Сведения о кодах по Общероссийскому классификатору видов экономической деятельн" +
    "ости";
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
            this.vxEditListOKVED1.CSRRecordType = "CSRObjectUL";
            this.vxEditListOKVED1.CSRScipGVxod = false;
            this.vxEditListOKVED1.CSRSkipValidate = false;
            this.vxEditListOKVED1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxEditListOKVED1.LabelsInv = true;
            this.vxEditListOKVED1.Location = new System.Drawing.Point(0, 0);
            this.vxEditListOKVED1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditListOKVED1.MaxListCount = 0;
            this.vxEditListOKVED1.Name = "vxEditListOKVED1";
            this.vxEditListOKVED1.Panel.AutoScroll = true;
            this.vxEditListOKVED1.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dashed;
            this.vxEditListOKVED1.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxEditListOKVED1.Panel.Location = new System.Drawing.Point(0, 132);
            this.vxEditListOKVED1.Panel.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditListOKVED1.Panel.Name = "Panel";
            this.vxEditListOKVED1.Panel.Size = new System.Drawing.Size(704, 537);
            this.vxEditListOKVED1.Panel.TabIndex = 1;
            this.vxEditListOKVED1.Panel.Visible = false;
            this.vxEditListOKVED1.Size = new System.Drawing.Size(704, 669);
            this.vxEditListOKVED1.TabIndex = 0;
            this.vxEditListOKVED1.VxForm = "Форма Р18002";
            this.vxEditListOKVED1.VxInfo = "";
            this.vxEditListOKVED1.VxList = "Лист Г";
            // 
            // ultraTabPageControl6
            // 
            this.ultraTabPageControl6.Controls.Add(this.vxListFil180021);
            this.ultraTabPageControl6.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl6.Name = "ultraTabPageControl6";
            this.ultraTabPageControl6.Size = new System.Drawing.Size(704, 669);
            // 
            // vxListFil180021
            // 
            this.vxListFil180021.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxListFil180021.CanBeEmpty = true;
            this.vxListFil180021.CaptionPointStart = 0;
            this.vxListFil180021.CSRAutoIncrementField = "Num";
            this.vxListFil180021.CSRCaption = "Сведения о филиале/представительстве";
            this.vxListFil180021.CSRisAutoDock = true;
            this.vxListFil180021.CSRisEnabledButton = true;
            this.vxListFil180021.CSRReadOnly = false;
            this.vxListFil180021.CSRRecordFilterByParent = false;
            this.vxListFil180021.CSRRecordFilterByParent2 = false;
            this.vxListFil180021.CSRRecordFilterField = "";
            this.vxListFil180021.CSRRecordFilterField2 = "";
            this.vxListFil180021.CSRRecordFilterValue1 = ((long)(0));
            this.vxListFil180021.CSRRecordFilterValue2 = null;
            this.vxListFil180021.CSRRecordName = "Fil";
            this.vxListFil180021.CSRRecordType = "CSRObjectUL";
            this.vxListFil180021.CSRScipGVxod = false;
            this.vxListFil180021.CSRSkipValidate = false;
            this.vxListFil180021.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxListFil180021.Location = new System.Drawing.Point(0, 0);
            this.vxListFil180021.Margin = new System.Windows.Forms.Padding(4);
            this.vxListFil180021.MaxListCount = 0;
            this.vxListFil180021.Name = "vxListFil180021";
            // 
            // vxListFil180021.Panel
            // 
            this.vxListFil180021.Panel.AutoScroll = true;
            this.vxListFil180021.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dashed;
            this.vxListFil180021.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxListFil180021.Panel.Location = new System.Drawing.Point(0, 132);
            this.vxListFil180021.Panel.Margin = new System.Windows.Forms.Padding(4);
            this.vxListFil180021.Panel.Name = "Panel";
            this.vxListFil180021.Panel.Size = new System.Drawing.Size(704, 537);
            this.vxListFil180021.Panel.TabIndex = 1;
            this.vxListFil180021.Panel.Visible = false;
            this.vxListFil180021.Size = new System.Drawing.Size(704, 669);
            this.vxListFil180021.TabIndex = 0;
            this.vxListFil180021.VxForm = " Форма Р18002";
            this.vxListFil180021.VxInfo = "";
            this.vxListFil180021.VxList = "Лист Д";
            // 
            // ultraTabPageControl8
            // 
            this.ultraTabPageControl8.Controls.Add(this.vxListObjection1);
            this.ultraTabPageControl8.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl8.Name = "ultraTabPageControl8";
            this.ultraTabPageControl8.Size = new System.Drawing.Size(704, 669);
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
            this.vxListObjection1.CSRRecordName = "";
            this.vxListObjection1.CSRRecordType = null;
            this.vxListObjection1.CSRScipGVxod = false;
            this.vxListObjection1.CSRSkipValidate = false;
            this.vxListObjection1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxListObjection1.Location = new System.Drawing.Point(0, 0);
            this.vxListObjection1.Name = "vxListObjection1";
            // 
            // vxListObjection1.Panel
            // 
            this.vxListObjection1.Panel.AutoScroll = true;
            this.vxListObjection1.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dashed;
            this.vxListObjection1.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxListObjection1.Panel.Location = new System.Drawing.Point(0, 30);
            this.vxListObjection1.Panel.Name = "Panel";
            this.vxListObjection1.Panel.Size = new System.Drawing.Size(704, 639);
            this.vxListObjection1.Panel.TabIndex = 1;
            this.vxListObjection1.Size = new System.Drawing.Size(704, 669);
            this.vxListObjection1.TabIndex = 0;
            this.vxListObjection1.VxForm = " Форма Р18002";
            this.vxListObjection1.VxInfo = "";
            this.vxListObjection1.VxList = "Лист Е";
            // 
            // ultraTabPageControl7
            // 
            this.ultraTabPageControl7.Controls.Add(this.vxListZayav180021);
            this.ultraTabPageControl7.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl7.Name = "ultraTabPageControl7";
            this.ultraTabPageControl7.Size = new System.Drawing.Size(704, 669);
            // 
            // vxListZayav180021
            // 
            this.vxListZayav180021.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxListZayav180021.CanBeEmpty = false;
            this.vxListZayav180021.CaptionPointStart = 0;
            this.vxListZayav180021.CSRAutoIncrementField = "Num";
            this.vxListZayav180021.CSRCaption = "Сведения о заявителе";
            this.vxListZayav180021.CSRisAutoDock = true;
            this.vxListZayav180021.CSRisEnabledButton = true;
            this.vxListZayav180021.CSRReadOnly = false;
            this.vxListZayav180021.CSRRecordFilterByParent = false;
            this.vxListZayav180021.CSRRecordFilterByParent2 = false;
            this.vxListZayav180021.CSRRecordFilterField = "IdVidOtpr";
            this.vxListZayav180021.CSRRecordFilterField2 = "";
            this.vxListZayav180021.CSRRecordFilterValue1 = ((long)(1));
            this.vxListZayav180021.CSRRecordFilterValue2 = null;
            this.vxListZayav180021.CSRRecordName = "GOtpr";
            this.vxListZayav180021.CSRRecordType = "CSRObjectUL";
            this.vxListZayav180021.CSRScipGVxod = false;
            this.vxListZayav180021.CSRSkipValidate = false;
            this.vxListZayav180021.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxListZayav180021.Location = new System.Drawing.Point(0, 0);
            this.vxListZayav180021.Margin = new System.Windows.Forms.Padding(4);
            this.vxListZayav180021.MaxListCount = 0;
            this.vxListZayav180021.Name = "vxListZayav180021";
            // 
            // vxListZayav180021.Panel
            // 
            this.vxListZayav180021.Panel.AutoScroll = true;
            this.vxListZayav180021.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dashed;
            this.vxListZayav180021.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxListZayav180021.Panel.Location = new System.Drawing.Point(0, 132);
            this.vxListZayav180021.Panel.Margin = new System.Windows.Forms.Padding(4);
            this.vxListZayav180021.Panel.Name = "Panel";
            this.vxListZayav180021.Panel.Size = new System.Drawing.Size(704, 537);
            this.vxListZayav180021.Panel.TabIndex = 1;
            this.vxListZayav180021.Panel.Visible = false;
            this.vxListZayav180021.ShowNotary = true;
            this.vxListZayav180021.Size = new System.Drawing.Size(704, 669);
            this.vxListZayav180021.TabIndex = 0;
            this.vxListZayav180021.VxForm = "Форма Р18002";
            this.vxListZayav180021.VxInfo = "";
            this.vxListZayav180021.VxList = "Лист Ж";
            // 
            // vxEditRecord1
            // 
            this.vxEditRecord1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditRecord1.BoldChild = false;
            this.vxEditRecord1.CanBeEmpty = false;
            this.vxEditRecord1.Colapsable = false;
            this.vxEditRecord1.Colapsed = false;
            this.vxEditRecord1.Controls.Add(this.vxEditRecord1_1);
            this.vxEditRecord1.Controls.Add(this.vxEditCase1);
            this.vxEditRecord1.CSRAutoIncrementField = null;
            this.vxEditRecord1.CSRCaption = "Причина представления заявления";
            this.vxEditRecord1.CSRCaptionInvisible = false;
            this.vxEditRecord1.CSRCaptionPoint = "1";
            this.vxEditRecord1.CSRCaptionPointSkip = true;
            this.vxEditRecord1.CSRCaptionPointStart = 1;
            this.vxEditRecord1.CSRReadOnly = false;
            this.vxEditRecord1.CSRRecordFilterByParent = false;
            this.vxEditRecord1.CSRRecordFilterByParent2 = false;
            this.vxEditRecord1.CSRRecordFilterField = "";
            this.vxEditRecord1.CSRRecordFilterField2 = "";
            this.vxEditRecord1.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditRecord1.CSRRecordFilterValue2 = null;
            this.vxEditRecord1.CSRRecordName = "";
            this.vxEditRecord1.CSRRecordType = "CSRObjectGVxod";
            this.vxEditRecord1.CSRScipGVxod = false;
            this.vxEditRecord1.CSRSkipValidate = false;
            this.vxEditRecord1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditRecord1.Location = new System.Drawing.Point(0, 0);
            this.vxEditRecord1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord1.Name = "vxEditRecord1";
            this.vxEditRecord1.Size = new System.Drawing.Size(683, 311);
            this.vxEditRecord1.TabIndex = 0;
            // 
            // vxEditRecord1_1
            // 
            this.vxEditRecord1_1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord1_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditRecord1_1.BoldChild = false;
            this.vxEditRecord1_1.CanBeEmpty = false;
            this.vxEditRecord1_1.Colapsable = false;
            this.vxEditRecord1_1.Colapsed = false;
            this.vxEditRecord1_1.Controls.Add(this.vxEditStringDouble1);
            this.vxEditRecord1_1.CSRAutoIncrementField = null;
            this.vxEditRecord1_1.CSRCaption = "Для значений 2, 3, 4 указать";
            this.vxEditRecord1_1.CSRCaptionInvisible = false;
            this.vxEditRecord1_1.CSRCaptionPoint = "";
            this.vxEditRecord1_1.CSRCaptionPointSkip = true;
            this.vxEditRecord1_1.CSRCaptionPointStart = 0;
            this.vxEditRecord1_1.CSRReadOnly = false;
            this.vxEditRecord1_1.CSRRecordFilterByParent = false;
            this.vxEditRecord1_1.CSRRecordFilterByParent2 = false;
            this.vxEditRecord1_1.CSRRecordFilterField = "";
            this.vxEditRecord1_1.CSRRecordFilterField2 = "";
            this.vxEditRecord1_1.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditRecord1_1.CSRRecordFilterValue2 = null;
            this.vxEditRecord1_1.CSRRecordName = "";
            this.vxEditRecord1_1.CSRRecordType = "CSRObjectUL";
            this.vxEditRecord1_1.CSRScipGVxod = false;
            this.vxEditRecord1_1.CSRSkipValidate = false;
            this.vxEditRecord1_1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord1_1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditRecord1_1.Location = new System.Drawing.Point(14, 253);
            this.vxEditRecord1_1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord1_1.Name = "vxEditRecord1_1";
            this.vxEditRecord1_1.Size = new System.Drawing.Size(669, 55);
            this.vxEditRecord1_1.TabIndex = 2;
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
            this.vxEditStringDouble1.Location = new System.Drawing.Point(4, 23);
            this.vxEditStringDouble1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditStringDouble1.Name = "vxEditStringDouble1";
            this.vxEditStringDouble1.SecondLen = 10;
            this.vxEditStringDouble1.Size = new System.Drawing.Size(665, 29);
            this.vxEditStringDouble1.TabIndex = 3;
            // 
            // vxEditCase1
            // 
            this.vxEditCase1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCase1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditCase1.CanBeEmpty = false;
            this.vxEditCase1.CheckedIndex = -1;
            this.vxEditCase1.CheckedNumHide = true;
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
            this.vxEditCase1.CSRRecordFilterValue2 = null;
            this.vxEditCase1.CSRRecordName = "";
            this.vxEditCase1.CSRRecordType = null;
            this.vxEditCase1.CSRScipGVxod = false;
            this.vxEditCase1.CSRSkipValidate = false;
            this.vxEditCase1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditCase1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            valueListItem5.DataValue = "111041";
            valueListItem5.DisplayText = "1 – государственная регистрация юридического лица в связи с изменением иностранн" +
    "ым юридическим лицом личного закона в порядке редомициляции";
            valueListItem6.DataValue = "125011";
            valueListItem6.DisplayText = "2 – прекращение статуса международной компании";
            valueListItem7.DataValue = "141501";
            valueListItem7.DisplayText = "3 – намерение международной компании изменить личный закон в связи с регистрацие" +
    "й международной компании в иностранном государстве в порядке редомициляции";
            valueListItem8.DataValue = "145001";
            valueListItem8.DisplayText = "4 – исключение международной компании из Единого государственного реестра юриди" +
    "ческих лиц в связи с регистрацией международной компании в иностранном государ" +
    "стве в порядке редомициляции";
            valueListItem9.DataValue = "112021";
            valueListItem9.DisplayText = "5 – государственная регистрация юридического лица в порядке инкорпорации";
            this.vxEditCase1.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem5,
            valueListItem6,
            valueListItem7,
            valueListItem8,
            valueListItem9});
            this.vxEditCase1.Location = new System.Drawing.Point(14, 23);
            this.vxEditCase1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditCase1.MaskDetermination = "";
            this.vxEditCase1.Name = "vxEditCase1";
            this.vxEditCase1.Size = new System.Drawing.Size(669, 230);
            this.vxEditCase1.TabIndex = 1;
            // 
            // vxEditAdrFias5
            // 
            this.vxEditAdrFias5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditAdrFias5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditAdrFias5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.vxEditAdrFias5.BoldChild = false;
            this.vxEditAdrFias5.CanBeEmpty = false;
            this.vxEditAdrFias5.CausesValidation = false;
            this.vxEditAdrFias5.Colapsable = false;
            this.vxEditAdrFias5.Colapsed = false;
            this.vxEditAdrFias5.CSRAutoIncrementField = null;
            this.vxEditAdrFias5.CSRCaption = "Адрес юридического лица в пределах места нахождения юридического лица";
            this.vxEditAdrFias5.CSRCaptionInvisible = false;
            this.vxEditAdrFias5.CSRCaptionPoint = "5";
            this.vxEditAdrFias5.CSRCaptionPointSkip = false;
            this.vxEditAdrFias5.CSRCaptionPointStart = 0;
            this.vxEditAdrFias5.CSRReadOnly = false;
            this.vxEditAdrFias5.CSRRecordFilterByParent = false;
            this.vxEditAdrFias5.CSRRecordFilterByParent2 = false;
            this.vxEditAdrFias5.CSRRecordFilterField = "";
            this.vxEditAdrFias5.CSRRecordFilterField2 = "";
            this.vxEditAdrFias5.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditAdrFias5.CSRRecordFilterValue2 = null;
            this.vxEditAdrFias5.CSRRecordName = "Adr";
            this.vxEditAdrFias5.CSRRecordType = "RecordAdr";
            this.vxEditAdrFias5.CSRScipGVxod = false;
            this.vxEditAdrFias5.CSRSkipValidate = false;
            this.vxEditAdrFias5.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditAdrFias5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditAdrFias5.Location = new System.Drawing.Point(0, 893);
            this.vxEditAdrFias5.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditAdrFias5.Name = "vxEditAdrFias5";
            this.vxEditAdrFias5.ShowSounAdr = true;
            this.vxEditAdrFias5.Size = new System.Drawing.Size(683, 348);
            this.vxEditAdrFias5.TabIndex = 11;
            this.vxEditAdrFias5.Enter += new System.EventHandler(this.vxEditAdrFias5_Enter);
            // 
            // vxEditAdrFiasMN4
            // 
            this.vxEditAdrFiasMN4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditAdrFiasMN4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditAdrFiasMN4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.vxEditAdrFiasMN4.BoldChild = false;
            this.vxEditAdrFiasMN4.CanBeEmpty = false;
            this.vxEditAdrFiasMN4.CausesValidation = false;
            this.vxEditAdrFiasMN4.Colapsable = false;
            this.vxEditAdrFiasMN4.Colapsed = false;
            this.vxEditAdrFiasMN4.CSRAutoIncrementField = null;
            this.vxEditAdrFiasMN4.CSRCaption = "Место нахождения юридического лица";
            this.vxEditAdrFiasMN4.CSRCaptionInvisible = false;
            this.vxEditAdrFiasMN4.CSRCaptionPoint = "4";
            this.vxEditAdrFiasMN4.CSRCaptionPointSkip = false;
            this.vxEditAdrFiasMN4.CSRCaptionPointStart = 0;
            this.vxEditAdrFiasMN4.CSRReadOnly = false;
            this.vxEditAdrFiasMN4.CSRRecordFilterByParent = false;
            this.vxEditAdrFiasMN4.CSRRecordFilterByParent2 = false;
            this.vxEditAdrFiasMN4.CSRRecordFilterField = "";
            this.vxEditAdrFiasMN4.CSRRecordFilterField2 = "PrzMNCh";
            this.vxEditAdrFiasMN4.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditAdrFiasMN4.CSRRecordFilterValue2 = "2|0";
            this.vxEditAdrFiasMN4.CSRRecordName = "AdrMN";
            this.vxEditAdrFiasMN4.CSRRecordType = "RecordAdr";
            this.vxEditAdrFiasMN4.CSRScipGVxod = false;
            this.vxEditAdrFiasMN4.CSRSkipValidate = false;
            this.vxEditAdrFiasMN4.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditAdrFiasMN4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditAdrFiasMN4.Location = new System.Drawing.Point(0, 732);
            this.vxEditAdrFiasMN4.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditAdrFiasMN4.Name = "vxEditAdrFiasMN4";
            this.vxEditAdrFiasMN4.Size = new System.Drawing.Size(683, 161);
            this.vxEditAdrFiasMN4.TabIndex = 10;
            // 
            // vxEditRecord3
            // 
            this.vxEditRecord3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditRecord3.BoldChild = false;
            this.vxEditRecord3.CanBeEmpty = false;
            this.vxEditRecord3.Colapsable = false;
            this.vxEditRecord3.Colapsed = false;
            this.vxEditRecord3.Controls.Add(this.vxEditRecord3_2);
            this.vxEditRecord3.Controls.Add(this.vxEditOKINList1);
            this.vxEditRecord3.CSRAutoIncrementField = null;
            this.vxEditRecord3.CSRCaption = "Сведения о наличии у юридического лица наименования на языках народов Российск" +
    "ой Федерации и (или) на иностранных языках";
            this.vxEditRecord3.CSRCaptionInvisible = false;
            this.vxEditRecord3.CSRCaptionPoint = "3";
            this.vxEditRecord3.CSRCaptionPointSkip = true;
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
            this.vxEditRecord3.Location = new System.Drawing.Point(0, 490);
            this.vxEditRecord3.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord3.Name = "vxEditRecord3";
            this.vxEditRecord3.Size = new System.Drawing.Size(683, 242);
            this.vxEditRecord3.TabIndex = 5;
            // 
            // vxEditRecord3_2
            // 
            this.vxEditRecord3_2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord3_2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditRecord3_2.BoldChild = false;
            this.vxEditRecord3_2.CanBeEmpty = true;
            this.vxEditRecord3_2.Colapsable = false;
            this.vxEditRecord3_2.Colapsed = false;
            this.vxEditRecord3_2.Controls.Add(this.vEsSortName);
            this.vxEditRecord3_2.Controls.Add(this.EditNameUL);
            this.vxEditRecord3_2.CSRAutoIncrementField = null;
            this.vxEditRecord3_2.CSRCaption = "Наименование юридического лица на английском языке";
            this.vxEditRecord3_2.CSRCaptionInvisible = false;
            this.vxEditRecord3_2.CSRCaptionPoint = "";
            this.vxEditRecord3_2.CSRCaptionPointSkip = true;
            this.vxEditRecord3_2.CSRCaptionPointStart = 0;
            this.vxEditRecord3_2.CSRReadOnly = false;
            this.vxEditRecord3_2.CSRRecordFilterByParent = false;
            this.vxEditRecord3_2.CSRRecordFilterByParent2 = false;
            this.vxEditRecord3_2.CSRRecordFilterField = "";
            this.vxEditRecord3_2.CSRRecordFilterField2 = "";
            this.vxEditRecord3_2.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditRecord3_2.CSRRecordFilterValue2 = null;
            this.vxEditRecord3_2.CSRRecordName = "";
            this.vxEditRecord3_2.CSRRecordType = "";
            this.vxEditRecord3_2.CSRScipGVxod = false;
            this.vxEditRecord3_2.CSRSkipValidate = false;
            this.vxEditRecord3_2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord3_2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditRecord3_2.Location = new System.Drawing.Point(14, 91);
            this.vxEditRecord3_2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord3_2.Name = "vxEditRecord3_2";
            this.vxEditRecord3_2.Size = new System.Drawing.Size(669, 148);
            this.vxEditRecord3_2.TabIndex = 7;
            // 
            // vEsSortName
            // 
            this.vEsSortName.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vEsSortName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vEsSortName.CanBeEmpty = false;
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
            this.vEsSortName.Size = new System.Drawing.Size(665, 61);
            this.vEsSortName.TabIndex = 8;
            // 
            // EditNameUL
            // 
            this.EditNameUL.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.EditNameUL.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.EditNameUL.CanBeEmpty = false;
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
            this.EditNameUL.Size = new System.Drawing.Size(665, 61);
            this.EditNameUL.TabIndex = 7;
            // 
            // vxEditOKINList1
            // 
            this.vxEditOKINList1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditOKINList1.CanBeEmpty = false;
            this.vxEditOKINList1.CSRCaption = "";
            this.vxEditOKINList1.CSRCaptionInvisible = false;
            this.vxEditOKINList1.CSRCaptionPoint = "";
            this.vxEditOKINList1.CSRReadOnly = false;
            this.vxEditOKINList1.CSRRecordFilterByParent = false;
            this.vxEditOKINList1.CSRRecordFilterByParent2 = false;
            this.vxEditOKINList1.CSRRecordFilterField = "IdType";
            this.vxEditOKINList1.CSRRecordFilterField2 = "IdStatus";
            this.vxEditOKINList1.CSRRecordFilterValue1 = ((long)(2));
            this.vxEditOKINList1.CSRRecordFilterValue2 = "1";
            this.vxEditOKINList1.CSRRecordName = "NameI";
            this.vxEditOKINList1.CSRRecordType = "CSRObjectUL";
            this.vxEditOKINList1.CSRScipGVxod = false;
            this.vxEditOKINList1.CSRSkipValidate = false;
            this.vxEditOKINList1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditOKINList1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditOKINList1.Location = new System.Drawing.Point(14, 23);
            this.vxEditOKINList1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditOKINList1.Name = "vxEditOKINList1";
            this.vxEditOKINList1.Size = new System.Drawing.Size(669, 68);
            this.vxEditOKINList1.TabIndex = 6;
            // 
            // vxEditSvedULEGRUL168
            // 
            this.vxEditSvedULEGRUL168.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditSvedULEGRUL168.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditSvedULEGRUL168.BoldChild = false;
            this.vxEditSvedULEGRUL168.CanBeEmpty = true;
            this.vxEditSvedULEGRUL168.Colapsable = false;
            this.vxEditSvedULEGRUL168.Colapsed = false;
            this.vxEditSvedULEGRUL168.Controls.Add(this.vxEditClosedSved8);
            this.vxEditSvedULEGRUL168.Controls.Add(this.vxEditStringDouble8);
            this.vxEditSvedULEGRUL168.CSRAutoIncrementField = null;
            this.vxEditSvedULEGRUL168.CSRCaption = "Сведения о держателе реестра акционеров акционерного общества";
            this.vxEditSvedULEGRUL168.CSRCaptionInvisible = false;
            this.vxEditSvedULEGRUL168.CSRCaptionPoint = "8";
            this.vxEditSvedULEGRUL168.CSRCaptionPointSkip = true;
            this.vxEditSvedULEGRUL168.CSRCaptionPointStart = 0;
            this.vxEditSvedULEGRUL168.CSRReadOnly = false;
            this.vxEditSvedULEGRUL168.CSRRecordFilterByParent = false;
            this.vxEditSvedULEGRUL168.CSRRecordFilterByParent2 = false;
            this.vxEditSvedULEGRUL168.CSRRecordFilterField = "IdVidObj";
            this.vxEditSvedULEGRUL168.CSRRecordFilterField2 = "";
            this.vxEditSvedULEGRUL168.CSRRecordFilterValue1 = ((long)(202));
            this.vxEditSvedULEGRUL168.CSRRecordFilterValue2 = null;
            this.vxEditSvedULEGRUL168.CSRRecordName = "RDA";
            this.vxEditSvedULEGRUL168.CSRRecordType = "";
            this.vxEditSvedULEGRUL168.CSRScipGVxod = false;
            this.vxEditSvedULEGRUL168.CSRSkipValidate = false;
            this.vxEditSvedULEGRUL168.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditSvedULEGRUL168.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditSvedULEGRUL168.Location = new System.Drawing.Point(0, 1349);
            this.vxEditSvedULEGRUL168.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditSvedULEGRUL168.Name = "vxEditSvedULEGRUL168";
            this.vxEditSvedULEGRUL168.Size = new System.Drawing.Size(683, 83);
            this.vxEditSvedULEGRUL168.TabIndex = 14;
            // 
            // vxEditClosedSved8
            // 
            this.vxEditClosedSved8.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditClosedSved8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditClosedSved8.CanBeEmpty = true;
            this.vxEditClosedSved8.CSRCaption = "Ограничение доступа к сведениям\r\n";
            this.vxEditClosedSved8.CSRCaptionInvisible = false;
            this.vxEditClosedSved8.CSRCaptionPoint = "";
            this.vxEditClosedSved8.CSRReadOnly = false;
            this.vxEditClosedSved8.CSRRecordFieldName = "IdStatus";
            this.vxEditClosedSved8.CSRRecordFilterByParent = false;
            this.vxEditClosedSved8.CSRRecordFilterByParent2 = false;
            this.vxEditClosedSved8.CSRRecordFilterField = "";
            this.vxEditClosedSved8.CSRRecordFilterField2 = "";
            this.vxEditClosedSved8.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditClosedSved8.CSRRecordFilterValue2 = null;
            this.vxEditClosedSved8.CSRRecordName = "ClosedSved";
            this.vxEditClosedSved8.CSRRecordType = "";
            this.vxEditClosedSved8.CSRScipGVxod = false;
            this.vxEditClosedSved8.CSRSkipValidate = false;
            this.vxEditClosedSved8.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditClosedSved8.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditClosedSved8.IncludeLiterals = false;
            this.vxEditClosedSved8.InputMask = "n";
            this.vxEditClosedSved8.Location = new System.Drawing.Point(14, 52);
            this.vxEditClosedSved8.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditClosedSved8.Mask = "n";
            this.vxEditClosedSved8.Name = "vxEditClosedSved8";
            this.vxEditClosedSved8.Size = new System.Drawing.Size(669, 28);
            this.vxEditClosedSved8.TabIndex = 16;
            this.vxEditClosedSved8.TextBoxLeft = 215;
            // 
            // vxEditStringDouble8
            // 
            this.vxEditStringDouble8.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditStringDouble8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditStringDouble8.CanBeEmpty = false;
            this.vxEditStringDouble8.CanBeEmpty1 = false;
            this.vxEditStringDouble8.CanBeEmpty2 = false;
            this.vxEditStringDouble8.CSRCaption = "ОГРН";
            this.vxEditStringDouble8.CSRCaption2 = "ИНН";
            this.vxEditStringDouble8.CSRCaptionInvisible = false;
            this.vxEditStringDouble8.CSRCaptionPoint = "";
            this.vxEditStringDouble8.CSRReadOnly = false;
            this.vxEditStringDouble8.CSRRecordField2Name = "INN";
            this.vxEditStringDouble8.CSRRecordFieldName = "OGRN";
            this.vxEditStringDouble8.CSRRecordFilterByParent = false;
            this.vxEditStringDouble8.CSRRecordFilterByParent2 = false;
            this.vxEditStringDouble8.CSRRecordFilterField = "";
            this.vxEditStringDouble8.CSRRecordFilterField2 = "";
            this.vxEditStringDouble8.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditStringDouble8.CSRRecordFilterValue2 = null;
            this.vxEditStringDouble8.CSRRecordName = "RULObj.RUL";
            this.vxEditStringDouble8.CSRRecordType = null;
            this.vxEditStringDouble8.CSRScipGVxod = false;
            this.vxEditStringDouble8.CSRSkipValidate = false;
            this.vxEditStringDouble8.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditStringDouble8.FirstLen = 13;
            this.vxEditStringDouble8.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditStringDouble8.Location = new System.Drawing.Point(14, 23);
            this.vxEditStringDouble8.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditStringDouble8.Name = "vxEditStringDouble8";
            this.vxEditStringDouble8.SecondLen = 10;
            this.vxEditStringDouble8.Size = new System.Drawing.Size(669, 29);
            this.vxEditStringDouble8.TabIndex = 15;
            // 
            // vxEditRecord7
            // 
            this.vxEditRecord7.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord7.BackColor = System.Drawing.Color.DarkGray;
            this.vxEditRecord7.BoldChild = false;
            this.vxEditRecord7.CanBeEmpty = true;
            this.vxEditRecord7.Colapsable = false;
            this.vxEditRecord7.Colapsed = false;
            this.vxEditRecord7.Controls.Add(this.vxEditCapitalSize1);
            this.vxEditRecord7.CSRAutoIncrementField = null;
            this.vxEditRecord7.CSRCaption = "Размер уставного капитала международной компании";
            this.vxEditRecord7.CSRCaptionInvisible = false;
            this.vxEditRecord7.CSRCaptionPoint = "7";
            this.vxEditRecord7.CSRCaptionPointSkip = true;
            this.vxEditRecord7.CSRCaptionPointStart = 0;
            this.vxEditRecord7.CSRReadOnly = false;
            this.vxEditRecord7.CSRRecordFilterByParent = false;
            this.vxEditRecord7.CSRRecordFilterByParent2 = false;
            this.vxEditRecord7.CSRRecordFilterField = null;
            this.vxEditRecord7.CSRRecordFilterField2 = "";
            this.vxEditRecord7.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditRecord7.CSRRecordFilterValue2 = null;
            this.vxEditRecord7.CSRRecordName = "Capital";
            this.vxEditRecord7.CSRRecordType = "";
            this.vxEditRecord7.CSRScipGVxod = false;
            this.vxEditRecord7.CSRSkipValidate = false;
            this.vxEditRecord7.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord7.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditRecord7.Location = new System.Drawing.Point(0, 1294);
            this.vxEditRecord7.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord7.Name = "vxEditRecord7";
            this.vxEditRecord7.Size = new System.Drawing.Size(683, 55);
            this.vxEditRecord7.TabIndex = 13;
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
            this.vxEditCapitalSize1.Location = new System.Drawing.Point(14, 23);
            this.vxEditCapitalSize1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditCapitalSize1.Mask = "nnn,nnn,nnn,nnn,nnn.nnnn";
            this.vxEditCapitalSize1.Name = "vxEditCapitalSize1";
            this.vxEditCapitalSize1.Size = new System.Drawing.Size(669, 29);
            this.vxEditCapitalSize1.TabIndex = 16;
            this.vxEditCapitalSize1.TextBoxLeft = 183;
            // 
            // vxEditRecord6
            // 
            this.vxEditRecord6.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditRecord6.BoldChild = false;
            this.vxEditRecord6.CanBeEmpty = true;
            this.vxEditRecord6.Colapsable = false;
            this.vxEditRecord6.Colapsed = false;
            this.vxEditRecord6.Controls.Add(this.vxEditString6);
            this.vxEditRecord6.CSRAutoIncrementField = null;
            this.vxEditRecord6.CSRCaption = "Адрес электронной почты юридического лица";
            this.vxEditRecord6.CSRCaptionInvisible = false;
            this.vxEditRecord6.CSRCaptionPoint = "6";
            this.vxEditRecord6.CSRCaptionPointSkip = false;
            this.vxEditRecord6.CSRCaptionPointStart = 0;
            this.vxEditRecord6.CSRReadOnly = false;
            this.vxEditRecord6.CSRRecordFilterByParent = false;
            this.vxEditRecord6.CSRRecordFilterByParent2 = false;
            this.vxEditRecord6.CSRRecordFilterField = "IdVidObj";
            this.vxEditRecord6.CSRRecordFilterField2 = "Num";
            this.vxEditRecord6.CSRRecordFilterValue1 = ((long)(703));
            this.vxEditRecord6.CSRRecordFilterValue2 = "1";
            this.vxEditRecord6.CSRRecordName = "ContactObj.Contact";
            this.vxEditRecord6.CSRRecordType = "";
            this.vxEditRecord6.CSRScipGVxod = false;
            this.vxEditRecord6.CSRSkipValidate = false;
            this.vxEditRecord6.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditRecord6.Location = new System.Drawing.Point(0, 1241);
            this.vxEditRecord6.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord6.Name = "vxEditRecord6";
            this.vxEditRecord6.Size = new System.Drawing.Size(683, 53);
            this.vxEditRecord6.TabIndex = 12;
            // 
            // vxEditString6
            // 
            this.vxEditString6.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditString6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditString6.CanBeEmpty = true;
            this.vxEditString6.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vxEditString6.CSRCaption = "E-mail";
            this.vxEditString6.CSRCaptionInvisible = true;
            this.vxEditString6.CSRCaptionPoint = "";
            this.vxEditString6.CSRReadOnly = false;
            this.vxEditString6.CSRRecordFieldName = "EMail";
            this.vxEditString6.CSRRecordFilterByParent = false;
            this.vxEditString6.CSRRecordFilterByParent2 = false;
            this.vxEditString6.CSRRecordFilterField = "";
            this.vxEditString6.CSRRecordFilterField2 = "";
            this.vxEditString6.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditString6.CSRRecordFilterValue2 = null;
            this.vxEditString6.CSRRecordName = "";
            this.vxEditString6.CSRRecordType = null;
            this.vxEditString6.CSRScipGVxod = false;
            this.vxEditString6.CSRSkipValidate = false;
            this.vxEditString6.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditString6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditString6.Location = new System.Drawing.Point(14, 23);
            this.vxEditString6.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditString6.MaxLen = 45;
            this.vxEditString6.Name = "vxEditString6";
            this.vxEditString6.Size = new System.Drawing.Size(669, 27);
            this.vxEditString6.TabIndex = 5;
            // 
            // vxEditRecord9
            // 
            this.vxEditRecord9.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditRecord9.BoldChild = false;
            this.vxEditRecord9.CanBeEmpty = true;
            this.vxEditRecord9.Colapsable = false;
            this.vxEditRecord9.Colapsed = false;
            this.vxEditRecord9.Controls.Add(this.vxEditCase9);
            this.vxEditRecord9.CSRAutoIncrementField = null;
            this.vxEditRecord9.CSRCaption = resources.GetString("vxEditRecord9.CSRCaption");
            this.vxEditRecord9.CSRCaptionInvisible = false;
            this.vxEditRecord9.CSRCaptionPoint = "9";
            this.vxEditRecord9.CSRCaptionPointSkip = false;
            this.vxEditRecord9.CSRCaptionPointStart = 0;
            this.vxEditRecord9.CSRReadOnly = false;
            this.vxEditRecord9.CSRRecordFilterByParent = false;
            this.vxEditRecord9.CSRRecordFilterByParent2 = false;
            this.vxEditRecord9.CSRRecordFilterField = "";
            this.vxEditRecord9.CSRRecordFilterField2 = "";
            this.vxEditRecord9.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditRecord9.CSRRecordFilterValue2 = null;
            this.vxEditRecord9.CSRRecordName = "CharterDolgnType";
            this.vxEditRecord9.CSRRecordType = "";
            this.vxEditRecord9.CSRScipGVxod = false;
            this.vxEditRecord9.CSRSkipValidate = false;
            this.vxEditRecord9.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord9.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditRecord9.Location = new System.Drawing.Point(0, 1432);
            this.vxEditRecord9.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord9.Name = "vxEditRecord9";
            this.vxEditRecord9.Size = new System.Drawing.Size(683, 112);
            this.vxEditRecord9.TabIndex = 17;
            // 
            // vxEditCase9
            // 
            this.vxEditCase9.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCase9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditCase9.CanBeEmpty = false;
            this.vxEditCase9.CheckedIndex = -1;
            this.vxEditCase9.CheckedNumHide = false;
            this.vxEditCase9.CSRCaption = "";
            this.vxEditCase9.CSRCaptionInvisible = false;
            this.vxEditCase9.CSRCaptionPoint = "";
            this.vxEditCase9.CSRReadOnly = false;
            this.vxEditCase9.CSRRecordFieldName = "DolgnType";
            this.vxEditCase9.CSRRecordFilterByParent = false;
            this.vxEditCase9.CSRRecordFilterByParent2 = false;
            this.vxEditCase9.CSRRecordFilterField = "";
            this.vxEditCase9.CSRRecordFilterField2 = "";
            this.vxEditCase9.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditCase9.CSRRecordFilterValue2 = null;
            this.vxEditCase9.CSRRecordName = "";
            this.vxEditCase9.CSRRecordType = null;
            this.vxEditCase9.CSRScipGVxod = false;
            this.vxEditCase9.CSRSkipValidate = false;
            this.vxEditCase9.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditCase9.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            valueListItem20.DataValue = "1|3";
            valueListItem20.DisplayText = "1 - лица действуют совместно";
            valueListItem21.DataValue = "2";
            valueListItem21.DisplayText = "2 - лица действуют независимо друг от друга";
            this.vxEditCase9.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem20,
            valueListItem21});
            this.vxEditCase9.Location = new System.Drawing.Point(14, 55);
            this.vxEditCase9.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditCase9.MaskDetermination = "";
            this.vxEditCase9.Name = "vxEditCase9";
            this.vxEditCase9.Size = new System.Drawing.Size(669, 54);
            this.vxEditCase9.TabIndex = 18;
            // 
            // vxEditRecord11
            // 
            this.vxEditRecord11.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditRecord11.BoldChild = false;
            this.vxEditRecord11.CanBeEmpty = false;
            this.vxEditRecord11.Colapsable = false;
            this.vxEditRecord11.Colapsed = false;
            this.vxEditRecord11.Controls.Add(this.vxEditRecord11_4);
            this.vxEditRecord11.Controls.Add(this.vxEditText11_3);
            this.vxEditRecord11.Controls.Add(this.vxEditText11_2);
            this.vxEditRecord11.Controls.Add(this.vxEditString11_1);
            this.vxEditRecord11.CSRAutoIncrementField = null;
            this.vxEditRecord11.CSRCaption = "Сведения об иностранном юридическом лице, принявшем решение об изменении своего" +
    " личного закона";
            this.vxEditRecord11.CSRCaptionInvisible = false;
            this.vxEditRecord11.CSRCaptionPoint = "11";
            this.vxEditRecord11.CSRCaptionPointSkip = true;
            this.vxEditRecord11.CSRCaptionPointStart = 0;
            this.vxEditRecord11.CSRReadOnly = false;
            this.vxEditRecord11.CSRRecordFilterByParent = false;
            this.vxEditRecord11.CSRRecordFilterByParent2 = false;
            this.vxEditRecord11.CSRRecordFilterField = "IdVidObj";
            this.vxEditRecord11.CSRRecordFilterField2 = "";
            this.vxEditRecord11.CSRRecordFilterValue1 = ((long)(450));
            this.vxEditRecord11.CSRRecordFilterValue2 = null;
            this.vxEditRecord11.CSRRecordName = "IULObj.IUL";
            this.vxEditRecord11.CSRRecordType = "";
            this.vxEditRecord11.CSRScipGVxod = false;
            this.vxEditRecord11.CSRSkipValidate = false;
            this.vxEditRecord11.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord11.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditRecord11.Location = new System.Drawing.Point(0, 1686);
            this.vxEditRecord11.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord11.Name = "vxEditRecord11";
            this.vxEditRecord11.Size = new System.Drawing.Size(683, 357);
            this.vxEditRecord11.TabIndex = 20;
            // 
            // vxEditRecord11_4
            // 
            this.vxEditRecord11_4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord11_4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditRecord11_4.BoldChild = false;
            this.vxEditRecord11_4.CanBeEmpty = false;
            this.vxEditRecord11_4.Colapsable = false;
            this.vxEditRecord11_4.Colapsed = false;
            this.vxEditRecord11_4.Controls.Add(this.vxEditString3);
            this.vxEditRecord11_4.Controls.Add(this.vxEditString2);
            this.vxEditRecord11_4.Controls.Add(this.vxEditStringSprKode1);
            this.vxEditRecord11_4.CSRAutoIncrementField = null;
            this.vxEditRecord11_4.CSRCaption = "Cведения о регистрации в стране происхождения";
            this.vxEditRecord11_4.CSRCaptionInvisible = false;
            this.vxEditRecord11_4.CSRCaptionPoint = "";
            this.vxEditRecord11_4.CSRCaptionPointSkip = true;
            this.vxEditRecord11_4.CSRCaptionPointStart = 0;
            this.vxEditRecord11_4.CSRReadOnly = false;
            this.vxEditRecord11_4.CSRRecordFilterByParent = false;
            this.vxEditRecord11_4.CSRRecordFilterByParent2 = false;
            this.vxEditRecord11_4.CSRRecordFilterField = "";
            this.vxEditRecord11_4.CSRRecordFilterField2 = "";
            this.vxEditRecord11_4.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditRecord11_4.CSRRecordFilterValue2 = "";
            this.vxEditRecord11_4.CSRRecordName = "";
            this.vxEditRecord11_4.CSRRecordType = "";
            this.vxEditRecord11_4.CSRScipGVxod = false;
            this.vxEditRecord11_4.CSRSkipValidate = false;
            this.vxEditRecord11_4.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord11_4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditRecord11_4.Location = new System.Drawing.Point(19, 205);
            this.vxEditRecord11_4.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord11_4.Name = "vxEditRecord11_4";
            this.vxEditRecord11_4.Size = new System.Drawing.Size(664, 149);
            this.vxEditRecord11_4.TabIndex = 22;
            // 
            // vxEditString3
            // 
            this.vxEditString3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditString3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditString3.CanBeEmpty = true;
            this.vxEditString3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vxEditString3.CSRCaption = "Код налогоплательщика \r\nв стране происхождения \r\nили аналог (при наличии) ";
            this.vxEditString3.CSRCaptionInvisible = false;
            this.vxEditString3.CSRCaptionPoint = "";
            this.vxEditString3.CSRReadOnly = false;
            this.vxEditString3.CSRRecordFieldName = "KodNP";
            this.vxEditString3.CSRRecordFilterByParent = false;
            this.vxEditString3.CSRRecordFilterByParent2 = false;
            this.vxEditString3.CSRRecordFilterField = null;
            this.vxEditString3.CSRRecordFilterField2 = "";
            this.vxEditString3.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditString3.CSRRecordFilterValue2 = "";
            this.vxEditString3.CSRRecordName = "";
            this.vxEditString3.CSRRecordType = null;
            this.vxEditString3.CSRScipGVxod = false;
            this.vxEditString3.CSRSkipValidate = false;
            this.vxEditString3.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditString3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditString3.Location = new System.Drawing.Point(4, 94);
            this.vxEditString3.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditString3.MaxLen = 50;
            this.vxEditString3.Name = "vxEditString3";
            this.vxEditString3.Size = new System.Drawing.Size(660, 52);
            this.vxEditString3.TabIndex = 25;
            // 
            // vxEditString2
            // 
            this.vxEditString2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditString2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditString2.CanBeEmpty = false;
            this.vxEditString2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vxEditString2.CSRCaption = "Регистрационный номер";
            this.vxEditString2.CSRCaptionInvisible = false;
            this.vxEditString2.CSRCaptionPoint = "";
            this.vxEditString2.CSRReadOnly = false;
            this.vxEditString2.CSRRecordFieldName = "RegNum";
            this.vxEditString2.CSRRecordFilterByParent = false;
            this.vxEditString2.CSRRecordFilterByParent2 = false;
            this.vxEditString2.CSRRecordFilterField = "";
            this.vxEditString2.CSRRecordFilterField2 = "";
            this.vxEditString2.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditString2.CSRRecordFilterValue2 = null;
            this.vxEditString2.CSRRecordName = "";
            this.vxEditString2.CSRRecordType = null;
            this.vxEditString2.CSRScipGVxod = false;
            this.vxEditString2.CSRSkipValidate = false;
            this.vxEditString2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditString2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditString2.Location = new System.Drawing.Point(4, 67);
            this.vxEditString2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditString2.MaxLen = 70;
            this.vxEditString2.Name = "vxEditString2";
            this.vxEditString2.Size = new System.Drawing.Size(660, 27);
            this.vxEditString2.TabIndex = 24;
            // 
            // vxEditStringSprKode1
            // 
            this.vxEditStringSprKode1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditStringSprKode1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditStringSprKode1.CanBeEmpty = false;
            this.vxEditStringSprKode1.CSRCaption = "Страна происхождения";
            this.vxEditStringSprKode1.CSRCaptionInvisible = false;
            this.vxEditStringSprKode1.CSRCaptionPoint = "";
            this.vxEditStringSprKode1.CSRDictKodeField = "Kod";
            this.vxEditStringSprKode1.CSRDictNameField = "Name";
            this.vxEditStringSprKode1.CSRDictNoAutoLoad = false;
            this.vxEditStringSprKode1.CSRReadOnly = false;
            this.vxEditStringSprKode1.CSRRecordFieldName = "IdOKSM";
            this.vxEditStringSprKode1.CSRRecordFilterByParent = false;
            this.vxEditStringSprKode1.CSRRecordFilterByParent2 = false;
            this.vxEditStringSprKode1.CSRRecordFilterField = null;
            this.vxEditStringSprKode1.CSRRecordFilterField2 = "";
            this.vxEditStringSprKode1.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditStringSprKode1.CSRRecordFilterValue2 = "";
            this.vxEditStringSprKode1.CSRRecordName = "";
            this.vxEditStringSprKode1.CSRRecordType = null;
            this.vxEditStringSprKode1.CSRScipGVxod = false;
            this.vxEditStringSprKode1.CSRSkipValidate = false;
            this.vxEditStringSprKode1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditStringSprKode1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditStringSprKode1.InputMask = "nnn";
            this.vxEditStringSprKode1.Location = new System.Drawing.Point(4, 23);
            this.vxEditStringSprKode1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditStringSprKode1.Mask = "nnn";
            this.vxEditStringSprKode1.Name = "vxEditStringSprKode1";
            this.vxEditStringSprKode1.Size = new System.Drawing.Size(660, 44);
            this.vxEditStringSprKode1.TabIndex = 23;
            // 
            // vxEditText11_3
            // 
            this.vxEditText11_3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditText11_3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditText11_3.CanBeEmpty = false;
            this.vxEditText11_3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vxEditText11_3.CSRCaption = "в латинской транскрипции";
            this.vxEditText11_3.CSRCaptionInvisible = false;
            this.vxEditText11_3.CSRCaptionPoint = "";
            this.vxEditText11_3.CSRReadOnly = false;
            this.vxEditText11_3.CSRRecordFieldName = "NameLat";
            this.vxEditText11_3.CSRRecordFilterByParent = false;
            this.vxEditText11_3.CSRRecordFilterByParent2 = false;
            this.vxEditText11_3.CSRRecordFilterField = "";
            this.vxEditText11_3.CSRRecordFilterField2 = "";
            this.vxEditText11_3.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditText11_3.CSRRecordFilterValue2 = "";
            this.vxEditText11_3.CSRRecordName = "";
            this.vxEditText11_3.CSRRecordType = null;
            this.vxEditText11_3.CSRScipGVxod = false;
            this.vxEditText11_3.CSRSkipValidate = false;
            this.vxEditText11_3.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditText11_3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditText11_3.Location = new System.Drawing.Point(19, 135);
            this.vxEditText11_3.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditText11_3.MaxLength = 1000;
            this.vxEditText11_3.Name = "vxEditText11_3";
            this.vxEditText11_3.Size = new System.Drawing.Size(664, 70);
            this.vxEditText11_3.TabIndex = 21;
            // 
            // vxEditText11_2
            // 
            this.vxEditText11_2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditText11_2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditText11_2.CanBeEmpty = false;
            this.vxEditText11_2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vxEditText11_2.CSRCaption = "Полное наименование\r\nв русской транскрипции";
            this.vxEditText11_2.CSRCaptionInvisible = false;
            this.vxEditText11_2.CSRCaptionPoint = "";
            this.vxEditText11_2.CSRReadOnly = false;
            this.vxEditText11_2.CSRRecordFieldName = "NameP";
            this.vxEditText11_2.CSRRecordFilterByParent = false;
            this.vxEditText11_2.CSRRecordFilterByParent2 = false;
            this.vxEditText11_2.CSRRecordFilterField = "";
            this.vxEditText11_2.CSRRecordFilterField2 = "";
            this.vxEditText11_2.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditText11_2.CSRRecordFilterValue2 = "";
            this.vxEditText11_2.CSRRecordName = "";
            this.vxEditText11_2.CSRRecordType = null;
            this.vxEditText11_2.CSRScipGVxod = false;
            this.vxEditText11_2.CSRSkipValidate = false;
            this.vxEditText11_2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditText11_2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditText11_2.Location = new System.Drawing.Point(19, 50);
            this.vxEditText11_2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditText11_2.MaxLength = 1000;
            this.vxEditText11_2.Name = "vxEditText11_2";
            this.vxEditText11_2.Size = new System.Drawing.Size(664, 85);
            this.vxEditText11_2.TabIndex = 20;
            // 
            // vxEditString11_1
            // 
            this.vxEditString11_1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditString11_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditString11_1.CanBeEmpty = true;
            this.vxEditString11_1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vxEditString11_1.CSRCaption = "ИНН (при наличии)";
            this.vxEditString11_1.CSRCaptionInvisible = false;
            this.vxEditString11_1.CSRCaptionPoint = "";
            this.vxEditString11_1.CSRReadOnly = false;
            this.vxEditString11_1.CSRRecordFieldName = "INN";
            this.vxEditString11_1.CSRRecordFilterByParent = false;
            this.vxEditString11_1.CSRRecordFilterByParent2 = false;
            this.vxEditString11_1.CSRRecordFilterField = "";
            this.vxEditString11_1.CSRRecordFilterField2 = "";
            this.vxEditString11_1.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditString11_1.CSRRecordFilterValue2 = "";
            this.vxEditString11_1.CSRRecordName = "";
            this.vxEditString11_1.CSRRecordType = null;
            this.vxEditString11_1.CSRScipGVxod = false;
            this.vxEditString11_1.CSRSkipValidate = false;
            this.vxEditString11_1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditString11_1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditString11_1.Location = new System.Drawing.Point(19, 23);
            this.vxEditString11_1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditString11_1.MaxLen = 10;
            this.vxEditString11_1.Name = "vxEditString11_1";
            this.vxEditString11_1.Size = new System.Drawing.Size(664, 27);
            this.vxEditString11_1.TabIndex = 19;
            // 
            // vxEditCorpDog10
            // 
            this.vxEditCorpDog10.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCorpDog10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditCorpDog10.BoldChild = false;
            this.vxEditCorpDog10.CanBeEmpty = true;
            this.vxEditCorpDog10.Colapsable = false;
            this.vxEditCorpDog10.Colapsed = false;
            this.vxEditCorpDog10.CSRAutoIncrementField = null;
            this.vxEditCorpDog10.CSRCaption = "Сведения о наличии корпоративного договора";
            this.vxEditCorpDog10.CSRCaptionInvisible = false;
            this.vxEditCorpDog10.CSRCaptionPoint = "10";
            this.vxEditCorpDog10.CSRCaptionPointSkip = true;
            this.vxEditCorpDog10.CSRCaptionPointStart = 0;
            this.vxEditCorpDog10.CSRReadOnly = false;
            this.vxEditCorpDog10.CSRRecordFilterByParent = false;
            this.vxEditCorpDog10.CSRRecordFilterByParent2 = false;
            this.vxEditCorpDog10.CSRRecordFilterField = "";
            this.vxEditCorpDog10.CSRRecordFilterField2 = "";
            this.vxEditCorpDog10.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditCorpDog10.CSRRecordFilterValue2 = null;
            this.vxEditCorpDog10.CSRRecordName = "";
            this.vxEditCorpDog10.CSRRecordType = "";
            this.vxEditCorpDog10.CSRScipGVxod = false;
            this.vxEditCorpDog10.CSRSkipValidate = false;
            this.vxEditCorpDog10.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditCorpDog10.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditCorpDog10.Location = new System.Drawing.Point(0, 1544);
            this.vxEditCorpDog10.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditCorpDog10.Name = "vxEditCorpDog10";
            this.vxEditCorpDog10.Size = new System.Drawing.Size(683, 142);
            this.vxEditCorpDog10.TabIndex = 19;
            // 
            // vxEditNameULRus2
            // 
            this.vxEditNameULRus2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditNameULRus2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.vxEditNameULRus2.BoldChild = false;
            this.vxEditNameULRus2.CanBeEmpty = false;
            this.vxEditNameULRus2.Colapsable = false;
            this.vxEditNameULRus2.Colapsed = false;
            this.vxEditNameULRus2.CSRAutoIncrementField = null;
            this.vxEditNameULRus2.CSRCaption = "Наименование юридического лица на русском языке";
            this.vxEditNameULRus2.CSRCaptionInvisible = false;
            this.vxEditNameULRus2.CSRCaptionPoint = "2";
            this.vxEditNameULRus2.CSRCaptionPointSkip = true;
            this.vxEditNameULRus2.CSRCaptionPointStart = 0;
            this.vxEditNameULRus2.CSRReadOnly = false;
            this.vxEditNameULRus2.CSRRecordFieldFullName = "NameP";
            this.vxEditNameULRus2.CSRRecordFieldShortName = "NameC";
            this.vxEditNameULRus2.CSRRecordFilterByParent = false;
            this.vxEditNameULRus2.CSRRecordFilterByParent2 = false;
            this.vxEditNameULRus2.CSRRecordFilterField = "";
            this.vxEditNameULRus2.CSRRecordFilterField2 = "";
            this.vxEditNameULRus2.CSRRecordFilterValue1 = ((long)(0));
            this.vxEditNameULRus2.CSRRecordFilterValue2 = null;
            this.vxEditNameULRus2.CSRRecordName = "NameUL";
            this.vxEditNameULRus2.CSRRecordType = "";
            this.vxEditNameULRus2.CSRScipGVxod = false;
            this.vxEditNameULRus2.CSRSkipValidate = false;
            this.vxEditNameULRus2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditNameULRus2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.vxEditNameULRus2.Location = new System.Drawing.Point(0, 311);
            this.vxEditNameULRus2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditNameULRus2.Name = "vxEditNameULRus2";
            this.vxEditNameULRus2.Size = new System.Drawing.Size(683, 179);
            this.vxEditNameULRus2.TabIndex = 4;
            // 
            // R18002
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CSRRecordType = "CSRObjectUL";
            this.Name = "R18002";
            this.Size = new System.Drawing.Size(708, 837);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.vxEditMainList.Panel.ClientArea.ResumeLayout(false);
            this.vxEditMainList.Panel.ResumeLayout(false);
            this.vxEditMainList.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.vxListUchrUL110011.Panel.ResumeLayout(false);
            this.vxListUchrUL110011.ResumeLayout(false);
            this.ultraTabPageControl3.ResumeLayout(false);
            this.vxListUchrFL110011.Panel.ResumeLayout(false);
            this.vxListUchrFL110011.ResumeLayout(false);
            this.ultraTabPageControl4.ResumeLayout(false);
            this.vxListDolgn110011.Panel.ResumeLayout(false);
            this.vxListDolgn110011.ResumeLayout(false);
            this.ultraTabPageControl5.ResumeLayout(false);
            this.vxEditListOKVED1.Panel.ResumeLayout(false);
            this.vxEditListOKVED1.ResumeLayout(false);
            this.ultraTabPageControl6.ResumeLayout(false);
            this.vxListFil180021.Panel.ResumeLayout(false);
            this.vxListFil180021.ResumeLayout(false);
            this.ultraTabPageControl8.ResumeLayout(false);
            this.vxListObjection1.Panel.ResumeLayout(false);
            this.vxListObjection1.ResumeLayout(false);
            this.ultraTabPageControl7.ResumeLayout(false);
            this.vxListZayav180021.Panel.ResumeLayout(false);
            this.vxListZayav180021.ResumeLayout(false);
            this.vxEditRecord1.ResumeLayout(false);
            this.vxEditRecord1.PerformLayout();
            this.vxEditRecord1_1.ResumeLayout(false);
            this.vxEditRecord1_1.PerformLayout();
            this.vxEditRecord3.ResumeLayout(false);
            this.vxEditRecord3.PerformLayout();
            this.vxEditRecord3_2.ResumeLayout(false);
            this.vxEditRecord3_2.PerformLayout();
            this.vxEditSvedULEGRUL168.ResumeLayout(false);
            this.vxEditSvedULEGRUL168.PerformLayout();
            this.vxEditRecord7.ResumeLayout(false);
            this.vxEditRecord7.PerformLayout();
            this.vxEditRecord6.ResumeLayout(false);
            this.vxEditRecord6.PerformLayout();
            this.vxEditRecord9.ResumeLayout(false);
            this.vxEditRecord9.PerformLayout();
            this.vxEditRecord11.ResumeLayout(false);
            this.vxEditRecord11.PerformLayout();
            this.vxEditRecord11_4.ResumeLayout(false);
            this.vxEditRecord11_4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
