/*
 * Provides the edit page for a legal entity's branch or representative office, bound to the "Fil"
 * records of CSRObjectUL and filtered by IdVidObj to "100080|100081". UpdateControl shows or hides
 * the registry button. Clicking that button fills Menu1 with the main entity's branches that match
 * what is typed in FilBef, and adds one entry for a branch not in the registry. Choosing an entry
 * gives the edited record a number and fills FilBef from the chosen branch. It then passes GVxod
 * down to the child controls again and raises a value change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.VxEditControls16;
using Ixrivo.Lorrara.Csr.SharedTypes;
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList
{
    /// <summary>
    /// The sections dock top to bottom in the order the designer adds them to Panel.ClientArea, and
    /// Num is set as CSRAutoIncrementField.
    /// </summary>
    public class VxListFil13014 : VxEditListTable
    {
        /// <summary>
        /// Owns Menu1, which is created with this container, so Dispose also releases the menu.
        /// </summary>
        private System.ComponentModel.IContainer components;

        public VxListFil13014()
            : base()
        {
            // Must run before UpdateControl or any click, because it creates button1, Menu1 and
            // the edit controls that they use.
            InitializeComponent();
        }

        public override bool UpdateControl()
        {
            // Without input data the page is not refreshed and reports false.
            if (GVxod == null)
                return false;
            // The registry button is hidden when PrzPPDGR is set.
            button1.Visible = !GVxod.PrzPPDGR;
            // The base result is returned unchanged once the button visibility is set.
            return base.UpdateControl();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs even when disposing is false, so the base class releases its own resources in
            // both cases.
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem11 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem12 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem13 = new Infragistics.Win.ValueListItem();
            this.vxEditCase1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase();
            this.vxEditRecord3 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.button1 = new System.Windows.Forms.Button();
            this.vxEditRecord3_2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditStringSprKode3_2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringSprKode();
            this.nameOldFilVxEditText3_2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditText();
            this.vxEditRecord3_1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditStringMask3_1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringMask();
            this.vxEditBase3 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditBase();
            this.vxEditAdrFias4 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditAdrFias2();
            this.vxEditRecord4 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditStringSprKode4 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringSprKode();
            this.vxEditBase5 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditBase();
            this.vxEditBase1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditBase();
            this.vxEditText4 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditText();
            this.vxEditBase4 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditBase();
            this.vxEditRecord2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditRecord2_2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditCase2_2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase();
            this.vxEditBase2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditBase();
            this.vxEditCase2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase();
            this.Menu1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.pCaption.SuspendLayout();
            this.Panel.ClientArea.SuspendLayout();
            this.pBlock.SuspendLayout();
            this.vxEditRecord3.SuspendLayout();
            this.vxEditRecord3_2.SuspendLayout();
            this.vxEditRecord3_1.SuspendLayout();
            this.vxEditRecord4.SuspendLayout();
            this.vxEditRecord2.SuspendLayout();
            this.vxEditRecord2_2.SuspendLayout();
            this.SuspendLayout();
            // 
            // listBox
            // 
            this.listBox.Size = new System.Drawing.Size(609, 84);
            // 
            // bAddList
            // 
            this.bAddList.Location = new System.Drawing.Point(621, 36);
            // 
            // bDeleteList
            // 
            this.bDeleteList.Location = new System.Drawing.Point(621, 73);
            // 
            // pCaption
            // 
            this.pCaption.Size = new System.Drawing.Size(745, 129);
            // 
            // lCaption
            // 
            this.lCaption.Location = new System.Drawing.Point(283, 0);
            this.lCaption.Size = new System.Drawing.Size(231, 16);
            this.lCaption.Text = "Сведения о филиале/представительстве";
            // 
            // Panel.ClientArea
            // 
            this.Panel.ClientArea.Controls.Add(this.vxEditRecord4);
            this.Panel.ClientArea.Controls.Add(this.vxEditRecord3);
            this.Panel.ClientArea.Controls.Add(this.vxEditRecord2);
            this.Panel.ClientArea.Controls.Add(this.vxEditCase1);
            // 
            // pBlock
            // 
            this.pBlock.Size = new System.Drawing.Size(745, 714);
            // 
            // lVxList
            // 
            this.lVxList.Location = new System.Drawing.Point(553, 15);
            this.lVxList.Text = "Лист Л";
            // 
            // lVxForm
            // 
            this.lVxForm.Location = new System.Drawing.Point(658, 0);
            this.lVxForm.Size = new System.Drawing.Size(87, 14);
            this.lVxForm.Text = " Форма Р13014";
            // 
            // splitter1
            // 
            this.splitter1.Size = new System.Drawing.Size(745, 3);
            // 
            // vxEditCase1
            // 
            this.vxEditCase1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCase1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditCase1.CanBeEmpty = false;
            this.vxEditCase1.CheckedIndex = 0;
            this.vxEditCase1.CheckedNumHide = true;
            this.vxEditCase1.CSRCaption = "    ";
            this.vxEditCase1.CSRCaptionInvisible = false;
            this.vxEditCase1.CSRCaptionPoint = "1";
            this.vxEditCase1.CSRReadOnly = false;
            this.vxEditCase1.CSRRecordFieldName = "IdVidObj";
            this.vxEditCase1.CSRRecordFilterByParent = false;
            this.vxEditCase1.CSRRecordFilterByParent2 = false;
            this.vxEditCase1.CSRRecordFilterField = "";
            this.vxEditCase1.CSRRecordFilterField2 = "";
            this.vxEditCase1.CSRRecordFilterValue1 = 0;
            this.vxEditCase1.CSRRecordFilterValue2 = "";
            this.vxEditCase1.CSRRecordName = "";
            this.vxEditCase1.CSRRecordType = null;
            this.vxEditCase1.CSRScipGVxod = false;
            this.vxEditCase1.CSRSkipValidate = false;
            this.vxEditCase1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditCase1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            valueListItem1.DataValue = "100080";
            valueListItem1.DisplayText = "1 – филиал";
            valueListItem2.DataValue = "100081";
            valueListItem2.DisplayText = "2 – представительство";
            this.vxEditCase1.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.vxEditCase1.Location = new System.Drawing.Point(0, 0);
            this.vxEditCase1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditCase1.MaskDetermination = "";
            this.vxEditCase1.Name = "vxEditCase1";
            this.vxEditCase1.Size = new System.Drawing.Size(728, 49);
            this.vxEditCase1.TabIndex = 1;
            // 
            // vxEditRecord3
            // 
            this.vxEditRecord3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord3.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditRecord3.BoldChild = false;
            this.vxEditRecord3.CanBeEmpty = true;
            this.vxEditRecord3.Colapsable = false;
            this.vxEditRecord3.Colapsed = false;
            this.vxEditRecord3.Controls.Add(this.button1);
            this.vxEditRecord3.Controls.Add(this.vxEditRecord3_2);
            this.vxEditRecord3.Controls.Add(this.vxEditRecord3_1);
            this.vxEditRecord3.Controls.Add(this.vxEditBase3);
            this.vxEditRecord3.CSRAutoIncrementField = null;
            this.vxEditRecord3.CSRCaption = "Сведения, содержащиеся в Едином государственном реестре юридических лиц";
            this.vxEditRecord3.CSRCaptionInvisible = false;
            this.vxEditRecord3.CSRCaptionPoint = "3";
            this.vxEditRecord3.CSRCaptionPointSkip = true;
            this.vxEditRecord3.CSRCaptionPointStart = 0;
            this.vxEditRecord3.CSRReadOnly = false;
            this.vxEditRecord3.CSRRecordFilterByParent = false;
            this.vxEditRecord3.CSRRecordFilterByParent2 = false;
            this.vxEditRecord3.CSRRecordFilterField = "";
            this.vxEditRecord3.CSRRecordFilterField2 = "";
            this.vxEditRecord3.CSRRecordFilterValue1 = 0;
            this.vxEditRecord3.CSRRecordFilterValue2 = "";
            this.vxEditRecord3.CSRRecordName = "FilBef";
            this.vxEditRecord3.CSRRecordType = "";
            this.vxEditRecord3.CSRScipGVxod = false;
            this.vxEditRecord3.CSRSkipValidate = false;
            this.vxEditRecord3.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditRecord3.Location = new System.Drawing.Point(0, 236);
            this.vxEditRecord3.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord3.Name = "vxEditRecord3";
            this.vxEditRecord3.Size = new System.Drawing.Size(728, 274);
            this.vxEditRecord3.TabIndex = 6;
            // 
            // button1
            // 
            this.button1.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.button1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            this.button1.Location = new System.Drawing.Point(551, 13);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(164, 23);
            this.button1.TabIndex = 7;
            this.button1.Text = "Выбрать из реестра";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // vxEditRecord3_2
            // 
            this.vxEditRecord3_2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord3_2.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditRecord3_2.BoldChild = false;
            this.vxEditRecord3_2.CanBeEmpty = true;
            this.vxEditRecord3_2.Colapsable = false;
            this.vxEditRecord3_2.Colapsed = false;
            this.vxEditRecord3_2.Controls.Add(this.vxEditStringSprKode3_2);
            this.vxEditRecord3_2.Controls.Add(this.nameOldFilVxEditText3_2);
            this.vxEditRecord3_2.CSRAutoIncrementField = null;
            this.vxEditRecord3_2.CSRCaption = "Филиал/представительство, создан/открыто за пределами территории Российской Федер" +
                "ации";
            this.vxEditRecord3_2.CSRCaptionInvisible = false;
            this.vxEditRecord3_2.CSRCaptionPoint = "";
            this.vxEditRecord3_2.CSRCaptionPointSkip = true;
            this.vxEditRecord3_2.CSRCaptionPointStart = 0;
            this.vxEditRecord3_2.CSRReadOnly = false;
            this.vxEditRecord3_2.CSRRecordFilterByParent = false;
            this.vxEditRecord3_2.CSRRecordFilterByParent2 = false;
            this.vxEditRecord3_2.CSRRecordFilterField = "";
            this.vxEditRecord3_2.CSRRecordFilterField2 = "";
            this.vxEditRecord3_2.CSRRecordFilterValue1 = 0;
            this.vxEditRecord3_2.CSRRecordFilterValue2 = "";
            this.vxEditRecord3_2.CSRRecordName = "";
            this.vxEditRecord3_2.CSRRecordType = "";
            this.vxEditRecord3_2.CSRScipGVxod = false;
            this.vxEditRecord3_2.CSRSkipValidate = false;
            this.vxEditRecord3_2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord3_2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditRecord3_2.Location = new System.Drawing.Point(13, 141);
            this.vxEditRecord3_2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord3_2.Name = "vxEditRecord3_2";
            this.vxEditRecord3_2.Size = new System.Drawing.Size(715, 130);
            this.vxEditRecord3_2.TabIndex = 10;
            // 
            // vxEditStringSprKode3_2
            // 
            this.vxEditStringSprKode3_2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditStringSprKode3_2.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditStringSprKode3_2.CanBeEmpty = false;
            this.vxEditStringSprKode3_2.CSRCaption = "Код страны \r\nместа нахождения ";
            this.vxEditStringSprKode3_2.CSRCaptionInvisible = false;
            this.vxEditStringSprKode3_2.CSRCaptionPoint = "";
            this.vxEditStringSprKode3_2.CSRDictKodeField = "Kod";
            this.vxEditStringSprKode3_2.CSRDictNameField = "";
            this.vxEditStringSprKode3_2.CSRDictNoAutoLoad = false;
            this.vxEditStringSprKode3_2.CSRReadOnly = false;
            this.vxEditStringSprKode3_2.CSRRecordFieldName = "IdOKSM";
            this.vxEditStringSprKode3_2.CSRRecordFilterByParent = false;
            this.vxEditStringSprKode3_2.CSRRecordFilterByParent2 = false;
            this.vxEditStringSprKode3_2.CSRRecordFilterField = "";
            this.vxEditStringSprKode3_2.CSRRecordFilterField2 = "";
            this.vxEditStringSprKode3_2.CSRRecordFilterValue1 = 0;
            this.vxEditStringSprKode3_2.CSRRecordFilterValue2 = null;
            this.vxEditStringSprKode3_2.CSRRecordName = "";
            this.vxEditStringSprKode3_2.CSRRecordType = "";
            this.vxEditStringSprKode3_2.CSRScipGVxod = false;
            this.vxEditStringSprKode3_2.CSRSkipValidate = false;
            this.vxEditStringSprKode3_2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditStringSprKode3_2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditStringSprKode3_2.InputMask = "nnn";
            this.vxEditStringSprKode3_2.Location = new System.Drawing.Point(4, 84);
            this.vxEditStringSprKode3_2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditStringSprKode3_2.Mask = "nnn";
            this.vxEditStringSprKode3_2.Name = "vxEditStringSprKode3_2";
            this.vxEditStringSprKode3_2.Size = new System.Drawing.Size(711, 43);
            this.vxEditStringSprKode3_2.TabIndex = 12;
            // 
            // nameOldFilVxEditText3_2
            // 
            this.nameOldFilVxEditText3_2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.nameOldFilVxEditText3_2.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.nameOldFilVxEditText3_2.CanBeEmpty = true;
            this.nameOldFilVxEditText3_2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.nameOldFilVxEditText3_2.CSRCaption = "Наименование (при наличии)";
            this.nameOldFilVxEditText3_2.CSRCaptionInvisible = false;
            this.nameOldFilVxEditText3_2.CSRCaptionPoint = "";
            this.nameOldFilVxEditText3_2.CSRReadOnly = false;
            this.nameOldFilVxEditText3_2.CSRRecordFieldName = "NameP";
            this.nameOldFilVxEditText3_2.CSRRecordFilterByParent = false;
            this.nameOldFilVxEditText3_2.CSRRecordFilterByParent2 = false;
            this.nameOldFilVxEditText3_2.CSRRecordFilterField = "";
            this.nameOldFilVxEditText3_2.CSRRecordFilterField2 = "";
            this.nameOldFilVxEditText3_2.CSRRecordFilterValue1 = 0;
            this.nameOldFilVxEditText3_2.CSRRecordFilterValue2 = "";
            this.nameOldFilVxEditText3_2.CSRRecordName = "";
            this.nameOldFilVxEditText3_2.CSRRecordType = "";
            this.nameOldFilVxEditText3_2.CSRScipGVxod = false;
            this.nameOldFilVxEditText3_2.CSRSkipValidate = false;
            this.nameOldFilVxEditText3_2.Dock = System.Windows.Forms.DockStyle.Top;
            this.nameOldFilVxEditText3_2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.nameOldFilVxEditText3_2.Location = new System.Drawing.Point(4, 23);
            this.nameOldFilVxEditText3_2.Margin = new System.Windows.Forms.Padding(4);
            this.nameOldFilVxEditText3_2.MaxLength = 1000;
            this.nameOldFilVxEditText3_2.Name = "nameOldFilVxEditText3_2";
            this.nameOldFilVxEditText3_2.Size = new System.Drawing.Size(711, 61);
            this.nameOldFilVxEditText3_2.TabIndex = 11;
            // 
            // vxEditRecord3_1
            // 
            this.vxEditRecord3_1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord3_1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditRecord3_1.BoldChild = false;
            this.vxEditRecord3_1.CanBeEmpty = true;
            this.vxEditRecord3_1.Colapsable = false;
            this.vxEditRecord3_1.Colapsed = false;
            this.vxEditRecord3_1.Controls.Add(this.vxEditStringMask3_1);
            this.vxEditRecord3_1.CSRAutoIncrementField = null;
            this.vxEditRecord3_1.CSRCaption = "Филиал/представительство, создан/открыто на территории Российской Федерации";
            this.vxEditRecord3_1.CSRCaptionInvisible = false;
            this.vxEditRecord3_1.CSRCaptionPoint = "";
            this.vxEditRecord3_1.CSRCaptionPointSkip = true;
            this.vxEditRecord3_1.CSRCaptionPointStart = 0;
            this.vxEditRecord3_1.CSRReadOnly = false;
            this.vxEditRecord3_1.CSRRecordFilterByParent = false;
            this.vxEditRecord3_1.CSRRecordFilterByParent2 = false;
            this.vxEditRecord3_1.CSRRecordFilterField = "";
            this.vxEditRecord3_1.CSRRecordFilterField2 = "";
            this.vxEditRecord3_1.CSRRecordFilterValue1 = 0;
            this.vxEditRecord3_1.CSRRecordFilterValue2 = null;
            this.vxEditRecord3_1.CSRRecordName = "";
            this.vxEditRecord3_1.CSRRecordType = "";
            this.vxEditRecord3_1.CSRScipGVxod = false;
            this.vxEditRecord3_1.CSRSkipValidate = false;
            this.vxEditRecord3_1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord3_1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditRecord3_1.Location = new System.Drawing.Point(13, 50);
            this.vxEditRecord3_1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord3_1.Name = "vxEditRecord3_1";
            this.vxEditRecord3_1.Size = new System.Drawing.Size(715, 91);
            this.vxEditRecord3_1.TabIndex = 8;
            // 
            // vxEditStringMask3_1
            // 
            this.vxEditStringMask3_1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditStringMask3_1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditStringMask3_1.CanBeEmpty = false;
            this.vxEditStringMask3_1.CSRCaption = "КПП юридического лица по месту \r\nнахождения \r\nфилиала/представительства";
            this.vxEditStringMask3_1.CSRCaptionInvisible = false;
            this.vxEditStringMask3_1.CSRCaptionPoint = "";
            this.vxEditStringMask3_1.CSRReadOnly = false;
            this.vxEditStringMask3_1.CSRRecordFieldName = "KPP";
            this.vxEditStringMask3_1.CSRRecordFilterByParent = false;
            this.vxEditStringMask3_1.CSRRecordFilterByParent2 = false;
            this.vxEditStringMask3_1.CSRRecordFilterField = "";
            this.vxEditStringMask3_1.CSRRecordFilterField2 = "";
            this.vxEditStringMask3_1.CSRRecordFilterValue1 = 0;
            this.vxEditStringMask3_1.CSRRecordFilterValue2 = null;
            this.vxEditStringMask3_1.CSRRecordName = "";
            this.vxEditStringMask3_1.CSRRecordType = "";
            this.vxEditStringMask3_1.CSRScipGVxod = false;
            this.vxEditStringMask3_1.CSRSkipValidate = false;
            this.vxEditStringMask3_1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditStringMask3_1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditStringMask3_1.IncludeLiterals = true;
            this.vxEditStringMask3_1.InputMask = "nnnnnnnnn";
            this.vxEditStringMask3_1.Location = new System.Drawing.Point(4, 23);
            this.vxEditStringMask3_1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditStringMask3_1.Mask = "nnnnnnnnn";
            this.vxEditStringMask3_1.Name = "vxEditStringMask3_1";
            this.vxEditStringMask3_1.Size = new System.Drawing.Size(711, 65);
            this.vxEditStringMask3_1.TabIndex = 9;
            this.vxEditStringMask3_1.TextBoxLeft = 183;
            // 
            // vxEditBase3
            // 
            this.vxEditBase3.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditBase3.CanBeEmpty = true;
            this.vxEditBase3.CSRCaption = "(для значений 2 и 3 пункта 2 настоящего листа Л заявления)";
            this.vxEditBase3.CSRCaptionInvisible = false;
            this.vxEditBase3.CSRCaptionPoint = "";
            this.vxEditBase3.CSRReadOnly = false;
            this.vxEditBase3.CSRRecordFilterByParent = false;
            this.vxEditBase3.CSRRecordFilterByParent2 = false;
            this.vxEditBase3.CSRRecordFilterField = "";
            this.vxEditBase3.CSRRecordFilterField2 = "";
            this.vxEditBase3.CSRRecordFilterValue1 = 0;
            this.vxEditBase3.CSRRecordFilterValue2 = null;
            this.vxEditBase3.CSRRecordName = "";
            this.vxEditBase3.CSRRecordType = null;
            this.vxEditBase3.CSRScipGVxod = false;
            this.vxEditBase3.CSRSkipValidate = false;
            this.vxEditBase3.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditBase3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditBase3.Location = new System.Drawing.Point(13, 23);
            this.vxEditBase3.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditBase3.Name = "vxEditBase3";
            this.vxEditBase3.Size = new System.Drawing.Size(715, 27);
            this.vxEditBase3.TabIndex = 4;
            this.vxEditBase3.TabStop = false;
            // 
            // vxEditAdrFias4
            // 
            this.vxEditAdrFias4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditAdrFias4.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditAdrFias4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.vxEditAdrFias4.BoldChild = false;
            this.vxEditAdrFias4.CanBeEmpty = true;
            this.vxEditAdrFias4.CausesValidation = false;
            this.vxEditAdrFias4.Colapsable = false;
            this.vxEditAdrFias4.Colapsed = false;
            this.vxEditAdrFias4.CSRAutoIncrementField = null;
            this.vxEditAdrFias4.CSRCaption = "Адрес места нахождения на территории Российской Федерации";
            this.vxEditAdrFias4.CSRCaptionInvisible = false;
            this.vxEditAdrFias4.CSRCaptionPoint = "";
            this.vxEditAdrFias4.CSRCaptionPointSkip = false;
            this.vxEditAdrFias4.CSRCaptionPointStart = 0;
            this.vxEditAdrFias4.CSRReadOnly = false;
            this.vxEditAdrFias4.CSRRecordFilterByParent = false;
            this.vxEditAdrFias4.CSRRecordFilterByParent2 = false;
            this.vxEditAdrFias4.CSRRecordFilterField = "";
            this.vxEditAdrFias4.CSRRecordFilterField2 = "";
            this.vxEditAdrFias4.CSRRecordFilterValue1 = 0;
            this.vxEditAdrFias4.CSRRecordFilterValue2 = null;
            this.vxEditAdrFias4.CSRRecordName = "AdrObj";
            this.vxEditAdrFias4.CSRRecordType = "";
            this.vxEditAdrFias4.CSRScipGVxod = false;
            this.vxEditAdrFias4.CSRSkipValidate = false;
            this.vxEditAdrFias4.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditAdrFias4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditAdrFias4.Location = new System.Drawing.Point(13, 138);
            this.vxEditAdrFias4.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditAdrFias4.Name = "vxEditAdrFias4";
            this.vxEditAdrFias4.ShowSounAdr = true;
            this.vxEditAdrFias4.Size = new System.Drawing.Size(715, 386);
            this.vxEditAdrFias4.TabIndex = 15;
            // 
            // vxEditRecord4
            // 
            this.vxEditRecord4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord4.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditRecord4.BoldChild = false;
            this.vxEditRecord4.CanBeEmpty = true;
            this.vxEditRecord4.Colapsable = false;
            this.vxEditRecord4.Colapsed = false;
            this.vxEditRecord4.Controls.Add(this.vxEditStringSprKode4);
            this.vxEditRecord4.Controls.Add(this.vxEditBase5);
            this.vxEditRecord4.Controls.Add(this.vxEditAdrFias4);
            this.vxEditRecord4.Controls.Add(this.vxEditBase1);
            this.vxEditRecord4.Controls.Add(this.vxEditText4);
            this.vxEditRecord4.Controls.Add(this.vxEditBase4);
            this.vxEditRecord4.CSRAutoIncrementField = null;
            this.vxEditRecord4.CSRCaption = "Сведения, подлежащие внесению в Единый государственный реестр юридических лиц";
            this.vxEditRecord4.CSRCaptionInvisible = false;
            this.vxEditRecord4.CSRCaptionPoint = "4";
            this.vxEditRecord4.CSRCaptionPointSkip = true;
            this.vxEditRecord4.CSRCaptionPointStart = 0;
            this.vxEditRecord4.CSRReadOnly = false;
            this.vxEditRecord4.CSRRecordFilterByParent = false;
            this.vxEditRecord4.CSRRecordFilterByParent2 = false;
            this.vxEditRecord4.CSRRecordFilterField = "";
            this.vxEditRecord4.CSRRecordFilterField2 = "";
            this.vxEditRecord4.CSRRecordFilterValue1 = 0;
            this.vxEditRecord4.CSRRecordFilterValue2 = null;
            this.vxEditRecord4.CSRRecordName = "";
            this.vxEditRecord4.CSRRecordType = "";
            this.vxEditRecord4.CSRScipGVxod = false;
            this.vxEditRecord4.CSRSkipValidate = false;
            this.vxEditRecord4.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditRecord4.Location = new System.Drawing.Point(0, 510);
            this.vxEditRecord4.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord4.Name = "vxEditRecord4";
            this.vxEditRecord4.Size = new System.Drawing.Size(728, 623);
            this.vxEditRecord4.TabIndex = 13;
            // 
            // vxEditStringSprKode4
            // 
            this.vxEditStringSprKode4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditStringSprKode4.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditStringSprKode4.CanBeEmpty = true;
            this.vxEditStringSprKode4.CSRCaption = "Код страны \r\nместа нахождения\r\nза пределами территории\r\n Российской Федерации " +
                "";
            this.vxEditStringSprKode4.CSRCaptionInvisible = false;
            this.vxEditStringSprKode4.CSRCaptionPoint = "";
            this.vxEditStringSprKode4.CSRDictKodeField = "Kod";
            this.vxEditStringSprKode4.CSRDictNameField = "";
            this.vxEditStringSprKode4.CSRDictNoAutoLoad = false;
            this.vxEditStringSprKode4.CSRReadOnly = false;
            this.vxEditStringSprKode4.CSRRecordFieldName = "IdOKSM";
            this.vxEditStringSprKode4.CSRRecordFilterByParent = false;
            this.vxEditStringSprKode4.CSRRecordFilterByParent2 = false;
            this.vxEditStringSprKode4.CSRRecordFilterField = "";
            this.vxEditStringSprKode4.CSRRecordFilterField2 = "";
            this.vxEditStringSprKode4.CSRRecordFilterValue1 = 0;
            this.vxEditStringSprKode4.CSRRecordFilterValue2 = null;
            this.vxEditStringSprKode4.CSRRecordName = "AdrObj";
            this.vxEditStringSprKode4.CSRRecordType = "";
            this.vxEditStringSprKode4.CSRScipGVxod = false;
            this.vxEditStringSprKode4.CSRSkipValidate = false;
            this.vxEditStringSprKode4.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditStringSprKode4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditStringSprKode4.InputMask = "nnn";
            this.vxEditStringSprKode4.Location = new System.Drawing.Point(13, 551);
            this.vxEditStringSprKode4.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditStringSprKode4.Mask = "nnn";
            this.vxEditStringSprKode4.Name = "vxEditStringSprKode4";
            this.vxEditStringSprKode4.Size = new System.Drawing.Size(715, 69);
            this.vxEditStringSprKode4.TabIndex = 17;
            // 
            // vxEditBase5
            // 
            this.vxEditBase5.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditBase5.CanBeEmpty = true;
            this.vxEditBase5.CSRCaption = "Филиал/представительство, создан/открыто за пределами территории Российской Федер" +
                "ации";
            this.vxEditBase5.CSRCaptionInvisible = false;
            this.vxEditBase5.CSRCaptionPoint = "";
            this.vxEditBase5.CSRReadOnly = false;
            this.vxEditBase5.CSRRecordFilterByParent = false;
            this.vxEditBase5.CSRRecordFilterByParent2 = false;
            this.vxEditBase5.CSRRecordFilterField = "";
            this.vxEditBase5.CSRRecordFilterField2 = "";
            this.vxEditBase5.CSRRecordFilterValue1 = 0;
            this.vxEditBase5.CSRRecordFilterValue2 = null;
            this.vxEditBase5.CSRRecordName = "";
            this.vxEditBase5.CSRRecordType = null;
            this.vxEditBase5.CSRScipGVxod = false;
            this.vxEditBase5.CSRSkipValidate = false;
            this.vxEditBase5.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditBase5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditBase5.Location = new System.Drawing.Point(13, 524);
            this.vxEditBase5.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditBase5.Name = "vxEditBase5";
            this.vxEditBase5.Size = new System.Drawing.Size(715, 27);
            this.vxEditBase5.TabIndex = 64;
            this.vxEditBase5.TabStop = false;
            // 
            // vxEditBase1
            // 
            this.vxEditBase1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditBase1.CanBeEmpty = true;
            this.vxEditBase1.CSRCaption = "Филиал/представительство, создан/открыто на территории Российской Федерации";
            this.vxEditBase1.CSRCaptionInvisible = false;
            this.vxEditBase1.CSRCaptionPoint = "";
            this.vxEditBase1.CSRReadOnly = false;
            this.vxEditBase1.CSRRecordFilterByParent = false;
            this.vxEditBase1.CSRRecordFilterByParent2 = false;
            this.vxEditBase1.CSRRecordFilterField = "";
            this.vxEditBase1.CSRRecordFilterField2 = "";
            this.vxEditBase1.CSRRecordFilterValue1 = 0;
            this.vxEditBase1.CSRRecordFilterValue2 = null;
            this.vxEditBase1.CSRRecordName = "";
            this.vxEditBase1.CSRRecordType = null;
            this.vxEditBase1.CSRScipGVxod = false;
            this.vxEditBase1.CSRSkipValidate = false;
            this.vxEditBase1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditBase1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditBase1.Location = new System.Drawing.Point(13, 111);
            this.vxEditBase1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditBase1.Name = "vxEditBase1";
            this.vxEditBase1.Size = new System.Drawing.Size(715, 27);
            this.vxEditBase1.TabIndex = 63;
            this.vxEditBase1.TabStop = false;
            // 
            // vxEditText4
            // 
            this.vxEditText4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditText4.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditText4.CanBeEmpty = true;
            this.vxEditText4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vxEditText4.CSRCaption = "Наименование (при наличии)";
            this.vxEditText4.CSRCaptionInvisible = false;
            this.vxEditText4.CSRCaptionPoint = "";
            this.vxEditText4.CSRReadOnly = false;
            this.vxEditText4.CSRRecordFieldName = "NameP";
            this.vxEditText4.CSRRecordFilterByParent = false;
            this.vxEditText4.CSRRecordFilterByParent2 = false;
            this.vxEditText4.CSRRecordFilterField = "";
            this.vxEditText4.CSRRecordFilterField2 = "";
            this.vxEditText4.CSRRecordFilterValue1 = 0;
            this.vxEditText4.CSRRecordFilterValue2 = "";
            this.vxEditText4.CSRRecordName = "";
            this.vxEditText4.CSRRecordType = "";
            this.vxEditText4.CSRScipGVxod = false;
            this.vxEditText4.CSRSkipValidate = false;
            this.vxEditText4.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditText4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditText4.Location = new System.Drawing.Point(13, 50);
            this.vxEditText4.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditText4.MaxLength = 1000;
            this.vxEditText4.Name = "vxEditText4";
            this.vxEditText4.Size = new System.Drawing.Size(715, 61);
            this.vxEditText4.TabIndex = 14;
            // 
            // vxEditBase4
            // 
            this.vxEditBase4.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditBase4.CanBeEmpty = true;
            this.vxEditBase4.CSRCaption = "(для значений 1 и 3 пункта 2 настоящего листа Л заявления)";
            this.vxEditBase4.CSRCaptionInvisible = false;
            this.vxEditBase4.CSRCaptionPoint = "";
            this.vxEditBase4.CSRReadOnly = false;
            this.vxEditBase4.CSRRecordFilterByParent = false;
            this.vxEditBase4.CSRRecordFilterByParent2 = false;
            this.vxEditBase4.CSRRecordFilterField = "";
            this.vxEditBase4.CSRRecordFilterField2 = "";
            this.vxEditBase4.CSRRecordFilterValue1 = 0;
            this.vxEditBase4.CSRRecordFilterValue2 = null;
            this.vxEditBase4.CSRRecordName = "";
            this.vxEditBase4.CSRRecordType = null;
            this.vxEditBase4.CSRScipGVxod = false;
            this.vxEditBase4.CSRSkipValidate = false;
            this.vxEditBase4.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditBase4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditBase4.Location = new System.Drawing.Point(13, 23);
            this.vxEditBase4.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditBase4.Name = "vxEditBase4";
            this.vxEditBase4.Size = new System.Drawing.Size(715, 27);
            this.vxEditBase4.TabIndex = 61;
            this.vxEditBase4.TabStop = false;
            // 
            // vxEditRecord2
            // 
            this.vxEditRecord2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord2.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditRecord2.BoldChild = false;
            this.vxEditRecord2.CanBeEmpty = false;
            this.vxEditRecord2.Colapsable = false;
            this.vxEditRecord2.Colapsed = false;
            this.vxEditRecord2.Controls.Add(this.vxEditRecord2_2);
            this.vxEditRecord2.Controls.Add(this.vxEditCase2);
            this.vxEditRecord2.CSRAutoIncrementField = null;
            this.vxEditRecord2.CSRCaption = "Причина внесения сведений";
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
            this.vxEditRecord2.Location = new System.Drawing.Point(0, 49);
            this.vxEditRecord2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord2.Name = "vxEditRecord2";
            this.vxEditRecord2.Size = new System.Drawing.Size(728, 187);
            this.vxEditRecord2.TabIndex = 2;
            // 
            // vxEditRecord2_2
            // 
            this.vxEditRecord2_2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord2_2.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditRecord2_2.BoldChild = false;
            this.vxEditRecord2_2.CanBeEmpty = true;
            this.vxEditRecord2_2.Colapsable = false;
            this.vxEditRecord2_2.Colapsed = false;
            this.vxEditRecord2_2.Controls.Add(this.vxEditCase2_2);
            this.vxEditRecord2_2.Controls.Add(this.vxEditBase2);
            this.vxEditRecord2_2.CSRAutoIncrementField = null;
            this.vxEditRecord2_2.CSRCaption = "Доступ к сведениям";
            this.vxEditRecord2_2.CSRCaptionInvisible = false;
            this.vxEditRecord2_2.CSRCaptionPoint = "";
            this.vxEditRecord2_2.CSRCaptionPointSkip = false;
            this.vxEditRecord2_2.CSRCaptionPointStart = 0;
            this.vxEditRecord2_2.CSRReadOnly = false;
            this.vxEditRecord2_2.CSRRecordFilterByParent = false;
            this.vxEditRecord2_2.CSRRecordFilterByParent2 = false;
            this.vxEditRecord2_2.CSRRecordFilterField = "";
            this.vxEditRecord2_2.CSRRecordFilterField2 = "";
            this.vxEditRecord2_2.CSRRecordFilterValue1 = 0;
            this.vxEditRecord2_2.CSRRecordFilterValue2 = null;
            this.vxEditRecord2_2.CSRRecordName = "";
            this.vxEditRecord2_2.CSRRecordType = "";
            this.vxEditRecord2_2.CSRScipGVxod = false;
            this.vxEditRecord2_2.CSRSkipValidate = false;
            this.vxEditRecord2_2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord2_2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditRecord2_2.Location = new System.Drawing.Point(13, 92);
            this.vxEditRecord2_2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord2_2.Name = "vxEditRecord2_2";
            this.vxEditRecord2_2.Size = new System.Drawing.Size(715, 92);
            this.vxEditRecord2_2.TabIndex = 4;
            // 
            // vxEditCase2_2
            // 
            this.vxEditCase2_2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCase2_2.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditCase2_2.CanBeEmpty = true;
            this.vxEditCase2_2.CheckedIndex = -1;
            this.vxEditCase2_2.CheckedNumHide = false;
            this.vxEditCase2_2.CSRCaption = "";
            this.vxEditCase2_2.CSRCaptionInvisible = false;
            this.vxEditCase2_2.CSRCaptionPoint = "";
            this.vxEditCase2_2.CSRReadOnly = false;
            this.vxEditCase2_2.CSRRecordFieldName = "IdStatus";
            this.vxEditCase2_2.CSRRecordFilterByParent = false;
            this.vxEditCase2_2.CSRRecordFilterByParent2 = false;
            this.vxEditCase2_2.CSRRecordFilterField = "";
            this.vxEditCase2_2.CSRRecordFilterField2 = "";
            this.vxEditCase2_2.CSRRecordFilterValue1 = 0;
            this.vxEditCase2_2.CSRRecordFilterValue2 = null;
            this.vxEditCase2_2.CSRRecordName = "ClosedSved";
            this.vxEditCase2_2.CSRRecordType = "";
            this.vxEditCase2_2.CSRScipGVxod = false;
            this.vxEditCase2_2.CSRSkipValidate = false;
            this.vxEditCase2_2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditCase2_2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            valueListItem3.DataValue = "1";
            valueListItem3.DisplayText = "1 – ограничить";
            valueListItem4.DataValue = "3";
            valueListItem4.DisplayText = "2 – возобновить";
            this.vxEditCase2_2.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4});
            this.vxEditCase2_2.Location = new System.Drawing.Point(4, 40);
            this.vxEditCase2_2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditCase2_2.MaskDetermination = "";
            this.vxEditCase2_2.Name = "vxEditCase2_2";
            this.vxEditCase2_2.Size = new System.Drawing.Size(711, 49);
            this.vxEditCase2_2.TabIndex = 5;
            // 
            // vxEditBase2
            // 
            this.vxEditBase2.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditBase2.CanBeEmpty = true;
            this.vxEditBase2.CSRCaption = "(может указываться для значений 1 и 3)";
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
            this.vxEditBase2.Location = new System.Drawing.Point(4, 23);
            this.vxEditBase2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditBase2.Name = "vxEditBase2";
            this.vxEditBase2.Size = new System.Drawing.Size(711, 17);
            this.vxEditBase2.TabIndex = 31;
            // 
            // vxEditCase2
            // 
            this.vxEditCase2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCase2.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditCase2.CanBeEmpty = false;
            this.vxEditCase2.CheckedIndex = 0;
            this.vxEditCase2.CheckedNumHide = true;
            this.vxEditCase2.CSRCaption = "";
            this.vxEditCase2.CSRCaptionInvisible = false;
            this.vxEditCase2.CSRCaptionPoint = "";
            this.vxEditCase2.CSRReadOnly = false;
            this.vxEditCase2.CSRRecordFieldName = "IdStatus";
            this.vxEditCase2.CSRRecordFilterByParent = false;
            this.vxEditCase2.CSRRecordFilterByParent2 = false;
            this.vxEditCase2.CSRRecordFilterField = "";
            this.vxEditCase2.CSRRecordFilterField2 = "";
            this.vxEditCase2.CSRRecordFilterValue1 = 0;
            this.vxEditCase2.CSRRecordFilterValue2 = "";
            this.vxEditCase2.CSRRecordName = "";
            this.vxEditCase2.CSRRecordType = null;
            this.vxEditCase2.CSRScipGVxod = false;
            this.vxEditCase2.CSRSkipValidate = false;
            this.vxEditCase2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditCase2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            valueListItem11.DataValue = "0";
            valueListItem11.DisplayText = "1 – создание филиала / открытие представительства";
            valueListItem12.DataValue = "1";
            valueListItem12.DisplayText = "2 – прекращение деятельности филиала / закрытие представительства";
            valueListItem13.DataValue = "2";
            valueListItem13.DisplayText = "3 – изменение сведений о филиале/представительстве";
            this.vxEditCase2.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem11,
            valueListItem12,
            valueListItem13});
            this.vxEditCase2.Location = new System.Drawing.Point(13, 23);
            this.vxEditCase2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditCase2.MaskDetermination = "";
            this.vxEditCase2.Name = "vxEditCase2";
            this.vxEditCase2.Size = new System.Drawing.Size(715, 69);
            this.vxEditCase2.TabIndex = 3;
            // 
            // Menu1
            // 
            this.Menu1.Name = "Menu1";
            this.Menu1.Size = new System.Drawing.Size(181, 26);
            // 
            // VxListFil13014
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CSRAutoIncrementField = "Num";
            this.CSRCaption = "Сведения о филиале/представительстве";
            this.CSRRecordFilterField2 = "IdVidObj";
            this.CSRRecordFilterValue2 = "100080|100081";
            this.CSRRecordName = "Fil";
            this.CSRRecordType = "CSRObjectUL";
            this.Name = "VxListFil13014";
            this.Size = new System.Drawing.Size(745, 846);
            this.VxForm = " Форма Р13014";
            this.VxList = "Лист Л";
            this.Controls.SetChildIndex(this.pCaption, 0);
            this.Controls.SetChildIndex(this.splitter1, 0);
            this.Controls.SetChildIndex(this.pBlock, 0);
            this.pCaption.ResumeLayout(false);
            this.pCaption.PerformLayout();
            this.Panel.ClientArea.ResumeLayout(false);
            this.pBlock.ResumeLayout(false);
            this.vxEditRecord3.ResumeLayout(false);
            this.vxEditRecord3.PerformLayout();
            this.vxEditRecord3_2.ResumeLayout(false);
            this.vxEditRecord3_2.PerformLayout();
            this.vxEditRecord3_1.ResumeLayout(false);
            this.vxEditRecord3_1.PerformLayout();
            this.vxEditRecord4.ResumeLayout(false);
            this.vxEditRecord4.PerformLayout();
            this.vxEditRecord2.ResumeLayout(false);
            this.vxEditRecord2.PerformLayout();
            this.vxEditRecord2_2.ResumeLayout(false);
            this.vxEditRecord2_2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Its Record is cast to RecordFil in button1_Click and supplies every filter value.
        /// </summary>
        private VxEditCase vxEditCase1;
        /// <summary>
        /// Shows the FilBef record, anchors Menu1 and gets SetChildGVxod after each selection.
        /// </summary>
        private VxEditRecord vxEditRecord3;
        /// <summary>
        /// Its Click is wired to button1_Click, and UpdateControl sets its visibility.
        /// </summary>
        private Button button1;
        private VxEditRecord vxEditRecord3_2;
        private VxEditText nameOldFilVxEditText3_2;
        private VxEditStringMask vxEditStringMask3_1;
        private VxEditStringSprKode vxEditStringSprKode3_2;
        private VxEditRecord vxEditRecord3_1;
        private VxEditBase vxEditBase3;
        private VxEditBase vxEditBase4;
        private VxEditRecord vxEditRecord4;
        private VxEditAdrFias2 vxEditAdrFias4;
        private VxEditText vxEditText4;
        private VxEditStringSprKode vxEditStringSprKode4;
        /// <summary>
        /// Its CSRRecord is the branch being edited, which gets the new number and FilBef values.
        /// </summary>
        private VxEditRecord vxEditRecord2;
        private VxEditCase vxEditCase2;
        private VxEditRecord vxEditRecord2_2;
        private VxEditCase vxEditCase2_2;
        private VxEditBase vxEditBase2;
        private VxEditBase vxEditBase5;
        private VxEditBase vxEditBase1;
        /// <summary>
        /// Rebuilt from scratch on every button click.
        /// </summary>
        private ContextMenuStrip Menu1;


        /// <summary>
        /// выбор из реестра
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, EventArgs e)
        {
            // Clearing first means each opening shows only the branches for the current input.
            Menu1.Items.Clear();

            // GVxod.MainUl is read right after this call.
            GetMainUL();
            // Default message for an empty filtered list; it is replaced below when no entity is
            // found.
            string f = "Нет действующих на дату входящего филиалов";
            // Stays null when MainUl is null, and the empty check near the end relies on that.
            List<RecordFil> fls = null;
            if (GVxod.MainUl != null)
            {
                // When the record is not a RecordFil, rec is null, no filter applies and every
                // branch is listed.
                var rec = vxEditCase1.Record as RecordFil;
                // Filtering and the "new" entry below work on a deep copy, so the main entity's
                // branch list is left unchanged.
                var oul = GVxod.MainUl.DeepCopy();
                fls = oul.Fil.ToList();
                try
                {
                    // Each filter narrows the list by a detail already typed in FilBef; empty
                    // fields do not filter.
                    if (rec != null)
                        fls.RemoveAll(r => r.IdVidObj.Value != rec.IdVidObj.Value);

                    // Case-insensitive substring match; for example, typed "nor" keeps "North
                    // branch".
                    if (rec != null && !rec.FilBef.NameP.IsEmpty())
                        fls.RemoveAll(r => r.NameP.AsString.ToUpper().IndexOf(rec.FilBef.NameP.Value.ToUpper()) < 0);

                    // A branch with no tax registrations is kept; otherwise it needs a KPP that
                    // starts with the typed value, so "7701" keeps "770101001".
                    if (rec != null && !rec.FilBef.KPP.IsEmpty())
                        fls.RemoveAll(r => r.FilUchetNO.Any() && !r.FilUchetNO.Any(r2 => r2.KPP.Value.IndexOf(rec.FilBef.KPP.Value) == 0));
                    
                    // A branch with no address is kept; otherwise the country of its first address
                    // must match exactly.
                    if (rec != null && !rec.FilBef.IdOKSM.IsEmpty())
                        fls.RemoveAll(r => r.AdrObj.Any() && r.AdrObj[0].IdOKSM.Value != rec.FilBef.IdOKSM.Value);

                    // Only the most specific filled address level is compared: street, then
                    // settlement, then city, then region.
                    if (rec != null && !rec.FilBef.Adr.Street.IsEmpty())
                        fls.RemoveAll(r => r.AdrObj.Any() && r.AdrObj[0].Adr.Street.AsString.ToUpper() != rec.FilBef.Adr.Street.AsString.ToUpper());

                    else if (rec != null && !rec.FilBef.Adr.Nasp.IsEmpty())
                        fls.RemoveAll(r => r.AdrObj.Any() && r.AdrObj[0].Adr.Nasp.AsString.ToUpper() != rec.FilBef.Adr.Nasp.AsString.ToUpper());

                    else if (rec != null && !rec.FilBef.Adr.Gorod.IsEmpty())
                        fls.RemoveAll(r => r.AdrObj.Any() && r.AdrObj[0].Adr.Gorod.AsString.ToUpper() != rec.FilBef.Adr.Gorod.AsString.ToUpper());

                    else if (rec != null && !rec.FilBef.Adr.IdRegion.IsEmpty())
                        fls.RemoveAll(r => r.AdrObj.Any() && r.AdrObj[0].Adr.IdRegion.AsString.ToUpper() != rec.FilBef.Adr.IdRegion.AsString.ToUpper());
                }
                catch (Exception) { }
                // Each item shows the branch's Num followed by the branch's own text.
                foreach (RecordFil fl in fls)
                {
                    ToolStripItem c2 = Menu1.Items.Add(fl.Num + " " + fl);
                    c2.Tag = fl;
                    // Branches already on this form with the same number and kind are shown
                    // disabled, so one branch cannot be added twice.
                    c2.Enabled = !GVxod.UL[0].Fil.Any(r => r.Num.Value == fl.Num.Value && r.IdVidObj.Value == fl.IdVidObj.Value);
                    // Disabled items get no handler, so clicking them does nothing.
                    if (c2.Enabled)
                        c2.Click += MenuItemSelectFromEgrul_Click;
                }

                // The "not in registry" entry is always added with Num 0, which the click handler
                // treats as a request for a fresh number.
                RecordFil a = new RecordFil(oul);
                a.Num.Value = 0;
                // Added even when no branch survives the filters, so a new number can always be
                // requested.
                ToolStripItem c = Menu1.Items.Add("Филиал не был ранее представлен(Отсутствует в реестре)");
                c.Tag = a;
                c.Click += MenuItemSelectFromEgrul_Click;
            }
            else
                f = "Не найдено ЮЛ в базе";
            // The message appears only when nothing matched or no entity was found; the text was
            // chosen above.
            if (fls == null || !fls.Any())
            {
                // When the entity exists but nothing matched, this message appears below the "new"
                // entry.
                Menu1.Items.Add(f);
            }

            // Coordinates are relative to vxEditRecord3, the button's container, so the menu opens
            // just under the button.
            Menu1.Show(vxEditRecord3, button1.Left, button1.Height + button1.Top);
        }

        private void MenuItemSelectFromEgrul_Click(object sender, EventArgs e)
        {
            // Tag holds the RecordFil that button1_Click stored; anything else ends the handler
            // without changes.
            var fl = ((ToolStripItem)sender).Tag as RecordFil;
            if (fl == null)
                return;
            var cr = (RecordFil)vxEditRecord2.CSRRecord;

            // 0 marks the "not in registry" entry.
            var n = fl.Num.Value;
            if (n == 0)
            {
                // A new branch gets the highest number on this form plus one, but never below
                // 1000001. Example: highest 5 gives 6, raised to 1000001; highest 1000003 gives
                // 1000004.
                n = GVxod.UL[0].Fil.Max(r => r.Num.Value) + 1;
                if (n < 1000000)
                    n = 1000001;
            }
            // The number is applied before FilBef is filled from the registry.
            cr.ChangeNum(n, 0);
            // Only a branch picked from the registry (Num above 0) copies its old details into
            // FilBef; the "new" entry leaves FilBef as typed.
            if (fl.Num.Value > 0)
                if (fl.AdrObj.Any() && fl.AdrObj[0].IdOKSM.Value > 0 && fl.AdrObj[0].IdOKSM.Value != 643)
                {
                    // A first address with a country code other than 0 or 643 fills country and
                    // name and clears the KPP; otherwise the KPP of the last tax registration is
                    // used.
                    cr.FilBef.IdOKSM.Value = fl.AdrObj[0].IdOKSM.Value;
                    // The name is copied from the branch itself, not from its address.
                    cr.FilBef.NameP.Value = fl.NameP.Value;
                    cr.FilBef.KPP.Value = "";
                }
                else if (fl.FilUchetNO.Any())
                    cr.FilBef.KPP.Value = fl.FilUchetNO.LastOrDefault().KPP.Value;
            // Child controls get the context again after the record changed.
            vxEditRecord3.Control.SetChildGVxod();

            // Called last, after the number, FilBef and the child context are all set.
            OnValueChanged(null);
        }
    }
}
