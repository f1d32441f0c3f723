/*
 * Edits sheet Е of form Р13014 as a list of UchrRF records filtered to IdVidObj 7, with nested
 * record, choice and text controls bound by record and field name. The "Выбрать из реестра" button
 * fills the shared Menu1 with the main legal entity's kind 7 UchrRF entries, each item carrying
 * its source record in Tag. Picking an item runs MenuItemSelectFromEgrul_Click, which copies
 * number, fund name, region and management company identifiers into the record bound to
 * vxEditRecord1, then rebinds the vxEditRecord2 children and raises OnValueChanged.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.VxEditControls16;

// ReSharper disable once CheckNamespace
namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList
{
    /// <summary>
    /// Sheet Е of form Р13014, bound to UchrRF records with IdVidObj 7; the fund can be filled in
    /// from a registry menu.
    /// </summary>
    public class vxListPIF14001 : VxEditListTable
    {
        #region designer code
        /// <summary>
        /// Owns Menu1, which is created with this container, so Dispose releases the menu along
        /// with it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        private VxEditRecord vxEditRecord1;
        private VxEditCase vxEditCase1;
        private VxEditBase vxEditBase2;
        private VxEditRecord vxEditRecord2;
        private VxEditRecord vxEditRecord3_2;
        private VxEditRecord vxEditRecord3_2_2;
        private VxEditBase vxEditBase3;
        private VxEditRecord vxEditRecord3;
        private VxEditRecord vxEditRecord5;
        private VxEditCase vxEditCase5;
        private VxEditCase vxEditCase1_2;
        private Button button1;
        private Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditSvedULEGRUL vxEditSvedULEGRUL2;
        private VxEditText vxEditText2;
        private Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditSvedULEGRUL vxEditSvedULEGRUL3;
        private VxEditText vxEditText3_2;
        private Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxCapitalPartUL vxCapitalPartUL4;
        private VxEditText vxEditText5;
        private Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxZalogNew vxZalogNew6;
        private ContextMenuStrip Menu1;


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// In vxEditCase1 the stored IdStatus differs from the shown number: the option labelled 2
        /// stores "3" and the option labelled 3 stores "2". In vxEditCase1_2 and vxEditCase5 the
        /// option labelled 2 stores "3".
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            this.vxEditRecord1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditCase1_2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase();
            this.vxEditCase1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase();
            this.vxEditRecord2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.button1 = new System.Windows.Forms.Button();
            this.vxEditSvedULEGRUL2 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditSvedULEGRUL();
            this.vxEditText2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditText();
            this.vxEditBase2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditBase();
            this.vxEditRecord3_2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditRecord3_2_2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditSvedULEGRUL3 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditSvedULEGRUL();
            this.vxEditText3_2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditText();
            this.vxEditRecord3 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditBase3 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditBase();
            this.vxEditRecord5 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditText5 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditText();
            this.vxEditCase5 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase();
            this.Menu1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.vxZalogNew6 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxZalogNew();
            this.vxCapitalPartUL4 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxCapitalPartUL();
            this.pCaption.SuspendLayout();
            this.Panel.ClientArea.SuspendLayout();
            this.pBlock.SuspendLayout();
            this.vxEditRecord1.SuspendLayout();
            this.vxEditRecord2.SuspendLayout();
            this.vxEditRecord3_2.SuspendLayout();
            this.vxEditRecord3_2_2.SuspendLayout();
            this.vxEditRecord3.SuspendLayout();
            this.vxEditRecord5.SuspendLayout();
            this.SuspendLayout();
            // 
            // listBox
            // 
            this.listBox.Size = new System.Drawing.Size(434, 84);
            // 
            // lCaption
            // 
            this.lCaption.Location = new System.Drawing.Point(137, 0);
            this.lCaption.Size = new System.Drawing.Size(417, 32);
            this.lCaption.Text = "Сведения о паевом инвестиционном фонде, в состав имущества которого \r\nвключена дол" +
    "я в уставном капитале юридического лица \r\n";
            // 
            // Panel.ClientArea
            // 
            this.Panel.ClientArea.Controls.Add(this.vxZalogNew6);
            this.Panel.ClientArea.Controls.Add(this.vxEditRecord5);
            this.Panel.ClientArea.Controls.Add(this.vxCapitalPartUL4);
            this.Panel.ClientArea.Controls.Add(this.vxEditRecord3);
            this.Panel.ClientArea.Controls.Add(this.vxEditRecord2);
            this.Panel.ClientArea.Controls.Add(this.vxEditRecord1);
            this.pBlock.Size = new System.Drawing.Size(692, 681);
            // 
            // lVxList
            // 
            this.lVxList.Text = "Лист Е";
            // 
            // lVxForm
            // 
            this.lVxForm.Location = new System.Drawing.Point(605, 0);
            this.lVxForm.Size = new System.Drawing.Size(87, 14);
            this.lVxForm.Text = " Форма Р13014";
            // 
            // vxEditRecord1
            // 
            this.vxEditRecord1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord1.BackColor = System.Drawing.Color.LightGray;
            this.vxEditRecord1.BoldChild = false;
            this.vxEditRecord1.CanBeEmpty = false;
            this.vxEditRecord1.Colapsable = false;
            this.vxEditRecord1.Colapsed = false;
            this.vxEditRecord1.Controls.Add(this.vxEditCase1_2);
            this.vxEditRecord1.Controls.Add(this.vxEditCase1);
            this.vxEditRecord1.CSRAutoIncrementField = null;
            this.vxEditRecord1.CSRCaption = "Причина внесения сведений";
            this.vxEditRecord1.CSRCaptionInvisible = false;
            this.vxEditRecord1.CSRCaptionPoint = "0";
            this.vxEditRecord1.CSRCaptionPointSkip = true;
            this.vxEditRecord1.CSRCaptionPointStart = 0;
            this.vxEditRecord1.CSRReadOnly = false;
            this.vxEditRecord1.CSRRecordFilterByParent = false;
            this.vxEditRecord1.CSRRecordFilterByParent2 = false;
            this.vxEditRecord1.CSRRecordFilterField = "";
            this.vxEditRecord1.CSRRecordFilterField2 = "";
            this.vxEditRecord1.CSRRecordFilterValue1 = 0;
            this.vxEditRecord1.CSRRecordFilterValue2 = null;
            this.vxEditRecord1.CSRRecordName = "";
            this.vxEditRecord1.CSRRecordType = "";
            this.vxEditRecord1.CSRScipGVxod = false;
            this.vxEditRecord1.CSRSkipValidate = false;
            this.vxEditRecord1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditRecord1.Location = new System.Drawing.Point(0, 0);
            this.vxEditRecord1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord1.Name = "vxEditRecord1";
            this.vxEditRecord1.Size = new System.Drawing.Size(675, 174);
            this.vxEditRecord1.TabIndex = 1;
            // 
            // vxEditCase1_2
            // 
            this.vxEditCase1_2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCase1_2.BackColor = System.Drawing.Color.LightGray;
            this.vxEditCase1_2.CanBeEmpty = true;
            this.vxEditCase1_2.CheckedIndex = -1;
            this.vxEditCase1_2.CheckedNumHide = false;
            this.vxEditCase1_2.CSRCaption = "Доступ к сведениям\r\n(может указываться для значений 1 и 3)";
            this.vxEditCase1_2.CSRCaptionInvisible = false;
            this.vxEditCase1_2.CSRCaptionPoint = "";
            this.vxEditCase1_2.CSRReadOnly = false;
            this.vxEditCase1_2.CSRRecordFieldName = "IdStatus";
            this.vxEditCase1_2.CSRRecordFilterByParent = false;
            this.vxEditCase1_2.CSRRecordFilterByParent2 = false;
            this.vxEditCase1_2.CSRRecordFilterField = "";
            this.vxEditCase1_2.CSRRecordFilterField2 = "";
            this.vxEditCase1_2.CSRRecordFilterValue1 = 0;
            this.vxEditCase1_2.CSRRecordFilterValue2 = null;
            this.vxEditCase1_2.CSRRecordName = "ClosedSved";
            this.vxEditCase1_2.CSRRecordType = "";
            this.vxEditCase1_2.CSRScipGVxod = false;
            this.vxEditCase1_2.CSRSkipValidate = false;
            this.vxEditCase1_2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditCase1_2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            valueListItem1.DataValue = "1";
            valueListItem1.DisplayText = "1 – ограничить";
            valueListItem2.DataValue = "3";
            valueListItem2.DisplayText = "2 – возобновить";
            this.vxEditCase1_2.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.vxEditCase1_2.Location = new System.Drawing.Point(13, 107);
            this.vxEditCase1_2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditCase1_2.MaskDetermination = "";
            this.vxEditCase1_2.Name = "vxEditCase1_2";
            this.vxEditCase1_2.Size = new System.Drawing.Size(662, 64);
            this.vxEditCase1_2.TabIndex = 33;
            // 
            // vxEditCase1
            // 
            this.vxEditCase1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCase1.BackColor = System.Drawing.Color.LightGray;
            this.vxEditCase1.CanBeEmpty = false;
            this.vxEditCase1.CheckedIndex = -1;
            this.vxEditCase1.CheckedNumHide = false;
            this.vxEditCase1.CSRCaption = " ";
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
            this.vxEditCase1.CSRRecordType = null;
            this.vxEditCase1.CSRScipGVxod = false;
            this.vxEditCase1.CSRSkipValidate = false;
            this.vxEditCase1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditCase1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            valueListItem3.DataValue = "1";
            valueListItem3.DisplayText = "1 – возникновение прав участника";
            valueListItem4.DataValue = "3";
            valueListItem4.DisplayText = "2 – прекращение прав участника";
            valueListItem5.DataValue = "2";
            valueListItem5.DisplayText = "3 – изменение сведений об участнике";
            this.vxEditCase1.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4,
            valueListItem5});
            this.vxEditCase1.Location = new System.Drawing.Point(13, 23);
            this.vxEditCase1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditCase1.MaskDetermination = "";
            this.vxEditCase1.Name = "vxEditCase1";
            this.vxEditCase1.Size = new System.Drawing.Size(662, 84);
            this.vxEditCase1.TabIndex = 2;
            // 
            // vxEditRecord2
            // 
            this.vxEditRecord2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord2.BackColor = System.Drawing.Color.LightGray;
            this.vxEditRecord2.BoldChild = false;
            this.vxEditRecord2.CanBeEmpty = true;
            this.vxEditRecord2.Colapsable = false;
            this.vxEditRecord2.Colapsed = false;
            this.vxEditRecord2.Controls.Add(this.button1);
            this.vxEditRecord2.Controls.Add(this.vxEditSvedULEGRUL2);
            this.vxEditRecord2.Controls.Add(this.vxEditText2);
            this.vxEditRecord2.Controls.Add(this.vxEditBase2);
            this.vxEditRecord2.CSRAutoIncrementField = null;
            this.vxEditRecord2.CSRCaption = "Сведения, содержащиеся в Едином государственном реестре юридических лиц";
            this.vxEditRecord2.CSRCaptionInvisible = false;
            this.vxEditRecord2.CSRCaptionPoint = "0";
            this.vxEditRecord2.CSRCaptionPointSkip = true;
            this.vxEditRecord2.CSRCaptionPointStart = 0;
            this.vxEditRecord2.CSRReadOnly = false;
            this.vxEditRecord2.CSRRecordFilterByParent = false;
            this.vxEditRecord2.CSRRecordFilterByParent2 = false;
            this.vxEditRecord2.CSRRecordFilterField = "";
            this.vxEditRecord2.CSRRecordFilterField2 = "";
            this.vxEditRecord2.CSRRecordFilterValue1 = 0;
            this.vxEditRecord2.CSRRecordFilterValue2 = "";
            this.vxEditRecord2.CSRRecordName = "";
            this.vxEditRecord2.CSRRecordType = "";
            this.vxEditRecord2.CSRScipGVxod = false;
            this.vxEditRecord2.CSRSkipValidate = false;
            this.vxEditRecord2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditRecord2.Location = new System.Drawing.Point(0, 174);
            this.vxEditRecord2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord2.Name = "vxEditRecord2";
            this.vxEditRecord2.Size = new System.Drawing.Size(675, 159);
            this.vxEditRecord2.TabIndex = 5;
            // 
            // button1
            // 
            this.button1.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.button1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            this.button1.Location = new System.Drawing.Point(523, 7);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(149, 22);
            this.button1.TabIndex = 6;
            this.button1.Text = "Выбрать из реестра";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // vxEditSvedULEGRUL2
            // 
            this.vxEditSvedULEGRUL2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditSvedULEGRUL2.BackColor = System.Drawing.Color.LightGray;
            this.vxEditSvedULEGRUL2.BoldChild = false;
            this.vxEditSvedULEGRUL2.CanBeEmpty = false;
            this.vxEditSvedULEGRUL2.Colapsable = false;
            this.vxEditSvedULEGRUL2.Colapsed = false;
            this.vxEditSvedULEGRUL2.CSRAutoIncrementField = null;
            this.vxEditSvedULEGRUL2.CSRCaption = "Сведения об управляющей компании паевого инвестиционного фонда";
            this.vxEditSvedULEGRUL2.CSRCaptionInvisible = false;
            this.vxEditSvedULEGRUL2.CSRCaptionPoint = "";
            this.vxEditSvedULEGRUL2.CSRCaptionPointSkip = false;
            this.vxEditSvedULEGRUL2.CSRCaptionPointStart = 0;
            this.vxEditSvedULEGRUL2.CSRReadOnly = false;
            this.vxEditSvedULEGRUL2.CSRRecordFilterByParent = false;
            this.vxEditSvedULEGRUL2.CSRRecordFilterByParent2 = false;
            this.vxEditSvedULEGRUL2.CSRRecordFilterField = "IdVidObj";
            this.vxEditSvedULEGRUL2.CSRRecordFilterField2 = "";
            this.vxEditSvedULEGRUL2.CSRRecordFilterValue1 = 12;
            this.vxEditSvedULEGRUL2.CSRRecordFilterValue2 = "";
            this.vxEditSvedULEGRUL2.CSRRecordName = "Uchr.RULBef";
            this.vxEditSvedULEGRUL2.CSRRecordType = "";
            this.vxEditSvedULEGRUL2.CSRScipGVxod = false;
            this.vxEditSvedULEGRUL2.CSRSkipValidate = false;
            this.vxEditSvedULEGRUL2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditSvedULEGRUL2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditSvedULEGRUL2.Location = new System.Drawing.Point(13, 101);
            this.vxEditSvedULEGRUL2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditSvedULEGRUL2.Name = "vxEditSvedULEGRUL2";

            this.vxEditSvedULEGRUL2.Size = new System.Drawing.Size(662, 55);
            this.vxEditSvedULEGRUL2.TabIndex = 8;
            // 
            // vxEditText2
            // 
            this.vxEditText2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditText2.BackColor = System.Drawing.Color.LightGray;
            this.vxEditText2.CanBeEmpty = false;
            this.vxEditText2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vxEditText2.CSRCaption = "Полное название паевого инвестиционного фонда";
            this.vxEditText2.CSRCaptionInvisible = false;
            this.vxEditText2.CSRCaptionPoint = "";
            this.vxEditText2.CSRReadOnly = false;
            this.vxEditText2.CSRRecordFieldName = "SobstvNameBef";
            this.vxEditText2.CSRRecordFilterByParent = false;
            this.vxEditText2.CSRRecordFilterByParent2 = false;
            this.vxEditText2.CSRRecordFilterField = "";
            this.vxEditText2.CSRRecordFilterField2 = "";
            this.vxEditText2.CSRRecordFilterValue1 = 0;
            this.vxEditText2.CSRRecordFilterValue2 = "";
            this.vxEditText2.CSRRecordName = "";
            this.vxEditText2.CSRRecordType = null;
            this.vxEditText2.CSRScipGVxod = false;
            this.vxEditText2.CSRSkipValidate = false;
            this.vxEditText2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditText2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditText2.Location = new System.Drawing.Point(13, 40);
            this.vxEditText2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditText2.MaxLength = 1000;
            this.vxEditText2.Name = "vxEditText2";
            this.vxEditText2.Size = new System.Drawing.Size(662, 61);
            this.vxEditText2.TabIndex = 7;
            // 
            // vxEditBase2
            // 
            this.vxEditBase2.BackColor = System.Drawing.Color.LightGray;
            this.vxEditBase2.CanBeEmpty = true;
            this.vxEditBase2.CSRCaption = "(для значений 2 и 3 пункта 1 настоящего листа Е заявления)";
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
            this.vxEditBase2.Location = new System.Drawing.Point(13, 23);
            this.vxEditBase2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditBase2.Name = "vxEditBase2";
            this.vxEditBase2.Size = new System.Drawing.Size(662, 17);
            this.vxEditBase2.TabIndex = 73;
            this.vxEditBase2.TabStop = false;
            // 
            // vxEditRecord3_2
            // 
            this.vxEditRecord3_2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord3_2.BackColor = System.Drawing.Color.LightGray;
            this.vxEditRecord3_2.BoldChild = false;
            this.vxEditRecord3_2.CanBeEmpty = false;
            this.vxEditRecord3_2.Colapsable = false;
            this.vxEditRecord3_2.Colapsed = false;
            this.vxEditRecord3_2.Controls.Add(this.vxEditRecord3_2_2);
            this.vxEditRecord3_2.Controls.Add(this.vxEditText3_2);
            this.vxEditRecord3_2.CSRAutoIncrementField = null;
            this.vxEditRecord3_2.CSRCaption = "Сведения, вносимые в Единый государственный реестр юридических лиц";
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
            this.vxEditRecord3_2.Location = new System.Drawing.Point(13, 40);
            this.vxEditRecord3_2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord3_2.Name = "vxEditRecord3_2";
            this.vxEditRecord3_2.Size = new System.Drawing.Size(662, 146);
            this.vxEditRecord3_2.TabIndex = 10;
            // 
            // vxEditRecord3_2_2
            // 
            this.vxEditRecord3_2_2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord3_2_2.BackColor = System.Drawing.Color.LightGray;
            this.vxEditRecord3_2_2.BoldChild = false;
            this.vxEditRecord3_2_2.CanBeEmpty = false;
            this.vxEditRecord3_2_2.Colapsable = false;
            this.vxEditRecord3_2_2.Colapsed = false;
            this.vxEditRecord3_2_2.Controls.Add(this.vxEditSvedULEGRUL3);
            this.vxEditRecord3_2_2.CSRAutoIncrementField = "";
            this.vxEditRecord3_2_2.CSRCaption = "Сведения об управляющей компании, осуществляющей управление паевым инвестиционны" +
    "м фондом ";
            this.vxEditRecord3_2_2.CSRCaptionInvisible = false;
            this.vxEditRecord3_2_2.CSRCaptionPoint = "";
            this.vxEditRecord3_2_2.CSRCaptionPointSkip = false;
            this.vxEditRecord3_2_2.CSRCaptionPointStart = 0;
            this.vxEditRecord3_2_2.CSRReadOnly = false;
            this.vxEditRecord3_2_2.CSRRecordFilterByParent = false;
            this.vxEditRecord3_2_2.CSRRecordFilterByParent2 = false;
            this.vxEditRecord3_2_2.CSRRecordFilterField = "IdVidObj";
            this.vxEditRecord3_2_2.CSRRecordFilterField2 = "";
            this.vxEditRecord3_2_2.CSRRecordFilterValue1 = 12;
            this.vxEditRecord3_2_2.CSRRecordFilterValue2 = "";
            this.vxEditRecord3_2_2.CSRRecordName = "Uchr";
            this.vxEditRecord3_2_2.CSRRecordType = "";
            this.vxEditRecord3_2_2.CSRScipGVxod = false;
            this.vxEditRecord3_2_2.CSRSkipValidate = false;
            this.vxEditRecord3_2_2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord3_2_2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditRecord3_2_2.Location = new System.Drawing.Point(4, 84);
            this.vxEditRecord3_2_2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord3_2_2.Name = "vxEditRecord3_2_2";
            this.vxEditRecord3_2_2.Size = new System.Drawing.Size(658, 59);
            this.vxEditRecord3_2_2.TabIndex = 12;
            // 
            // vxEditSvedULEGRUL3
            // 
            this.vxEditSvedULEGRUL3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditSvedULEGRUL3.BackColor = System.Drawing.Color.LightGray;
            this.vxEditSvedULEGRUL3.BoldChild = false;
            this.vxEditSvedULEGRUL3.CanBeEmpty = true;
            this.vxEditSvedULEGRUL3.Colapsable = false;
            this.vxEditSvedULEGRUL3.Colapsed = false;
            this.vxEditSvedULEGRUL3.CSRAutoIncrementField = null;
            this.vxEditSvedULEGRUL3.CSRCaption = "";
            this.vxEditSvedULEGRUL3.CSRCaptionInvisible = true;
            this.vxEditSvedULEGRUL3.CSRCaptionPoint = "";
            this.vxEditSvedULEGRUL3.CSRCaptionPointSkip = false;
            this.vxEditSvedULEGRUL3.CSRCaptionPointStart = 0;
            this.vxEditSvedULEGRUL3.CSRReadOnly = false;
            this.vxEditSvedULEGRUL3.CSRRecordFilterByParent = false;
            this.vxEditSvedULEGRUL3.CSRRecordFilterByParent2 = false;
            this.vxEditSvedULEGRUL3.CSRRecordFilterField = "";
            this.vxEditSvedULEGRUL3.CSRRecordFilterField2 = "";
            this.vxEditSvedULEGRUL3.CSRRecordFilterValue1 = 0;
            this.vxEditSvedULEGRUL3.CSRRecordFilterValue2 = "";
            this.vxEditSvedULEGRUL3.CSRRecordName = "RULObj.RUL";
            this.vxEditSvedULEGRUL3.CSRRecordType = "";
            this.vxEditSvedULEGRUL3.CSRScipGVxod = false;
            this.vxEditSvedULEGRUL3.CSRSkipValidate = false;
            this.vxEditSvedULEGRUL3.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditSvedULEGRUL3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditSvedULEGRUL3.Location = new System.Drawing.Point(4, 23);
            this.vxEditSvedULEGRUL3.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditSvedULEGRUL3.Name = "vxEditSvedULEGRUL3";

            this.vxEditSvedULEGRUL3.Size = new System.Drawing.Size(654, 33);
            this.vxEditSvedULEGRUL3.TabIndex = 13;
            // 
            // vxEditText3_2
            // 
            this.vxEditText3_2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditText3_2.BackColor = System.Drawing.Color.LightGray;
            this.vxEditText3_2.CanBeEmpty = false;
            this.vxEditText3_2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vxEditText3_2.CSRCaption = "Полное название паевого инвестиционного фонда";
            this.vxEditText3_2.CSRCaptionInvisible = false;
            this.vxEditText3_2.CSRCaptionPoint = "";
            this.vxEditText3_2.CSRReadOnly = false;
            this.vxEditText3_2.CSRRecordFieldName = "SobstvName";
            this.vxEditText3_2.CSRRecordFilterByParent = false;
            this.vxEditText3_2.CSRRecordFilterByParent2 = false;
            this.vxEditText3_2.CSRRecordFilterField = "";
            this.vxEditText3_2.CSRRecordFilterField2 = "";
            this.vxEditText3_2.CSRRecordFilterValue1 = 0;
            this.vxEditText3_2.CSRRecordFilterValue2 = "";
            this.vxEditText3_2.CSRRecordName = "";
            this.vxEditText3_2.CSRRecordType = null;
            this.vxEditText3_2.CSRScipGVxod = false;
            this.vxEditText3_2.CSRSkipValidate = false;
            this.vxEditText3_2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditText3_2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditText3_2.Location = new System.Drawing.Point(4, 23);
            this.vxEditText3_2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditText3_2.MaxLength = 250000;
            this.vxEditText3_2.Name = "vxEditText3_2";
            this.vxEditText3_2.Size = new System.Drawing.Size(658, 61);
            this.vxEditText3_2.TabIndex = 11;
            // 
            // vxEditRecord3
            // 
            this.vxEditRecord3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord3.BackColor = System.Drawing.Color.LightGray;
            this.vxEditRecord3.BoldChild = false;
            this.vxEditRecord3.CanBeEmpty = true;
            this.vxEditRecord3.Colapsable = false;
            this.vxEditRecord3.Colapsed = false;
            this.vxEditRecord3.Controls.Add(this.vxEditRecord3_2);
            this.vxEditRecord3.Controls.Add(this.vxEditBase3);
            this.vxEditRecord3.CSRAutoIncrementField = null;
            this.vxEditRecord3.CSRCaption = "Сведения, подлежащие внесению в Единый государственный реестр юридических лиц";
            this.vxEditRecord3.CSRCaptionInvisible = false;
            this.vxEditRecord3.CSRCaptionPoint = "0";
            this.vxEditRecord3.CSRCaptionPointSkip = true;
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
            this.vxEditRecord3.Location = new System.Drawing.Point(0, 333);
            this.vxEditRecord3.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord3.Name = "vxEditRecord3";
            this.vxEditRecord3.Size = new System.Drawing.Size(675, 189);
            this.vxEditRecord3.TabIndex = 9;
            // 
            // vxEditBase3
            // 
            this.vxEditBase3.BackColor = System.Drawing.Color.LightGray;
            this.vxEditBase3.CanBeEmpty = true;
            this.vxEditBase3.CSRCaption = "(для значений 1 и 3 пункта 1 настоящего листа Е заявления)";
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
            this.vxEditBase3.Size = new System.Drawing.Size(662, 17);
            this.vxEditBase3.TabIndex = 76;
            this.vxEditBase3.TabStop = false;
            // 
            // vxEditRecord5
            // 
            this.vxEditRecord5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord5.BackColor = System.Drawing.Color.LightGray;
            this.vxEditRecord5.BoldChild = false;
            this.vxEditRecord5.CanBeEmpty = true;
            this.vxEditRecord5.Colapsable = false;
            this.vxEditRecord5.Colapsed = false;
            this.vxEditRecord5.Controls.Add(this.vxEditText5);
            this.vxEditRecord5.Controls.Add(this.vxEditCase5);
            this.vxEditRecord5.CSRAutoIncrementField = null;
            this.vxEditRecord5.CSRCaption = "Сведения о предусмотренном корпоративным договором объеме правомочий участника " +
    "ООО \r\n(количестве голосов, приходящихся на долю участника общества непропорцион" +
    "ально размеру этой доли)";
            this.vxEditRecord5.CSRCaptionInvisible = false;
            this.vxEditRecord5.CSRCaptionPoint = "0";
            this.vxEditRecord5.CSRCaptionPointSkip = true;
            this.vxEditRecord5.CSRCaptionPointStart = 0;
            this.vxEditRecord5.CSRReadOnly = false;
            this.vxEditRecord5.CSRRecordFilterByParent = false;
            this.vxEditRecord5.CSRRecordFilterByParent2 = false;
            this.vxEditRecord5.CSRRecordFilterField = "";
            this.vxEditRecord5.CSRRecordFilterField2 = "";
            this.vxEditRecord5.CSRRecordFilterValue1 = 0;
            this.vxEditRecord5.CSRRecordFilterValue2 = null;
            this.vxEditRecord5.CSRRecordName = "UchrDolyaPrav";
            this.vxEditRecord5.CSRRecordType = "";
            this.vxEditRecord5.CSRScipGVxod = false;
            this.vxEditRecord5.CSRSkipValidate = false;
            this.vxEditRecord5.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditRecord5.Location = new System.Drawing.Point(0, 728);
            this.vxEditRecord5.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord5.Name = "vxEditRecord5";
            this.vxEditRecord5.Size = new System.Drawing.Size(675, 214);
            this.vxEditRecord5.TabIndex = 15;
            // 
            // vxEditText5
            // 
            this.vxEditText5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditText5.BackColor = System.Drawing.Color.LightGray;
            this.vxEditText5.CanBeEmpty = true;
            this.vxEditText5.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vxEditText5.CSRCaption = "Для значения 1 указать соответствующие сведения";
            this.vxEditText5.CSRCaptionInvisible = false;
            this.vxEditText5.CSRCaptionPoint = "";
            this.vxEditText5.CSRReadOnly = false;
            this.vxEditText5.CSRRecordFieldName = "PravDescr";
            this.vxEditText5.CSRRecordFilterByParent = false;
            this.vxEditText5.CSRRecordFilterByParent2 = false;
            this.vxEditText5.CSRRecordFilterField = "";
            this.vxEditText5.CSRRecordFilterField2 = "";
            this.vxEditText5.CSRRecordFilterValue1 = 0;
            this.vxEditText5.CSRRecordFilterValue2 = null;
            this.vxEditText5.CSRRecordName = "";
            this.vxEditText5.CSRRecordType = null;
            this.vxEditText5.CSRScipGVxod = false;
            this.vxEditText5.CSRSkipValidate = false;
            this.vxEditText5.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditText5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditText5.Location = new System.Drawing.Point(13, 100);
            this.vxEditText5.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditText5.MaxLength = 500;
            this.vxEditText5.Name = "vxEditText5";
            this.vxEditText5.Size = new System.Drawing.Size(662, 111);
            this.vxEditText5.TabIndex = 17;
            // 
            // vxEditCase5
            // 
            this.vxEditCase5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCase5.BackColor = System.Drawing.Color.LightGray;
            this.vxEditCase5.CanBeEmpty = false;
            this.vxEditCase5.CheckedIndex = -1;
            this.vxEditCase5.CheckedNumHide = false;
            this.vxEditCase5.CSRCaption = "Причина изменений";
            this.vxEditCase5.CSRCaptionInvisible = true;
            this.vxEditCase5.CSRCaptionPoint = "";
            this.vxEditCase5.CSRReadOnly = false;
            this.vxEditCase5.CSRRecordFieldName = "IdStatus";
            this.vxEditCase5.CSRRecordFilterByParent = false;
            this.vxEditCase5.CSRRecordFilterByParent2 = false;
            this.vxEditCase5.CSRRecordFilterField = "";
            this.vxEditCase5.CSRRecordFilterField2 = "";
            this.vxEditCase5.CSRRecordFilterValue1 = 0;
            this.vxEditCase5.CSRRecordFilterValue2 = null;
            this.vxEditCase5.CSRRecordName = "";
            this.vxEditCase5.CSRRecordType = null;
            this.vxEditCase5.CSRScipGVxod = false;
            this.vxEditCase5.CSRSkipValidate = false;
            this.vxEditCase5.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditCase5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            valueListItem6.DataValue = "1";
            valueListItem6.DisplayText = "1 – внести сведения/ изменить сведения";
            valueListItem7.DataValue = "3";
            valueListItem7.DisplayText = "2 – исключить сведения";
            this.vxEditCase5.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem6,
            valueListItem7});
            this.vxEditCase5.Location = new System.Drawing.Point(13, 39);
            this.vxEditCase5.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditCase5.MaskDetermination = "";
            this.vxEditCase5.Name = "vxEditCase5";
            this.vxEditCase5.Size = new System.Drawing.Size(662, 61);
            this.vxEditCase5.TabIndex = 16;
            // 
            // Menu1
            // 
            this.Menu1.Name = "Menu1";
            this.Menu1.Size = new System.Drawing.Size(61, 4);
            // 
            // vxZalogNew6
            // 
            this.vxZalogNew6.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxZalogNew6.BackColor = System.Drawing.Color.LightGray;
            this.vxZalogNew6.BoldChild = false;
            this.vxZalogNew6.CanBeEmpty = true;
            this.vxZalogNew6.Colapsable = false;
            this.vxZalogNew6.Colapsed = false;
            this.vxZalogNew6.CSRAutoIncrementField = "Num";
            this.vxZalogNew6.CSRCaption = "Сведения о залоге доли или части доли участника общества с ограниченной ответстве" +
    "нностью";
            this.vxZalogNew6.CSRCaptionInvisible = false;
            this.vxZalogNew6.CSRCaptionPoint = "0";
            this.vxZalogNew6.CSRCaptionPointSkip = false;
            this.vxZalogNew6.CSRCaptionPointStart = 0;
            this.vxZalogNew6.CSRReadOnly = false;
            this.vxZalogNew6.CSRRecordFilterByParent = false;
            this.vxZalogNew6.CSRRecordFilterByParent2 = false;
            this.vxZalogNew6.CSRRecordFilterField = "";
            this.vxZalogNew6.CSRRecordFilterField2 = "";
            this.vxZalogNew6.CSRRecordFilterValue1 = 0;
            this.vxZalogNew6.CSRRecordFilterValue2 = null;
            this.vxZalogNew6.CSRRecordName = "UchrZalogDolya";
            this.vxZalogNew6.CSRRecordType = "";
            this.vxZalogNew6.CSRScipGVxod = false;
            this.vxZalogNew6.CSRSkipValidate = false;
            this.vxZalogNew6.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxZalogNew6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxZalogNew6.Location = new System.Drawing.Point(0, 942);
            this.vxZalogNew6.Margin = new System.Windows.Forms.Padding(4);
            this.vxZalogNew6.Name = "vxZalogNew6";
            this.vxZalogNew6.Size = new System.Drawing.Size(675, 43);
            this.vxZalogNew6.TabIndex = 25;
            // 
            // vxCapitalPartUL4
            // 
            this.vxCapitalPartUL4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxCapitalPartUL4.BackColor = System.Drawing.Color.LightGray;
            this.vxCapitalPartUL4.BoldChild = false;
            this.vxCapitalPartUL4.CanBeEmpty = true;
            this.vxCapitalPartUL4.Colapsable = false;
            this.vxCapitalPartUL4.Colapsed = false;
            this.vxCapitalPartUL4.CSRAutoIncrementField = null;
            this.vxCapitalPartUL4.CSRCaption = "Доля участника в уставном капитале";
            this.vxCapitalPartUL4.CSRCaptionInvisible = false;
            this.vxCapitalPartUL4.CSRCaptionPoint = "0";
            this.vxCapitalPartUL4.CSRCaptionPointSkip = true;
            this.vxCapitalPartUL4.CSRCaptionPointStart = 0;
            this.vxCapitalPartUL4.CSRReadOnly = false;
            this.vxCapitalPartUL4.CSRRecordFilterByParent = false;
            this.vxCapitalPartUL4.CSRRecordFilterByParent2 = false;
            this.vxCapitalPartUL4.CSRRecordFilterField = "";
            this.vxCapitalPartUL4.CSRRecordFilterField2 = "";
            this.vxCapitalPartUL4.CSRRecordFilterValue1 = 0;
            this.vxCapitalPartUL4.CSRRecordFilterValue2 = null;
            this.vxCapitalPartUL4.CSRRecordName = "UchrDolya";
            this.vxCapitalPartUL4.CSRRecordType = "";
            this.vxCapitalPartUL4.CSRScipGVxod = false;
            this.vxCapitalPartUL4.CSRSkipValidate = false;
            this.vxCapitalPartUL4.CsrStrSubCaption = "Размер доли учредителя общества с ограниченной ответственностью\r\n(в процентах либо" +
    " в виде простой дроби) ";
            this.vxCapitalPartUL4.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxCapitalPartUL4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxCapitalPartUL4.Location = new System.Drawing.Point(0, 522);
            this.vxCapitalPartUL4.Margin = new System.Windows.Forms.Padding(4);
            this.vxCapitalPartUL4.Name = "vxCapitalPartUL4";
            this.vxCapitalPartUL4.Size = new System.Drawing.Size(675, 206);
            this.vxCapitalPartUL4.TabIndex = 14;
            // 
            // vxListPIF14001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CSRAutoIncrementField = "Num";
            this.CSRCaption = "Сведения о паевом инвестиционном фонде, в состав имущества которого \r\nвключена до" +
    "ля в уставном капитале юридического лица \r\n";
            this.CSRRecordFilterField = "IdVidObj";
            this.CSRRecordFilterValue1 = 7;
            this.CSRRecordName = "UchrRF";
            this.CSRRecordType = "CSRObjectUL";
            this.Name = "vxListPIF14001";
            this.Size = new System.Drawing.Size(692, 813);
            this.VxForm = " Форма Р13014";
            this.VxList = "Лист Е";
            this.Controls.SetChildIndex(this.pCaption, 0);
            this.Controls.SetChildIndex(this.splitter1, 0);
            this.Controls.SetChildIndex(this.pBlock, 0);
            this.pCaption.ResumeLayout(false);
            this.pCaption.PerformLayout();
            this.Panel.ClientArea.ResumeLayout(false);
            this.pBlock.ResumeLayout(false);
            this.vxEditRecord1.ResumeLayout(false);
            this.vxEditRecord1.PerformLayout();
            this.vxEditRecord2.ResumeLayout(false);
            this.vxEditRecord2.PerformLayout();
            this.vxEditRecord3_2.ResumeLayout(false);
            this.vxEditRecord3_2.PerformLayout();
            this.vxEditRecord3_2_2.ResumeLayout(false);
            this.vxEditRecord3_2_2.PerformLayout();
            this.vxEditRecord3.ResumeLayout(false);
            this.vxEditRecord3.PerformLayout();
            this.vxEditRecord5.ResumeLayout(false);
            this.vxEditRecord5.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        //Non-designer
        
        public vxListPIF14001()
        {
            InitializeComponent();
        }
          /// <summary>
          /// Shared Click handler for every registry item built in button1_Click; the chosen source
          /// record arrives through the item's Tag.
          /// </summary>
          private void MenuItemSelectFromEgrul_Click(object sender, EventArgs e)
          {
              RecordUchrRF uchrRF = (sender as ToolStripItem).Tag as RecordUchrRF;
              if (uchrRF == null)
              {
                  return;
              }

              // The direct cast throws if the bound record is not a RecordUchrRF.
              RecordUchrRF uchr = (RecordUchrRF)vxEditRecord1.CSRRecord;
              int cNum = uchrRF.Num.Value;
              if (cNum == 0)
              {
                  // Num 0 marks the "not in registry" entry, so it gets a new number: the highest
                  // existing Num plus 1, raised to at least 1000001. For example, a highest Num of
                  // 57 gives 1000001, and 1000004 gives 1000005. Max throws if UL[0] has no UchrRF
                  // records.
                  cNum = GVxod.UL[0].UchrRF.Max(r => r.Num.Value) + 1;
                  if (cNum < 1000000)
                  {
                      cNum = 1000001;
                  }
              }
              uchr.ChangeNum(cNum);
              // The fund name is copied only for object kinds above 5.
              if (uchr.IdVidObj.Value > 5)
              {
                  uchr.SobstvNameBef.Value = uchrRF.SobstvName.Value;
              }
              // Unlike the name, the region is copied for every object kind.
              uchr.SobstvRegion.Value = uchrRF.SobstvRegion.Value;

              
              // All three lists are checked before indexing [0] so that a missing management
              // company is skipped instead of throwing.
              if (uchrRF.Uchr.Any() && uchrRF.Uchr[0].RULObj.Any() && uchr.Uchr.Any())             
              {
                  // The target is the first Uchr's RULBef, which vxEditSvedULEGRUL2 shows through
                  // its "Uchr.RULBef" binding; the source is the first RULObj of the first Uchr.
                  uchr.Uchr[0].RULBef.OGRN.Value = uchrRF.Uchr[0].RULObj[0].RUL.OGRN.Value;
                  uchr.Uchr[0].RULBef.INN.Value = uchrRF.Uchr[0].RULObj[0].RUL.INN.Value;
                  // The name is copied only when there is no OGRN; with an OGRN, OGRN and INN
                  // identify the company.
                  if (uchr.Uchr[0].RULBef.OGRN.IsEmpty())
                  {
                      uchr.Uchr[0].RULBef.NameP.Value = uchrRF.Uchr[0].RULObj[0].RUL.NameP.Value;
                  }
              }

              // Child controls are rebound so they show the values written straight into the
              // record.
              vxEditRecord2.Control.SetChildGVxod();
              OnValueChanged(null);
          }
        private void button1_Click(object sender, EventArgs e)
        {
            // Items from an earlier click are removed, so the list is rebuilt from the current
            // data each time.
            Menu1.Items.Clear();
            // GVxod.MainUl is read only after this call.
            GetMainUL();
            string emptyMsg = "Нет действующих на дату входящего сведений";

            List<RecordUchrRF> emptySvu = new List<RecordUchrRF>();
            if (GVxod.MainUl == null)
            {
                // No legal entity means no items are built, so only this message is shown.
                emptyMsg = "Не найдено ЮЛ в базе";
            } 
            else
            {
                // Only kind 7 entries are listed, the same filter this sheet uses for its own
                // records.
                emptySvu.AddRange(GVxod.MainUl.UchrRF.Where(r => r.IdVidObj.Value == 7));
                foreach (var i in emptySvu)
                {
                    // The item text is the record's ToString result.
                    ToolStripItem tsi = Menu1.Items.Add(i.ToString());

                    tsi.Tag = i;

                    tsi.Click += MenuItemSelectFromEgrul_Click;

                }
                if(GVxod.IdOtpr.Value == 8)
                {
                    // For sender code 8, an extra entry with Num 0 lets a fund that is not yet in
                    // the registry get a new number.
                    var item = new RecordUchrRF(GVxod.UL[0]);
                    // The placeholder is built against GVxod.UL[0] rather than MainUl, and its Num
                    // 0 sends the handler down the new-number branch.
                    item.Num.Value = 0;
                    ToolStripItem tsi = Menu1.Items.Add("ПИФ не был ранее представлен(Отсутствует в реестре)");

                    tsi.Tag = item;

                    tsi.Click += MenuItemSelectFromEgrul_Click;
                }
            }
            
                
            // emptySvu holds only the registry entries, so when none exist the message is added
            // even if the Num 0 entry was added for sender code 8. The message item has no Click
            // handler, so choosing it does nothing.
            if (!emptySvu.Any())
            {
                        Menu1.Items.Add(emptyMsg);
                  
            }

            // The menu opens just below the button, in vxEditRecord2 coordinates.
            Menu1.Show(vxEditRecord2, button1.Left, button1.Height + button1.Top);
        }

    }
}
