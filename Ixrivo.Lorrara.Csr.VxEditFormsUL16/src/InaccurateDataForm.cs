/*
 * A WinForms editor form for the statement coded R34001, built on VxEditForm. InitializeComponent
 * places the legal-entity details and a three-way reason choice on the main list. It then adds
 * three tab pages: a single-entry applicant list, a filtered documents list and a comments box.
 */
using Ixrivo.Lorrara.Csr.VxEditControls16;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList;
using Infragistics.Win.UltraWinScrollBar;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16
{
    /// <summary>
    /// Класс формы заявления о недостоверности сведений из ЕГРЮЛ
    /// </summary>
    public class InaccurateDataForm : VxEditForm
    {
        /// <summary>
        /// Created on first read by FormValidator.Create with the key "R34001", matching the Name
        /// set in InitializeComponent, then reused from _validator.
        /// </summary>
        protected override Ixrivo.Lorrara.Csr.CsrValidate.IValidator Validator => _validator ?? (_validator = FormValidator.Create(this, "R34001"));
        /// <summary>
        /// Owns only the components registered with it; the child controls are disposed through the
        /// Controls collection when the base form disposes.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Binds field IdOtpr of record GOtpr to data values "1" to "3"; CheckedIndex -1 starts
        /// with nothing chosen.
        /// </summary>
        private VxEditControls16.VxEditCase vxEditCase1;
        /// <summary>
        /// Shows only GDok records whose VidPost is one of "1|2|3|4".
        /// </summary>
        private VxEditControls16.VxEditListDoc vxEditListDoc1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
        private VxComment vxComment1;
        private Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditSvedULEGRUL vxEditSvedULEGRUL1;
        /// <summary>
        /// MaxListCount 1 allows one applicant entry, numbered through the Num field.
        /// </summary>
        private Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList.VxListZayav34001 vxListZayav340011;

        /// <summary>
        /// All fields are created in InitializeComponent, so members must not be used before it
        /// runs.
        /// </summary>
        public InaccurateDataForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so this branch is skipped and only
            // base.Dispose runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended before the controls are configured and resumed afterwards, so
        /// docking is computed once. The tab pages parked at -10000 stay off screen until their tab
        /// is selected.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab10 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab11 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab12 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook1 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.vxEditListDoc1 = new VxEditControls16.VxEditListDoc();
            this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.vxComment1 = new VxEditControls16.VxComment();
            this.vxEditCase1 = new VxEditControls16.VxEditCase();
            this.vxListZayav340011 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList.VxListZayav34001();
            this.vxEditSvedULEGRUL1 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditSvedULEGRUL();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.vxEditMainList.Panel.ClientArea.SuspendLayout();
            this.vxEditMainList.Panel.SuspendLayout();
            this.vxEditMainList.SuspendLayout();
            this.ultraTabPageControl4.SuspendLayout();
            this.ultraTabPageControl5.SuspendLayout();
            this.vxEditListDoc1.Panel.SuspendLayout();
            this.vxEditListDoc1.SuspendLayout();
            this.ultraTabPageControl6.SuspendLayout();
            this.vxListZayav340011.Panel.SuspendLayout();
            this.vxListZayav340011.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.ultraTabPageControl4);
            this.tabControl.Controls.Add(this.ultraTabPageControl5);
            this.tabControl.Controls.Add(this.ultraTabPageControl6);
            this.tabControl.Size = new System.Drawing.Size(825, 548);
            this.tabControl.TabPageMargins.ForceSerialization = true;
            appearance34.FontData.BoldAsString = "False";
            ultraTab10.Appearance = appearance34;
            ultraTab10.TabPage = this.ultraTabPageControl4;
            ultraTab10.Text = "Лист А";
            appearance2.FontData.BoldAsString = "False";
            ultraTab11.Appearance = appearance2;
            ultraTab11.TabPage = this.ultraTabPageControl5;
            ultraTab11.Text = "Документы";
            appearance33.FontData.BoldAsString = "False";
            ultraTab12.Appearance = appearance33;
            ultraTab12.TabPage = this.ultraTabPageControl6;
            ultraTab12.Text = "Комментарии";
            this.tabControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab10,
            ultraTab11,
            ultraTab12});
            this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl6, 0);
            this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl5, 0);
            this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl4, 0);
            // 
            // vxEditMainList
            // 
            this.vxEditMainList.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
            this.vxEditMainList.CSRCaption = "Заявление \r\nфизического лица о недостоверности сведений о нем \r\nв Едином государст" +
    "венном реестре юридических лиц ";
            this.vxEditMainList.CSRRecordType = "CSRObjectGVxod";
            // 
            // vxEditMainList.Panel.ClientArea
            // 
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditCase1);
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditSvedULEGRUL1);
            this.vxEditMainList.Panel.Location = new System.Drawing.Point(0, 51);
            this.vxEditMainList.Panel.Size = new System.Drawing.Size(821, 471);
            this.vxEditMainList.Size = new System.Drawing.Size(821, 522);
            this.vxEditMainList.VxForm = "Форма Р34001";
            this.vxEditMainList.VxInfo = "";
            this.vxEditMainList.VxList = "";
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.vxListZayav340011);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(821, 522);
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
            this.vxEditListDoc1.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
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
            this.vxEditListDoc1.VxForm = "Форма Р34001";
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
            this.vxComment1.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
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
            this.vxComment1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxComment1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxComment1.Location = new System.Drawing.Point(0, 0);
            this.vxComment1.Margin = new System.Windows.Forms.Padding(4);
            this.vxComment1.Name = "vxComment1";
            this.vxComment1.Size = new System.Drawing.Size(821, 522);
            this.vxComment1.TabIndex = 1;
            // 
            // vxEditCase1
            // 
            this.vxEditCase1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCase1.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
            this.vxEditCase1.CanBeEmpty = false;
            this.vxEditCase1.CheckedIndex = -1;
            this.vxEditCase1.CheckedNumHide = true;
            this.vxEditCase1.CSRCaption = "Заявление представлено в связи с \r\nнедостоверностью сведений \r\nо физическом лице" +
    " как о";
            this.vxEditCase1.CSRCaptionInvisible = false;
            this.vxEditCase1.CSRCaptionPoint = "0";
            this.vxEditCase1.CSRReadOnly = false;
            this.vxEditCase1.CSRRecordFieldName = "IdOtpr";
            this.vxEditCase1.CSRRecordFilterByParent = false;
            this.vxEditCase1.CSRRecordFilterByParent2 = false;
            this.vxEditCase1.CSRRecordFilterField = "Num";
            this.vxEditCase1.CSRRecordFilterField2 = "";
            this.vxEditCase1.CSRRecordFilterValue1 = -1;
            this.vxEditCase1.CSRRecordFilterValue2 = null;
            this.vxEditCase1.CSRRecordName = "GOtpr";
            this.vxEditCase1.CSRRecordType = "CSRObjectUL";
            this.vxEditCase1.CSRScipGVxod = false;
            this.vxEditCase1.CSRSkipValidate = false;
            this.vxEditCase1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditCase1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            valueListItem1.DataValue = "1";
            valueListItem1.DisplayText = "1 – лице, имеющем право без доверенности действовать от имени юридического лица";
            valueListItem2.DataValue = "2";
            valueListItem2.DisplayText = "2 – учредителе (участнике) юридического лица";
            valueListItem3.DataValue = "3";
            valueListItem3.DisplayText = "3 – любых сведений о физическом лице";
            this.vxEditCase1.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.vxEditCase1.Location = new System.Drawing.Point(0, 71);
            this.vxEditCase1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditCase1.MaskDetermination = "";
            this.vxEditCase1.Name = "vxEditCase1";
            this.vxEditCase1.Size = new System.Drawing.Size(817, 91);
            this.vxEditCase1.TabIndex = 0;
            // 
            // vxListZayav340011
            // 
            this.vxListZayav340011.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
            this.vxListZayav340011.CanBeEmpty = false;
            this.vxListZayav340011.CaptionPointStart = 0;
            this.vxListZayav340011.CSRAutoIncrementField = "Num";
            this.vxListZayav340011.CSRCaption = "Сведения о заявителе";
            this.vxListZayav340011.CSRisAutoDock = true;
            this.vxListZayav340011.CSRisEnabledButton = true;
            this.vxListZayav340011.CSRReadOnly = false;
            this.vxListZayav340011.CSRRecordFilterByParent = false;
            this.vxListZayav340011.CSRRecordFilterByParent2 = false;
            this.vxListZayav340011.CSRRecordFilterField = "";
            this.vxListZayav340011.CSRRecordFilterField2 = "";
            this.vxListZayav340011.CSRRecordFilterValue1 = 1;
            this.vxListZayav340011.CSRRecordFilterValue2 = null;
            this.vxListZayav340011.CSRRecordName = "GOtpr";
            this.vxListZayav340011.CSRRecordType = "CSRObjectUL";
            this.vxListZayav340011.CSRScipGVxod = false;
            this.vxListZayav340011.CSRSkipValidate = false;
            this.vxListZayav340011.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxListZayav340011.Location = new System.Drawing.Point(0, 0);
            this.vxListZayav340011.Margin = new System.Windows.Forms.Padding(4);
            this.vxListZayav340011.MaxListCount = 1;
            this.vxListZayav340011.Name = "vxListZayav340011";
            // 
            // vxListZayav340011.Panel
            // 
            this.vxListZayav340011.Panel.AutoScroll = true;
            this.vxListZayav340011.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.vxListZayav340011.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxListZayav340011.Panel.Location = new System.Drawing.Point(0, 132);
            this.vxListZayav340011.Panel.Margin = new System.Windows.Forms.Padding(4);
            this.vxListZayav340011.Panel.Name = "Panel";
            scrollBarLook1.ViewStyle = Infragistics.Win.UltraWinScrollBar.ScrollBarViewStyle.Standard;
            this.vxListZayav340011.Panel.ScrollBarLook = scrollBarLook1;
            this.vxListZayav340011.Panel.Size = new System.Drawing.Size(821, 390);
            this.vxListZayav340011.Panel.TabIndex = 1;
            this.vxListZayav340011.Panel.Visible = false;
            this.vxListZayav340011.Size = new System.Drawing.Size(821, 522);
            this.vxListZayav340011.TabIndex = 0;
            this.vxListZayav340011.VxForm = " Форма Р34001";
            this.vxListZayav340011.VxInfo = "";
            this.vxListZayav340011.VxList = "Лист А";
            // 
            // vxEditSvedULEGRUL1
            // 
            this.vxEditSvedULEGRUL1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditSvedULEGRUL1.BackColor = System.Drawing.Color.LightGray;
            this.vxEditSvedULEGRUL1.BoldChild = false;
            this.vxEditSvedULEGRUL1.CanBeEmpty = false;
            this.vxEditSvedULEGRUL1.Colapsable = false;
            this.vxEditSvedULEGRUL1.Colapsed = false;
            this.vxEditSvedULEGRUL1.CSRAutoIncrementField = null;
            this.vxEditSvedULEGRUL1.CSRCaption = "Содержащиеся в Едином государственном реестре юридических лиц сведения о юридиче" +
    "ском лице, \r\nв отношении которого представлено настоящее заявление ";
            this.vxEditSvedULEGRUL1.CSRCaptionInvisible = false;
            this.vxEditSvedULEGRUL1.CSRCaptionPoint = "0";
            this.vxEditSvedULEGRUL1.CSRCaptionPointSkip = true;
            this.vxEditSvedULEGRUL1.CSRCaptionPointStart = 0;
            this.vxEditSvedULEGRUL1.CSRReadOnly = false;
            this.vxEditSvedULEGRUL1.CSRRecordFilterByParent = false;
            this.vxEditSvedULEGRUL1.CSRRecordFilterByParent2 = false;
            this.vxEditSvedULEGRUL1.CSRRecordFilterField = "";
            this.vxEditSvedULEGRUL1.CSRRecordFilterField2 = "";
            this.vxEditSvedULEGRUL1.CSRRecordFilterValue1 = 0;
            this.vxEditSvedULEGRUL1.CSRRecordFilterValue2 = null;
            this.vxEditSvedULEGRUL1.CSRRecordName = "UL";
            this.vxEditSvedULEGRUL1.CSRRecordType = "";
            this.vxEditSvedULEGRUL1.CSRScipGVxod = false;
            this.vxEditSvedULEGRUL1.CSRSkipValidate = false;
            this.vxEditSvedULEGRUL1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditSvedULEGRUL1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditSvedULEGRUL1.Location = new System.Drawing.Point(0, 0);
            this.vxEditSvedULEGRUL1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditSvedULEGRUL1.Name = "vxEditSvedULEGRUL1";
            this.vxEditSvedULEGRUL1.Size = new System.Drawing.Size(817, 71);
            this.vxEditSvedULEGRUL1.TabIndex = 2;
            // 
            // InaccurateDataForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "R34001";
            this.Size = new System.Drawing.Size(825, 690);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.vxEditMainList.Panel.ClientArea.ResumeLayout(false);
            this.vxEditMainList.Panel.ResumeLayout(false);
            this.vxEditMainList.ResumeLayout(false);
            this.ultraTabPageControl4.ResumeLayout(false);
            this.ultraTabPageControl5.ResumeLayout(false);
            this.vxEditListDoc1.Panel.ResumeLayout(false);
            this.vxEditListDoc1.ResumeLayout(false);
            this.ultraTabPageControl6.ResumeLayout(false);
            this.vxListZayav340011.Panel.ResumeLayout(false);
            this.vxListZayav340011.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
