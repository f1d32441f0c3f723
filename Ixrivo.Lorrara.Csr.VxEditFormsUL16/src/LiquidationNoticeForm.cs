/*
 * Sets up the liquidation notice editor. The constructor runs InitializeComponent, which creates
 * the child editors, places them on the main list and five tab pages, and gives each one its CSR
 * record, field and filter settings. The validator is built on first read and then reused. Dispose
 * frees the components container before the base form cleans up.
 */
namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16
{
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinMaskedEdit;
    using Infragistics.Win.UltraWinTabControl;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Liquidation notice editor whose tabbed sheets are built in InitializeComponent; all data
    /// binding comes from the CSR properties set on each child control.
    /// </summary>
    public class LiquidationNoticeForm : Ixrivo.Lorrara.Csr.VxEditControls16.VxEditForm
    {
        /// <summary>
        /// The ?? assignment builds the validator once, on the first read, and returns that same
        /// cached instance after that. Its key "R15001" is also the form Name set in
        /// InitializeComponent.
        /// </summary>
        protected override Ixrivo.Lorrara.Csr.CsrValidate.IValidator Validator => _validator ?? (_validator = FormValidator.Create(this, "R15001"));
        private System.ComponentModel.IContainer components;
        private UltraTabPageControl ultraTabPageA;
        private UltraTabPageControl ultraTabPageControl3;
        private Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditSvedULEGRUL vxEditSvedULEGRUL1;
        private UltraTabPageControl ultraTabPageControl4;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditListDoc vxEditListDoc1;
        private UltraTabPageControl ultraTabPageControl2;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxComment vxComment1;
        private Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList.vxListDolgn11001 vxEditMultiListDolgnFL110011;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private ApplicantInfoList vxListZayav1516171;
        private Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList.vxListObjection vxListObjection1;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord vxEditRecord2;
        /// <summary>
        /// InitializeComponent fills this control with seven choices, each pairing a display text
        /// with a DataValue string.
        /// </summary>
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase vxEditCase3;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditDate vxEditDate2;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditBase vxEditBase2;
        /// <summary>
        /// InitializeComponent creates this control hidden, as it does vxEditClosedSved1.
        /// </summary>
        private Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditSvedReshDok vxEditSvedReshDok1;
        private Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.vxEditClosedSved vxEditClosedSved1;

        public LiquidationNoticeForm()
        {
            // Every child-control field stays null until this call builds it.
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // The components field is only assigned when a designer component needs it, so it can
            // be null here.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // This runs last, so the base cleanup happens after this form's own components are
            // freed.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Under a shared parent, Dock.Top controls stack by reverse add order. The control added
        /// last docks topmost, so keep each Controls.Add order in step with the Location values.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinTabControl.UltraTab tab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab tab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab tab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab tab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab tab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            this.ultraTabPageA = new UltraTabPageControl();
            this.vxEditMultiListDolgnFL110011 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList.vxListDolgn11001();
            this.ultraTabPageControl3 = new UltraTabPageControl();
            this.vxListObjection1 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList.vxListObjection();
            this.ultraTabPageControl5 = new UltraTabPageControl();
            this.vxListZayav1516171 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.ApplicantInfoList();
            this.ultraTabPageControl4 = new UltraTabPageControl();
            this.vxEditListDoc1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditListDoc();
            this.ultraTabPageControl2 = new UltraTabPageControl();
            this.vxComment1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxComment();
            this.vxEditSvedULEGRUL1 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditSvedULEGRUL();
            this.vxEditRecord2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditClosedSved1 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.vxEditClosedSved();
            this.vxEditDate2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditDate();
            this.vxEditBase2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditBase();
            this.vxEditSvedReshDok1 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditSvedReshDok();
            this.vxEditCase3 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.vxEditMainList.Panel.ClientArea.SuspendLayout();
            this.vxEditMainList.Panel.SuspendLayout();
            this.vxEditMainList.SuspendLayout();
            this.ultraTabPageA.SuspendLayout();
            this.vxEditMultiListDolgnFL110011.Panel.SuspendLayout();
            this.vxEditMultiListDolgnFL110011.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            this.vxListObjection1.Panel.SuspendLayout();
            this.vxListObjection1.SuspendLayout();
            this.ultraTabPageControl5.SuspendLayout();
            this.vxListZayav1516171.Panel.SuspendLayout();
            this.vxListZayav1516171.SuspendLayout();
            this.ultraTabPageControl4.SuspendLayout();
            this.vxEditListDoc1.Panel.SuspendLayout();
            this.vxEditListDoc1.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.vxEditRecord2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.ultraTabPageA);
            this.tabControl.Controls.Add(this.ultraTabPageControl3);
            this.tabControl.Controls.Add(this.ultraTabPageControl4);
            this.tabControl.Controls.Add(this.ultraTabPageControl2);
            this.tabControl.Controls.Add(this.ultraTabPageControl5);
            this.tabControl.Size = new System.Drawing.Size(815, 518);
            this.tabControl.TabPageMargins.ForceSerialization = true;
            appearance1.FontData.BoldAsString = "False";
            tab1.Appearance = appearance1;
            tab1.TabPage = this.ultraTabPageA;
            tab1.Text = "Лист А";
            appearance2.FontData.BoldAsString = "True";
            tab3.Appearance = appearance2;
            tab3.TabPage = this.ultraTabPageControl3;
            tab3.Text = "Лист Б";
            tab4.TabPage = this.ultraTabPageControl5;
            tab4.Text = "Лист В";
            appearance4.FontData.BoldAsString = "True";
            tab2.Appearance = appearance4;
            tab2.TabPage = this.ultraTabPageControl4;
            tab2.Text = "Документы";
            appearance3.FontData.BoldAsString = "False";
            tab5.Appearance = appearance3;
            tab5.TabPage = this.ultraTabPageControl2;
            tab5.Text = "Комментарии";
            this.tabControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            tab1,
            tab3,
            tab4,
            tab2,
            tab5});
            this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl5, 0);
            this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl2, 0);
            this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl4, 0);
            this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl3, 0);
            this.tabControl.Controls.SetChildIndex(this.ultraTabPageA, 0);
            // 
            // vxEditMainList
            // 
            this.vxEditMainList.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditMainList.CSRCaption = "Заявление (уведомление) \r\nо ликвидации юридического лица\r\n ";
            this.vxEditMainList.CSRRecordType = "CSRObjectUL";
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditRecord2);
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditSvedULEGRUL1);
            this.vxEditMainList.Panel.Location = new System.Drawing.Point(0, 69);
            this.vxEditMainList.Panel.Size = new System.Drawing.Size(811, 423);
            this.vxEditMainList.Size = new System.Drawing.Size(811, 492);
            this.vxEditMainList.VxForm = "Форма Р15016";
            this.vxEditMainList.VxInfo = "";
            this.vxEditMainList.VxList = "";
            // 
            // ultraTabPageA
            // 
            this.ultraTabPageA.Controls.Add(this.vxEditMultiListDolgnFL110011);
            this.ultraTabPageA.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageA.Margin = new System.Windows.Forms.Padding(4);
            this.ultraTabPageA.Name = "ultraTabPageA";
            this.ultraTabPageA.Size = new System.Drawing.Size(811, 492);
            // 
            // vxEditMultiListDolgnFL110011
            // 
            this.vxEditMultiListDolgnFL110011.BackColor = System.Drawing.Color.DarkGray;
            this.vxEditMultiListDolgnFL110011.CanBeEmpty = true;
            this.vxEditMultiListDolgnFL110011.CaptionPointStart = 0;
            this.vxEditMultiListDolgnFL110011.CSRAutoIncrementField = "Num";
            this.vxEditMultiListDolgnFL110011.CSRCaption = "Сведения о лице, имеющем право без доверенности \r\nдействовать от имени юридическ" +
    "ого лица ";
            this.vxEditMultiListDolgnFL110011.CSRisAutoDock = true;
            this.vxEditMultiListDolgnFL110011.CSRisEnabledButton = true;
            this.vxEditMultiListDolgnFL110011.CSRReadOnly = false;
            this.vxEditMultiListDolgnFL110011.CSRRecordFilterByParent = false;
            this.vxEditMultiListDolgnFL110011.CSRRecordFilterByParent2 = false;
            this.vxEditMultiListDolgnFL110011.CSRRecordFilterField = "IdVidObj";
            this.vxEditMultiListDolgnFL110011.CSRRecordFilterField2 = "";
            this.vxEditMultiListDolgnFL110011.CSRRecordFilterValue1 = 103;
            this.vxEditMultiListDolgnFL110011.CSRRecordFilterValue2 = null;
            this.vxEditMultiListDolgnFL110011.CSRRecordName = "Dolgn";
            this.vxEditMultiListDolgnFL110011.CSRRecordType = "CSRObjectUL";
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
            this.vxEditMultiListDolgnFL110011.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.vxEditMultiListDolgnFL110011.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxEditMultiListDolgnFL110011.Panel.Location = new System.Drawing.Point(0, 132);
            this.vxEditMultiListDolgnFL110011.Panel.Margin = new System.Windows.Forms.Padding(5);
            this.vxEditMultiListDolgnFL110011.Panel.Name = "Panel";
            this.vxEditMultiListDolgnFL110011.Panel.Size = new System.Drawing.Size(811, 360);
            this.vxEditMultiListDolgnFL110011.Panel.TabIndex = 1;
            this.vxEditMultiListDolgnFL110011.Panel.Visible = false;
            this.vxEditMultiListDolgnFL110011.ShowClosedSved = true;
            this.vxEditMultiListDolgnFL110011.ShowOGRNIP = true;
            this.vxEditMultiListDolgnFL110011.Size = new System.Drawing.Size(811, 492);
            this.vxEditMultiListDolgnFL110011.TabIndex = 0;
            this.vxEditMultiListDolgnFL110011.VxForm = "Форма Р15016";
            this.vxEditMultiListDolgnFL110011.VxInfo = "";
            this.vxEditMultiListDolgnFL110011.VxList = "Лист А";
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.vxListObjection1);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Margin = new System.Windows.Forms.Padding(4);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(811, 492);
            // 
            // vxListObjection1
            // 
            this.vxListObjection1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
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
            this.vxListObjection1.CSRRecordFilterValue1 = 0;
            this.vxListObjection1.CSRRecordFilterValue2 = null;
            this.vxListObjection1.CSRRecordName = "";
            this.vxListObjection1.CSRRecordType = null;
            this.vxListObjection1.CSRScipGVxod = false;
            this.vxListObjection1.CSRSkipValidate = false;
            this.vxListObjection1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxListObjection1.Location = new System.Drawing.Point(0, 0);
            this.vxListObjection1.Margin = new System.Windows.Forms.Padding(5);
            this.vxListObjection1.Name = "vxListObjection1";
            // 
            // vxListObjection1.Panel
            // 
            this.vxListObjection1.Panel.AutoScroll = true;
            this.vxListObjection1.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.vxListObjection1.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxListObjection1.Panel.Location = new System.Drawing.Point(0, 36);
            this.vxListObjection1.Panel.Margin = new System.Windows.Forms.Padding(4);
            this.vxListObjection1.Panel.Name = "Panel";
            this.vxListObjection1.Panel.Size = new System.Drawing.Size(811, 456);
            this.vxListObjection1.Panel.TabIndex = 1;
            this.vxListObjection1.Size = new System.Drawing.Size(811, 492);
            this.vxListObjection1.TabIndex = 0;
            this.vxListObjection1.VxForm = "Форма Р15016";
            this.vxListObjection1.VxInfo = "";
            this.vxListObjection1.VxList = "Лист Б";
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Controls.Add(this.vxListZayav1516171);
            this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl5.Margin = new System.Windows.Forms.Padding(4);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(811, 492);
            // 
            // vxListZayav1516171
            // 
            this.vxListZayav1516171.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxListZayav1516171.CanBeEmpty = false;
            this.vxListZayav1516171.CaptionPointStart = 0;
            this.vxListZayav1516171.CSRAutoIncrementField = "Num";
            this.vxListZayav1516171.CSRCaption = "Сведения о заявителе";
            this.vxListZayav1516171.CSRisAutoDock = true;
            this.vxListZayav1516171.CSRisEnabledButton = true;
            this.vxListZayav1516171.CSRReadOnly = false;
            this.vxListZayav1516171.CSRRecordFilterByParent = false;
            this.vxListZayav1516171.CSRRecordFilterByParent2 = false;
            this.vxListZayav1516171.CSRRecordFilterField = "";
            this.vxListZayav1516171.CSRRecordFilterField2 = "";
            this.vxListZayav1516171.CSRRecordFilterValue1 = 0;
            this.vxListZayav1516171.CSRRecordFilterValue2 = null;
            this.vxListZayav1516171.CSRRecordName = "GOtpr";
            this.vxListZayav1516171.CSRRecordType = "CSRObjectUL";
            this.vxListZayav1516171.CSRScipGVxod = false;
            this.vxListZayav1516171.CSRSkipValidate = false;
            this.vxListZayav1516171.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxListZayav1516171.Location = new System.Drawing.Point(0, 0);
            this.vxListZayav1516171.Margin = new System.Windows.Forms.Padding(5);
            this.vxListZayav1516171.MaxListCount = 0;
            this.vxListZayav1516171.Name = "vxListZayav1516171";
            // 
            // vxListZayav1516171.Panel
            // 
            this.vxListZayav1516171.Panel.AutoScroll = true;
            this.vxListZayav1516171.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.vxListZayav1516171.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxListZayav1516171.Panel.Location = new System.Drawing.Point(0, 132);
            this.vxListZayav1516171.Panel.Margin = new System.Windows.Forms.Padding(5);
            this.vxListZayav1516171.Panel.Name = "Panel";
            this.vxListZayav1516171.Panel.Size = new System.Drawing.Size(811, 360);
            this.vxListZayav1516171.Panel.TabIndex = 1;
            this.vxListZayav1516171.Panel.Visible = false;
            this.vxListZayav1516171.Size = new System.Drawing.Size(811, 492);
            this.vxListZayav1516171.TabIndex = 0;
            this.vxListZayav1516171.VxForm = "Форма Р15016";
            this.vxListZayav1516171.VxInfo = "";
            this.vxListZayav1516171.VxList = "Лист В";
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.vxEditListDoc1);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Margin = new System.Windows.Forms.Padding(4);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(811, 492);
            // 
            // vxEditListDoc1
            // 
            this.vxEditListDoc1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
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
            this.vxEditListDoc1.CSRRecordFilterValue1 = 0;
            this.vxEditListDoc1.CSRRecordFilterValue2 = "1|2|3|4";
            this.vxEditListDoc1.CSRRecordName = "GDok";
            this.vxEditListDoc1.CSRRecordType = "CSRObjectGVxod";
            this.vxEditListDoc1.CSRScipGVxod = false;
            this.vxEditListDoc1.CSRSkipValidate = false;
            this.vxEditListDoc1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxEditListDoc1.Location = new System.Drawing.Point(0, 0);
            this.vxEditListDoc1.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.vxEditListDoc1.MaxListCount = 0;
            this.vxEditListDoc1.Name = "vxEditListDoc1";
            // 
            // vxEditListDoc1.Panel
            // 
            this.vxEditListDoc1.Panel.AutoScroll = true;
            this.vxEditListDoc1.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.vxEditListDoc1.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxEditListDoc1.Panel.Location = new System.Drawing.Point(0, 132);
            this.vxEditListDoc1.Panel.Margin = new System.Windows.Forms.Padding(5);
            this.vxEditListDoc1.Panel.Name = "Panel";
            this.vxEditListDoc1.Panel.Size = new System.Drawing.Size(811, 360);
            this.vxEditListDoc1.Panel.TabIndex = 1;
            this.vxEditListDoc1.Panel.Visible = false;
            this.vxEditListDoc1.Size = new System.Drawing.Size(811, 492);
            this.vxEditListDoc1.TabIndex = 0;
            this.vxEditListDoc1.VxForm = "Форма Р15016";
            this.vxEditListDoc1.VxInfo = "";
            this.vxEditListDoc1.VxList = "Документы";
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.vxComment1);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Margin = new System.Windows.Forms.Padding(4);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(811, 492);
            // 
            // vxComment1
            // 
            this.vxComment1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxComment1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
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
            this.vxComment1.CSRRecordFilterValue1 = 0;
            this.vxComment1.CSRRecordFilterValue2 = null;
            this.vxComment1.CSRRecordName = "";
            this.vxComment1.CSRRecordType = "CSRObjectGVxod";
            this.vxComment1.CSRScipGVxod = false;
            this.vxComment1.CSRSkipValidate = false;
            this.vxComment1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxComment1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxComment1.Location = new System.Drawing.Point(0, 0);
            this.vxComment1.Margin = new System.Windows.Forms.Padding(5);
            this.vxComment1.Name = "vxComment1";
            this.vxComment1.Size = new System.Drawing.Size(811, 485);
            this.vxComment1.TabIndex = 0;
            // 
            // vxEditSvedULEGRUL1
            // 
            this.vxEditSvedULEGRUL1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditSvedULEGRUL1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditSvedULEGRUL1.BoldChild = false;
            this.vxEditSvedULEGRUL1.CanBeEmpty = false;
            this.vxEditSvedULEGRUL1.Colapsable = false;
            this.vxEditSvedULEGRUL1.Colapsed = false;
            this.vxEditSvedULEGRUL1.CSRAutoIncrementField = null;
            this.vxEditSvedULEGRUL1.CSRCaption = "Сведения о юридическом лице, содержащиеся в Едином государственном реестре юрид" +
    "ических лиц";
            this.vxEditSvedULEGRUL1.CSRCaptionInvisible = false;
            this.vxEditSvedULEGRUL1.CSRCaptionPoint = "1";
            this.vxEditSvedULEGRUL1.CSRCaptionPointSkip = true;
            this.vxEditSvedULEGRUL1.CSRCaptionPointStart = 0;
            this.vxEditSvedULEGRUL1.CSRReadOnly = false;
            this.vxEditSvedULEGRUL1.CSRRecordFilterByParent = false;
            this.vxEditSvedULEGRUL1.CSRRecordFilterByParent2 = false;
            this.vxEditSvedULEGRUL1.CSRRecordFilterField = "";
            this.vxEditSvedULEGRUL1.CSRRecordFilterField2 = "";
            this.vxEditSvedULEGRUL1.CSRRecordFilterValue1 = 0;
            this.vxEditSvedULEGRUL1.CSRRecordFilterValue2 = null;
            this.vxEditSvedULEGRUL1.CSRRecordName = "";
            this.vxEditSvedULEGRUL1.CSRRecordType = "CSRObjectUL";
            this.vxEditSvedULEGRUL1.CSRScipGVxod = false;
            this.vxEditSvedULEGRUL1.CSRSkipValidate = false;
            this.vxEditSvedULEGRUL1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditSvedULEGRUL1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditSvedULEGRUL1.Location = new System.Drawing.Point(0, 0);
            this.vxEditSvedULEGRUL1.Margin = new System.Windows.Forms.Padding(5);
            this.vxEditSvedULEGRUL1.Name = "vxEditSvedULEGRUL1";
            this.vxEditSvedULEGRUL1.Size = new System.Drawing.Size(786, 70);
            this.vxEditSvedULEGRUL1.TabIndex = 0;
            // 
            // vxEditRecord2
            // 
            this.vxEditRecord2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord2.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditRecord2.BoldChild = false;
            this.vxEditRecord2.CanBeEmpty = false;
            this.vxEditRecord2.Colapsable = false;
            this.vxEditRecord2.Colapsed = false;
            this.vxEditRecord2.Controls.Add(this.vxEditClosedSved1);
            this.vxEditRecord2.Controls.Add(this.vxEditDate2);
            this.vxEditRecord2.Controls.Add(this.vxEditBase2);
            this.vxEditRecord2.Controls.Add(this.vxEditSvedReshDok1);
            this.vxEditRecord2.Controls.Add(this.vxEditCase3);
            this.vxEditRecord2.CSRAutoIncrementField = null;
            this.vxEditRecord2.CSRCaption = "Причина представления заявления (уведомления)";
            this.vxEditRecord2.CSRCaptionInvisible = false;
            this.vxEditRecord2.CSRCaptionPoint = "2";
            this.vxEditRecord2.CSRCaptionPointSkip = true;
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
            this.vxEditRecord2.Location = new System.Drawing.Point(0, 70);
            this.vxEditRecord2.Margin = new System.Windows.Forms.Padding(5);
            this.vxEditRecord2.Name = "vxEditRecord2";
            this.vxEditRecord2.Size = new System.Drawing.Size(786, 645);
            this.vxEditRecord2.TabIndex = 1;
            // 
            // vxEditClosedSved1
            // 
            this.vxEditClosedSved1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditClosedSved1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditClosedSved1.BoldChild = false;
            this.vxEditClosedSved1.CanBeEmpty = true;
            this.vxEditClosedSved1.Colapsable = false;
            this.vxEditClosedSved1.Colapsed = false;
            this.vxEditClosedSved1.CSRAutoIncrementField = null;
            this.vxEditClosedSved1.CSRCaption = "Ограничение доступа к сведениям о способе прекращения";
            this.vxEditClosedSved1.CSRCaptionInvisible = false;
            this.vxEditClosedSved1.CSRCaptionPoint = "";
            this.vxEditClosedSved1.CSRCaptionPointSkip = true;
            this.vxEditClosedSved1.CSRCaptionPointStart = 0;
            this.vxEditClosedSved1.CSRReadOnly = false;
            this.vxEditClosedSved1.CSRRecordFilterByParent = false;
            this.vxEditClosedSved1.CSRRecordFilterByParent2 = false;
            this.vxEditClosedSved1.CSRRecordFilterField = "IdVidObj";
            this.vxEditClosedSved1.CSRRecordFilterField2 = "";
            this.vxEditClosedSved1.CSRRecordFilterValue1 = 100998;
            this.vxEditClosedSved1.CSRRecordFilterValue2 = "";
            this.vxEditClosedSved1.CSRRecordName = "ClosedSved";
            this.vxEditClosedSved1.CSRRecordType = "";
            this.vxEditClosedSved1.CSRScipGVxod = false;
            this.vxEditClosedSved1.CSRSkipValidate = false;
            this.vxEditClosedSved1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditClosedSved1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditClosedSved1.Location = new System.Drawing.Point(17, 572);
            this.vxEditClosedSved1.Margin = new System.Windows.Forms.Padding(6);
            this.vxEditClosedSved1.Name = "vxEditClosedSved1";
            this.vxEditClosedSved1.Size = new System.Drawing.Size(769, 70);
            this.vxEditClosedSved1.TabIndex = 66;
            this.vxEditClosedSved1.Visible = false;
            // 
            // vxEditDate2
            // 
            this.vxEditDate2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditDate2.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditDate2.CanBeEmpty = true;
            this.vxEditDate2.CSRCaption = "срок ликвидации \r\nобщества с ограниченной \r\nответственностью";
            this.vxEditDate2.CSRCaptionInvisible = false;
            this.vxEditDate2.CSRCaptionPoint = "";
            this.vxEditDate2.CSRReadOnly = false;
            this.vxEditDate2.CSRRecordFieldName = "DtEndLikv";
            this.vxEditDate2.CSRRecordFilterByParent = false;
            this.vxEditDate2.CSRRecordFilterByParent2 = false;
            this.vxEditDate2.CSRRecordFilterField = "";
            this.vxEditDate2.CSRRecordFilterField2 = "";
            this.vxEditDate2.CSRRecordFilterValue1 = 0;
            this.vxEditDate2.CSRRecordFilterValue2 = null;
            this.vxEditDate2.CSRRecordName = "Status";
            this.vxEditDate2.CSRRecordType = "CSRObjectUL";
            this.vxEditDate2.CSRScipGVxod = false;
            this.vxEditDate2.CSRSkipValidate = false;
            this.vxEditDate2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditDate2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditDate2.Location = new System.Drawing.Point(17, 492);
            this.vxEditDate2.Margin = new System.Windows.Forms.Padding(5);
            this.vxEditDate2.Name = "vxEditDate2";
            this.vxEditDate2.Size = new System.Drawing.Size(769, 80);
            this.vxEditDate2.TabIndex = 3;
            // 
            // vxEditBase2
            // 
            this.vxEditBase2.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditBase2.CanBeEmpty = true;
            this.vxEditBase2.CSRCaption = "Для значений 1, 3, 5 при их проставлении в отношении общества с ограниченной отв" +
    "етственностью указать";
            this.vxEditBase2.CSRCaptionInvisible = false;
            this.vxEditBase2.CSRCaptionPoint = "";
            this.vxEditBase2.CSRReadOnly = false;
            this.vxEditBase2.CSRRecordFilterByParent = false;
            this.vxEditBase2.CSRRecordFilterByParent2 = false;
            this.vxEditBase2.CSRRecordFilterField = "";
            this.vxEditBase2.CSRRecordFilterField2 = "";
            this.vxEditBase2.CSRRecordFilterValue1 = 0;
            this.vxEditBase2.CSRRecordFilterValue2 = null;
            this.vxEditBase2.CSRRecordName = "";
            this.vxEditBase2.CSRRecordType = null;
            this.vxEditBase2.CSRScipGVxod = false;
            this.vxEditBase2.CSRSkipValidate = false;
            this.vxEditBase2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditBase2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditBase2.Location = new System.Drawing.Point(17, 459);
            this.vxEditBase2.Margin = new System.Windows.Forms.Padding(5);
            this.vxEditBase2.Name = "vxEditBase2";
            this.vxEditBase2.Size = new System.Drawing.Size(769, 33);
            this.vxEditBase2.TabIndex = 64;
            this.vxEditBase2.TabStop = false;
            // 
            // vxEditSvedReshDok1
            // 
            this.vxEditSvedReshDok1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditSvedReshDok1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditSvedReshDok1.BoldChild = false;
            this.vxEditSvedReshDok1.CanBeEmpty = true;
            this.vxEditSvedReshDok1.Capt = "Для значений 1 и 3 указать";
            this.vxEditSvedReshDok1.Capt1 = "дата принятия решения \r\nо ликвидации юридического лица";
            this.vxEditSvedReshDok1.Capt2 = "номер решения";
            this.vxEditSvedReshDok1.Colapsable = false;
            this.vxEditSvedReshDok1.Colapsed = false;
            this.vxEditSvedReshDok1.CSRAutoIncrementField = null;
            this.vxEditSvedReshDok1.CSRCaption = "";
            this.vxEditSvedReshDok1.CSRCaptionInvisible = false;
            this.vxEditSvedReshDok1.CSRCaptionPoint = "";
            this.vxEditSvedReshDok1.CSRCaptionPointSkip = true;
            this.vxEditSvedReshDok1.CSRCaptionPointStart = 0;
            this.vxEditSvedReshDok1.CSRReadOnly = false;
            this.vxEditSvedReshDok1.CSRRecordFilterByParent = false;
            this.vxEditSvedReshDok1.CSRRecordFilterByParent2 = false;
            this.vxEditSvedReshDok1.CSRRecordFilterField = "";
            this.vxEditSvedReshDok1.CSRRecordFilterField2 = "";
            this.vxEditSvedReshDok1.CSRRecordFilterValue1 = 0;
            this.vxEditSvedReshDok1.CSRRecordFilterValue2 = null;
            this.vxEditSvedReshDok1.CSRRecordName = "SvedReshDok";
            this.vxEditSvedReshDok1.CSRRecordType = "";
            this.vxEditSvedReshDok1.CSRScipGVxod = false;
            this.vxEditSvedReshDok1.CSRSkipValidate = false;
            this.vxEditSvedReshDok1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditSvedReshDok1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditSvedReshDok1.Location = new System.Drawing.Point(17, 344);
            this.vxEditSvedReshDok1.Margin = new System.Windows.Forms.Padding(6);
            this.vxEditSvedReshDok1.Name = "vxEditSvedReshDok1";
            this.vxEditSvedReshDok1.Size = new System.Drawing.Size(769, 115);
            this.vxEditSvedReshDok1.TabIndex = 65;
            this.vxEditSvedReshDok1.Visible = false;
            // 
            // vxEditCase3
            // 
            this.vxEditCase3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCase3.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditCase3.CanBeEmpty = false;
            this.vxEditCase3.CheckedIndex = -1;
            this.vxEditCase3.CheckedNumHide = true;
            this.vxEditCase3.CSRCaption = "";
            this.vxEditCase3.CSRCaptionInvisible = false;
            this.vxEditCase3.CSRCaptionPoint = "";
            this.vxEditCase3.CSRReadOnly = false;
            this.vxEditCase3.CSRRecordFieldName = "IdVidReg";
            this.vxEditCase3.CSRRecordFilterByParent = false;
            this.vxEditCase3.CSRRecordFilterByParent2 = false;
            this.vxEditCase3.CSRRecordFilterField = "";
            this.vxEditCase3.CSRRecordFilterField2 = "";
            this.vxEditCase3.CSRRecordFilterValue1 = 0;
            this.vxEditCase3.CSRRecordFilterValue2 = null;
            this.vxEditCase3.CSRRecordName = "";
            this.vxEditCase3.CSRRecordType = "CSRObjectGVxod";
            this.vxEditCase3.CSRScipGVxod = false;
            this.vxEditCase3.CSRSkipValidate = false;
            this.vxEditCase3.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditCase3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            valueListItem1.DataValue = "141011";
            valueListItem1.DisplayText = "1 - принятие решения о ликвидации юридического лица";
            valueListItem2.DataValue = "141241";
            valueListItem2.DisplayText = "2 - формирование ликвидационной комиссии / назначение ликвидатора";
            valueListItem3.DataValue = "141251";
            valueListItem3.DisplayText = "3 - принятие решения о ликвидации юридического лица и формирование ликвидационн" +
    "ой комиссии / назначение ликвидатора";
            valueListItem4.DataValue = "141052";
            valueListItem4.DisplayText = "4 - составление промежуточного ликвидационного баланса";
            valueListItem5.DataValue = "141231";
            valueListItem5.DisplayText = "5 - продление срока ликвидации общества с ограниченной ответственностью";
            valueListItem6.DataValue = "141062";
            valueListItem6.DisplayText = "6 - принятие решения об отмене ранее принятого решения о ликвидации юридическог" +
    "о лица";
            valueListItem7.DataValue = "142011";
            valueListItem7.DisplayText = "7 - завершение ликвидации юридического лица";
            this.vxEditCase3.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4,
            valueListItem5,
            valueListItem6,
            valueListItem7});
            this.vxEditCase3.Location = new System.Drawing.Point(17, 28);
            this.vxEditCase3.Margin = new System.Windows.Forms.Padding(5);
            this.vxEditCase3.MaskDetermination = "";
            this.vxEditCase3.Name = "vxEditCase3";
            this.vxEditCase3.Size = new System.Drawing.Size(769, 316);
            this.vxEditCase3.TabIndex = 2;
            // 
            // LiquidationNoticeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CSRRecordName = "UL";
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "R15001";
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.vxEditMainList.Panel.ClientArea.ResumeLayout(false);
            this.vxEditMainList.Panel.ResumeLayout(false);
            this.vxEditMainList.ResumeLayout(false);
            this.ultraTabPageA.ResumeLayout(false);
            this.vxEditMultiListDolgnFL110011.Panel.ResumeLayout(false);
            this.vxEditMultiListDolgnFL110011.ResumeLayout(false);
            this.ultraTabPageControl3.ResumeLayout(false);
            this.vxListObjection1.Panel.ResumeLayout(false);
            this.vxListObjection1.ResumeLayout(false);
            this.ultraTabPageControl5.ResumeLayout(false);
            this.vxListZayav1516171.Panel.ResumeLayout(false);
            this.vxListZayav1516171.ResumeLayout(false);
            this.ultraTabPageControl4.ResumeLayout(false);
            this.vxEditListDoc1.Panel.ResumeLayout(false);
            this.vxEditListDoc1.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.vxEditRecord2.ResumeLayout(false);
            this.vxEditRecord2.PerformLayout();
            this.ResumeLayout(false);

        }

    }
}
