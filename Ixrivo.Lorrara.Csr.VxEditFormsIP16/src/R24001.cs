/*
 * Builds the Р24001 editor by filling the tab control and main list that this class uses but does
 * not declare. The main list stacks a header block above four switch records. Each tab page holds
 * one list control named by CSRRecordName: IPFL, DUL, Adr, DRez, OKVED or GDok. All layout is
 * fixed at construction, and the class adds no event handlers or runtime logic.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.VxEditControls16;

namespace Ixrivo.Lorrara.Csr.VxEditFormsIP16
{
    /// <summary>
    /// Data-entry form with tabs for sheets А to Е, a documents tab and a hidden comments tab. The
    /// form binds to record "IP"; each list binds to a named sub-record.
    /// </summary>
    public class R24001 : VxEditForm
    {
        /// <summary>
        /// Created only by designer code; Dispose releases it only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Header block at the top of the main list; it is 161 pixels tall, so vxEditRecord1 starts
        /// at y 161.
        /// </summary>
        private Ixrivo.Lorrara.Csr.VxEditFormsIP16.UserControls.VxEditOgrnipFIOInn vxEditOgrnipFIOInn1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl7;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl8;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditList vxEditList1;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditList vxEditList2;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditList vxEditList4;
        private Ixrivo.Lorrara.Csr.VxEditFormsIP16.UserControls.VxEditFlDocRez vxEditFlDocRez1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl9;
        /// <summary>
        /// The only list here with CanBeEmpty false; it is configured with Num as its
        /// auto-increment field and with filter field VidPost set to "1|2|3|4".
        /// </summary>
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditListDoc vxEditListDoc1;
        /// <summary>
        /// Its inner panel starts hidden (Panel.Visible false), and so does vxEditListDoc1's panel.
        /// </summary>
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditListOKVED vxEditListOKVED1;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord vxEditRecord1;
        /// <summary>
        /// Writes IdVidReg; the two choices store "2200011" and "2200021", not the numbers 1 and 2
        /// they display.
        /// </summary>
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase vxEditVidReg;
        private Ixrivo.Lorrara.Csr.VxEditFormsIP16.FormList.VxEditListSvedIP vxEditListSvedIP2;
        /// <summary>
        /// Its tab has Visible false, so the comment editor cannot be reached from the tab strip.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl TabComment;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord vxEditRecord4;
        /// <summary>
        /// Writes IdStatus; display item 1 stores "1" and item 2 stores "3". vxEditCase2 (PrzKfx in
        /// KFX) and vxEditCase3 (PrzDanger in Danger) use the same 1-to-1, 2-to-3 mapping.
        /// </summary>
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase vxEditCase1;
        /// <summary>
        /// EMail field of Contact, upper-cased as typed and limited to 45 characters.
        /// </summary>
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditString vxEditString3;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditFLDoc vxEditFLDoc1;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditAdrFias2 vxEditAdrFias21;
        /// <summary>
        /// Unlike the other lists, it has CSRisAutoDock false and no record name.
        /// </summary>
        private Ixrivo.Lorrara.Csr.VxEditFormsIP16.FormList.VxEditListZayavitel vxEditListZayavitel1;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxComment vxComment1;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord vxEditRecord2;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase vxEditCase2;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord vxEditRecord3;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase vxEditCase3;

        /// <summary>
        /// All controls and their record bindings are configured by InitializeComponent; nothing
        /// else runs at construction.
        /// </summary>
        public R24001()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Disposes the designer container only on explicit disposal, never from the finalizer
        /// path.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs on both paths so the base form can release its own resources.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended on every container before children are added and resumed at the end,
        /// so docking is computed once. Top-docked records stack in reverse of their Controls.Add
        /// order.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab8 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem11 = new Infragistics.Win.ValueListItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(R24001));
            Infragistics.Win.ValueListItem valueListItem12 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem13 = new Infragistics.Win.ValueListItem();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.vxEditList1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditList();
            this.vxEditFLDoc1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditFLDoc();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.vxEditList2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditList();
            this.vxEditAdrFias21 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditAdrFias2();
            this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.vxEditList4 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditList();
            this.ultraTabPageControl7 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.vxEditListOKVED1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditListOKVED();
            this.ultraTabPageControl8 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl9 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.vxEditListDoc1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditListDoc();
            this.TabComment = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.vxComment1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxComment();
            this.vxEditRecord1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditVidReg = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase();
            this.vxEditRecord4 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditString3 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditString();
            this.vxEditCase1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase();
            this.vxEditRecord2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditCase2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase();
            this.vxEditRecord3 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditCase3 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase();
            this.vxEditListSvedIP2 = new Ixrivo.Lorrara.Csr.VxEditFormsIP16.FormList.VxEditListSvedIP();
            this.vxEditFlDocRez1 = new Ixrivo.Lorrara.Csr.VxEditFormsIP16.UserControls.VxEditFlDocRez();
            this.vxEditListZayavitel1 = new Ixrivo.Lorrara.Csr.VxEditFormsIP16.FormList.VxEditListZayavitel();
            this.vxEditOgrnipFIOInn1 = new Ixrivo.Lorrara.Csr.VxEditFormsIP16.UserControls.VxEditOgrnipFIOInn();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.vxEditMainList.Panel.ClientArea.SuspendLayout();
            this.vxEditMainList.Panel.SuspendLayout();
            this.vxEditMainList.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            this.vxEditList1.Panel.ClientArea.SuspendLayout();
            this.vxEditList1.Panel.SuspendLayout();
            this.vxEditList1.SuspendLayout();
            this.ultraTabPageControl4.SuspendLayout();
            this.vxEditList2.Panel.ClientArea.SuspendLayout();
            this.vxEditList2.Panel.SuspendLayout();
            this.vxEditList2.SuspendLayout();
            this.ultraTabPageControl6.SuspendLayout();
            this.vxEditList4.Panel.ClientArea.SuspendLayout();
            this.vxEditList4.Panel.SuspendLayout();
            this.vxEditList4.SuspendLayout();
            this.ultraTabPageControl7.SuspendLayout();
            this.vxEditListOKVED1.Panel.SuspendLayout();
            this.vxEditListOKVED1.SuspendLayout();
            this.ultraTabPageControl8.SuspendLayout();
            this.ultraTabPageControl9.SuspendLayout();
            this.vxEditListDoc1.Panel.SuspendLayout();
            this.vxEditListDoc1.SuspendLayout();
            this.TabComment.SuspendLayout();
            this.vxEditRecord1.SuspendLayout();
            this.vxEditRecord4.SuspendLayout();
            this.vxEditRecord2.SuspendLayout();
            this.vxEditRecord3.SuspendLayout();
            this.vxEditListSvedIP2.Panel.SuspendLayout();
            this.vxEditListSvedIP2.SuspendLayout();
            this.vxEditListZayavitel1.Panel.SuspendLayout();
            this.vxEditListZayavitel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.TabComment);
            this.tabControl.Controls.Add(this.ultraTabPageControl2);
            this.tabControl.Controls.Add(this.ultraTabPageControl3);
            this.tabControl.Controls.Add(this.ultraTabPageControl4);
            this.tabControl.Controls.Add(this.ultraTabPageControl6);
            this.tabControl.Controls.Add(this.ultraTabPageControl7);
            this.tabControl.Controls.Add(this.ultraTabPageControl8);
            this.tabControl.Controls.Add(this.ultraTabPageControl9);
            this.tabControl.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tabControl.Size = new System.Drawing.Size(781, 420);
            this.tabControl.TabPageMargins.ForceSerialization = true;
            appearance5.FontData.BoldAsString = "False";
            ultraTab2.Appearance = appearance5;
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Лист А";
            appearance6.FontData.BoldAsString = "False";
            ultraTab3.Appearance = appearance6;
            ultraTab3.TabPage = this.ultraTabPageControl3;
            ultraTab3.Text = "Лист Б";
            appearance7.FontData.BoldAsString = "False";
            ultraTab4.Appearance = appearance7;
            ultraTab4.TabPage = this.ultraTabPageControl4;
            ultraTab4.Text = "Лист В";
            appearance8.FontData.BoldAsString = "False";
            ultraTab5.Appearance = appearance8;
            ultraTab5.TabPage = this.ultraTabPageControl6;
            ultraTab5.Text = "Лист Г";
            appearance1.FontData.BoldAsString = "True";
            ultraTab6.Appearance = appearance1;
            ultraTab6.TabPage = this.ultraTabPageControl7;
            ultraTab6.Text = "Лист Д";
            appearance2.FontData.BoldAsString = "False";
            ultraTab7.Appearance = appearance2;
            ultraTab7.TabPage = this.ultraTabPageControl8;
            ultraTab7.Text = "Лист Е";
            appearance3.FontData.BoldAsString = "False";
            ultraTab8.Appearance = appearance3;
            ultraTab8.TabPage = this.ultraTabPageControl9;
            ultraTab8.Text = "Документы";
            appearance4.FontData.BoldAsString = "False";
            ultraTab1.Appearance = appearance4;
            ultraTab1.TabPage = this.TabComment;
            ultraTab1.Text = "Комментарии";
            ultraTab1.Visible = false;
            this.tabControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab2,
            ultraTab3,
            ultraTab4,
            ultraTab5,
            ultraTab6,
            ultraTab7,
            ultraTab8,
            ultraTab1});
            this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl9, 0);
            this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl8, 0);
            this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl7, 0);
            this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl6, 0);
            this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl4, 0);
            this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl3, 0);
            this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl2, 0);
            this.tabControl.Controls.SetChildIndex(this.TabComment, 0);
            // 
            // vxEditMainList
            // 
            this.vxEditMainList.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditMainList.CSRCaption = "Заявление о внесении изменений в сведения об\r\nиндивидуальном предпринимателе, с" +
    "одержащиеся в Едином\r\nгосударственном реестре индивидуальных предпринимателей" +
    "\r\n";
            this.vxEditMainList.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            // 
            // vxEditMainList.ClientArea
            // 
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditRecord3);
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditRecord2);
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditRecord4);
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditRecord1);
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditOgrnipFIOInn1);
            this.vxEditMainList.Panel.Location = new System.Drawing.Point(0, 51);
            this.vxEditMainList.Panel.Size = new System.Drawing.Size(777, 343);
            this.vxEditMainList.Size = new System.Drawing.Size(777, 394);
            this.vxEditMainList.VxForm = "Форма Р24001";
            this.vxEditMainList.VxInfo = "";
            this.vxEditMainList.VxList = "";
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.vxEditListSvedIP2);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(777, 394);
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.vxEditList1);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(777, 394);
            // 
            // vxEditList1
            // 
            this.vxEditList1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditList1.CanBeEmpty = true;
            this.vxEditList1.CaptionPointStart = 0;
            this.vxEditList1.CSRAutoIncrementField = null;
            this.vxEditList1.CSRCaption = "Сведения о документе, удостоверяющем личность";
            this.vxEditList1.CSRisAutoDock = true;
            this.vxEditList1.CSRReadOnly = false;
            this.vxEditList1.CSRRecordFilterByParent = false;
            this.vxEditList1.CSRRecordFilterByParent2 = false;
            this.vxEditList1.CSRRecordFilterField = "";
            this.vxEditList1.CSRRecordFilterField2 = "";
            this.vxEditList1.CSRRecordFilterValue1 = 0;
            this.vxEditList1.CSRRecordFilterValue2 = "";
            this.vxEditList1.CSRRecordName = "DUL";
            this.vxEditList1.CSRRecordType = "";
            this.vxEditList1.CSRScipGVxod = false;
            this.vxEditList1.CSRSkipValidate = false;
            this.vxEditList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxEditList1.Location = new System.Drawing.Point(0, 0);
            this.vxEditList1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vxEditList1.Name = "vxEditList1";
            // 
            // vxEditList1.Panel
            // 
            this.vxEditList1.Panel.AutoScroll = true;
            this.vxEditList1.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.vxEditList1.Panel.ClientArea.Controls.Add(this.vxEditFLDoc1);
            this.vxEditList1.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxEditList1.Panel.Location = new System.Drawing.Point(0, 30);
            this.vxEditList1.Panel.Name = "Panel";
            this.vxEditList1.Panel.Size = new System.Drawing.Size(777, 364);
            this.vxEditList1.Panel.TabIndex = 1;
            this.vxEditList1.Size = new System.Drawing.Size(777, 394);
            this.vxEditList1.TabIndex = 0;
            this.vxEditList1.VxForm = "Форма Р24001";
            this.vxEditList1.VxInfo = "";
            this.vxEditList1.VxList = "Лист Б";
            // 
            // vxEditFLDoc1
            // 
            this.vxEditFLDoc1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditFLDoc1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditFLDoc1.BoldChild = false;
            this.vxEditFLDoc1.CanBeEmpty = false;
            this.vxEditFLDoc1.Colapsable = false;
            this.vxEditFLDoc1.Colapsed = false;
            this.vxEditFLDoc1.CSRAutoIncrementField = null;
            this.vxEditFLDoc1.CSRCaption = "Сведения о документе, удостоверяющем личность";
            this.vxEditFLDoc1.CSRCaptionInvisible = true;
            this.vxEditFLDoc1.CSRCaptionPoint = "";
            this.vxEditFLDoc1.CSRCaptionPointSkip = true;
            this.vxEditFLDoc1.CSRCaptionPointStart = 0;
            this.vxEditFLDoc1.CSRReadOnly = false;
            this.vxEditFLDoc1.CSRRecordFilterByParent = false;
            this.vxEditFLDoc1.CSRRecordFilterByParent2 = false;
            this.vxEditFLDoc1.CSRRecordFilterField = "";
            this.vxEditFLDoc1.CSRRecordFilterField2 = "";
            this.vxEditFLDoc1.CSRRecordFilterValue1 = 0;
            this.vxEditFLDoc1.CSRRecordFilterValue2 = "";
            this.vxEditFLDoc1.CSRRecordName = "";
            this.vxEditFLDoc1.CSRRecordType = "";
            this.vxEditFLDoc1.CSRScipGVxod = false;
            this.vxEditFLDoc1.CSRSkipValidate = false;
            this.vxEditFLDoc1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditFLDoc1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditFLDoc1.Location = new System.Drawing.Point(0, 0);
            this.vxEditFLDoc1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vxEditFLDoc1.Name = "vxEditFLDoc1";
            this.vxEditFLDoc1.Size = new System.Drawing.Size(773, 142);
            this.vxEditFLDoc1.TabIndex = 7;
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.vxEditList2);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(777, 394);
            // 
            // vxEditList2
            // 
            this.vxEditList2.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditList2.CanBeEmpty = true;
            this.vxEditList2.CaptionPointStart = 0;
            this.vxEditList2.CSRAutoIncrementField = null;
            this.vxEditList2.CSRCaption = "Адрес места жительства в Российской Федерации";
            this.vxEditList2.CSRisAutoDock = true;
            this.vxEditList2.CSRReadOnly = false;
            this.vxEditList2.CSRRecordFilterByParent = false;
            this.vxEditList2.CSRRecordFilterByParent2 = false;
            this.vxEditList2.CSRRecordFilterField = "";
            this.vxEditList2.CSRRecordFilterField2 = "";
            this.vxEditList2.CSRRecordFilterValue1 = 0;
            this.vxEditList2.CSRRecordFilterValue2 = "";
            this.vxEditList2.CSRRecordName = "Adr";
            this.vxEditList2.CSRRecordType = "CSRObjectIP";
            this.vxEditList2.CSRScipGVxod = false;
            this.vxEditList2.CSRSkipValidate = false;
            this.vxEditList2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxEditList2.Location = new System.Drawing.Point(0, 0);
            this.vxEditList2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vxEditList2.Name = "vxEditList2";
            // 
            // vxEditList2.Panel
            // 
            this.vxEditList2.Panel.AutoScroll = true;
            this.vxEditList2.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.vxEditList2.Panel.ClientArea.Controls.Add(this.vxEditAdrFias21);
            this.vxEditList2.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxEditList2.Panel.Location = new System.Drawing.Point(0, 30);
            this.vxEditList2.Panel.Name = "Panel";
            this.vxEditList2.Panel.Size = new System.Drawing.Size(777, 364);
            this.vxEditList2.Panel.TabIndex = 1;
            this.vxEditList2.Size = new System.Drawing.Size(777, 394);
            this.vxEditList2.TabIndex = 0;
            this.vxEditList2.VxForm = "Форма Р24001";
            this.vxEditList2.VxInfo = "";
            this.vxEditList2.VxList = "Лист В";
            // 
            // vxEditAdrFias21
            // 
            this.vxEditAdrFias21.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditAdrFias21.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditAdrFias21.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.vxEditAdrFias21.BoldChild = false;
            this.vxEditAdrFias21.CanBeEmpty = false;
            this.vxEditAdrFias21.CausesValidation = false;
            this.vxEditAdrFias21.Colapsable = false;
            this.vxEditAdrFias21.Colapsed = false;
            this.vxEditAdrFias21.CSRAutoIncrementField = null;
            this.vxEditAdrFias21.CSRCaption = "";
            this.vxEditAdrFias21.CSRCaptionInvisible = false;
            this.vxEditAdrFias21.CSRCaptionPoint = "";
            this.vxEditAdrFias21.CSRCaptionPointSkip = false;
            this.vxEditAdrFias21.CSRCaptionPointStart = 0;
            this.vxEditAdrFias21.CSRReadOnly = false;
            this.vxEditAdrFias21.CSRRecordFilterByParent = false;
            this.vxEditAdrFias21.CSRRecordFilterByParent2 = false;
            this.vxEditAdrFias21.CSRRecordFilterField = "";
            this.vxEditAdrFias21.CSRRecordFilterField2 = "";
            this.vxEditAdrFias21.CSRRecordFilterValue1 = 0;
            this.vxEditAdrFias21.CSRRecordFilterValue2 = null;
            this.vxEditAdrFias21.CSRRecordName = "";
            this.vxEditAdrFias21.CSRRecordType = "RecordAdr";
            this.vxEditAdrFias21.CSRScipGVxod = false;
            this.vxEditAdrFias21.CSRSkipValidate = false;
            this.vxEditAdrFias21.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditAdrFias21.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditAdrFias21.Location = new System.Drawing.Point(0, 0);
            this.vxEditAdrFias21.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vxEditAdrFias21.Name = "vxEditAdrFias21";
            this.vxEditAdrFias21.ShowSounAdr = true;
            this.vxEditAdrFias21.Size = new System.Drawing.Size(756, 364);
            this.vxEditAdrFias21.TabIndex = 0;
            // 
            // ultraTabPageControl6
            // 
            this.ultraTabPageControl6.Controls.Add(this.vxEditList4);
            this.ultraTabPageControl6.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl6.Name = "ultraTabPageControl6";
            this.ultraTabPageControl6.Size = new System.Drawing.Size(777, 394);
            // 
            // vxEditList4
            // 
            this.vxEditList4.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditList4.CanBeEmpty = true;
            this.vxEditList4.CaptionPointStart = 0;
            this.vxEditList4.CSRAutoIncrementField = null;
            this.vxEditList4.CSRCaption = "Сведения о документе, подтверждающем право \r\nиностранного гражданина или лица б" +
    "ез гражданства \r\nвременно или постоянно проживать на территории Российской Фед" +
    "ерации\r\n";
            this.vxEditList4.CSRisAutoDock = true;
            this.vxEditList4.CSRReadOnly = false;
            this.vxEditList4.CSRRecordFilterByParent = false;
            this.vxEditList4.CSRRecordFilterByParent2 = false;
            this.vxEditList4.CSRRecordFilterField = "";
            this.vxEditList4.CSRRecordFilterField2 = "";
            this.vxEditList4.CSRRecordFilterValue1 = 0;
            this.vxEditList4.CSRRecordFilterValue2 = "";
            this.vxEditList4.CSRRecordName = "DRez";
            this.vxEditList4.CSRRecordType = "CSRObjectIP";
            this.vxEditList4.CSRScipGVxod = false;
            this.vxEditList4.CSRSkipValidate = false;
            this.vxEditList4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxEditList4.Location = new System.Drawing.Point(0, 0);
            this.vxEditList4.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vxEditList4.Name = "vxEditList4";
            // 
            // vxEditList4.Panel
            // 
            this.vxEditList4.Panel.AutoScroll = true;
            this.vxEditList4.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.vxEditList4.Panel.ClientArea.Controls.Add(this.vxEditFlDocRez1);
            this.vxEditList4.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxEditList4.Panel.Location = new System.Drawing.Point(0, 51);
            this.vxEditList4.Panel.Name = "Panel";
            this.vxEditList4.Panel.Size = new System.Drawing.Size(777, 343);
            this.vxEditList4.Panel.TabIndex = 1;
            this.vxEditList4.Size = new System.Drawing.Size(777, 394);
            this.vxEditList4.TabIndex = 0;
            this.vxEditList4.VxForm = "Форма Р24001";
            this.vxEditList4.VxInfo = "";
            this.vxEditList4.VxList = "Лист Г";
            // 
            // ultraTabPageControl7
            // 
            this.ultraTabPageControl7.Controls.Add(this.vxEditListOKVED1);
            this.ultraTabPageControl7.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl7.Name = "ultraTabPageControl7";
            this.ultraTabPageControl7.Size = new System.Drawing.Size(777, 394);
            // 
            // vxEditListOKVED1
            // 
            this.vxEditListOKVED1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditListOKVED1.CanBeEmpty = true;
            this.vxEditListOKVED1.CaptionPointStart = 0;
            this.vxEditListOKVED1.CSR11PointStart = 0;
            this.vxEditListOKVED1.CSRAutoIncrementField = null;
            this.vxEditListOKVED1.CSRCap11First = "Основной вид деятельности";
            this.vxEditListOKVED1.CSRCap11Second = "Дополнительные виды деятельности";
            this.vxEditListOKVED1.CSRCapInv11 = false;
            this.vxEditListOKVED1.CSRCapPoint11 = "1";
            this.vxEditListOKVED1.CSRCaption = "Сведения о кодах по Общероссийскому классификатору \r\nвидов экономической деяте" +
    "льности";
            this.vxEditListOKVED1.CSRisAutoDock = true;
            this.vxEditListOKVED1.CSRisEnabledButton = true;
            this.vxEditListOKVED1.CSRIsOKVEDIskl = true;
            this.vxEditListOKVED1.CSRReadOnly = false;
            this.vxEditListOKVED1.CSRRecordFilterByParent = false;
            this.vxEditListOKVED1.CSRRecordFilterByParent2 = false;
            this.vxEditListOKVED1.CSRRecordFilterField = "";
            this.vxEditListOKVED1.CSRRecordFilterField2 = "";
            this.vxEditListOKVED1.CSRRecordFilterValue1 = 0;
            this.vxEditListOKVED1.CSRRecordFilterValue2 = "";
            this.vxEditListOKVED1.CSRRecordName = "OKVED";
            this.vxEditListOKVED1.CSRRecordType = "";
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
            this.vxEditListOKVED1.Panel.Size = new System.Drawing.Size(777, 262);
            this.vxEditListOKVED1.Panel.TabIndex = 1;
            this.vxEditListOKVED1.Panel.Visible = false;
            this.vxEditListOKVED1.Size = new System.Drawing.Size(777, 394);
            this.vxEditListOKVED1.TabIndex = 0;
            this.vxEditListOKVED1.VxForm = "Форма Р24001";
            this.vxEditListOKVED1.VxInfo = "";
            this.vxEditListOKVED1.VxList = "Лист Д";
            // 
            // ultraTabPageControl8
            // 
            this.ultraTabPageControl8.Controls.Add(this.vxEditListZayavitel1);
            this.ultraTabPageControl8.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl8.Name = "ultraTabPageControl8";
            this.ultraTabPageControl8.Size = new System.Drawing.Size(777, 394);
            // 
            // ultraTabPageControl9
            // 
            this.ultraTabPageControl9.Controls.Add(this.vxEditListDoc1);
            this.ultraTabPageControl9.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl9.Name = "ultraTabPageControl9";
            this.ultraTabPageControl9.Size = new System.Drawing.Size(777, 394);
            // 
            // vxEditListDoc1
            // 
            this.vxEditListDoc1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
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
            this.vxEditListDoc1.CSRRecordFilterValue1 = 0;
            this.vxEditListDoc1.CSRRecordFilterValue2 = "1|2|3|4";
            this.vxEditListDoc1.CSRRecordName = "GDok";
            this.vxEditListDoc1.CSRRecordType = "CSRObjectGVxod";
            this.vxEditListDoc1.CSRScipGVxod = false;
            this.vxEditListDoc1.CSRSkipValidate = false;
            this.vxEditListDoc1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxEditListDoc1.Location = new System.Drawing.Point(0, 0);
            this.vxEditListDoc1.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.vxEditListDoc1.MaxListCount = 0;
            this.vxEditListDoc1.Name = "vxEditListDoc1";
            // 
            // vxEditListDoc1.Panel
            // 
            this.vxEditListDoc1.Panel.AutoScroll = true;
            this.vxEditListDoc1.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.vxEditListDoc1.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxEditListDoc1.Panel.Location = new System.Drawing.Point(0, 132);
            this.vxEditListDoc1.Panel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vxEditListDoc1.Panel.Name = "Panel";
            this.vxEditListDoc1.Panel.Size = new System.Drawing.Size(777, 262);
            this.vxEditListDoc1.Panel.TabIndex = 1;
            this.vxEditListDoc1.Panel.Visible = false;
            this.vxEditListDoc1.Size = new System.Drawing.Size(777, 394);
            this.vxEditListDoc1.TabIndex = 0;
            this.vxEditListDoc1.VxForm = "Форма Р24001";
            this.vxEditListDoc1.VxInfo = "";
            this.vxEditListDoc1.VxList = "Документы";
            // 
            // TabComment
            // 
            this.TabComment.Controls.Add(this.vxComment1);
            this.TabComment.Location = new System.Drawing.Point(-10000, -10000);
            this.TabComment.Name = "TabComment";
            this.TabComment.Size = new System.Drawing.Size(777, 394);
            // 
            // vxComment1
            // 
            this.vxComment1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxComment1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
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
            this.vxComment1.CSRRecordFilterValue1 = 0;
            this.vxComment1.CSRRecordFilterValue2 = "";
            this.vxComment1.CSRRecordName = "";
            this.vxComment1.CSRRecordType = "CSRObjectGVxod";
            this.vxComment1.CSRScipGVxod = false;
            this.vxComment1.CSRSkipValidate = false;
            this.vxComment1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxComment1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxComment1.Location = new System.Drawing.Point(0, 0);
            this.vxComment1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vxComment1.Name = "vxComment1";
            this.vxComment1.Size = new System.Drawing.Size(777, 394);
            this.vxComment1.TabIndex = 5;
            // 
            // vxEditRecord1
            // 
            this.vxEditRecord1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditRecord1.BoldChild = false;
            this.vxEditRecord1.CanBeEmpty = false;
            this.vxEditRecord1.Colapsable = false;
            this.vxEditRecord1.Colapsed = false;
            this.vxEditRecord1.Controls.Add(this.vxEditVidReg);
            this.vxEditRecord1.CSRAutoIncrementField = null;
            this.vxEditRecord1.CSRCaption = "Причина представления заявления";
            this.vxEditRecord1.CSRCaptionInvisible = false;
            this.vxEditRecord1.CSRCaptionPoint = "0";
            this.vxEditRecord1.CSRCaptionPointSkip = false;
            this.vxEditRecord1.CSRCaptionPointStart = 0;
            this.vxEditRecord1.CSRReadOnly = false;
            this.vxEditRecord1.CSRRecordFilterByParent = false;
            this.vxEditRecord1.CSRRecordFilterByParent2 = false;
            this.vxEditRecord1.CSRRecordFilterField = "";
            this.vxEditRecord1.CSRRecordFilterField2 = "";
            this.vxEditRecord1.CSRRecordFilterValue1 = 0;
            this.vxEditRecord1.CSRRecordFilterValue2 = "";
            this.vxEditRecord1.CSRRecordName = "";
            this.vxEditRecord1.CSRRecordType = "";
            this.vxEditRecord1.CSRScipGVxod = false;
            this.vxEditRecord1.CSRSkipValidate = false;
            this.vxEditRecord1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditRecord1.Location = new System.Drawing.Point(0, 161);
            this.vxEditRecord1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vxEditRecord1.Name = "vxEditRecord1";
            this.vxEditRecord1.Size = new System.Drawing.Size(756, 80);
            this.vxEditRecord1.TabIndex = 3;
            // 
            // vxEditVidReg
            // 
            this.vxEditVidReg.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditVidReg.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditVidReg.CanBeEmpty = false;
            this.vxEditVidReg.CheckedIndex = -1;
            this.vxEditVidReg.CheckedNumHide = false;
            this.vxEditVidReg.CSRCaption = "";
            this.vxEditVidReg.CSRCaptionInvisible = false;
            this.vxEditVidReg.CSRCaptionPoint = "";
            this.vxEditVidReg.CSRReadOnly = false;
            this.vxEditVidReg.CSRRecordFieldName = "IdVidReg";
            this.vxEditVidReg.CSRRecordFilterByParent = false;
            this.vxEditVidReg.CSRRecordFilterByParent2 = false;
            this.vxEditVidReg.CSRRecordFilterField = "";
            this.vxEditVidReg.CSRRecordFilterField2 = "";
            this.vxEditVidReg.CSRRecordFilterValue1 = 0;
            this.vxEditVidReg.CSRRecordFilterValue2 = "";
            this.vxEditVidReg.CSRRecordName = "";
            this.vxEditVidReg.CSRRecordType = "CSRObjectGVxod";
            this.vxEditVidReg.CSRScipGVxod = false;
            this.vxEditVidReg.CSRSkipValidate = false;
            this.vxEditVidReg.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditVidReg.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            valueListItem3.DataValue = "2200011";
            valueListItem3.DisplayText = "1 – изменение сведений об индивидуальном предпринимателе";
            valueListItem4.DataValue = "2200021";
            valueListItem4.DisplayText = "2 – исправление ошибок, допущенных в ранее представленном заявлении";
            this.vxEditVidReg.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4});
            this.vxEditVidReg.Location = new System.Drawing.Point(13, 23);
            this.vxEditVidReg.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vxEditVidReg.MaskDetermination = "";
            this.vxEditVidReg.Name = "vxEditVidReg";
            this.vxEditVidReg.Size = new System.Drawing.Size(743, 54);
            this.vxEditVidReg.TabIndex = 7;
            // 
            // vxEditRecord4
            // 
            this.vxEditRecord4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord4.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditRecord4.BoldChild = false;
            this.vxEditRecord4.CanBeEmpty = true;
            this.vxEditRecord4.Colapsable = false;
            this.vxEditRecord4.Colapsed = false;
            this.vxEditRecord4.Controls.Add(this.vxEditString3);
            this.vxEditRecord4.Controls.Add(this.vxEditCase1);
            this.vxEditRecord4.CSRAutoIncrementField = null;
            this.vxEditRecord4.CSRCaption = "Адрес электронной почты индивидуального предпринимателя";
            this.vxEditRecord4.CSRCaptionInvisible = false;
            this.vxEditRecord4.CSRCaptionPoint = "0";
            this.vxEditRecord4.CSRCaptionPointSkip = true;
            this.vxEditRecord4.CSRCaptionPointStart = 0;
            this.vxEditRecord4.CSRReadOnly = false;
            this.vxEditRecord4.CSRRecordFilterByParent = false;
            this.vxEditRecord4.CSRRecordFilterByParent2 = false;
            this.vxEditRecord4.CSRRecordFilterField = "";
            this.vxEditRecord4.CSRRecordFilterField2 = "";
            this.vxEditRecord4.CSRRecordFilterValue1 = 0;
            this.vxEditRecord4.CSRRecordFilterValue2 = null;
            this.vxEditRecord4.CSRRecordName = "Contact";
            this.vxEditRecord4.CSRRecordType = "";
            this.vxEditRecord4.CSRScipGVxod = false;
            this.vxEditRecord4.CSRSkipValidate = false;
            this.vxEditRecord4.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditRecord4.Location = new System.Drawing.Point(0, 241);
            this.vxEditRecord4.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vxEditRecord4.Name = "vxEditRecord4";
            this.vxEditRecord4.Size = new System.Drawing.Size(756, 113);
            this.vxEditRecord4.TabIndex = 5;
            // 
            // vxEditString3
            // 
            this.vxEditString3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditString3.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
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
            this.vxEditString3.CSRRecordFilterValue1 = 0;
            this.vxEditString3.CSRRecordFilterValue2 = null;
            this.vxEditString3.CSRRecordName = "Contact";
            this.vxEditString3.CSRRecordType = "";
            this.vxEditString3.CSRScipGVxod = false;
            this.vxEditString3.CSRSkipValidate = false;
            this.vxEditString3.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditString3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditString3.Location = new System.Drawing.Point(13, 77);
            this.vxEditString3.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vxEditString3.MaxLen = 45;
            this.vxEditString3.Name = "vxEditString3";
            this.vxEditString3.Size = new System.Drawing.Size(743, 33);
            this.vxEditString3.TabIndex = 6;
            // 
            // vxEditCase1
            // 
            this.vxEditCase1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCase1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditCase1.CanBeEmpty = false;
            this.vxEditCase1.CheckedIndex = -1;
            this.vxEditCase1.CheckedNumHide = false;
            this.vxEditCase1.CSRCaption = "";
            this.vxEditCase1.CSRCaptionInvisible = false;
            this.vxEditCase1.CSRCaptionPoint = "";
            this.vxEditCase1.CSRReadOnly = false;
            this.vxEditCase1.CSRRecordFieldName = "IdStatus";
            this.vxEditCase1.CSRRecordFilterByParent = false;
            this.vxEditCase1.CSRRecordFilterByParent2 = false;
            this.vxEditCase1.CSRRecordFilterField = "";
            this.vxEditCase1.CSRRecordFilterField2 = "";
            this.vxEditCase1.CSRRecordFilterValue1 = 0;
            this.vxEditCase1.CSRRecordFilterValue2 = null;
            this.vxEditCase1.CSRRecordName = "";
            this.vxEditCase1.CSRRecordType = "";
            this.vxEditCase1.CSRScipGVxod = false;
            this.vxEditCase1.CSRSkipValidate = false;
            this.vxEditCase1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditCase1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            valueListItem8.DataValue = "1";
            valueListItem8.DisplayText = "1 - внести/изменить сведения";
            valueListItem9.DataValue = "3";
            valueListItem9.DisplayText = "2 - исключить сведения";
            this.vxEditCase1.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem8,
            valueListItem9});
            this.vxEditCase1.Location = new System.Drawing.Point(13, 23);
            this.vxEditCase1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vxEditCase1.MaskDetermination = "";
            this.vxEditCase1.Name = "vxEditCase1";
            this.vxEditCase1.Size = new System.Drawing.Size(743, 54);
            this.vxEditCase1.TabIndex = 5;
            // 
            // vxEditRecord2
            // 
            this.vxEditRecord2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord2.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditRecord2.BoldChild = false;
            this.vxEditRecord2.CanBeEmpty = true;
            this.vxEditRecord2.Colapsable = false;
            this.vxEditRecord2.Colapsed = false;
            this.vxEditRecord2.Controls.Add(this.vxEditCase2);
            this.vxEditRecord2.CSRAutoIncrementField = null;
            this.vxEditRecord2.CSRCaption = "Индивидуальный предприниматель является главой крестьянского (фермерского) хозя" +
    "йства в соответствии \r\nсо статьей 23 Гражданского кодекса Российской Федерации";
            this.vxEditRecord2.CSRCaptionInvisible = false;
            this.vxEditRecord2.CSRCaptionPoint = "0";
            this.vxEditRecord2.CSRCaptionPointSkip = false;
            this.vxEditRecord2.CSRCaptionPointStart = 0;
            this.vxEditRecord2.CSRReadOnly = false;
            this.vxEditRecord2.CSRRecordFilterByParent = false;
            this.vxEditRecord2.CSRRecordFilterByParent2 = false;
            this.vxEditRecord2.CSRRecordFilterField = "";
            this.vxEditRecord2.CSRRecordFilterField2 = "";
            this.vxEditRecord2.CSRRecordFilterValue1 = 0;
            this.vxEditRecord2.CSRRecordFilterValue2 = null;
            this.vxEditRecord2.CSRRecordName = "";
            this.vxEditRecord2.CSRRecordType = "";
            this.vxEditRecord2.CSRScipGVxod = false;
            this.vxEditRecord2.CSRSkipValidate = false;
            this.vxEditRecord2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditRecord2.Location = new System.Drawing.Point(0, 354);
            this.vxEditRecord2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vxEditRecord2.Name = "vxEditRecord2";
            this.vxEditRecord2.Size = new System.Drawing.Size(756, 96);
            this.vxEditRecord2.TabIndex = 8;
            // 
            // vxEditCase2
            // 
            this.vxEditCase2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCase2.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditCase2.CanBeEmpty = true;
            this.vxEditCase2.CheckedIndex = -1;
            this.vxEditCase2.CheckedNumHide = false;
            this.vxEditCase2.CSRCaption = "";
            this.vxEditCase2.CSRCaptionInvisible = false;
            this.vxEditCase2.CSRCaptionPoint = "";
            this.vxEditCase2.CSRReadOnly = false;
            this.vxEditCase2.CSRRecordFieldName = "PrzKfx";
            this.vxEditCase2.CSRRecordFilterByParent = false;
            this.vxEditCase2.CSRRecordFilterByParent2 = false;
            this.vxEditCase2.CSRRecordFilterField = "";
            this.vxEditCase2.CSRRecordFilterField2 = "";
            this.vxEditCase2.CSRRecordFilterValue1 = 0;
            this.vxEditCase2.CSRRecordFilterValue2 = null;
            this.vxEditCase2.CSRRecordName = "KFX";
            this.vxEditCase2.CSRRecordType = "";
            this.vxEditCase2.CSRScipGVxod = false;
            this.vxEditCase2.CSRSkipValidate = false;
            this.vxEditCase2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditCase2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            valueListItem10.DataValue = "1";
            valueListItem10.DisplayText = "1 - внести сведения";
            valueListItem11.DataValue = "3";
            valueListItem11.DisplayText = "2 - исключить сведения";
            this.vxEditCase2.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem10,
            valueListItem11});
            this.vxEditCase2.Location = new System.Drawing.Point(13, 39);
            this.vxEditCase2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vxEditCase2.MaskDetermination = "";
            this.vxEditCase2.Name = "vxEditCase2";
            this.vxEditCase2.Size = new System.Drawing.Size(743, 54);
            this.vxEditCase2.TabIndex = 6;
            // 
            // vxEditRecord3
            // 
            this.vxEditRecord3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord3.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditRecord3.BoldChild = false;
            this.vxEditRecord3.CanBeEmpty = true;
            this.vxEditRecord3.Colapsable = false;
            this.vxEditRecord3.Colapsed = false;
            this.vxEditRecord3.Controls.Add(this.vxEditCase3);
            this.vxEditRecord3.CSRAutoIncrementField = null;
            this.vxEditRecord3.CSRCaption = resources.GetString("vxEditRecord3.CSRCaption");
            this.vxEditRecord3.CSRCaptionInvisible = false;
            this.vxEditRecord3.CSRCaptionPoint = "0";
            this.vxEditRecord3.CSRCaptionPointSkip = false;
            this.vxEditRecord3.CSRCaptionPointStart = 0;
            this.vxEditRecord3.CSRReadOnly = false;
            this.vxEditRecord3.CSRRecordFilterByParent = false;
            this.vxEditRecord3.CSRRecordFilterByParent2 = false;
            this.vxEditRecord3.CSRRecordFilterField = "";
            this.vxEditRecord3.CSRRecordFilterField2 = "";
            this.vxEditRecord3.CSRRecordFilterValue1 = 0;
            this.vxEditRecord3.CSRRecordFilterValue2 = null;
            this.vxEditRecord3.CSRRecordName = "";
            this.vxEditRecord3.CSRRecordType = "";
            this.vxEditRecord3.CSRScipGVxod = false;
            this.vxEditRecord3.CSRSkipValidate = false;
            this.vxEditRecord3.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditRecord3.Location = new System.Drawing.Point(0, 450);
            this.vxEditRecord3.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vxEditRecord3.Name = "vxEditRecord3";
            this.vxEditRecord3.Size = new System.Drawing.Size(756, 144);
            this.vxEditRecord3.TabIndex = 10;
            // 
            // vxEditCase3
            // 
            this.vxEditCase3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCase3.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditCase3.CanBeEmpty = true;
            this.vxEditCase3.CheckedIndex = -1;
            this.vxEditCase3.CheckedNumHide = false;
            this.vxEditCase3.CSRCaption = "";
            this.vxEditCase3.CSRCaptionInvisible = false;
            this.vxEditCase3.CSRCaptionPoint = "";
            this.vxEditCase3.CSRReadOnly = false;
            this.vxEditCase3.CSRRecordFieldName = "PrzDanger";
            this.vxEditCase3.CSRRecordFilterByParent = false;
            this.vxEditCase3.CSRRecordFilterByParent2 = false;
            this.vxEditCase3.CSRRecordFilterField = "";
            this.vxEditCase3.CSRRecordFilterField2 = "";
            this.vxEditCase3.CSRRecordFilterValue1 = 0;
            this.vxEditCase3.CSRRecordFilterValue2 = null;
            this.vxEditCase3.CSRRecordName = "Danger";
            this.vxEditCase3.CSRRecordType = "";
            this.vxEditCase3.CSRScipGVxod = false;
            this.vxEditCase3.CSRSkipValidate = false;
            this.vxEditCase3.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditCase3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            valueListItem12.DataValue = "1";
            valueListItem12.DisplayText = "1 - внести сведения";
            valueListItem13.DataValue = "3";
            valueListItem13.DisplayText = "2 - исключить сведения";
            this.vxEditCase3.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem12,
            valueListItem13});
            this.vxEditCase3.Location = new System.Drawing.Point(13, 87);
            this.vxEditCase3.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vxEditCase3.MaskDetermination = "";
            this.vxEditCase3.Name = "vxEditCase3";
            this.vxEditCase3.Size = new System.Drawing.Size(743, 54);
            this.vxEditCase3.TabIndex = 6;
            // 
            // vxEditListSvedIP2
            // 
            this.vxEditListSvedIP2.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditListSvedIP2.CanBeEmpty = true;
            this.vxEditListSvedIP2.CaptionPointStart = 0;
            this.vxEditListSvedIP2.CSRAutoIncrementField = null;
            this.vxEditListSvedIP2.CSRCaption = "Сведения об индивидуальном предпринимателе";
            this.vxEditListSvedIP2.CSRisAutoDock = true;
            this.vxEditListSvedIP2.CSRReadOnly = false;
            this.vxEditListSvedIP2.CSRRecordFilterByParent = false;
            this.vxEditListSvedIP2.CSRRecordFilterByParent2 = false;
            this.vxEditListSvedIP2.CSRRecordFilterField = "";
            this.vxEditListSvedIP2.CSRRecordFilterField2 = "";
            this.vxEditListSvedIP2.CSRRecordFilterValue1 = 0;
            this.vxEditListSvedIP2.CSRRecordFilterValue2 = "";
            this.vxEditListSvedIP2.CSRRecordName = "IPFL";
            this.vxEditListSvedIP2.CSRRecordType = "";
            this.vxEditListSvedIP2.CSRScipGVxod = false;
            this.vxEditListSvedIP2.CSRSkipValidate = false;
            this.vxEditListSvedIP2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxEditListSvedIP2.Location = new System.Drawing.Point(0, 0);
            this.vxEditListSvedIP2.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.vxEditListSvedIP2.Name = "vxEditListSvedIP2";
            // 
            // vxEditListSvedIP2.Panel
            // 
            this.vxEditListSvedIP2.Panel.AutoScroll = true;
            this.vxEditListSvedIP2.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.vxEditListSvedIP2.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxEditListSvedIP2.Panel.Location = new System.Drawing.Point(0, 30);
            this.vxEditListSvedIP2.Panel.Name = "Panel";
            this.vxEditListSvedIP2.Panel.Size = new System.Drawing.Size(777, 364);
            this.vxEditListSvedIP2.Panel.TabIndex = 1;
            this.vxEditListSvedIP2.Size = new System.Drawing.Size(777, 394);
            this.vxEditListSvedIP2.TabIndex = 0;
            this.vxEditListSvedIP2.VxForm = "Форма Р24001";
            this.vxEditListSvedIP2.VxInfo = "";
            this.vxEditListSvedIP2.VxList = "Лист А";
            // 
            // vxEditFlDocRez1
            // 
            this.vxEditFlDocRez1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditFlDocRez1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditFlDocRez1.BoldChild = false;
            this.vxEditFlDocRez1.CanBeEmpty = false;
            this.vxEditFlDocRez1.Colapsable = false;
            this.vxEditFlDocRez1.Colapsed = false;
            this.vxEditFlDocRez1.CSRAutoIncrementField = null;
            this.vxEditFlDocRez1.CSRCaption = "";
            this.vxEditFlDocRez1.CSRCaptionInvisible = false;
            this.vxEditFlDocRez1.CSRCaptionPoint = "";
            this.vxEditFlDocRez1.CSRCaptionPointSkip = true;
            this.vxEditFlDocRez1.CSRCaptionPointStart = 0;
            this.vxEditFlDocRez1.CSRReadOnly = false;
            this.vxEditFlDocRez1.CSRRecordFilterByParent = false;
            this.vxEditFlDocRez1.CSRRecordFilterByParent2 = false;
            this.vxEditFlDocRez1.CSRRecordFilterField = "";
            this.vxEditFlDocRez1.CSRRecordFilterField2 = "";
            this.vxEditFlDocRez1.CSRRecordFilterValue1 = 0;
            this.vxEditFlDocRez1.CSRRecordFilterValue2 = "";
            this.vxEditFlDocRez1.CSRRecordName = "";
            this.vxEditFlDocRez1.CSRRecordType = "";
            this.vxEditFlDocRez1.CSRScipGVxod = false;
            this.vxEditFlDocRez1.CSRSkipValidate = false;
            this.vxEditFlDocRez1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditFlDocRez1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditFlDocRez1.Location = new System.Drawing.Point(0, 0);
            this.vxEditFlDocRez1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vxEditFlDocRez1.Name = "vxEditFlDocRez1";
            this.vxEditFlDocRez1.Size = new System.Drawing.Size(773, 212);
            this.vxEditFlDocRez1.TabIndex = 0;
            this.vxEditFlDocRez1.viddokCaption = "Вид документа";
            // 
            // vxEditListZayavitel1
            // 
            this.vxEditListZayavitel1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditListZayavitel1.CanBeEmpty = true;
            this.vxEditListZayavitel1.CaptionPointStart = 0;
            this.vxEditListZayavitel1.CSRAutoIncrementField = null;
            this.vxEditListZayavitel1.CSRCaption = "";
            this.vxEditListZayavitel1.CSRisAutoDock = false;
            this.vxEditListZayavitel1.CSRReadOnly = false;
            this.vxEditListZayavitel1.CSRRecordFilterByParent = false;
            this.vxEditListZayavitel1.CSRRecordFilterByParent2 = false;
            this.vxEditListZayavitel1.CSRRecordFilterField = "";
            this.vxEditListZayavitel1.CSRRecordFilterField2 = "";
            this.vxEditListZayavitel1.CSRRecordFilterValue1 = 0;
            this.vxEditListZayavitel1.CSRRecordFilterValue2 = null;
            this.vxEditListZayavitel1.CSRRecordName = "";
            this.vxEditListZayavitel1.CSRRecordType = "CSRObjectGVxod";
            this.vxEditListZayavitel1.CSRScipGVxod = false;
            this.vxEditListZayavitel1.CSRSkipValidate = false;
            this.vxEditListZayavitel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxEditListZayavitel1.Location = new System.Drawing.Point(0, 0);
            this.vxEditListZayavitel1.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.vxEditListZayavitel1.Name = "vxEditListZayavitel1";
            // 
            // vxEditListZayavitel1.Panel
            // 
            this.vxEditListZayavitel1.Panel.AutoScroll = true;
            this.vxEditListZayavitel1.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.vxEditListZayavitel1.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxEditListZayavitel1.Panel.Location = new System.Drawing.Point(0, 30);
            this.vxEditListZayavitel1.Panel.Name = "Panel";
            this.vxEditListZayavitel1.Panel.Size = new System.Drawing.Size(777, 364);
            this.vxEditListZayavitel1.Panel.TabIndex = 1;
            this.vxEditListZayavitel1.Rec2Caption = "Документы, связанные с предоставлением государственной услуги по государственно" +
    "й регистрации индивидуального \r\nпредпринимателя, ";
            this.vxEditListZayavitel1.Size = new System.Drawing.Size(777, 394);
            this.vxEditListZayavitel1.TabIndex = 0;
            this.vxEditListZayavitel1.VxForm = " Форма Р24001";
            this.vxEditListZayavitel1.VxInfo = "";
            this.vxEditListZayavitel1.VxList = "Лист Е";
            // 
            // vxEditOgrnipFIOInn1
            // 
            this.vxEditOgrnipFIOInn1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditOgrnipFIOInn1.BackColor = System.Drawing.Color.LightGray;
            this.vxEditOgrnipFIOInn1.BoldChild = false;
            this.vxEditOgrnipFIOInn1.CanBeEmpty = false;
            this.vxEditOgrnipFIOInn1.Colapsable = false;
            this.vxEditOgrnipFIOInn1.Colapsed = false;
            this.vxEditOgrnipFIOInn1.CSRAutoIncrementField = null;
            this.vxEditOgrnipFIOInn1.CSRCaption = "Сведения об индивидуальном предпринимателе, содержащиеся в Едином государственн" +
    "ом\r\nреестре индивидуальных предпринимателей";
            this.vxEditOgrnipFIOInn1.CSRCaptionInvisible = false;
            this.vxEditOgrnipFIOInn1.CSRCaptionPoint = "0";
            this.vxEditOgrnipFIOInn1.CSRCaptionPointSkip = true;
            this.vxEditOgrnipFIOInn1.CSRCaptionPointStart = 0;
            this.vxEditOgrnipFIOInn1.CSRReadOnly = false;
            this.vxEditOgrnipFIOInn1.CSRRecordFilterByParent = false;
            this.vxEditOgrnipFIOInn1.CSRRecordFilterByParent2 = false;
            this.vxEditOgrnipFIOInn1.CSRRecordFilterField = "";
            this.vxEditOgrnipFIOInn1.CSRRecordFilterField2 = "";
            this.vxEditOgrnipFIOInn1.CSRRecordFilterValue1 = 0;
            this.vxEditOgrnipFIOInn1.CSRRecordFilterValue2 = "";
            this.vxEditOgrnipFIOInn1.CSRRecordName = "";
            this.vxEditOgrnipFIOInn1.CSRRecordType = "";
            this.vxEditOgrnipFIOInn1.CSRScipGVxod = false;
            this.vxEditOgrnipFIOInn1.CSRSkipValidate = false;
            this.vxEditOgrnipFIOInn1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditOgrnipFIOInn1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditOgrnipFIOInn1.Location = new System.Drawing.Point(0, 0);
            this.vxEditOgrnipFIOInn1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vxEditOgrnipFIOInn1.Name = "vxEditOgrnipFIOInn1";
            this.vxEditOgrnipFIOInn1.ShowFH = false;
            this.vxEditOgrnipFIOInn1.Size = new System.Drawing.Size(756, 161);
            this.vxEditOgrnipFIOInn1.TabIndex = 0;
            // 
            // R24001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CSRRecordName = "IP";
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "R24001";
            this.Size = new System.Drawing.Size(781, 562);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.vxEditMainList.Panel.ClientArea.ResumeLayout(false);
            this.vxEditMainList.Panel.ResumeLayout(false);
            this.vxEditMainList.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl3.ResumeLayout(false);
            this.vxEditList1.Panel.ClientArea.ResumeLayout(false);
            this.vxEditList1.Panel.ResumeLayout(false);
            this.vxEditList1.ResumeLayout(false);
            this.ultraTabPageControl4.ResumeLayout(false);
            this.vxEditList2.Panel.ClientArea.ResumeLayout(false);
            this.vxEditList2.Panel.ResumeLayout(false);
            this.vxEditList2.ResumeLayout(false);
            this.ultraTabPageControl6.ResumeLayout(false);
            this.vxEditList4.Panel.ClientArea.ResumeLayout(false);
            this.vxEditList4.Panel.ResumeLayout(false);
            this.vxEditList4.ResumeLayout(false);
            this.ultraTabPageControl7.ResumeLayout(false);
            this.vxEditListOKVED1.Panel.ResumeLayout(false);
            this.vxEditListOKVED1.ResumeLayout(false);
            this.ultraTabPageControl8.ResumeLayout(false);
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
            this.vxEditRecord3.ResumeLayout(false);
            this.vxEditRecord3.PerformLayout();
            this.vxEditListSvedIP2.Panel.ResumeLayout(false);
            this.vxEditListSvedIP2.ResumeLayout(false);
            this.vxEditListZayavitel1.Panel.ResumeLayout(false);
            this.vxEditListZayavitel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
