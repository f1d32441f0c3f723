/*
 * Builds a list editor for "UchrRF" records of a "CSRObjectUL" object, and binds nested editors to
 * each record's kind (IdVidObj), region code, municipality name, capital share, rights text,
 * access restriction and representatives. InitializeComponent creates and lays out these controls
 * and subscribes the append handler, which sets the kind of each new record. The WhatForm setter
 * then relabels or hides parts of the layout for a given form code. Because the setter uses
 * controls that InitializeComponent creates, it only works once construction has finished.
 */
using System.ComponentModel;
using System.Drawing;
using Ixrivo.Lorrara.Csr.VxEditControls16;
using Infragistics.Win.UltraWinTabControl;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Infragistics.Win;
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls;
using Ixrivo.Lorrara.Csr.CsrValidate;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList
{
    /// <summary>
    /// List editor for founders of type state, region or municipality: records are filtered on
    /// IdVidObj "4|5|6", matching the three data values offered by vxEditCase5.
    /// </summary>
    public class vxListUchrRF11001 : VxEditListTable
    {
        /// <summary>
        /// Backing value for WhatForm; it is 0 until the setter runs.
        /// </summary>
        private int _whatForm;
        private IContainer components;
        private VxEditRecord vxEditRecord9;
        private VxEditText vxEditString15;
        /// <summary>
        /// Bound to SobstvRegion, the same field as vxEditStringMask1; that editor is hidden, so
        /// this one is where the code is entered.
        /// </summary>
        private VxEditStringSprKode eAdrRg;
        private VxEditCase vxEditCase5;
        private VxEditRecord vxEditRecord10;
        /// <summary>
        /// Representatives from Uchr records filtered on IdVidObj 21, numbered by "Num".
        /// </summary>
        private VxEditRecordTable vxEditRecordTable1;
        private VxEditSvedULEGRUL vxEditSvedULEGRUL3;
        private VxEditFL16 vxEditFL1;
        private VxEditStringMask vxEditStringMask1;
        private VxEditText vxEditText3;
        /// <summary>
        /// Representatives from Uchr records filtered on IdVidObj 23, which edit an individual's
        /// FLObj.
        /// </summary>
        private VxEditRecordTable vxEditRecordTable2;
        private VxEditFL16Short vxEditFL16Short1;
        private VxCapitalPartUL vxCapitalPartUL1;
        private VxEditDopForUchrRF11001 vxEditDopForUchrRF110011;
        private vxEditClosedSved vxEditClosedSved1;

        /// <summary>
        /// Setting this rewrites captions on existing controls, so it must be set after the
        /// constructor has run InitializeComponent, otherwise the controls are null.
        /// </summary>
        [ValidatorProperty]
        public int WhatForm
        {
            get
            {
                return _whatForm;
            }
            set
            {
                // The value is stored before any branch runs, so the getter returns unrecognised
                // codes too.
                _whatForm = value;
                // Only 11001, 12016, 17001 and 18003 change anything; any other value keeps the
                // captions set in InitializeComponent.
                if (_whatForm == 11001)
                {
                    // The caption here matches the designer value, but the sub-caption replaces
                    // it, and vxEditRecord10 loses the trailing colon it has in the designer.
                    vxCapitalPartUL1.CSRCaption = "Доля учредителя в уставном/складочном капитале, уставном фонде";
                    vxCapitalPartUL1.CsrStrSubCaption = "(для учредителя общества с ограниченной ответственностью)";
                    vxEditRecord10.CSRCaption = "От имени учредителя выступает";
                    vxEditRecord9.CSRCaption = "Учредителем является";
                    vxEditClosedSved1.CSRCaption = "Ограничение доступа к сведениям об учредителе";
                }
                else if (_whatForm == 12016)
                {
                    vxCapitalPartUL1.CSRCaption = "Доля участника в уставном/складочном капитале, уставном фонде";
                    vxCapitalPartUL1.CsrStrSubCaption = "(для учредителя общества с ограниченной ответственностью)";
                    vxEditRecord9.CSRCaption = "Участником/учредителем является";
                    vxEditRecord10.CSRCaption  = "От имени участника/учредителя выступает";
                    vxEditClosedSved1.CSRCaption = "Ограничение доступа к сведениям об участнике/учредителе";
                }
                else if (_whatForm == 17001)
                {
                    // For 17001 the access-restriction block and the rights text are only hidden,
                    // not cleared; captions keep their designer values.
                    vxEditClosedSved1.Visible = false;
                    vxEditText3.Visible       = false;
                }
                else if (_whatForm == 18003)
                {
                    // Unlike 12016, this form also words the sub-caption for a participant rather
                    // than a founder.
                    vxCapitalPartUL1.CSRCaption      = "Доля участника в уставном/складочном капитале, уставном фонде";
                    vxCapitalPartUL1.CsrStrSubCaption = "(для участника общества с ограниченной ответственностью)";
                    vxEditRecord10.CSRCaption        = "От имени участника выступает";
                    vxEditRecord9.CSRCaption         = "Участником является";
                    vxEditClosedSved1.CSRCaption     = "Ограничение доступа к сведениям об участнике";
                }
            }
        }

        public vxListUchrRF11001()
        {
            // This call also sets the record binding and subscribes AfterRecordAppended, so
            // neither is active before it returns.
            InitializeComponent();
        }

        /// <summary>
        /// A new record starts as 4, the first choice in vxEditCase5 ("1 – Российская Федерация"),
        /// so the kind field is never empty and the record stays inside the "4|5|6" list filter.
        /// </summary>
        private void vxEditMultiListUchrRF11001_AfterRecordAppended(object sender, Record record)
        {
            RecordUchrRF recordUchrRF = record as RecordUchrRF;
            // Records of any other type are left unchanged.
            if (recordUchrRF != null)
                recordUchrRF.IdVidObj.Value = 4;

        }

        protected override void Dispose(bool disposing)
        {
            // components is never assigned in InitializeComponent, so this branch runs only if it
            // gets set elsewhere.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base call runs in every case, so the inherited list and panel controls are
            // released even when components is null.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Controls docked Top are stacked so that the last one added sits highest. In the client
        /// area, vxEditRecord9 is added last and sits at y=0, followed by vxCapitalPartUL1 (212),
        /// vxEditText3 (418), vxEditClosedSved1 (524) and vxEditRecord10 (582). Changing the Add
        /// order reorders the form.
        /// </summary>
        private void InitializeComponent()
        {
            ValueListItem valueListItem1 = new ValueListItem();
            ValueListItem valueListItem2 = new ValueListItem();
            ValueListItem valueListItem3 = new ValueListItem();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(vxListUchrRF11001));
            this.vxEditRecord9 = new VxEditRecord();
            this.vxEditString15 = new VxEditText();
            this.vxEditStringMask1 = new VxEditStringMask();
            this.eAdrRg = new VxEditStringSprKode();
            this.vxEditCase5 = new VxEditCase();
            this.vxEditRecord10 = new VxEditRecord();
            this.vxEditRecordTable2 = new VxEditRecordTable();
            this.vxEditFL16Short1 = new VxEditFL16Short();
            this.vxEditRecordTable1 = new VxEditRecordTable();
            this.vxEditDopForUchrRF110011 = new VxEditDopForUchrRF11001();
            this.vxEditText3 = new VxEditText();
            this.vxEditFL1 = new VxEditFL16();
            this.vxEditSvedULEGRUL3 = new VxEditSvedULEGRUL();
            this.vxCapitalPartUL1 = new VxCapitalPartUL();
            this.vxEditClosedSved1 = new vxEditClosedSved();
            this.pCaption.SuspendLayout();
            this.Panel.ClientArea.SuspendLayout();
            this.pBlock.SuspendLayout();
            this.vxEditRecord9.SuspendLayout();
            this.vxEditRecord10.SuspendLayout();
            this.vxEditRecordTable2.SuspendLayout();
            this.vxEditRecordTable1.SuspendLayout();
            this.SuspendLayout();
            // 
            // listBox
            // 
            this.listBox.Size = new Size(553, 84);
            // 
            // bAddList
            // 
            this.bAddList.Location = new Point(562, 36);
            // 
            // bDeleteList
            // 
            this.bDeleteList.Location = new Point(562, 73);
            // 
            // pCaption
            // 
            this.pCaption.Size = new Size(689, 129);
            // 
            // lCaption
            // 
            this.lCaption.Location = new Point(159, 0);
            // 
            // Panel.ClientArea
            // 
            this.Panel.ClientArea.Controls.Add(this.vxEditRecord10);
            this.Panel.ClientArea.Controls.Add(this.vxEditClosedSved1);
            this.Panel.ClientArea.Controls.Add(this.vxEditText3);
            this.Panel.ClientArea.Controls.Add(this.vxCapitalPartUL1);
            this.Panel.ClientArea.Controls.Add(this.vxEditRecord9);
            // 
            // pBlock
            // 
            this.pBlock.Size = new Size(689, 1631);
            // 
            // lVxList
            // 
            this.lVxList.Location = new Point(497, 15);
            // 
            // lVxForm
            // 
            this.lVxForm.Location = new Point(603, 0);
            // 
            // splitter1
            // 
            this.splitter1.Size = new Size(689, 3);
            // 
            // vxEditRecord9
            // 
            this.vxEditRecord9.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.vxEditRecord9.BackColor = Color.FromArgb(230, 255, 230);
            this.vxEditRecord9.BoldChild = false;
            this.vxEditRecord9.CanBeEmpty = false;
            this.vxEditRecord9.Colapsable = false;
            this.vxEditRecord9.Colapsed = false;
            this.vxEditRecord9.Controls.Add(this.vxEditString15);
            this.vxEditRecord9.Controls.Add(this.vxEditStringMask1);
            this.vxEditRecord9.Controls.Add(this.eAdrRg);
            this.vxEditRecord9.Controls.Add(this.vxEditCase5);
            this.vxEditRecord9.CSRAutoIncrementField = null;
            this.vxEditRecord9.CSRCaption = "Учредителем является";
            this.vxEditRecord9.CSRCaptionInvisible = false;
            this.vxEditRecord9.CSRCaptionPoint = "1";
            this.vxEditRecord9.CSRCaptionPointSkip = true;
            this.vxEditRecord9.CSRCaptionPointStart = 0;
            this.vxEditRecord9.CSRReadOnly = false;
            this.vxEditRecord9.CSRRecordFilterByParent = false;
            this.vxEditRecord9.CSRRecordFilterByParent2 = false;
            this.vxEditRecord9.CSRRecordFilterField = "";
            this.vxEditRecord9.CSRRecordFilterField2 = "";
            this.vxEditRecord9.CSRRecordFilterValue1 = 0L;
            this.vxEditRecord9.CSRRecordFilterValue2 = "";
            this.vxEditRecord9.CSRRecordName = "";
            this.vxEditRecord9.CSRRecordType = "";
            this.vxEditRecord9.CSRScipGVxod = false;
            this.vxEditRecord9.CSRSkipValidate = false;
            this.vxEditRecord9.Dock = DockStyle.Top;
            this.vxEditRecord9.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            this.vxEditRecord9.Location = new Point(0, 0);
            this.vxEditRecord9.Margin = new Padding(4);
            this.vxEditRecord9.Name = "vxEditRecord9";
            this.vxEditRecord9.Size = new Size(689, 212);
            this.vxEditRecord9.TabIndex = 1;
            // 
            // vxEditString15
            // 
            this.vxEditString15.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.vxEditString15.BackColor = Color.FromArgb(230, 255, 230);
            this.vxEditString15.CanBeEmpty = false;
            this.vxEditString15.CharacterCasing = CharacterCasing.Upper;
            this.vxEditString15.CSRCaption = "Для значения 3 указать наименование муниципального образования";
            this.vxEditString15.CSRCaptionInvisible = false;
            this.vxEditString15.CSRCaptionPoint = "";
            this.vxEditString15.CSRReadOnly = false;
            this.vxEditString15.CSRRecordFieldName = "SobstvName";
            this.vxEditString15.CSRRecordFilterByParent = false;
            this.vxEditString15.CSRRecordFilterByParent2 = false;
            this.vxEditString15.CSRRecordFilterField = "";
            this.vxEditString15.CSRRecordFilterField2 = "";
            this.vxEditString15.CSRRecordFilterValue1 = 0L;
            this.vxEditString15.CSRRecordFilterValue2 = "";
            this.vxEditString15.CSRRecordName = "";
            this.vxEditString15.CSRRecordType = null;
            this.vxEditString15.CSRScipGVxod = false;
            this.vxEditString15.CSRSkipValidate = false;
            this.vxEditString15.Dock = DockStyle.Top;
            this.vxEditString15.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            this.vxEditString15.Location = new Point(14, 157);
            this.vxEditString15.Margin = new Padding(4);
            this.vxEditString15.MaxLength = 250000;
            this.vxEditString15.Name = "vxEditString15";
            this.vxEditString15.Size = new Size(675, 52);
            this.vxEditString15.TabIndex = 13;
            // 
            // vxEditStringMask1
            // 
            this.vxEditStringMask1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.vxEditStringMask1.BackColor = Color.FromArgb(230, 255, 230);
            this.vxEditStringMask1.CanBeEmpty = false;
            this.vxEditStringMask1.CSRCaption = "Субъект РФ";
            this.vxEditStringMask1.CSRCaptionInvisible = false;
            this.vxEditStringMask1.CSRCaptionPoint = "";
            this.vxEditStringMask1.CSRReadOnly = false;
            this.vxEditStringMask1.CSRRecordFieldName = "SobstvRegion";
            this.vxEditStringMask1.CSRRecordFilterByParent = false;
            this.vxEditStringMask1.CSRRecordFilterByParent2 = false;
            this.vxEditStringMask1.CSRRecordFilterField = "";
            this.vxEditStringMask1.CSRRecordFilterField2 = "";
            this.vxEditStringMask1.CSRRecordFilterValue1 = 0L;
            this.vxEditStringMask1.CSRRecordFilterValue2 = "";
            this.vxEditStringMask1.CSRRecordName = "";
            this.vxEditStringMask1.CSRRecordType = null;
            this.vxEditStringMask1.CSRScipGVxod = false;
            this.vxEditStringMask1.CSRSkipValidate = false;
            this.vxEditStringMask1.Dock = DockStyle.Top;
            this.vxEditStringMask1.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            this.vxEditStringMask1.IncludeLiterals = true;
            this.vxEditStringMask1.InputMask = "nn";
            this.vxEditStringMask1.Location = new Point(14, 128);
            this.vxEditStringMask1.Margin = new Padding(4);
            this.vxEditStringMask1.Mask = "nn";
            this.vxEditStringMask1.Name = "vxEditStringMask1";
            this.vxEditStringMask1.Size = new Size(675, 29);
            this.vxEditStringMask1.TabIndex = 12;
            this.vxEditStringMask1.TextBoxLeft = 183;
            this.vxEditStringMask1.Visible = false;
            // 
            // eAdrRg
            // 
            this.eAdrRg.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.eAdrRg.BackColor = Color.FromArgb(230, 255, 230);
            this.eAdrRg.CanBeEmpty = false;
            this.eAdrRg.CSRCaption = "Для значений 2 и 3 указать \r\nкод субъекта Российской Федерации";
            this.eAdrRg.CSRCaptionInvisible = false;
            this.eAdrRg.CSRCaptionPoint = "";
            this.eAdrRg.CSRDictKodeField = "Code";
            this.eAdrRg.CSRDictNameField = "";
            this.eAdrRg.CSRDictNoAutoLoad = false;
            this.eAdrRg.CSRReadOnly = false;
            this.eAdrRg.CSRRecordFieldName = "SobstvRegion";
            this.eAdrRg.CSRRecordFilterByParent = false;
            this.eAdrRg.CSRRecordFilterByParent2 = false;
            this.eAdrRg.CSRRecordFilterField = null;
            this.eAdrRg.CSRRecordFilterField2 = "";
            this.eAdrRg.CSRRecordFilterValue1 = 0L;
            this.eAdrRg.CSRRecordFilterValue2 = "";
            this.eAdrRg.CSRRecordName = "";
            this.eAdrRg.CSRRecordType = "";
            this.eAdrRg.CSRScipGVxod = false;
            this.eAdrRg.CSRSkipValidate = false;
            this.eAdrRg.Dock = DockStyle.Top;
            this.eAdrRg.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            this.eAdrRg.InputMask = "nn";
            this.eAdrRg.Location = new Point(14, 91);
            this.eAdrRg.Margin = new Padding(4);
            this.eAdrRg.Mask = "nn";
            this.eAdrRg.Name = "eAdrRg";
            this.eAdrRg.Size = new Size(675, 37);
            this.eAdrRg.TabIndex = 11;
            // 
            // vxEditCase5
            // 
            this.vxEditCase5.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.vxEditCase5.BackColor = Color.FromArgb(230, 255, 230);
            this.vxEditCase5.CanBeEmpty = false;
            this.vxEditCase5.CheckedIndex = 0;
            this.vxEditCase5.CheckedNumHide = true;
            this.vxEditCase5.CSRCaption = "  ";
            this.vxEditCase5.CSRCaptionInvisible = false;
            this.vxEditCase5.CSRCaptionPoint = "";
            this.vxEditCase5.CSRReadOnly = false;
            this.vxEditCase5.CSRRecordFieldName = "IdVidObj";
            this.vxEditCase5.CSRRecordFilterByParent = false;
            this.vxEditCase5.CSRRecordFilterByParent2 = false;
            this.vxEditCase5.CSRRecordFilterField = "";
            this.vxEditCase5.CSRRecordFilterField2 = "";
            this.vxEditCase5.CSRRecordFilterValue1 = 0L;
            this.vxEditCase5.CSRRecordFilterValue2 = "";
            this.vxEditCase5.CSRRecordName = "";
            this.vxEditCase5.CSRRecordType = "";
            this.vxEditCase5.CSRScipGVxod = false;
            this.vxEditCase5.CSRSkipValidate = false;
            this.vxEditCase5.Dock = DockStyle.Top;
            this.vxEditCase5.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            valueListItem1.DataValue = "4";
            valueListItem1.DisplayText = "1 – Российская Федерация";
            valueListItem2.DataValue = "5";
            valueListItem2.DisplayText = "2 – субъект Российской Федерации";
            valueListItem3.DataValue = "6";
            valueListItem3.DisplayText = "3 – муниципальное образование";
            this.vxEditCase5.Items.AddRange(new ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.vxEditCase5.Location = new Point(14, 23);
            this.vxEditCase5.Margin = new Padding(4);
            this.vxEditCase5.MaskDetermination = "";
            this.vxEditCase5.Name = "vxEditCase5";
            this.vxEditCase5.Size = new Size(675, 68);
            this.vxEditCase5.TabIndex = 5;
            // 
            // vxEditRecord10
            // 
            this.vxEditRecord10.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.vxEditRecord10.BackColor = Color.FromArgb(230, 255, 230);
            this.vxEditRecord10.BoldChild = false;
            this.vxEditRecord10.CanBeEmpty = true;
            this.vxEditRecord10.Colapsable = false;
            this.vxEditRecord10.Colapsed = false;
            this.vxEditRecord10.Controls.Add(this.vxEditRecordTable2);
            this.vxEditRecord10.Controls.Add(this.vxEditRecordTable1);
            this.vxEditRecord10.CSRAutoIncrementField = null;
            this.vxEditRecord10.CSRCaption = "От имени учредителя выступает:";
            this.vxEditRecord10.CSRCaptionInvisible = false;
            this.vxEditRecord10.CSRCaptionPoint = "3";
            this.vxEditRecord10.CSRCaptionPointSkip = false;
            this.vxEditRecord10.CSRCaptionPointStart = 0;
            this.vxEditRecord10.CSRReadOnly = false;
            this.vxEditRecord10.CSRRecordFilterByParent = false;
            this.vxEditRecord10.CSRRecordFilterByParent2 = false;
            this.vxEditRecord10.CSRRecordFilterField = "";
            this.vxEditRecord10.CSRRecordFilterField2 = "";
            this.vxEditRecord10.CSRRecordFilterValue1 = 0L;
            this.vxEditRecord10.CSRRecordFilterValue2 = "";
            this.vxEditRecord10.CSRRecordName = "";
            this.vxEditRecord10.CSRRecordType = "";
            this.vxEditRecord10.CSRScipGVxod = false;
            this.vxEditRecord10.CSRSkipValidate = false;
            this.vxEditRecord10.Dock = DockStyle.Top;
            this.vxEditRecord10.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            this.vxEditRecord10.Location = new Point(0, 582);
            this.vxEditRecord10.Margin = new Padding(4);
            this.vxEditRecord10.Name = "vxEditRecord10";
            this.vxEditRecord10.Size = new Size(689, 652);
            this.vxEditRecord10.TabIndex = 5;
            // 
            // vxEditRecordTable2
            // 
            this.vxEditRecordTable2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.vxEditRecordTable2.BackColor = Color.FromArgb(230, 255, 230);
            this.vxEditRecordTable2.BoldChild = false;
            this.vxEditRecordTable2.CanBeEmpty = true;
            this.vxEditRecordTable2.Colapsable = false;
            this.vxEditRecordTable2.Colapsed = false;
            this.vxEditRecordTable2.Controls.Add(this.vxEditFL16Short1);
            this.vxEditRecordTable2.CSRAutoIncrementField = "Num";
            this.vxEditRecordTable2.CSRCaption = "Физическое лицо";
            this.vxEditRecordTable2.CSRCaptionInvisible = false;
            this.vxEditRecordTable2.CSRCaptionPoint = "3.2";
            this.vxEditRecordTable2.CSRCaptionPointSkip = false;
            this.vxEditRecordTable2.CSRCaptionPointStart = 0;
            this.vxEditRecordTable2.CSRReadOnly = false;
            this.vxEditRecordTable2.CSRRecordFilterByParent = false;
            this.vxEditRecordTable2.CSRRecordFilterByParent2 = false;
            this.vxEditRecordTable2.CSRRecordFilterField = "IdVidObj";
            this.vxEditRecordTable2.CSRRecordFilterField2 = "";
            this.vxEditRecordTable2.CSRRecordFilterValue1 = 23L;
            this.vxEditRecordTable2.CSRRecordFilterValue2 = "";
            this.vxEditRecordTable2.CSRRecordName = "Uchr";
            this.vxEditRecordTable2.CSRRecordType = "";
            this.vxEditRecordTable2.CSRScipGVxod = false;
            this.vxEditRecordTable2.CSRSkipValidate = false;
            this.vxEditRecordTable2.Dock = DockStyle.Top;
            this.vxEditRecordTable2.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            this.vxEditRecordTable2.Location = new Point(14, 209);
            this.vxEditRecordTable2.Margin = new Padding(4);
            this.vxEditRecordTable2.Name = "vxEditRecordTable2";
            this.vxEditRecordTable2.Size = new Size(675, 440);
            this.vxEditRecordTable2.TabIndex = 6;
            // 
            // vxEditFL16Short1
            // 
            this.vxEditFL16Short1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.vxEditFL16Short1.BackColor = Color.LightGray;
            this.vxEditFL16Short1.BoldChild = true;
            this.vxEditFL16Short1.CanBeEmpty = false;
            this.vxEditFL16Short1.Colapsable = false;
            this.vxEditFL16Short1.Colapsed = false;
            this.vxEditFL16Short1.CSRAutoIncrementField = null;
            this.vxEditFL16Short1.CSRCaption = "Сведения о физическом лице";
            this.vxEditFL16Short1.CSRCaptionInvisible = true;
            this.vxEditFL16Short1.CSRCaptionPoint = "";
            this.vxEditFL16Short1.CSRCaptionPointSkip = true;
            this.vxEditFL16Short1.CSRCaptionPointStart = 0;
            this.vxEditFL16Short1.CSRReadOnly = false;
            this.vxEditFL16Short1.CSRRecordFilterByParent = false;
            this.vxEditFL16Short1.CSRRecordFilterByParent2 = false;
            this.vxEditFL16Short1.CSRRecordFilterField = "";
            this.vxEditFL16Short1.CSRRecordFilterField2 = "";
            this.vxEditFL16Short1.CSRRecordFilterValue1 = 0L;
            this.vxEditFL16Short1.CSRRecordFilterValue2 = null;
            this.vxEditFL16Short1.CSRRecordName = "FLObj";
            this.vxEditFL16Short1.CSRRecordType = "";
            this.vxEditFL16Short1.CSRScipGVxod = false;
            this.vxEditFL16Short1.CSRSkipValidate = false;
            this.vxEditFL16Short1.Dock = DockStyle.Top;
            this.vxEditFL16Short1.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            this.vxEditFL16Short1.InnCaption = "ИНН (при наличии)";
            this.vxEditFL16Short1.Location = new Point(26, 19);
            this.vxEditFL16Short1.Margin = new Padding(4);
            this.vxEditFL16Short1.Name = "vxEditFL16Short1";
            this.vxEditFL16Short1.NeedBirthday = false;
            this.vxEditFL16Short1.NeedDUL = true;
            this.vxEditFL16Short1.NeedFIO = true;
            this.vxEditFL16Short1.NeedINN = false;
            this.vxEditFL16Short1.ShowINN = true;
            this.vxEditFL16Short1.Size = new Size(649, 418);
            this.vxEditFL16Short1.TabIndex = 11;
            // 
            // vxEditRecordTable1
            // 
            this.vxEditRecordTable1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.vxEditRecordTable1.BackColor = Color.FromArgb(230, 255, 230);
            this.vxEditRecordTable1.BoldChild = false;
            this.vxEditRecordTable1.CanBeEmpty = true;
            this.vxEditRecordTable1.Colapsable = false;
            this.vxEditRecordTable1.Colapsed = false;
            this.vxEditRecordTable1.Controls.Add(this.vxEditDopForUchrRF110011);
            this.vxEditRecordTable1.CSRAutoIncrementField = "Num";
            this.vxEditRecordTable1.CSRCaption = "Орган государственной власти, орган местного самоуправления, юридическое лицо";
            this.vxEditRecordTable1.CSRCaptionInvisible = false;
            this.vxEditRecordTable1.CSRCaptionPoint = "3.1";
            this.vxEditRecordTable1.CSRCaptionPointSkip = true;
            this.vxEditRecordTable1.CSRCaptionPointStart = 0;
            this.vxEditRecordTable1.CSRReadOnly = false;
            this.vxEditRecordTable1.CSRRecordFilterByParent = false;
            this.vxEditRecordTable1.CSRRecordFilterByParent2 = false;
            this.vxEditRecordTable1.CSRRecordFilterField = "IdVidObj";
            this.vxEditRecordTable1.CSRRecordFilterField2 = "";
            this.vxEditRecordTable1.CSRRecordFilterValue1 = 21L;
            this.vxEditRecordTable1.CSRRecordFilterValue2 = "";
            this.vxEditRecordTable1.CSRRecordName = "Uchr";
            this.vxEditRecordTable1.CSRRecordType = "";
            this.vxEditRecordTable1.CSRScipGVxod = false;
            this.vxEditRecordTable1.CSRSkipValidate = false;
            this.vxEditRecordTable1.Dock = DockStyle.Top;
            this.vxEditRecordTable1.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            this.vxEditRecordTable1.Location = new Point(14, 23);
            this.vxEditRecordTable1.Margin = new Padding(4);
            this.vxEditRecordTable1.Name = "vxEditRecordTable1";
            this.vxEditRecordTable1.Size = new Size(675, 186);
            this.vxEditRecordTable1.TabIndex = 5;
            // 
            // vxEditDopForUchrRF110011
            // 
            this.vxEditDopForUchrRF110011.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.vxEditDopForUchrRF110011.BackColor = Color.LightGray;
            this.vxEditDopForUchrRF110011.BoldChild = false;
            this.vxEditDopForUchrRF110011.CanBeEmpty = false;
            this.vxEditDopForUchrRF110011.Colapsable = false;
            this.vxEditDopForUchrRF110011.Colapsed = false;
            this.vxEditDopForUchrRF110011.CSRAutoIncrementField = null;
            this.vxEditDopForUchrRF110011.CSRCaption = "lCaption";
            this.vxEditDopForUchrRF110011.CSRCaptionInvisible = false;
            this.vxEditDopForUchrRF110011.CSRCaptionPoint = "";
            this.vxEditDopForUchrRF110011.CSRCaptionPointSkip = true;
            this.vxEditDopForUchrRF110011.CSRCaptionPointStart = 0;
            this.vxEditDopForUchrRF110011.CSRReadOnly = false;
            this.vxEditDopForUchrRF110011.CSRRecordFilterByParent = false;
            this.vxEditDopForUchrRF110011.CSRRecordFilterByParent2 = false;
            this.vxEditDopForUchrRF110011.CSRRecordFilterField = "";
            this.vxEditDopForUchrRF110011.CSRRecordFilterField2 = "";
            this.vxEditDopForUchrRF110011.CSRRecordFilterValue1 = 0L;
            this.vxEditDopForUchrRF110011.CSRRecordFilterValue2 = null;
            this.vxEditDopForUchrRF110011.CSRRecordName = "";
            this.vxEditDopForUchrRF110011.CSRRecordType = "";
            this.vxEditDopForUchrRF110011.CSRScipGVxod = false;
            this.vxEditDopForUchrRF110011.CSRSkipValidate = false;
            this.vxEditDopForUchrRF110011.Dock = DockStyle.Top;
            this.vxEditDopForUchrRF110011.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            this.vxEditDopForUchrRF110011.Location = new Point(26, 19);
            this.vxEditDopForUchrRF110011.Margin = new Padding(4);
            this.vxEditDopForUchrRF110011.Name = "vxEditDopForUchrRF110011";
            this.vxEditDopForUchrRF110011.Size = new Size(649, 164);
            this.vxEditDopForUchrRF110011.TabIndex = 12;
            // 
            // vxEditText3
            // 
            this.vxEditText3.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.vxEditText3.BackColor = Color.FromArgb(230, 255, 230);
            this.vxEditText3.CanBeEmpty = true;
            this.vxEditText3.CharacterCasing = CharacterCasing.Upper;
            this.vxEditText3.CSRCaption = resources.GetString("vxEditText3.CSRCaption");
            this.vxEditText3.CSRCaptionInvisible = false;
            this.vxEditText3.CSRCaptionPoint = "2";
            this.vxEditText3.CSRReadOnly = false;
            this.vxEditText3.CSRRecordFieldName = "PravDescr";
            this.vxEditText3.CSRRecordFilterByParent = false;
            this.vxEditText3.CSRRecordFilterByParent2 = false;
            this.vxEditText3.CSRRecordFilterField = "";
            this.vxEditText3.CSRRecordFilterField2 = "";
            this.vxEditText3.CSRRecordFilterValue1 = 0L;
            this.vxEditText3.CSRRecordFilterValue2 = null;
            this.vxEditText3.CSRRecordName = "UchrDolyaPrav";
            this.vxEditText3.CSRRecordType = null;
            this.vxEditText3.CSRScipGVxod = false;
            this.vxEditText3.CSRSkipValidate = false;
            this.vxEditText3.Dock = DockStyle.Top;
            this.vxEditText3.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            this.vxEditText3.Location = new Point(0, 418);
            this.vxEditText3.Margin = new Padding(4);
            this.vxEditText3.MaxLength = 500;
            this.vxEditText3.Name = "vxEditText3";
            this.vxEditText3.Size = new Size(689, 106);
            this.vxEditText3.TabIndex = 3;
            // 
            // vxEditFL1
            // 
            this.vxEditFL1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.vxEditFL1.BackColor = Color.LightGray;
            this.vxEditFL1.BoldChild = true;
            this.vxEditFL1.CanBeEmpty = false;
            this.vxEditFL1.Colapsable = false;
            this.vxEditFL1.Colapsed = false;
            this.vxEditFL1.CSRAutoIncrementField = null;
            this.vxEditFL1.CSRCaption = "";
            this.vxEditFL1.CSRCaptionInvisible = true;
            this.vxEditFL1.CSRCaptionPoint = "3.2";
            this.vxEditFL1.CSRCaptionPointSkip = false;
            this.vxEditFL1.CSRCaptionPointStart = -1;
            this.vxEditFL1.CSRReadOnly = false;
            this.vxEditFL1.CSRRecordFilterByParent = false;
            this.vxEditFL1.CSRRecordFilterByParent2 = false;
            this.vxEditFL1.CSRRecordFilterField = "";
            this.vxEditFL1.CSRRecordFilterField2 = "";
            this.vxEditFL1.CSRRecordFilterValue1 = 0L;
            this.vxEditFL1.CSRRecordFilterValue2 = "";
            this.vxEditFL1.CSRRecordName = "FLObj";
            this.vxEditFL1.CSRRecordType = "";
            this.vxEditFL1.CSRScipGVxod = false;
            this.vxEditFL1.CSRSkipValidate = false;
            this.vxEditFL1.Dock = DockStyle.Top;
            this.vxEditFL1.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            this.vxEditFL1.InnCaption = "ИНН";
            this.vxEditFL1.Location = new Point(26, 19);
            this.vxEditFL1.Margin = new Padding(4);
            this.vxEditFL1.Name = "vxEditFL1";
            this.vxEditFL1.NeedBirthday = false;
            this.vxEditFL1.NeedDUL = true;
            this.vxEditFL1.NeedFIO = true;
            this.vxEditFL1.NeedINN = false;
            this.vxEditFL1.OGRNIPSubCaption = "";
            this.vxEditFL1.ShowDolgn = false;
            this.vxEditFL1.ShowINN = true;
            this.vxEditFL1.ShowOGRNIP = false;
            this.vxEditFL1.Size = new Size(649, 581);
            this.vxEditFL1.TabIndex = 12;
            // 
            // vxEditSvedULEGRUL3
            // 
            this.vxEditSvedULEGRUL3.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.vxEditSvedULEGRUL3.BackColor = Color.LightGray;
            this.vxEditSvedULEGRUL3.BoldChild = false;
            this.vxEditSvedULEGRUL3.CanBeEmpty = true;
            this.vxEditSvedULEGRUL3.Colapsable = false;
            this.vxEditSvedULEGRUL3.Colapsed = false;
            this.vxEditSvedULEGRUL3.CSRAutoIncrementField = null;
            this.vxEditSvedULEGRUL3.CSRCaption = "";
            this.vxEditSvedULEGRUL3.CSRCaptionInvisible = true;
            this.vxEditSvedULEGRUL3.CSRCaptionPoint = "";
            this.vxEditSvedULEGRUL3.CSRCaptionPointSkip = true;
            this.vxEditSvedULEGRUL3.CSRCaptionPointStart = 0;
            this.vxEditSvedULEGRUL3.CSRReadOnly = false;
            this.vxEditSvedULEGRUL3.CSRRecordFilterByParent = false;
            this.vxEditSvedULEGRUL3.CSRRecordFilterByParent2 = false;
            this.vxEditSvedULEGRUL3.CSRRecordFilterField = "";
            this.vxEditSvedULEGRUL3.CSRRecordFilterField2 = "";
            this.vxEditSvedULEGRUL3.CSRRecordFilterValue1 = 0L;
            this.vxEditSvedULEGRUL3.CSRRecordFilterValue2 = "";
            this.vxEditSvedULEGRUL3.CSRRecordName = "RULObj.RUL";
            this.vxEditSvedULEGRUL3.CSRRecordType = "";
            this.vxEditSvedULEGRUL3.CSRScipGVxod = false;
            this.vxEditSvedULEGRUL3.CSRSkipValidate = false;
            this.vxEditSvedULEGRUL3.Dock = DockStyle.Top;
            this.vxEditSvedULEGRUL3.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            this.vxEditSvedULEGRUL3.Location = new Point(26, 19);
            this.vxEditSvedULEGRUL3.Margin = new Padding(4);
            this.vxEditSvedULEGRUL3.Name = "vxEditSvedULEGRUL3";
            this.vxEditSvedULEGRUL3.Size = new Size(649, 33);
            this.vxEditSvedULEGRUL3.TabIndex = 11;
            // 
            // vxCapitalPartUL1
            // 
            this.vxCapitalPartUL1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.vxCapitalPartUL1.BackColor = Color.LightGray;
            this.vxCapitalPartUL1.BoldChild = false;
            this.vxCapitalPartUL1.CanBeEmpty = false;
            this.vxCapitalPartUL1.Colapsable = false;
            this.vxCapitalPartUL1.Colapsed = false;
            this.vxCapitalPartUL1.CSRAutoIncrementField = null;
            this.vxCapitalPartUL1.CSRCaption = "Доля учредителя в уставном/складочном капитале, уставном фонде";
            this.vxCapitalPartUL1.CSRCaptionInvisible = false;
            this.vxCapitalPartUL1.CSRCaptionPoint = "2";
            this.vxCapitalPartUL1.CSRCaptionPointSkip = true;
            this.vxCapitalPartUL1.CSRCaptionPointStart = 0;
            this.vxCapitalPartUL1.CSRReadOnly = false;
            this.vxCapitalPartUL1.CSRRecordFilterByParent = false;
            this.vxCapitalPartUL1.CSRRecordFilterByParent2 = false;
            this.vxCapitalPartUL1.CSRRecordFilterField = "";
            this.vxCapitalPartUL1.CSRRecordFilterField2 = "";
            this.vxCapitalPartUL1.CSRRecordFilterValue1 = 0L;
            this.vxCapitalPartUL1.CSRRecordFilterValue2 = null;
            this.vxCapitalPartUL1.CSRRecordName = "UchrDolya";
            this.vxCapitalPartUL1.CSRRecordType = "";
            this.vxCapitalPartUL1.CSRScipGVxod = false;
            this.vxCapitalPartUL1.CSRSkipValidate = false;
            this.vxCapitalPartUL1.CsrStrSubCaption = "Размер доли учредителя общества с ограниченной ответственностью\r\n(в процентах либо в виде простой дроби) ";
            this.vxCapitalPartUL1.Dock = DockStyle.Top;
            this.vxCapitalPartUL1.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            this.vxCapitalPartUL1.Location = new Point(0, 212);
            this.vxCapitalPartUL1.Margin = new Padding(4);
            this.vxCapitalPartUL1.Name = "vxCapitalPartUL1";
            this.vxCapitalPartUL1.Size = new Size(689, 206);
            this.vxCapitalPartUL1.TabIndex = 2;
            // 
            // vxEditClosedSved1
            // 
            this.vxEditClosedSved1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.vxEditClosedSved1.BackColor = Color.LightGray;
            this.vxEditClosedSved1.BoldChild = false;
            this.vxEditClosedSved1.CanBeEmpty = true;
            this.vxEditClosedSved1.Colapsable = false;
            this.vxEditClosedSved1.Colapsed = false;
            this.vxEditClosedSved1.CSRAutoIncrementField = null;
            this.vxEditClosedSved1.CSRCaption = "Ограничение доступа к сведениям об учредителе";
            this.vxEditClosedSved1.CSRCaptionInvisible = false;
            this.vxEditClosedSved1.CSRCaptionPoint = "4";
            this.vxEditClosedSved1.CSRCaptionPointSkip = true;
            this.vxEditClosedSved1.CSRCaptionPointStart = 0;
            this.vxEditClosedSved1.CSRReadOnly = false;
            this.vxEditClosedSved1.CSRRecordFilterByParent = false;
            this.vxEditClosedSved1.CSRRecordFilterByParent2 = false;
            this.vxEditClosedSved1.CSRRecordFilterField = "";
            this.vxEditClosedSved1.CSRRecordFilterField2 = "";
            this.vxEditClosedSved1.CSRRecordFilterValue1 = 0L;
            this.vxEditClosedSved1.CSRRecordFilterValue2 = null;
            this.vxEditClosedSved1.CSRRecordName = "ClosedSved";
            this.vxEditClosedSved1.CSRRecordType = "";
            this.vxEditClosedSved1.CSRScipGVxod = false;
            this.vxEditClosedSved1.CSRSkipValidate = false;
            this.vxEditClosedSved1.Dock = DockStyle.Top;
            this.vxEditClosedSved1.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            this.vxEditClosedSved1.Location = new Point(0, 524);
            this.vxEditClosedSved1.Margin = new Padding(4);
            this.vxEditClosedSved1.Name = "vxEditClosedSved1";
            this.vxEditClosedSved1.Size = new Size(689, 58);
            this.vxEditClosedSved1.TabIndex = 4;
            // 
            // vxListUchrRF11001
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CSRAutoIncrementField = "Num";
            this.CSRRecordFilterField2 = "IdVidObj";
            this.CSRRecordFilterValue2 = "4|5|6";
            this.CSRRecordName = "UchrRF";
            this.CSRRecordType = "CSRObjectUL";
            this.Name = "vxListUchrRF11001";
            this.Size = new Size(689, 1763);
            this.AfterRecordAppended += new VxEditListMultiList.AfterRecordAppendedEvent(this.vxEditMultiListUchrRF11001_AfterRecordAppended);
            this.pCaption.ResumeLayout(false);
            this.pCaption.PerformLayout();
            this.Panel.ClientArea.ResumeLayout(false);
            this.pBlock.ResumeLayout(false);
            this.vxEditRecord9.ResumeLayout(false);
            this.vxEditRecord9.PerformLayout();
            this.vxEditRecord10.ResumeLayout(false);
            this.vxEditRecord10.PerformLayout();
            this.vxEditRecordTable2.ResumeLayout(false);
            this.vxEditRecordTable2.PerformLayout();
            this.vxEditRecordTable1.ResumeLayout(false);
            this.vxEditRecordTable1.PerformLayout();
            this.ResumeLayout(false);
        }

    }
}
