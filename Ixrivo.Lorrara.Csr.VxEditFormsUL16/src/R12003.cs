/*
 * Builds the Р12003 reorganization notice editor as a designer-built VxEditForm. The constructor
 * runs InitializeComponent. It fills the inherited main list with the reason selector, the
 * decision details and the form-of-reorganization selector, then adds five tabs: sheets А, Б and
 * В, documents and comments. Layout is suspended on the containers before they are configured and
 * resumed afterward, so designer edits belong between those calls.
 */
using System.Collections.Generic;
using Ixrivo.Lorrara.Csr.VxEditControls16;
using Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList;
using Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls;
using Ixrivo.Lorrara.Csr.CsrValidate;
using Infragistics.Win;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16
{
    /// <summary>
    /// Designer-built form for notice Р12003. Every editor binds to a record by CSRRecordType and
    /// CSRRecordName, so renaming those strings detaches the field from its data.
    /// </summary>
    public class R12003 : VxEditForm
    {
        private System.ComponentModel.IContainer components;

        public R12003()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Releases designer components only on explicit disposal; the finalizer path skips them
        /// and goes straight to the base.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem145 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem146 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem147 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem148 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem149 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem150 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem151 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem152 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem153 = new Infragistics.Win.ValueListItem();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.vxListPreem120031 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList.vxListPreem12003();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.vxListObjection1 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList.vxListObjection();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.vxListZayav120031 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList.VxListZayav12003();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.vxEditListDoc1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditListDoc();
            this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.vxComment1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxComment();
            this.vxEditCase1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase();
            this.vxEditCase2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase();
            this.vxEditSvedReshDok1 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditSvedReshDok();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.vxEditMainList.Panel.ClientArea.SuspendLayout();
            this.vxEditMainList.Panel.SuspendLayout();
            this.vxEditMainList.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.vxListPreem120031.Panel.SuspendLayout();
            this.vxListPreem120031.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            this.vxListObjection1.Panel.SuspendLayout();
            this.vxListObjection1.SuspendLayout();
            this.ultraTabPageControl4.SuspendLayout();
            this.vxListZayav120031.Panel.SuspendLayout();
            this.vxListZayav120031.SuspendLayout();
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
            this.tabControl.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.tabControl.Size = new System.Drawing.Size(1100, 675);
            this.tabControl.TabPageMargins.ForceSerialization = true;
            appearance28.FontData.BoldAsString = "False";
            ultraTab1.Appearance = appearance28;
            ultraTab1.TabPage = this.ultraTabPageControl2;
            ultraTab1.Text = "Лист А";
            appearance29.FontData.BoldAsString = "False";
            ultraTab2.Appearance = appearance29;
            ultraTab2.TabPage = this.ultraTabPageControl3;
            ultraTab2.Text = "Лист Б";
            appearance30.FontData.BoldAsString = "False";
            ultraTab3.Appearance = appearance30;
            ultraTab3.TabPage = this.ultraTabPageControl4;
            ultraTab3.Text = "Лист В";
            appearance31.FontData.BoldAsString = "False";
            ultraTab4.Appearance = appearance31;
            ultraTab4.TabPage = this.ultraTabPageControl5;
            ultraTab4.Text = "Документы";
            appearance32.FontData.BoldAsString = "False";
            ultraTab5.Appearance = appearance32;
            ultraTab5.TabPage = this.ultraTabPageControl6;
            ultraTab5.Text = "Комментарии";
            this.tabControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4,
            ultraTab5});
            this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl6, 0);
            this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl5, 0);
            this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl4, 0);
            this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl3, 0);
            this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl2, 0);
            // 
            // vxEditMainList
            // 
            this.vxEditMainList.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditMainList.CSRCaption = "Уведомление\r\n о начале процедуры реорганизации\r\n ";
            this.vxEditMainList.CSRRecordType = "CSRObjectGVxod";
            this.vxEditMainList.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            // 
            // vxEditMainList.Panel.ClientArea
            // 
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditCase2);
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditSvedReshDok1);
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditCase1);
            this.vxEditMainList.Panel.Location = new System.Drawing.Point(0, 69);
            this.vxEditMainList.Panel.Margin = new System.Windows.Forms.Padding(5);
            this.vxEditMainList.Panel.Size = new System.Drawing.Size(1096, 579);
            this.vxEditMainList.Size = new System.Drawing.Size(1096, 648);
            this.vxEditMainList.VxForm = "Форма Р12003";
            this.vxEditMainList.VxInfo = "";
            this.vxEditMainList.VxList = "";
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.vxListPreem120031);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(1096, 648);
            // 
            // vxListPreem120031
            // 
            this.vxListPreem120031.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxListPreem120031.CanBeEmpty = false;
            this.vxListPreem120031.CaptionPointStart = 0;
            this.vxListPreem120031.CSRAutoIncrementField = "Num";
            this.vxListPreem120031.CSRCaption = "Сведения о реорганизуемом юридическом лице";
            this.vxListPreem120031.CSRisAutoDock = true;
            this.vxListPreem120031.CSRisEnabledButton = true;
            this.vxListPreem120031.CSRReadOnly = false;
            this.vxListPreem120031.CSRRecordFilterByParent = false;
            this.vxListPreem120031.CSRRecordFilterByParent2 = false;
            this.vxListPreem120031.CSRRecordFilterField = "";
            this.vxListPreem120031.CSRRecordFilterField2 = "IdVidObj";
            this.vxListPreem120031.CSRRecordFilterValue1 = 0;
            this.vxListPreem120031.CSRRecordFilterValue2 = "100001|100002|100020|100050|100025|100027|100028|100046|100024|100051|100052|1000" +
    "53|100055|100056|100029|100059";
            this.vxListPreem120031.CSRRecordName = "Preem";
            this.vxListPreem120031.CSRRecordType = "CSRObjectUL";
            this.vxListPreem120031.CSRScipGVxod = false;
            this.vxListPreem120031.CSRSkipValidate = false;
            this.vxListPreem120031.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxListPreem120031.Location = new System.Drawing.Point(0, 0);
            this.vxListPreem120031.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.vxListPreem120031.MaxListCount = 0;
            this.vxListPreem120031.Name = "vxListPreem120031";
            // 
            // vxListPreem120031.Panel
            // 
            this.vxListPreem120031.Panel.AutoScroll = true;
            this.vxListPreem120031.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.vxListPreem120031.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxListPreem120031.Panel.Location = new System.Drawing.Point(0, 132);
            this.vxListPreem120031.Panel.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.vxListPreem120031.Panel.Name = "Panel";
            this.vxListPreem120031.Panel.Size = new System.Drawing.Size(1096, 516);
            this.vxListPreem120031.Panel.TabIndex = 1;
            this.vxListPreem120031.Panel.Visible = false;
            this.vxListPreem120031.Size = new System.Drawing.Size(1096, 648);
            this.vxListPreem120031.TabIndex = 0;
            this.vxListPreem120031.VxForm = "Форма № Р12003";
            this.vxListPreem120031.VxInfo = "";
            this.vxListPreem120031.VxList = "Лист А уведомления";
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.vxListObjection1);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(1096, 648);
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
            this.vxListObjection1.CSRRecordName = "Оbjection38001";
            this.vxListObjection1.CSRRecordType = null;
            this.vxListObjection1.CSRScipGVxod = false;
            this.vxListObjection1.CSRSkipValidate = false;
            this.vxListObjection1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxListObjection1.Location = new System.Drawing.Point(0, 0);
            this.vxListObjection1.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.vxListObjection1.Name = "vxListObjection1";
            // 
            // vxListObjection1.Panel
            // 
            this.vxListObjection1.Panel.AutoScroll = true;
            this.vxListObjection1.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.vxListObjection1.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxListObjection1.Panel.Location = new System.Drawing.Point(0, 36);
            this.vxListObjection1.Panel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vxListObjection1.Panel.Name = "Panel";
            this.vxListObjection1.Panel.Size = new System.Drawing.Size(1096, 612);
            this.vxListObjection1.Panel.TabIndex = 1;
            this.vxListObjection1.Size = new System.Drawing.Size(1096, 648);
            this.vxListObjection1.TabIndex = 0;
            this.vxListObjection1.VxForm = " Форма Р12003";
            this.vxListObjection1.VxInfo = "";
            this.vxListObjection1.VxList = "Лист Б уведомления";
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.vxListZayav120031);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(1096, 648);
            // 
            // vxListZayav120031
            // 
            this.vxListZayav120031.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxListZayav120031.CanBeEmpty = false;
            this.vxListZayav120031.CaptionPointStart = 0;
            this.vxListZayav120031.CSRAutoIncrementField = "Num";
            this.vxListZayav120031.CSRCaption = "Сведения о заявителе";
            this.vxListZayav120031.CSRisAutoDock = true;
            this.vxListZayav120031.CSRisEnabledButton = true;
            this.vxListZayav120031.CSRReadOnly = false;
            this.vxListZayav120031.CSRRecordFilterByParent = false;
            this.vxListZayav120031.CSRRecordFilterByParent2 = false;
            this.vxListZayav120031.CSRRecordFilterField = "";
            this.vxListZayav120031.CSRRecordFilterField2 = "";
            this.vxListZayav120031.CSRRecordFilterValue1 = 0;
            this.vxListZayav120031.CSRRecordFilterValue2 = null;
            this.vxListZayav120031.CSRRecordName = "GOtpr";
            this.vxListZayav120031.CSRRecordType = "CSRObjectUL";
            this.vxListZayav120031.CSRScipGVxod = false;
            this.vxListZayav120031.CSRSkipValidate = false;
            this.vxListZayav120031.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxListZayav120031.Location = new System.Drawing.Point(0, 0);
            this.vxListZayav120031.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.vxListZayav120031.MaxListCount = 0;
            this.vxListZayav120031.Name = "vxListZayav120031";
            // 
            // vxListZayav120031.Panel
            // 
            this.vxListZayav120031.Panel.AutoScroll = true;
            this.vxListZayav120031.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.vxListZayav120031.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxListZayav120031.Panel.Location = new System.Drawing.Point(0, 132);
            this.vxListZayav120031.Panel.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.vxListZayav120031.Panel.Name = "Panel";
            this.vxListZayav120031.Panel.Size = new System.Drawing.Size(1096, 516);
            this.vxListZayav120031.Panel.TabIndex = 1;
            this.vxListZayav120031.Panel.Visible = false;
            this.vxListZayav120031.Size = new System.Drawing.Size(1096, 648);
            this.vxListZayav120031.TabIndex = 0;
            this.vxListZayav120031.VxForm = "Форма № Р12003";
            this.vxListZayav120031.VxInfo = "";
            this.vxListZayav120031.VxList = "Лист В уведомления";
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Controls.Add(this.vxEditListDoc1);
            this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl5.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(1096, 648);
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
            this.vxEditListDoc1.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dashed;
            this.vxEditListDoc1.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxEditListDoc1.Panel.Location = new System.Drawing.Point(0, 132);
            this.vxEditListDoc1.Panel.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.vxEditListDoc1.Panel.Name = "Panel";
            this.vxEditListDoc1.Panel.Size = new System.Drawing.Size(1096, 516);
            this.vxEditListDoc1.Panel.TabIndex = 1;
            this.vxEditListDoc1.Panel.Visible = false;
            this.vxEditListDoc1.Size = new System.Drawing.Size(1096, 648);
            this.vxEditListDoc1.TabIndex = 0;
            this.vxEditListDoc1.VxForm = "Р12003";
            this.vxEditListDoc1.VxInfo = "";
            this.vxEditListDoc1.VxList = "Документы";
            // 
            // ultraTabPageControl6
            // 
            this.ultraTabPageControl6.Controls.Add(this.vxComment1);
            this.ultraTabPageControl6.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl6.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ultraTabPageControl6.Name = "ultraTabPageControl6";
            this.ultraTabPageControl6.Size = new System.Drawing.Size(1096, 648);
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
            this.vxComment1.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.vxComment1.Name = "vxComment1";
            this.vxComment1.Size = new System.Drawing.Size(1096, 642);
            this.vxComment1.TabIndex = 1;
            // 
            // vxEditCase1
            // 
            this.vxEditCase1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCase1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditCase1.CanBeEmpty = false;
            this.vxEditCase1.CheckedIndex = -1;
            this.vxEditCase1.CheckedNumHide = true;
            this.vxEditCase1.CSRCaption = "Причина представления \r\nуведомления";
            this.vxEditCase1.CSRCaptionInvisible = false;
            this.vxEditCase1.CSRCaptionPoint = "1";
            this.vxEditCase1.CSRReadOnly = false;
            this.vxEditCase1.CSRRecordFieldName = "IdVidReg";
            this.vxEditCase1.CSRRecordFilterByParent = false;
            this.vxEditCase1.CSRRecordFilterByParent2 = false;
            this.vxEditCase1.CSRRecordFilterField = "";
            this.vxEditCase1.CSRRecordFilterField2 = "";
            this.vxEditCase1.CSRRecordFilterValue1 = 0;
            this.vxEditCase1.CSRRecordFilterValue2 = null;
            this.vxEditCase1.CSRRecordName = "";
            this.vxEditCase1.CSRRecordType = "CSRObjectGVxod";
            this.vxEditCase1.CSRScipGVxod = false;
            this.vxEditCase1.CSRSkipValidate = false;
            this.vxEditCase1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditCase1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            valueListItem145.DataValue = "123011|123015|123021|123025|123022|123026|123031|123035|123041|123045|123051|123" +
    "052|123053|123054|123055|123056|123057|123058|123101|123102";
            valueListItem145.DisplayText = "1 – принятие решения о реорганизации";
            valueListItem146.DataValue = "124011|124012";
            valueListItem146.DisplayText = "2 – принятие решения об отмене ранее принятого решения о реорганизации";
            valueListItem147.DataValue = "124031";
            valueListItem147.DisplayText = "3 – ограничение/возобновление доступа к сведениям о том, что юридическое лицо нах" +
    "одится в процессе реорганизации";
            this.vxEditCase1.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem145,
            valueListItem146,
            valueListItem147});
            this.vxEditCase1.Location = new System.Drawing.Point(0, 0);
            this.vxEditCase1.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.vxEditCase1.MaskDetermination = "";
            this.vxEditCase1.Name = "vxEditCase1";
            this.vxEditCase1.Size = new System.Drawing.Size(1092, 126);
            this.vxEditCase1.TabIndex = 0;
            // 
            // vxEditCase2
            // 
            this.vxEditCase2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCase2.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditCase2.CanBeEmpty = false;
            this.vxEditCase2.CheckedIndex = -1;
            this.vxEditCase2.CheckedNumHide = false;
            this.vxEditCase2.CSRCaption = " Форма реорганизации \r\n(для значения 1 пункта 1 \r\nнастоящего уведомления) ";
            this.vxEditCase2.CSRCaptionInvisible = false;
            this.vxEditCase2.CSRCaptionPoint = "5";
            this.vxEditCase2.CSRReadOnly = false;
            this.vxEditCase2.CSRRecordFieldName = "IdVidReg";
            this.vxEditCase2.CSRRecordFilterByParent = false;
            this.vxEditCase2.CSRRecordFilterByParent2 = false;
            this.vxEditCase2.CSRRecordFilterField = "";
            this.vxEditCase2.CSRRecordFilterField2 = "";
            this.vxEditCase2.CSRRecordFilterValue1 = 0;
            this.vxEditCase2.CSRRecordFilterValue2 = null;
            this.vxEditCase2.CSRRecordName = "";
            this.vxEditCase2.CSRRecordType = "CSRObjectGVxod";
            this.vxEditCase2.CSRScipGVxod = false;
            this.vxEditCase2.CSRSkipValidate = false;
            this.vxEditCase2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditCase2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            valueListItem148.DataValue = "123011|123015";
            valueListItem148.DisplayText = "1 – преобразование";
            valueListItem149.DataValue = "123021|123025";
            valueListItem149.DisplayText = "2 – слияние";
            valueListItem150.DataValue = "123031|123035";
            valueListItem150.DisplayText = "3 – разделение";
            valueListItem151.DataValue = "123041|123045";
            valueListItem151.DisplayText = "4 – выделение";
            valueListItem152.DataValue = "123051|123052|123055|123056";
            valueListItem152.DisplayText = "5 – присоединение";
            valueListItem153.DataValue = "123101|123102";
            valueListItem153.DisplayText = "6 – одновременное сочетание различных форм реорганизации";
            this.vxEditCase2.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem148,
            valueListItem149,
            valueListItem150,
            valueListItem151,
            valueListItem152,
            valueListItem153});
            this.vxEditCase2.Location = new System.Drawing.Point(0, 241);
            this.vxEditCase2.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.vxEditCase2.MaskDetermination = "";
            this.vxEditCase2.Name = "vxEditCase2";
            this.vxEditCase2.Size = new System.Drawing.Size(1092, 190);
            this.vxEditCase2.TabIndex = 1;
            // 
            // vxEditSvedReshDok1
            // 
            this.vxEditSvedReshDok1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditSvedReshDok1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditSvedReshDok1.BoldChild = false;
            this.vxEditSvedReshDok1.CanBeEmpty = true;
            this.vxEditSvedReshDok1.Capt = "     Для значений 1 и 2 указать";
            this.vxEditSvedReshDok1.Capt1 = "дата принятия решения \r\nо реорганизации";
            this.vxEditSvedReshDok1.Capt2 = "номер решения";
            this.vxEditSvedReshDok1.Colapsable = false;
            this.vxEditSvedReshDok1.Colapsed = false;
            this.vxEditSvedReshDok1.CSRAutoIncrementField = null;
            this.vxEditSvedReshDok1.CSRCaption = "";
            this.vxEditSvedReshDok1.CSRCaptionInvisible = true;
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
            this.vxEditSvedReshDok1.CSRRecordType = "CSRObjectUL";
            this.vxEditSvedReshDok1.CSRScipGVxod = false;
            this.vxEditSvedReshDok1.CSRSkipValidate = false;
            this.vxEditSvedReshDok1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditSvedReshDok1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditSvedReshDok1.Location = new System.Drawing.Point(0, 126);
            this.vxEditSvedReshDok1.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.vxEditSvedReshDok1.Name = "vxEditSvedReshDok1";
            this.vxEditSvedReshDok1.Size = new System.Drawing.Size(1092, 115);
            this.vxEditSvedReshDok1.TabIndex = 2;
            this.vxEditSvedReshDok1.Visible = false;
            // 
            // R12003
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Name = "R12003";
            this.Size = new System.Drawing.Size(1100, 849);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.vxEditMainList.Panel.ClientArea.ResumeLayout(false);
            this.vxEditMainList.Panel.ResumeLayout(false);
            this.vxEditMainList.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.vxListPreem120031.Panel.ResumeLayout(false);
            this.vxListPreem120031.ResumeLayout(false);
            this.ultraTabPageControl3.ResumeLayout(false);
            this.vxListObjection1.Panel.ResumeLayout(false);
            this.vxListObjection1.ResumeLayout(false);
            this.ultraTabPageControl4.ResumeLayout(false);
            this.vxListZayav120031.Panel.ResumeLayout(false);
            this.vxListZayav120031.ResumeLayout(false);
            this.ultraTabPageControl5.ResumeLayout(false);
            this.vxEditListDoc1.Panel.ResumeLayout(false);
            this.vxEditListDoc1.ResumeLayout(false);
            this.ultraTabPageControl6.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        /// <summary>
        /// Unlike the other tab lists, this sheet may be left empty and has no record type set.
        /// </summary>
        private Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList.vxListObjection vxListObjection1;
        /// <summary>
        /// Both case selectors write IdVidReg; each item's DataValue is a pipe-separated set of
        /// codes, so the form-of-reorganization codes must stay a subset of reason 1's list.
        /// </summary>
        private VxEditCase vxEditCase1;
        /// <summary>
        /// Each item narrows reason 1. For example, choosing 2 – слияние stores a code from
        /// 123021|123025, and both codes also appear in item 1's list.
        /// </summary>
        private VxEditCase vxEditCase2;
        private VxEditListDoc vxEditListDoc1;
        /// <summary>
        /// Rows are numbered through Num and filtered on IdVidObj against a pipe-separated code
        /// list; this sheet may not be empty.
        /// </summary>
        private FormList.vxListPreem12003 vxListPreem120031;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private FormList.VxListZayav12003 vxListZayav120031;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
        private VxComment vxComment1;
        /// <summary>
        /// Holds the decision date and number; it is created hidden and may be left empty.
        /// </summary>
        private VxEditSvedReshDok vxEditSvedReshDok1;

        #endregion
    }
}
