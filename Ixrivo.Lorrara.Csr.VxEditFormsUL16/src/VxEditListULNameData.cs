/*
 * An editing page for a legal entity's name data, bound to record NameUL of type CSRObjectUL. The
 * designer code builds three blocks: a Russian-name block holding the legal-form dictionary field,
 * the full name and a short-name sub-record; a languages block; and an English block with full and
 * short sub-records. Validate adds one cross-field check on top of the base result. The legal-form
 * change handler fills an empty full name from the dictionary record.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.CommunicationContract;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.VxEditControls16;
using Infragistics.Win;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16
{
    /// <summary>
    /// Класс наименовании юрлица
    /// </summary>
    public class VxEditListULNameData : VxEditList
    {
        #region Конструктор класса

        /// <summary>
        /// Конструктор класса наименовании юрлица
        /// </summary>
        public VxEditListULNameData()
        {
            // Необходимо для поддержки конструктора forms
            InitializeComponent();
        }

        #endregion

        #region GVxod

        /// <summary>
        /// Задать GVxod
        /// </summary>
        /// <param name="gVxod"></param>
        /// <param name="inputService"></param>
        /// <param name="record"></param>
        /// <returns></returns>
        public override bool SetGVxod(CSRObjectGVxod gVxod, IVxInputService inputService, Record record)
        {
            // Passes straight through to VxEditList, so binding the record and input service works
            // exactly as in the base page.
            return base.SetGVxod(gVxod, inputService, record);
        }

        #endregion

        #region Validate

        /// <summary>
        /// Валидация
        /// </summary>
        /// <param name="mes"></param>
        /// <returns></returns>
        public override ValidateRes Validate(out string mes)
        {
            // The message comes only from base.Validate, so a warning raised below carries
            // whatever text the base set, possibly none.
            ValidateRes isValid = base.Validate(out mes);

            // A filled full name with no legal form raises an Ok result to a warning, unless
            // PrzPPDGR is set; an error from base.Validate stays an error.
            // An empty full name never triggers this check.
            if (isValid == ValidateRes.Ok && !EditNameUL1.IsEmpty() && vxEditOPFField1.IsEmpty() && !PrzPPDGR)
            {
                isValid = ValidateRes.Warning;
            }

            return isValid;
        }

        #endregion

        #region События

        /// <summary>
        /// Изменение значения в ОПФ 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void vxEditOPFField1_ValueChanged(object sender, EventArgs e)
        {
            // This handler also runs when the full name is being filled from the legal form, so
            // both early exits keep it from writing over user input or acting on a cleared field.
            if (vxEditOPFField1.IsEmpty() || !EditNameUL1.IsEmpty())
            {
                return;
            }

            // Only reached when a legal form is chosen and the full name is still empty, so a name
            // the user already typed is never overwritten. If the selected code has no dictionary
            // record, nothing is filled in.
            RecordOKOPF12 recordOKOPF = (RecordOKOPF12)((LongFieldSpr)vxEditOPFField1.Field).GetDictRecord();

            if (recordOKOPF == null)
            {
                return;
            }

            // The single-form name is preferred; when it is an empty string, the dictionary name
            // is used instead. The result is written into the full name as is.
            string opf = recordOKOPF.NameSingle.AsString;
            if (opf == "")
            {
                // If Name is also empty, the empty string is passed on to SetValue.
                opf = recordOKOPF.Name.AsString;
            }
            EditNameUL1.SetValue(opf);
        }

        #endregion

        #region Конструктор с построителем кода
        /// <summary>
        /// InitializeComponent never assigns this field, so on this page it stays null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container may stay null when no designer components are created, so
            // it is disposed only if present.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base cleanup runs whether or not disposing is true.
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            this.vxEditLeng2 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditLeng();
            this.vxEditRecord1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditBase1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vEsSortName1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditText();
            this.vxEditCase1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase();
            this.EditNameUL1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditText();
            this.vxEditOPFField1 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditOPFField();
            this.vxEditRecord2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditRecord2_2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditText2_2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditText();
            this.vxEditCase2_2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase();
            this.vxEditRecord2_1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditText2_1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditText();
            this.vxEditCase2_1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase();
            this.pCaption.SuspendLayout();
            this.Panel.ClientArea.SuspendLayout();
            this.pBlock.SuspendLayout();
            this.vxEditRecord1.SuspendLayout();
            this.vxEditBase1.SuspendLayout();
            this.vxEditRecord2.SuspendLayout();
            this.vxEditRecord2_2.SuspendLayout();
            this.vxEditRecord2_1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pCaption
            // 
            this.pCaption.Size = new System.Drawing.Size(933, 35);
            // 
            // lVxInfo
            // 
            this.lVxInfo.Size = new System.Drawing.Size(0, 14);
            this.lVxInfo.Text = "";
            // 
            // lCaption
            // 
            this.lCaption.Location = new System.Drawing.Point(510, 0);
            this.lCaption.Size = new System.Drawing.Size(264, 32);
            this.lCaption.Text = "\r\nСведения о наименовании юридического лица\r\n";
            // 
            // Panel.ClientArea
            // 
            this.Panel.ClientArea.Controls.Add(this.vxEditRecord2);
            this.Panel.ClientArea.Controls.Add(this.vxEditLeng2);
            this.Panel.ClientArea.Controls.Add(this.vxEditRecord1);
            // 
            // pBlock
            // 
            this.pBlock.Location = new System.Drawing.Point(0, 39);
            this.pBlock.Size = new System.Drawing.Size(933, 770);
            // 
            // lVxList
            // 
            this.lVxList.Location = new System.Drawing.Point(741, 15);
            // 
            // lVxForm
            // 
            this.lVxForm.Location = new System.Drawing.Point(816, 0);
            // 
            // lVxDate
            // 
            this.lVxDate.Size = new System.Drawing.Size(0, 14);
            this.lVxDate.Text = "";
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(0, 35);
            this.splitter1.Size = new System.Drawing.Size(933, 4);
            // 
            // vxEditLeng2
            // 
            this.vxEditLeng2.AutoSize = true;
            this.vxEditLeng2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditLeng2.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditLeng2.BoldChild = false;
            this.vxEditLeng2.CanBeEmpty = true;
            this.vxEditLeng2.Colapsable = false;
            this.vxEditLeng2.Colapsed = false;
            this.vxEditLeng2.CSRAutoIncrementField = null;
            this.vxEditLeng2.CSRCaption = "Сведения о наличии у юридического лица наименования на языках народов Российской" +
                " Федерации и\r\n(или) на иностранных языках\r\n";
            this.vxEditLeng2.CSRCaptionInvisible = false;
            this.vxEditLeng2.CSRCaptionPoint = "2";
            this.vxEditLeng2.CSRCaptionPointSkip = true;
            this.vxEditLeng2.CSRCaptionPointStart = 0;
            this.vxEditLeng2.CSRReadOnly = false;
            this.vxEditLeng2.CSRRecordFilterByParent = false;
            this.vxEditLeng2.CSRRecordFilterByParent2 = false;
            this.vxEditLeng2.CSRRecordFilterField = "";
            this.vxEditLeng2.CSRRecordFilterField2 = "";
            this.vxEditLeng2.CSRRecordFilterValue1 = 0;
            this.vxEditLeng2.CSRRecordFilterValue2 = null;
            this.vxEditLeng2.CSRRecordName = "";
            this.vxEditLeng2.CSRRecordType = "CSRObjectUL";
            this.vxEditLeng2.CSRScipGVxod = false;
            this.vxEditLeng2.CSRSkipValidate = false;
            this.vxEditLeng2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditLeng2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditLeng2.Location = new System.Drawing.Point(0, 287);
            this.vxEditLeng2.Margin = new System.Windows.Forms.Padding(5);
            this.vxEditLeng2.Name = "vxEditLeng2";
            this.vxEditLeng2.ShowIscl = true;
            this.vxEditLeng2.Size = new System.Drawing.Size(916, 178);
            this.vxEditLeng2.TabIndex = 2;
            // 
            // vxEditRecord1
            // 
            this.vxEditRecord1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditRecord1.BoldChild = false;
            this.vxEditRecord1.CanBeEmpty = true;
            this.vxEditRecord1.Colapsable = false;
            this.vxEditRecord1.Colapsed = false;
            this.vxEditRecord1.Controls.Add(this.vxEditBase1);
            this.vxEditRecord1.Controls.Add(this.EditNameUL1);
            this.vxEditRecord1.Controls.Add(this.vxEditOPFField1);
            this.vxEditRecord1.CSRAutoIncrementField = null;
            this.vxEditRecord1.CSRCaption = "Наименование на русском языке";
            this.vxEditRecord1.CSRCaptionInvisible = false;
            this.vxEditRecord1.CSRCaptionPoint = "1";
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
            this.vxEditRecord1.Size = new System.Drawing.Size(916, 287);
            this.vxEditRecord1.TabIndex = 1;
            // 
            // vxEditBase1
            // 
            this.vxEditBase1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditBase1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditBase1.BoldChild = false;
            this.vxEditBase1.CanBeEmpty = true;
            this.vxEditBase1.Colapsable = false;
            this.vxEditBase1.Colapsed = false;
            this.vxEditBase1.Controls.Add(this.vEsSortName1);
            this.vxEditBase1.Controls.Add(this.vxEditCase1);
            this.vxEditBase1.CSRAutoIncrementField = null;
            this.vxEditBase1.CSRCaption = "Сокращенное (при наличии)";
            this.vxEditBase1.CSRCaptionInvisible = false;
            this.vxEditBase1.CSRCaptionPoint = "";
            this.vxEditBase1.CSRCaptionPointSkip = false;
            this.vxEditBase1.CSRCaptionPointStart = 0;
            this.vxEditBase1.CSRReadOnly = false;
            this.vxEditBase1.CSRRecordFilterByParent = false;
            this.vxEditBase1.CSRRecordFilterByParent2 = false;
            this.vxEditBase1.CSRRecordFilterField = "IdType";
            this.vxEditBase1.CSRRecordFilterField2 = "";
            this.vxEditBase1.CSRRecordFilterValue1 = 2;
            this.vxEditBase1.CSRRecordFilterValue2 = null;
            this.vxEditBase1.CSRRecordName = "NameCE";
            this.vxEditBase1.CSRRecordType = "CSRObjectUL";
            this.vxEditBase1.CSRScipGVxod = false;
            this.vxEditBase1.CSRSkipValidate = false;
            this.vxEditBase1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditBase1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditBase1.Location = new System.Drawing.Point(14, 115);
            this.vxEditBase1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditBase1.Name = "vxEditBase1";
            this.vxEditBase1.Size = new System.Drawing.Size(902, 169);
            this.vxEditBase1.TabIndex = 3;
            // 
            // vEsSortName1
            // 
            this.vEsSortName1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vEsSortName1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vEsSortName1.CanBeEmpty = true;
            this.vEsSortName1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vEsSortName1.CSRCaption = "Для значения 1 указать сокращенное наименование";
            this.vEsSortName1.CSRCaptionInvisible = false;
            this.vEsSortName1.CSRCaptionPoint = "";
            this.vEsSortName1.CSRReadOnly = false;
            this.vEsSortName1.CSRRecordFieldName = "Name";
            this.vEsSortName1.CSRRecordFilterByParent = false;
            this.vEsSortName1.CSRRecordFilterByParent2 = false;
            this.vEsSortName1.CSRRecordFilterField = "";
            this.vEsSortName1.CSRRecordFilterField2 = "";
            this.vEsSortName1.CSRRecordFilterValue1 = 0;
            this.vEsSortName1.CSRRecordFilterValue2 = "";
            this.vEsSortName1.CSRRecordName = "";
            this.vEsSortName1.CSRRecordType = null;
            this.vEsSortName1.CSRScipGVxod = false;
            this.vEsSortName1.CSRSkipValidate = false;
            this.vEsSortName1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vEsSortName1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vEsSortName1.Location = new System.Drawing.Point(4, 79);
            this.vEsSortName1.Margin = new System.Windows.Forms.Padding(4);
            this.vEsSortName1.MaxLength = 500;
            this.vEsSortName1.Name = "vEsSortName1";
            this.vEsSortName1.Size = new System.Drawing.Size(898, 87);
            this.vEsSortName1.TabIndex = 13;
            // 
            // vxEditCase1
            // 
            this.vxEditCase1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCase1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditCase1.CanBeEmpty = false;
            this.vxEditCase1.CheckedIndex = -1;
            this.vxEditCase1.CheckedNumHide = false;
            this.vxEditCase1.CSRCaption = "Причина изменений";
            this.vxEditCase1.CSRCaptionInvisible = true;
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
            valueListItem1.DataValue = "1";
            valueListItem1.DisplayText = "1 – внести сведения/ изменить сведения";
            valueListItem2.DataValue = "3";
            valueListItem2.DisplayText = "2 – исключить сведения";
            this.vxEditCase1.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.vxEditCase1.Location = new System.Drawing.Point(4, 23);
            this.vxEditCase1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditCase1.MaskDetermination = "";
            this.vxEditCase1.Name = "vxEditCase1";
            this.vxEditCase1.Size = new System.Drawing.Size(898, 56);
            this.vxEditCase1.TabIndex = 1;
            // 
            // EditNameUL1
            // 
            this.EditNameUL1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.EditNameUL1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.EditNameUL1.CanBeEmpty = true;
            this.EditNameUL1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.EditNameUL1.CSRCaption = "Полное";
            this.EditNameUL1.CSRCaptionInvisible = false;
            this.EditNameUL1.CSRCaptionPoint = "";
            this.EditNameUL1.CSRReadOnly = false;
            this.EditNameUL1.CSRRecordFieldName = "NameP";
            this.EditNameUL1.CSRRecordFilterByParent = false;
            this.EditNameUL1.CSRRecordFilterByParent2 = false;
            this.EditNameUL1.CSRRecordFilterField = "";
            this.EditNameUL1.CSRRecordFilterField2 = "";
            this.EditNameUL1.CSRRecordFilterValue1 = 0;
            this.EditNameUL1.CSRRecordFilterValue2 = "";
            this.EditNameUL1.CSRRecordName = "";
            this.EditNameUL1.CSRRecordType = null;
            this.EditNameUL1.CSRScipGVxod = false;
            this.EditNameUL1.CSRSkipValidate = false;
            this.EditNameUL1.Dock = System.Windows.Forms.DockStyle.Top;
            this.EditNameUL1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.EditNameUL1.Location = new System.Drawing.Point(14, 54);
            this.EditNameUL1.Margin = new System.Windows.Forms.Padding(4);
            this.EditNameUL1.MaxLength = 1000;
            this.EditNameUL1.Name = "EditNameUL1";
            this.EditNameUL1.Size = new System.Drawing.Size(902, 61);
            this.EditNameUL1.TabIndex = 2;
            // 
            // vxEditOPFField1
            // 
            this.vxEditOPFField1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditOPFField1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditOPFField1.CanBeEmpty = true;
            this.vxEditOPFField1.CSRCaption = "ОПФ";
            this.vxEditOPFField1.CSRCaptionInvisible = false;
            this.vxEditOPFField1.CSRCaptionPoint = "";
            this.vxEditOPFField1.CSRDictKodeField = "Kod";
            this.vxEditOPFField1.CSRDictNameField = "";
            this.vxEditOPFField1.CSRDictNoAutoLoad = true;
            this.vxEditOPFField1.CSRReadOnly = false;
            this.vxEditOPFField1.CSRRecordFieldName = "OKOPF12";
            this.vxEditOPFField1.CSRRecordFilterByParent = false;
            this.vxEditOPFField1.CSRRecordFilterByParent2 = false;
            this.vxEditOPFField1.CSRRecordFilterField = "";
            this.vxEditOPFField1.CSRRecordFilterField2 = "";
            this.vxEditOPFField1.CSRRecordFilterValue1 = 0;
            this.vxEditOPFField1.CSRRecordFilterValue2 = "";
            this.vxEditOPFField1.CSRRecordName = "";
            this.vxEditOPFField1.CSRRecordType = null;
            this.vxEditOPFField1.CSRScipGVxod = false;
            this.vxEditOPFField1.CSRSkipValidate = false;
            this.vxEditOPFField1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditOPFField1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditOPFField1.Location = new System.Drawing.Point(14, 23);
            this.vxEditOPFField1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditOPFField1.Name = "vxEditOPFField1";
            this.vxEditOPFField1.Size = new System.Drawing.Size(902, 31);
            this.vxEditOPFField1.TabIndex = 1;
            this.vxEditOPFField1.ValueChanged += new System.EventHandler(this.vxEditOPFField1_ValueChanged);
            // 
            // vxEditRecord2
            // 
            this.vxEditRecord2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord2.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditRecord2.BoldChild = false;
            this.vxEditRecord2.CanBeEmpty = true;
            this.vxEditRecord2.Colapsable = false;
            this.vxEditRecord2.Colapsed = false;
            this.vxEditRecord2.Controls.Add(this.vxEditRecord2_2);
            this.vxEditRecord2.Controls.Add(this.vxEditRecord2_1);
            this.vxEditRecord2.CSRAutoIncrementField = null;
            this.vxEditRecord2.CSRCaption = "  Наименование юридического лица на английском языке";
            this.vxEditRecord2.CSRCaptionInvisible = false;
            this.vxEditRecord2.CSRCaptionPoint = " ";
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
            this.vxEditRecord2.CSRRecordType = "CSRObjectUL";
            this.vxEditRecord2.CSRScipGVxod = false;
            this.vxEditRecord2.CSRSkipValidate = false;
            this.vxEditRecord2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditRecord2.Location = new System.Drawing.Point(0, 465);
            this.vxEditRecord2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord2.Name = "vxEditRecord2";
            this.vxEditRecord2.Size = new System.Drawing.Size(916, 312);
            this.vxEditRecord2.TabIndex = 3;
            // 
            // vxEditRecord2_2
            // 
            this.vxEditRecord2_2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord2_2.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditRecord2_2.BoldChild = false;
            this.vxEditRecord2_2.CanBeEmpty = true;
            this.vxEditRecord2_2.Colapsable = false;
            this.vxEditRecord2_2.Colapsed = false;
            this.vxEditRecord2_2.Controls.Add(this.vxEditText2_2);
            this.vxEditRecord2_2.Controls.Add(this.vxEditCase2_2);
            this.vxEditRecord2_2.CSRAutoIncrementField = null;
            this.vxEditRecord2_2.CSRCaption = " Сокращенное (при наличии)";
            this.vxEditRecord2_2.CSRCaptionInvisible = false;
            this.vxEditRecord2_2.CSRCaptionPoint = "";
            this.vxEditRecord2_2.CSRCaptionPointSkip = true;
            this.vxEditRecord2_2.CSRCaptionPointStart = 0;
            this.vxEditRecord2_2.CSRReadOnly = false;
            this.vxEditRecord2_2.CSRRecordFilterByParent = false;
            this.vxEditRecord2_2.CSRRecordFilterByParent2 = false;
            this.vxEditRecord2_2.CSRRecordFilterField = "IdType";
            this.vxEditRecord2_2.CSRRecordFilterField2 = "";
            this.vxEditRecord2_2.CSRRecordFilterValue1 = 4;
            this.vxEditRecord2_2.CSRRecordFilterValue2 = null;
            this.vxEditRecord2_2.CSRRecordName = "NameCE";
            this.vxEditRecord2_2.CSRRecordType = "";
            this.vxEditRecord2_2.CSRScipGVxod = false;
            this.vxEditRecord2_2.CSRSkipValidate = false;
            this.vxEditRecord2_2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord2_2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditRecord2_2.Location = new System.Drawing.Point(4, 166);
            this.vxEditRecord2_2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord2_2.Name = "vxEditRecord2_2";
            this.vxEditRecord2_2.Size = new System.Drawing.Size(912, 143);
            this.vxEditRecord2_2.TabIndex = 2;
            // 
            // vxEditText2_2
            // 
            this.vxEditText2_2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditText2_2.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditText2_2.CanBeEmpty = true;
            this.vxEditText2_2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vxEditText2_2.CSRCaption = "Для значения 1 указать сокращенное наименование";
            this.vxEditText2_2.CSRCaptionInvisible = false;
            this.vxEditText2_2.CSRCaptionPoint = "";
            this.vxEditText2_2.CSRReadOnly = false;
            this.vxEditText2_2.CSRRecordFieldName = "Name";
            this.vxEditText2_2.CSRRecordFilterByParent = false;
            this.vxEditText2_2.CSRRecordFilterByParent2 = false;
            this.vxEditText2_2.CSRRecordFilterField = "";
            this.vxEditText2_2.CSRRecordFilterField2 = "";
            this.vxEditText2_2.CSRRecordFilterValue1 = 0;
            this.vxEditText2_2.CSRRecordFilterValue2 = "";
            this.vxEditText2_2.CSRRecordName = "";
            this.vxEditText2_2.CSRRecordType = null;
            this.vxEditText2_2.CSRScipGVxod = false;
            this.vxEditText2_2.CSRSkipValidate = false;
            this.vxEditText2_2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditText2_2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditText2_2.Location = new System.Drawing.Point(4, 79);
            this.vxEditText2_2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditText2_2.MaxLength = 500;
            this.vxEditText2_2.Name = "vxEditText2_2";
            this.vxEditText2_2.Size = new System.Drawing.Size(908, 61);
            this.vxEditText2_2.TabIndex = 2;
            // 
            // vxEditCase2_2
            // 
            this.vxEditCase2_2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCase2_2.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditCase2_2.CanBeEmpty = false;
            this.vxEditCase2_2.CheckedIndex = -1;
            this.vxEditCase2_2.CheckedNumHide = false;
            this.vxEditCase2_2.CSRCaption = "Причина изменений";
            this.vxEditCase2_2.CSRCaptionInvisible = true;
            this.vxEditCase2_2.CSRCaptionPoint = "";
            this.vxEditCase2_2.CSRReadOnly = false;
            this.vxEditCase2_2.CSRRecordFieldName = "IdStatus";
            this.vxEditCase2_2.CSRRecordFilterByParent = false;
            this.vxEditCase2_2.CSRRecordFilterByParent2 = false;
            this.vxEditCase2_2.CSRRecordFilterField = "";
            this.vxEditCase2_2.CSRRecordFilterField2 = "";
            this.vxEditCase2_2.CSRRecordFilterValue1 = 0;
            this.vxEditCase2_2.CSRRecordFilterValue2 = null;
            this.vxEditCase2_2.CSRRecordName = "";
            this.vxEditCase2_2.CSRRecordType = null;
            this.vxEditCase2_2.CSRScipGVxod = false;
            this.vxEditCase2_2.CSRSkipValidate = false;
            this.vxEditCase2_2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditCase2_2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            valueListItem3.DataValue = "1";
            valueListItem3.DisplayText = "1 – внести сведения/ изменить сведения";
            valueListItem4.DataValue = "3";
            valueListItem4.DisplayText = "2 – исключить сведения";
            this.vxEditCase2_2.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4});
            this.vxEditCase2_2.Location = new System.Drawing.Point(4, 23);
            this.vxEditCase2_2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditCase2_2.MaskDetermination = "";
            this.vxEditCase2_2.Name = "vxEditCase2_2";
            this.vxEditCase2_2.Size = new System.Drawing.Size(908, 56);
            this.vxEditCase2_2.TabIndex = 1;
            // 
            // vxEditRecord2_1
            // 
            this.vxEditRecord2_1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord2_1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditRecord2_1.BoldChild = false;
            this.vxEditRecord2_1.CanBeEmpty = true;
            this.vxEditRecord2_1.Colapsable = false;
            this.vxEditRecord2_1.Colapsed = false;
            this.vxEditRecord2_1.Controls.Add(this.vxEditText2_1);
            this.vxEditRecord2_1.Controls.Add(this.vxEditCase2_1);
            this.vxEditRecord2_1.CSRAutoIncrementField = null;
            this.vxEditRecord2_1.CSRCaption = "  Полное (при наличии)";
            this.vxEditRecord2_1.CSRCaptionInvisible = false;
            this.vxEditRecord2_1.CSRCaptionPoint = "";
            this.vxEditRecord2_1.CSRCaptionPointSkip = true;
            this.vxEditRecord2_1.CSRCaptionPointStart = 0;
            this.vxEditRecord2_1.CSRReadOnly = false;
            this.vxEditRecord2_1.CSRRecordFilterByParent = false;
            this.vxEditRecord2_1.CSRRecordFilterByParent2 = false;
            this.vxEditRecord2_1.CSRRecordFilterField = "IdType";
            this.vxEditRecord2_1.CSRRecordFilterField2 = "";
            this.vxEditRecord2_1.CSRRecordFilterValue1 = 3;
            this.vxEditRecord2_1.CSRRecordFilterValue2 = null;
            this.vxEditRecord2_1.CSRRecordName = "NameCE";
            this.vxEditRecord2_1.CSRRecordType = "";
            this.vxEditRecord2_1.CSRScipGVxod = false;
            this.vxEditRecord2_1.CSRSkipValidate = false;
            this.vxEditRecord2_1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord2_1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditRecord2_1.Location = new System.Drawing.Point(4, 23);
            this.vxEditRecord2_1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord2_1.Name = "vxEditRecord2_1";
            this.vxEditRecord2_1.Size = new System.Drawing.Size(912, 143);
            this.vxEditRecord2_1.TabIndex = 1;
            // 
            // vxEditText2_1
            // 
            this.vxEditText2_1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditText2_1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditText2_1.CanBeEmpty = true;
            this.vxEditText2_1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vxEditText2_1.CSRCaption = "Для значения 1 указать полное наименование";
            this.vxEditText2_1.CSRCaptionInvisible = false;
            this.vxEditText2_1.CSRCaptionPoint = "";
            this.vxEditText2_1.CSRReadOnly = false;
            this.vxEditText2_1.CSRRecordFieldName = "Name";
            this.vxEditText2_1.CSRRecordFilterByParent = false;
            this.vxEditText2_1.CSRRecordFilterByParent2 = false;
            this.vxEditText2_1.CSRRecordFilterField = "";
            this.vxEditText2_1.CSRRecordFilterField2 = "";
            this.vxEditText2_1.CSRRecordFilterValue1 = 0;
            this.vxEditText2_1.CSRRecordFilterValue2 = "";
            this.vxEditText2_1.CSRRecordName = "";
            this.vxEditText2_1.CSRRecordType = null;
            this.vxEditText2_1.CSRScipGVxod = false;
            this.vxEditText2_1.CSRSkipValidate = false;
            this.vxEditText2_1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditText2_1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditText2_1.Location = new System.Drawing.Point(4, 79);
            this.vxEditText2_1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditText2_1.MaxLength = 1000;
            this.vxEditText2_1.Name = "vxEditText2_1";
            this.vxEditText2_1.Size = new System.Drawing.Size(908, 61);
            this.vxEditText2_1.TabIndex = 2;
            // 
            // vxEditCase2_1
            // 
            this.vxEditCase2_1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCase2_1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditCase2_1.CanBeEmpty = false;
            this.vxEditCase2_1.CheckedIndex = -1;
            this.vxEditCase2_1.CheckedNumHide = false;
            this.vxEditCase2_1.CSRCaption = "Причина изменений";
            this.vxEditCase2_1.CSRCaptionInvisible = true;
            this.vxEditCase2_1.CSRCaptionPoint = "";
            this.vxEditCase2_1.CSRReadOnly = false;
            this.vxEditCase2_1.CSRRecordFieldName = "IdStatus";
            this.vxEditCase2_1.CSRRecordFilterByParent = false;
            this.vxEditCase2_1.CSRRecordFilterByParent2 = false;
            this.vxEditCase2_1.CSRRecordFilterField = "";
            this.vxEditCase2_1.CSRRecordFilterField2 = "";
            this.vxEditCase2_1.CSRRecordFilterValue1 = 0;
            this.vxEditCase2_1.CSRRecordFilterValue2 = null;
            this.vxEditCase2_1.CSRRecordName = "";
            this.vxEditCase2_1.CSRRecordType = null;
            this.vxEditCase2_1.CSRScipGVxod = false;
            this.vxEditCase2_1.CSRSkipValidate = false;
            this.vxEditCase2_1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditCase2_1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            valueListItem5.DataValue = "1";
            valueListItem5.DisplayText = "1 – внести сведения/ изменить сведения";
            valueListItem6.DataValue = "3";
            valueListItem6.DisplayText = "2 – исключить сведения";
            this.vxEditCase2_1.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem5,
            valueListItem6});
            this.vxEditCase2_1.Location = new System.Drawing.Point(4, 23);
            this.vxEditCase2_1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditCase2_1.MaskDetermination = "";
            this.vxEditCase2_1.Name = "vxEditCase2_1";
            this.vxEditCase2_1.Size = new System.Drawing.Size(908, 56);
            this.vxEditCase2_1.TabIndex = 1;
            // 
            // VxEditListULNameData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CSRCaption = "\r\nСведения о наименовании юридического лица\r\n";
            this.CSRRecordName = "NameUL";
            this.CSRRecordType = "CSRObjectUL";
            this.Name = "VxEditListULNameData";
            this.Size = new System.Drawing.Size(933, 809);
            this.VxInfo = "";
            this.pCaption.ResumeLayout(false);
            this.pCaption.PerformLayout();
            this.Panel.ClientArea.ResumeLayout(false);
            this.Panel.ClientArea.PerformLayout();
            this.pBlock.ResumeLayout(false);
            this.vxEditRecord1.ResumeLayout(false);
            this.vxEditRecord1.PerformLayout();
            this.vxEditBase1.ResumeLayout(false);
            this.vxEditBase1.PerformLayout();
            this.vxEditRecord2.ResumeLayout(false);
            this.vxEditRecord2.PerformLayout();
            this.vxEditRecord2_2.ResumeLayout(false);
            this.vxEditRecord2_2.PerformLayout();
            this.vxEditRecord2_1.ResumeLayout(false);
            this.vxEditRecord2_1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion

        /// <summary>
        /// Binds to CSRObjectUL, with its own caption point "2".
        /// </summary>
        private Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditLeng vxEditLeng2;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord vxEditRecord1;
        /// <summary>
        /// Bound to NameP, upper-cased and limited to 1000 characters. Validate reads it, and the
        /// legal-form handler writes it.
        /// </summary>
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditText EditNameUL1;
        /// <summary>
        /// Bound to OKOPF12, with dictionary key field Kod and no automatic loading. Its
        /// ValueChanged event is wired to the fill handler.
        /// </summary>
        private Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditOPFField vxEditOPFField1;
        /// <summary>
        /// A NameCE sub-record filtered by IdType = 2, holding the Russian short name and its
        /// status.
        /// </summary>
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord vxEditBase1;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord vxEditRecord2;
        /// <summary>
        /// A NameCE sub-record filtered by IdType = 4, holding the English short name.
        /// </summary>
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord vxEditRecord2_2;
        /// <summary>
        /// Bound to IdStatus and required. The displayed choice 2 stores DataValue "3", not "2".
        /// </summary>
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase vxEditCase2_2;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditText vxEditText2_2;
        /// <summary>
        /// A NameCE sub-record filtered by IdType = 3, holding the English full name.
        /// </summary>
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord vxEditRecord2_1;
        /// <summary>
        /// Has the same two items as the other status selectors: "1" for enter or change, and "3"
        /// for exclude.
        /// </summary>
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase vxEditCase2_1;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditText vxEditText2_1;
        /// <summary>
        /// Bound to the Name field of the IdType 2 sub-record, upper-cased and limited to 500
        /// characters.
        /// </summary>
        private VxEditText vEsSortName1;
        /// <summary>
        /// Required status selector for the Russian short name, bound to IdStatus.
        /// </summary>
        private VxEditCase vxEditCase1;

    }
}
