/*
 * Builds a WinForms editor for the trust manager part of a "Uchr" record of type CSRObjectUL,
 * selected by IdVidObj 670 and Num "1". A hidden case control writes the manager's kind to
 * IdVidObj, and a visible one writes the status to IdStatus. Section 1.1 binds the data already
 * held in the register to FLBef, IULBef and RULBef. Section 1.2 binds the data to be entered to
 * RULObj.RUL, IULObj.IUL, FLObjIP and FLObj. All binding and layout are designer property values
 * set in InitializeComponent.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.CsrValidate;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls
{
  public class TrustManagerForm : VxEditControls16.VxEditRecord
  {
    #region Поля

    /// <summary>
    /// Always hidden; it only stores IdVidObj as one of the three fixed codes.
    /// </summary>
    private VxEditControls16.VxEditCase vxEditCase0;
    /// <summary>
    /// The shown numbers differ from the stored values: "2 – прекращение" saves 3 and "3 –
    /// изменение" saves 2. Compare against the stored value, not the list position.
    /// </summary>
    private VxEditControls16.VxEditCase vxEditCase1;
    private VxEditControls16.VxEditRecord vxEditRecord3;
    private VxEditControls16.VxEditRecord vxEditRecord3_2;
    private VxEditControls16.VxEditRecord vxEditRecord3_2_4;
    private VxEditControls16.VxEditString vxEditString3_2_43;
    private VxEditControls16.VxEditString vxEditString3_2_42;
    private VxEditControls16.VxEditStringSprKode vxEditStringSprKode3_2_41;
    private VxEditControls16.VxEditText vxEditText3_2_2;
    private VxEditControls16.VxEditStringMask vxEditStringMask3_2_1;
    private VxEditSvedULEGRULName vxEditSvedULEGRUL3_1;
    private VxEditControls16.VxEditRecord vxEditRecord2;
    private VxEditControls16.VxEditRecord vxEditRecord2_2;
    private VxEditControls16.VxEditStringSprKode vxEditStringSprKode2_2_3;
    private VxEditControls16.VxEditText vxEditText2_2_2;
    private VxEditControls16.VxEditStringMask vxEditStringMask2_2_1;
    private VxEditSvedULEGRULName vxEditSvedULEGRULName2_1;
    private System.ComponentModel.IContainer components = null;
    private Button button2;
    private VxEditControls16.VxEditBase vxEditBase2;
    private VxEditControls16.VxEditText vxEditText3_2_3;
    private VxEditControls16.VxEditRecord vxEditRecord22_FL;
    private VxEditFL16 vxEditFL16_22_FL;
    /// <summary>
    /// Uses the same record name, FLBef, as vxEditRecord1. The individual's name fields and the
    /// OGRNIP/INNIP pair are therefore bound to one record.
    /// </summary>
    private VxEditControls16.VxEditRecord vxEditRecord21_FL;
    private VxEditFLSmall vxEditFLSmall21_RUL;
    private VxEditControls16.VxEditRecord vxEditRecord1;
    /// <summary>
    /// Writes the taxpayer number to INNIP, while vxEditStringDouble1 in section 1.2 writes it to
    /// INN.
    /// </summary>
    private VxEditControls16.VxEditStringDouble vxEditStringDouble2;
    private VxEditControls16.VxEditRecord vxEditRecord4;
    private VxEditControls16.VxEditStringDouble vxEditStringDouble1;

    /// <summary>
    /// Disposes components only when disposing is true and the field is set, then always calls the
    /// base Dispose.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    #endregion
    #region Инициализация

    /// <summary>
    /// All sections dock to Top, so the SetChildIndex calls at the end set their vertical order.
    /// Keep that order when adding a section.
    /// </summary>
    private void InitializeComponent()
    {
      Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
      this.vxEditCase0 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase();
      this.vxEditCase1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase();
      this.vxEditRecord3 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
      this.vxEditRecord4 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
      this.vxEditStringDouble1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringDouble();
      this.vxEditRecord22_FL = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
      this.vxEditFL16_22_FL = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditFL16();
      this.vxEditRecord3_2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
      this.vxEditRecord3_2_4 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
      this.vxEditString3_2_43 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditString();
      this.vxEditString3_2_42 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditString();
      this.vxEditStringSprKode3_2_41 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringSprKode();
      this.vxEditText3_2_3 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditText();
      this.vxEditText3_2_2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditText();
      this.vxEditStringMask3_2_1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringMask();
      this.vxEditSvedULEGRUL3_1 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditSvedULEGRULName();
      this.vxEditRecord2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
      this.vxEditRecord1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
      this.vxEditStringDouble2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringDouble();
      this.vxEditRecord21_FL = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
      this.vxEditFLSmall21_RUL = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditFLSmall();
      this.vxEditRecord2_2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
      this.vxEditStringSprKode2_2_3 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringSprKode();
      this.vxEditText2_2_2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditText();
      this.vxEditStringMask2_2_1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringMask();
      this.vxEditSvedULEGRULName2_1 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditSvedULEGRULName();
      this.button2 = new System.Windows.Forms.Button();
      this.vxEditBase2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditBase();
      this.vxEditRecord3.SuspendLayout();
      this.vxEditRecord4.SuspendLayout();
      this.vxEditRecord22_FL.SuspendLayout();
      this.vxEditRecord3_2.SuspendLayout();
      this.vxEditRecord3_2_4.SuspendLayout();
      this.vxEditRecord2.SuspendLayout();
      this.vxEditRecord1.SuspendLayout();
      this.vxEditRecord21_FL.SuspendLayout();
      this.vxEditRecord2_2.SuspendLayout();
      this.vxEditSvedULEGRULName2_1.SuspendLayout();
      this.SuspendLayout();
      // 
      // lCaption
      // 
      this.lCaption.Size = new System.Drawing.Size(216, 16);
      this.lCaption.Text = "Сведения о доверительном управляющем";
      // 
      // vxEditCase0
      // 
      this.vxEditCase0.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.vxEditCase0.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
      this.vxEditCase0.CanBeEmpty = false;
      this.vxEditCase0.CheckedIndex = -1;
      this.vxEditCase0.CheckedNumHide = true;
      this.vxEditCase0.CSRCaption = "  ";
      this.vxEditCase0.CSRCaptionInvisible = false;
      this.vxEditCase0.CSRCaptionPoint = " ";
      this.vxEditCase0.CSRReadOnly = false;
      this.vxEditCase0.CSRRecordFieldName = "IdVidObj";
      this.vxEditCase0.CSRRecordFilterByParent = false;
      this.vxEditCase0.CSRRecordFilterByParent2 = false;
      this.vxEditCase0.CSRRecordFilterField = "";
      this.vxEditCase0.CSRRecordFilterField2 = "";
      this.vxEditCase0.CSRRecordFilterValue1 = 0;
      this.vxEditCase0.CSRRecordFilterValue2 = "";
      this.vxEditCase0.CSRRecordName = "";
      this.vxEditCase0.CSRRecordType = "";
      this.vxEditCase0.CSRScipGVxod = false;
      this.vxEditCase0.CSRSkipValidate = false;
      this.vxEditCase0.Dock = System.Windows.Forms.DockStyle.Top;
      this.vxEditCase0.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
      valueListItem7.DataValue = "501";
      valueListItem7.DisplayText = "1 – Российское ЮЛ";
      valueListItem8.DataValue = "502";
      valueListItem8.DisplayText = "2 – Иностранное ЮЛ";
      valueListItem9.DataValue = "503";
      valueListItem9.DisplayText = "3 - Физическое лицо";
      this.vxEditCase0.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem7,
            valueListItem8,
            valueListItem9});
      this.vxEditCase0.Location = new System.Drawing.Point(14, 23);
      this.vxEditCase0.Margin = new System.Windows.Forms.Padding(4);
      this.vxEditCase0.MaskDetermination = "";
      this.vxEditCase0.Name = "vxEditCase0";
      this.vxEditCase0.Size = new System.Drawing.Size(744, 72);
      this.vxEditCase0.TabIndex = 5;
      this.vxEditCase0.Visible = false;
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
      this.vxEditCase1.CSRCaptionPoint = " ";
      this.vxEditCase1.CSRReadOnly = false;
      this.vxEditCase1.CSRRecordFieldName = "IdStatus";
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
      valueListItem4.DataValue = (new decimal(new int[] {
            1,
            0,
            0,
            0}));
      valueListItem4.DisplayText = "1 – возложение полномочий";
      valueListItem5.DataValue = (new decimal(new int[] {
            3,
            0,
            0,
            0}));
      valueListItem5.DisplayText = "2 – прекращение полномочий";
      valueListItem6.DataValue = (new decimal(new int[] {
            2,
            0,
            0,
            0}));
      valueListItem6.DisplayText = "3 – изменение сведений о лице";
      this.vxEditCase1.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem4,
            valueListItem5,
            valueListItem6});
      this.vxEditCase1.Location = new System.Drawing.Point(14, 95);
      this.vxEditCase1.Margin = new System.Windows.Forms.Padding(4);
      this.vxEditCase1.MaskDetermination = "";
      this.vxEditCase1.Name = "vxEditCase1";
      this.vxEditCase1.Size = new System.Drawing.Size(744, 72);
      this.vxEditCase1.TabIndex = 6;
      // 
      // vxEditRecord3
      // 
      this.vxEditRecord3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.vxEditRecord3.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
      this.vxEditRecord3.BoldChild = false;
      this.vxEditRecord3.CanBeEmpty = false;
      this.vxEditRecord3.Colapsable = false;
      this.vxEditRecord3.Colapsed = false;
      this.vxEditRecord3.Controls.Add(this.vxEditRecord22_FL);
      this.vxEditRecord3.Controls.Add(this.vxEditRecord4);
      this.vxEditRecord3.Controls.Add(this.vxEditRecord3_2);
      this.vxEditRecord3.Controls.Add(this.vxEditSvedULEGRUL3_1);
      this.vxEditRecord3.CSRAutoIncrementField = null;
      this.vxEditRecord3.CSRCaption = "Сведения о доверительном управляющем, подлежащие внесению в ЕГРЮЛ";
      this.vxEditRecord3.CSRCaptionInvisible = false;
      this.vxEditRecord3.CSRCaptionPoint = "1.2";
      this.vxEditRecord3.CSRCaptionPointSkip = true;
      this.vxEditRecord3.CSRCaptionPointStart = 0;
      this.vxEditRecord3.CSRReadOnly = false;
      this.vxEditRecord3.CSRRecordFilterByParent = true;
      this.vxEditRecord3.CSRRecordFilterByParent2 = true;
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
      this.vxEditRecord3.Location = new System.Drawing.Point(14, 664);
      this.vxEditRecord3.Margin = new System.Windows.Forms.Padding(4);
      this.vxEditRecord3.Name = "vxEditRecord3";
      this.vxEditRecord3.Size = new System.Drawing.Size(744, 114);
      this.vxEditRecord3.TabIndex = 8;
      // 
      // vxEditRecord4
      // 
      this.vxEditRecord4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.vxEditRecord4.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
      this.vxEditRecord4.BoldChild = false;
      this.vxEditRecord4.CanBeEmpty = true;
      this.vxEditRecord4.Colapsable = true;
      this.vxEditRecord4.Colapsed = true;
      this.vxEditRecord4.Controls.Add(this.vxEditStringDouble1);
      this.vxEditRecord4.CSRAutoIncrementField = "";
      this.vxEditRecord4.CSRCaption = "Доверительным управляющим является индивидуальный предприниматель";
      this.vxEditRecord4.CSRCaptionInvisible = false;
      this.vxEditRecord4.CSRCaptionPoint = "";
      this.vxEditRecord4.CSRCaptionPointSkip = true;
      this.vxEditRecord4.CSRCaptionPointStart = 0;
      this.vxEditRecord4.CSRReadOnly = false;
      this.vxEditRecord4.CSRRecordFilterByParent = false;
      this.vxEditRecord4.CSRRecordFilterByParent2 = false;
      this.vxEditRecord4.CSRRecordFilterField = "";
      this.vxEditRecord4.CSRRecordFilterField2 = "";
      this.vxEditRecord4.CSRRecordFilterValue1 = 0;
      this.vxEditRecord4.CSRRecordFilterValue2 = "";
      this.vxEditRecord4.CSRRecordName = "FLObjIP";
      this.vxEditRecord4.CSRRecordType = "";
      this.vxEditRecord4.CSRScipGVxod = false;
      this.vxEditRecord4.CSRSkipValidate = false;
      this.vxEditRecord4.Dock = System.Windows.Forms.DockStyle.Top;
      this.vxEditRecord4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
      this.vxEditRecord4.Location = new System.Drawing.Point(22, 67);
      this.vxEditRecord4.Margin = new System.Windows.Forms.Padding(4);
      this.vxEditRecord4.Name = "vxEditRecord4";
      this.vxEditRecord4.Size = new System.Drawing.Size(722, 22);
      this.vxEditRecord4.TabIndex = 84;
      this.vxEditRecord4.TabStop = false;
      // 
      // vxEditStringDouble1
      // 
      this.vxEditStringDouble1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.vxEditStringDouble1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
      this.vxEditStringDouble1.CanBeEmpty = false;
      this.vxEditStringDouble1.CanBeEmpty1 = false;
      this.vxEditStringDouble1.CanBeEmpty2 = false;
      this.vxEditStringDouble1.CSRCaption = "ОГРНИП";
      this.vxEditStringDouble1.CSRCaption2 = "ИНН";
      this.vxEditStringDouble1.CSRCaptionInvisible = false;
      this.vxEditStringDouble1.CSRCaptionPoint = "";
      this.vxEditStringDouble1.CSRReadOnly = false;
      this.vxEditStringDouble1.CSRRecordField2Name = "INN";
      this.vxEditStringDouble1.CSRRecordFieldName = "OGRNIP";
      this.vxEditStringDouble1.CSRRecordFilterByParent = false;
      this.vxEditStringDouble1.CSRRecordFilterByParent2 = false;
      this.vxEditStringDouble1.CSRRecordFilterField = "";
      this.vxEditStringDouble1.CSRRecordFilterField2 = "";
      this.vxEditStringDouble1.CSRRecordFilterValue1 = 0;
      this.vxEditStringDouble1.CSRRecordFilterValue2 = null;
      this.vxEditStringDouble1.CSRRecordName = "FL";
      this.vxEditStringDouble1.CSRRecordType = null;
      this.vxEditStringDouble1.CSRScipGVxod = false;
      this.vxEditStringDouble1.CSRSkipValidate = false;
      this.vxEditStringDouble1.Dock = System.Windows.Forms.DockStyle.Top;
      this.vxEditStringDouble1.FirstLen = 15;
      this.vxEditStringDouble1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
      this.vxEditStringDouble1.Location = new System.Drawing.Point(4, 23);
      this.vxEditStringDouble1.Margin = new System.Windows.Forms.Padding(4);
      this.vxEditStringDouble1.Name = "vxEditStringDouble1";
      this.vxEditStringDouble1.SecondLen = 12;
      this.vxEditStringDouble1.Size = new System.Drawing.Size(718, 29);
      this.vxEditStringDouble1.TabIndex = 5;
      // 
      // vxEditRecord22_FL
      // 
      this.vxEditRecord22_FL.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.vxEditRecord22_FL.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
      this.vxEditRecord22_FL.BoldChild = false;
      this.vxEditRecord22_FL.CanBeEmpty = true;
      this.vxEditRecord22_FL.Colapsable = true;
      this.vxEditRecord22_FL.Colapsed = true;
      this.vxEditRecord22_FL.Controls.Add(this.vxEditFL16_22_FL);
      this.vxEditRecord22_FL.CSRAutoIncrementField = null;
      this.vxEditRecord22_FL.CSRCaption = "Доверительным управляющим является физическое лицо";
      this.vxEditRecord22_FL.CSRCaptionInvisible = false;
      this.vxEditRecord22_FL.CSRCaptionPoint = "";
      this.vxEditRecord22_FL.CSRCaptionPointSkip = true;
      this.vxEditRecord22_FL.CSRCaptionPointStart = 0;
      this.vxEditRecord22_FL.CSRReadOnly = false;
      this.vxEditRecord22_FL.CSRRecordFilterByParent = false;
      this.vxEditRecord22_FL.CSRRecordFilterByParent2 = false;
      this.vxEditRecord22_FL.CSRRecordFilterField = "";
      this.vxEditRecord22_FL.CSRRecordFilterField2 = "";
      this.vxEditRecord22_FL.CSRRecordFilterValue1 = 0;
      this.vxEditRecord22_FL.CSRRecordFilterValue2 = "";
      this.vxEditRecord22_FL.CSRRecordName = "";
      this.vxEditRecord22_FL.CSRRecordType = "";
      this.vxEditRecord22_FL.CSRScipGVxod = false;
      this.vxEditRecord22_FL.CSRSkipValidate = false;
      this.vxEditRecord22_FL.Dock = System.Windows.Forms.DockStyle.Top;
      this.vxEditRecord22_FL.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
      this.vxEditRecord22_FL.Location = new System.Drawing.Point(22, 89);
      this.vxEditRecord22_FL.Margin = new System.Windows.Forms.Padding(4);
      this.vxEditRecord22_FL.Name = "vxEditRecord22_FL";
      this.vxEditRecord22_FL.Size = new System.Drawing.Size(722, 22);
      this.vxEditRecord22_FL.TabIndex = 82;
      this.vxEditRecord22_FL.TabStop = false;
      // 
      // vxEditFL16_22_FL
      // 
      this.vxEditFL16_22_FL.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.vxEditFL16_22_FL.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
      this.vxEditFL16_22_FL.BoldChild = true;
      this.vxEditFL16_22_FL.CanBeEmpty = false;
      this.vxEditFL16_22_FL.Colapsable = false;
      this.vxEditFL16_22_FL.Colapsed = false;
      this.vxEditFL16_22_FL.CSRAutoIncrementField = null;
      this.vxEditFL16_22_FL.CSRCaption = "";
      this.vxEditFL16_22_FL.CSRCaptionInvisible = true;
      this.vxEditFL16_22_FL.CSRCaptionPoint = "";
      this.vxEditFL16_22_FL.CSRCaptionPointSkip = true;
      this.vxEditFL16_22_FL.CSRCaptionPointStart = 0;
      this.vxEditFL16_22_FL.CSRReadOnly = false;
      this.vxEditFL16_22_FL.CSRRecordFilterByParent = false;
      this.vxEditFL16_22_FL.CSRRecordFilterByParent2 = false;
      this.vxEditFL16_22_FL.CSRRecordFilterField = "";
      this.vxEditFL16_22_FL.CSRRecordFilterField2 = "";
      this.vxEditFL16_22_FL.CSRRecordFilterValue1 = 0;
      this.vxEditFL16_22_FL.CSRRecordFilterValue2 = null;
      this.vxEditFL16_22_FL.CSRRecordName = "FLObj";
      this.vxEditFL16_22_FL.CSRRecordType = "";
      this.vxEditFL16_22_FL.CSRScipGVxod = false;
      this.vxEditFL16_22_FL.CSRSkipValidate = false;
      this.vxEditFL16_22_FL.Dock = System.Windows.Forms.DockStyle.Top;
      this.vxEditFL16_22_FL.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
      this.vxEditFL16_22_FL.InnCaption = "ИНН (при наличии)";
      this.vxEditFL16_22_FL.Location = new System.Drawing.Point(4, 23);
      this.vxEditFL16_22_FL.Margin = new System.Windows.Forms.Padding(4);
      this.vxEditFL16_22_FL.Name = "vxEditFL16_22_FL";
      this.vxEditFL16_22_FL.NeedBirthday = false;
      this.vxEditFL16_22_FL.NeedDUL = true;
      this.vxEditFL16_22_FL.NeedFIO = true;
      this.vxEditFL16_22_FL.NeedINN = false;
      this.vxEditFL16_22_FL.OGRNIPSubCaption = "";
      this.vxEditFL16_22_FL.ShowDolgn = false;
      this.vxEditFL16_22_FL.ShowINN = true;
      this.vxEditFL16_22_FL.ShowOGRNIP = false;
      this.vxEditFL16_22_FL.Size = new System.Drawing.Size(718, 579);
      this.vxEditFL16_22_FL.TabIndex = 11;
      // 
      // vxEditRecord3_2
      // 
      this.vxEditRecord3_2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.vxEditRecord3_2.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
      this.vxEditRecord3_2.BoldChild = false;
      this.vxEditRecord3_2.CanBeEmpty = true;
      this.vxEditRecord3_2.Colapsable = true;
      this.vxEditRecord3_2.Colapsed = true;
      this.vxEditRecord3_2.Controls.Add(this.vxEditRecord3_2_4);
      this.vxEditRecord3_2.Controls.Add(this.vxEditText3_2_3);
      this.vxEditRecord3_2.Controls.Add(this.vxEditText3_2_2);
      this.vxEditRecord3_2.Controls.Add(this.vxEditStringMask3_2_1);
      this.vxEditRecord3_2.CSRAutoIncrementField = null;
      this.vxEditRecord3_2.CSRCaption = "Доверительным управляющим является иностранное юридическое лицо";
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
      this.vxEditRecord3_2.CSRRecordFilterValue2 = null;
      this.vxEditRecord3_2.CSRRecordName = "IULObj.IUL";
      this.vxEditRecord3_2.CSRRecordType = "";
      this.vxEditRecord3_2.CSRScipGVxod = false;
      this.vxEditRecord3_2.CSRSkipValidate = false;
      this.vxEditRecord3_2.Dock = System.Windows.Forms.DockStyle.Top;
      this.vxEditRecord3_2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
      this.vxEditRecord3_2.Location = new System.Drawing.Point(22, 45);
      this.vxEditRecord3_2.Margin = new System.Windows.Forms.Padding(4);
      this.vxEditRecord3_2.Name = "vxEditRecord3_2";
      this.vxEditRecord3_2.Size = new System.Drawing.Size(722, 22);
      this.vxEditRecord3_2.TabIndex = 2;
      this.vxEditRecord3_2.TabStop = false;
      // 
      // vxEditRecord3_2_4
      // 
      this.vxEditRecord3_2_4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.vxEditRecord3_2_4.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
      this.vxEditRecord3_2_4.BoldChild = false;
      this.vxEditRecord3_2_4.CanBeEmpty = false;
      this.vxEditRecord3_2_4.Colapsable = false;
      this.vxEditRecord3_2_4.Colapsed = false;
      this.vxEditRecord3_2_4.Controls.Add(this.vxEditString3_2_43);
      this.vxEditRecord3_2_4.Controls.Add(this.vxEditString3_2_42);
      this.vxEditRecord3_2_4.Controls.Add(this.vxEditStringSprKode3_2_41);
      this.vxEditRecord3_2_4.CSRAutoIncrementField = null;
      this.vxEditRecord3_2_4.CSRCaption = "Cведения о регистрации в стране происхождения";
      this.vxEditRecord3_2_4.CSRCaptionInvisible = false;
      this.vxEditRecord3_2_4.CSRCaptionPoint = "";
      this.vxEditRecord3_2_4.CSRCaptionPointSkip = true;
      this.vxEditRecord3_2_4.CSRCaptionPointStart = 0;
      this.vxEditRecord3_2_4.CSRReadOnly = false;
      this.vxEditRecord3_2_4.CSRRecordFilterByParent = false;
      this.vxEditRecord3_2_4.CSRRecordFilterByParent2 = false;
      this.vxEditRecord3_2_4.CSRRecordFilterField = "";
      this.vxEditRecord3_2_4.CSRRecordFilterField2 = "";
      this.vxEditRecord3_2_4.CSRRecordFilterValue1 = 0;
      this.vxEditRecord3_2_4.CSRRecordFilterValue2 = "";
      this.vxEditRecord3_2_4.CSRRecordName = "";
      this.vxEditRecord3_2_4.CSRRecordType = "";
      this.vxEditRecord3_2_4.CSRScipGVxod = false;
      this.vxEditRecord3_2_4.CSRSkipValidate = false;
      this.vxEditRecord3_2_4.Dock = System.Windows.Forms.DockStyle.Top;
      this.vxEditRecord3_2_4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
      this.vxEditRecord3_2_4.Location = new System.Drawing.Point(4, 211);
      this.vxEditRecord3_2_4.Margin = new System.Windows.Forms.Padding(4);
      this.vxEditRecord3_2_4.Name = "vxEditRecord3_2_4";
      this.vxEditRecord3_2_4.Size = new System.Drawing.Size(718, 149);
      this.vxEditRecord3_2_4.TabIndex = 4;
      // 
      // vxEditString3_2_43
      // 
      this.vxEditString3_2_43.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.vxEditString3_2_43.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
      this.vxEditString3_2_43.CanBeEmpty = true;
      this.vxEditString3_2_43.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.vxEditString3_2_43.CSRCaption = "Код налогоплательщика \r\nв стране происхождения \r\nили аналог (при наличии) ";
      this.vxEditString3_2_43.CSRCaptionInvisible = false;
      this.vxEditString3_2_43.CSRCaptionPoint = "";
      this.vxEditString3_2_43.CSRReadOnly = false;
      this.vxEditString3_2_43.CSRRecordFieldName = "KodNP";
      this.vxEditString3_2_43.CSRRecordFilterByParent = false;
      this.vxEditString3_2_43.CSRRecordFilterByParent2 = false;
      this.vxEditString3_2_43.CSRRecordFilterField = null;
      this.vxEditString3_2_43.CSRRecordFilterField2 = "";
      this.vxEditString3_2_43.CSRRecordFilterValue1 = 0;
      this.vxEditString3_2_43.CSRRecordFilterValue2 = "";
      this.vxEditString3_2_43.CSRRecordName = "";
      this.vxEditString3_2_43.CSRRecordType = null;
      this.vxEditString3_2_43.CSRScipGVxod = false;
      this.vxEditString3_2_43.CSRSkipValidate = false;
      this.vxEditString3_2_43.Dock = System.Windows.Forms.DockStyle.Top;
      this.vxEditString3_2_43.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
      this.vxEditString3_2_43.Location = new System.Drawing.Point(4, 94);
      this.vxEditString3_2_43.Margin = new System.Windows.Forms.Padding(4);
      this.vxEditString3_2_43.MaxLen = 50;
      this.vxEditString3_2_43.Name = "vxEditString3_2_43";
      this.vxEditString3_2_43.Size = new System.Drawing.Size(714, 52);
      this.vxEditString3_2_43.TabIndex = 3;
      // 
      // vxEditString3_2_42
      // 
      this.vxEditString3_2_42.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.vxEditString3_2_42.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
      this.vxEditString3_2_42.CanBeEmpty = false;
      this.vxEditString3_2_42.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.vxEditString3_2_42.CSRCaption = "Регистрационный номер";
      this.vxEditString3_2_42.CSRCaptionInvisible = false;
      this.vxEditString3_2_42.CSRCaptionPoint = "";
      this.vxEditString3_2_42.CSRReadOnly = false;
      this.vxEditString3_2_42.CSRRecordFieldName = "RegNum";
      this.vxEditString3_2_42.CSRRecordFilterByParent = false;
      this.vxEditString3_2_42.CSRRecordFilterByParent2 = false;
      this.vxEditString3_2_42.CSRRecordFilterField = "";
      this.vxEditString3_2_42.CSRRecordFilterField2 = "";
      this.vxEditString3_2_42.CSRRecordFilterValue1 = 0;
      this.vxEditString3_2_42.CSRRecordFilterValue2 = null;
      this.vxEditString3_2_42.CSRRecordName = "";
      this.vxEditString3_2_42.CSRRecordType = null;
      this.vxEditString3_2_42.CSRScipGVxod = false;
      this.vxEditString3_2_42.CSRSkipValidate = false;
      this.vxEditString3_2_42.Dock = System.Windows.Forms.DockStyle.Top;
      this.vxEditString3_2_42.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
      this.vxEditString3_2_42.Location = new System.Drawing.Point(4, 67);
      this.vxEditString3_2_42.Margin = new System.Windows.Forms.Padding(4);
      this.vxEditString3_2_42.MaxLen = 70;
      this.vxEditString3_2_42.Name = "vxEditString3_2_42";
      this.vxEditString3_2_42.Size = new System.Drawing.Size(714, 27);
      this.vxEditString3_2_42.TabIndex = 2;
      // 
      // vxEditStringSprKode3_2_41
      // 
      this.vxEditStringSprKode3_2_41.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.vxEditStringSprKode3_2_41.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
      this.vxEditStringSprKode3_2_41.CanBeEmpty = false;
      this.vxEditStringSprKode3_2_41.CSRCaption = "Страна происхождения";
      this.vxEditStringSprKode3_2_41.CSRCaptionInvisible = false;
      this.vxEditStringSprKode3_2_41.CSRCaptionPoint = "";
      this.vxEditStringSprKode3_2_41.CSRDictKodeField = "Kod";
      this.vxEditStringSprKode3_2_41.CSRDictNameField = "Name";
      this.vxEditStringSprKode3_2_41.CSRDictNoAutoLoad = false;
      this.vxEditStringSprKode3_2_41.CSRReadOnly = false;
      this.vxEditStringSprKode3_2_41.CSRRecordFieldName = "IdOKSM";
      this.vxEditStringSprKode3_2_41.CSRRecordFilterByParent = false;
      this.vxEditStringSprKode3_2_41.CSRRecordFilterByParent2 = false;
      this.vxEditStringSprKode3_2_41.CSRRecordFilterField = null;
      this.vxEditStringSprKode3_2_41.CSRRecordFilterField2 = "";
      this.vxEditStringSprKode3_2_41.CSRRecordFilterValue1 = 0;
      this.vxEditStringSprKode3_2_41.CSRRecordFilterValue2 = "";
      this.vxEditStringSprKode3_2_41.CSRRecordName = "";
      this.vxEditStringSprKode3_2_41.CSRRecordType = null;
      this.vxEditStringSprKode3_2_41.CSRScipGVxod = false;
      this.vxEditStringSprKode3_2_41.CSRSkipValidate = false;
      this.vxEditStringSprKode3_2_41.Dock = System.Windows.Forms.DockStyle.Top;
      this.vxEditStringSprKode3_2_41.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204
          );
      this.vxEditStringSprKode3_2_41.InputMask = "nnn";
      this.vxEditStringSprKode3_2_41.Location = new System.Drawing.Point(4, 23);
      this.vxEditStringSprKode3_2_41.Margin = new System.Windows.Forms.Padding(4);
      this.vxEditStringSprKode3_2_41.Mask = "nnn";
      this.vxEditStringSprKode3_2_41.Name = "vxEditStringSprKode3_2_41";
      this.vxEditStringSprKode3_2_41.Size = new System.Drawing.Size(714, 44);
      this.vxEditStringSprKode3_2_41.TabIndex = 1;
      // 
      // vxEditText3_2_3
      // 
      this.vxEditText3_2_3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.vxEditText3_2_3.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
      this.vxEditText3_2_3.CanBeEmpty = false;
      this.vxEditText3_2_3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.vxEditText3_2_3.CSRCaption = "в латинской транскрипции";
      this.vxEditText3_2_3.CSRCaptionInvisible = false;
      this.vxEditText3_2_3.CSRCaptionPoint = "";
      this.vxEditText3_2_3.CSRReadOnly = false;
      this.vxEditText3_2_3.CSRRecordFieldName = "NameLat";
      this.vxEditText3_2_3.CSRRecordFilterByParent = false;
      this.vxEditText3_2_3.CSRRecordFilterByParent2 = false;
      this.vxEditText3_2_3.CSRRecordFilterField = "";
      this.vxEditText3_2_3.CSRRecordFilterField2 = "";
      this.vxEditText3_2_3.CSRRecordFilterValue1 = 0;
      this.vxEditText3_2_3.CSRRecordFilterValue2 = "";
      this.vxEditText3_2_3.CSRRecordName = "";
      this.vxEditText3_2_3.CSRRecordType = null;
      this.vxEditText3_2_3.CSRScipGVxod = false;
      this.vxEditText3_2_3.CSRSkipValidate = false;
      this.vxEditText3_2_3.Dock = System.Windows.Forms.DockStyle.Top;
      this.vxEditText3_2_3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204
          );
      this.vxEditText3_2_3.Location = new System.Drawing.Point(4, 141);
      this.vxEditText3_2_3.Margin = new System.Windows.Forms.Padding(4);
      this.vxEditText3_2_3.MaxLength = 1000;
      this.vxEditText3_2_3.Name = "vxEditText3_2_3";
      this.vxEditText3_2_3.Size = new System.Drawing.Size(718, 70);
      this.vxEditText3_2_3.TabIndex = 3;
      // 
      // vxEditText3_2_2
      // 
      this.vxEditText3_2_2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.vxEditText3_2_2.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
      this.vxEditText3_2_2.CanBeEmpty = false;
      this.vxEditText3_2_2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.vxEditText3_2_2.CSRCaption = "Полное наименование\r\nв русской транскрипции";
      this.vxEditText3_2_2.CSRCaptionInvisible = false;
      this.vxEditText3_2_2.CSRCaptionPoint = "";
      this.vxEditText3_2_2.CSRReadOnly = false;
      this.vxEditText3_2_2.CSRRecordFieldName = "NameP";
      this.vxEditText3_2_2.CSRRecordFilterByParent = false;
      this.vxEditText3_2_2.CSRRecordFilterByParent2 = false;
      this.vxEditText3_2_2.CSRRecordFilterField = "";
      this.vxEditText3_2_2.CSRRecordFilterField2 = "";
      this.vxEditText3_2_2.CSRRecordFilterValue1 = 0;
      this.vxEditText3_2_2.CSRRecordFilterValue2 = "";
      this.vxEditText3_2_2.CSRRecordName = "";
      this.vxEditText3_2_2.CSRRecordType = null;
      this.vxEditText3_2_2.CSRScipGVxod = false;
      this.vxEditText3_2_2.CSRSkipValidate = false;
      this.vxEditText3_2_2.Dock = System.Windows.Forms.DockStyle.Top;
      this.vxEditText3_2_2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204
          );
      this.vxEditText3_2_2.Location = new System.Drawing.Point(4, 56);
      this.vxEditText3_2_2.Margin = new System.Windows.Forms.Padding(4);
      this.vxEditText3_2_2.MaxLength = 1000;
      this.vxEditText3_2_2.Name = "vxEditText3_2_2";
      this.vxEditText3_2_2.Size = new System.Drawing.Size(718, 85);
      this.vxEditText3_2_2.TabIndex = 2;
      // 
      // vxEditStringMask3_2_1
      // 
      this.vxEditStringMask3_2_1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.vxEditStringMask3_2_1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
      this.vxEditStringMask3_2_1.CanBeEmpty = true;
      this.vxEditStringMask3_2_1.CSRCaption = "ИНН (при наличии)";
      this.vxEditStringMask3_2_1.CSRCaptionInvisible = false;
      this.vxEditStringMask3_2_1.CSRCaptionPoint = "";
      this.vxEditStringMask3_2_1.CSRReadOnly = false;
      this.vxEditStringMask3_2_1.CSRRecordFieldName = "INN";
      this.vxEditStringMask3_2_1.CSRRecordFilterByParent = false;
      this.vxEditStringMask3_2_1.CSRRecordFilterByParent2 = false;
      this.vxEditStringMask3_2_1.CSRRecordFilterField = "";
      this.vxEditStringMask3_2_1.CSRRecordFilterField2 = "";
      this.vxEditStringMask3_2_1.CSRRecordFilterValue1 = 0;
      this.vxEditStringMask3_2_1.CSRRecordFilterValue2 = null;
      this.vxEditStringMask3_2_1.CSRRecordName = "";
      this.vxEditStringMask3_2_1.CSRRecordType = "";
      this.vxEditStringMask3_2_1.CSRScipGVxod = false;
      this.vxEditStringMask3_2_1.CSRSkipValidate = false;
      this.vxEditStringMask3_2_1.Dock = System.Windows.Forms.DockStyle.Top;
      this.vxEditStringMask3_2_1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204
          );
      this.vxEditStringMask3_2_1.IncludeLiterals = true;
      this.vxEditStringMask3_2_1.InputMask = "nnnnnnnnnn";
      this.vxEditStringMask3_2_1.Location = new System.Drawing.Point(4, 23);
      this.vxEditStringMask3_2_1.Margin = new System.Windows.Forms.Padding(4);
      this.vxEditStringMask3_2_1.Mask = "nnnnnnnnnn";
      this.vxEditStringMask3_2_1.Name = "vxEditStringMask3_2_1";
      this.vxEditStringMask3_2_1.Size = new System.Drawing.Size(718, 33);
      this.vxEditStringMask3_2_1.TabIndex = 1;
      this.vxEditStringMask3_2_1.TextBoxLeft = 183;
      // 
      // vxEditSvedULEGRUL3_1
      // 
      this.vxEditSvedULEGRUL3_1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.vxEditSvedULEGRUL3_1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
      this.vxEditSvedULEGRUL3_1.BoldChild = false;
      this.vxEditSvedULEGRUL3_1.CanBeEmpty = true;
      this.vxEditSvedULEGRUL3_1.Colapsable = true;
      this.vxEditSvedULEGRUL3_1.Colapsed = true;
      this.vxEditSvedULEGRUL3_1.CSRAutoIncrementField = "";
      this.vxEditSvedULEGRUL3_1.CSRCaption = "Доверительным управляющим является российское юридическое лицо";
      this.vxEditSvedULEGRUL3_1.CSRCaptionInvisible = false;
      this.vxEditSvedULEGRUL3_1.CSRCaptionPoint = "";
      this.vxEditSvedULEGRUL3_1.CSRCaptionPointSkip = true;
      this.vxEditSvedULEGRUL3_1.CSRCaptionPointStart = 0;
      this.vxEditSvedULEGRUL3_1.CSRReadOnly = false;
      this.vxEditSvedULEGRUL3_1.CSRRecordFilterByParent = false;
      this.vxEditSvedULEGRUL3_1.CSRRecordFilterByParent2 = false;
      this.vxEditSvedULEGRUL3_1.CSRRecordFilterField = "";
      this.vxEditSvedULEGRUL3_1.CSRRecordFilterField2 = "";
      this.vxEditSvedULEGRUL3_1.CSRRecordFilterValue1 = 0;
      this.vxEditSvedULEGRUL3_1.CSRRecordFilterValue2 = "";
      this.vxEditSvedULEGRUL3_1.CSRRecordName = "RULObj.RUL";
      this.vxEditSvedULEGRUL3_1.CSRRecordType = "";
      this.vxEditSvedULEGRUL3_1.CSRScipGVxod = false;
      this.vxEditSvedULEGRUL3_1.CSRSkipValidate = false;
      this.vxEditSvedULEGRUL3_1.Dock = System.Windows.Forms.DockStyle.Top;
      this.vxEditSvedULEGRUL3_1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204
          );
      this.vxEditSvedULEGRUL3_1.Location = new System.Drawing.Point(22, 23);
      this.vxEditSvedULEGRUL3_1.Margin = new System.Windows.Forms.Padding(4);
      this.vxEditSvedULEGRUL3_1.Name = "vxEditSvedULEGRUL3_1";
      this.vxEditSvedULEGRUL3_1.NameCaption = "Полное наименование на русском языке";
      this.vxEditSvedULEGRUL3_1.NeedINN = true;
      this.vxEditSvedULEGRUL3_1.NeedOGRN = true;
      this.vxEditSvedULEGRUL3_1.ShowName = false;
      this.vxEditSvedULEGRUL3_1.Size = new System.Drawing.Size(722, 22);
      this.vxEditSvedULEGRUL3_1.TabIndex = 1;
      this.vxEditSvedULEGRUL3_1.TabStop = false;
      // 
      // vxEditRecord2
      // 
      this.vxEditRecord2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.vxEditRecord2.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
      this.vxEditRecord2.BoldChild = false;
      this.vxEditRecord2.CanBeEmpty = false;
      this.vxEditRecord2.Colapsable = false;
      this.vxEditRecord2.Colapsed = false;
      this.vxEditRecord2.Controls.Add(this.vxEditRecord21_FL);
      this.vxEditRecord2.Controls.Add(this.vxEditRecord1);
      this.vxEditRecord2.Controls.Add(this.vxEditRecord2_2);
      this.vxEditRecord2.Controls.Add(this.vxEditSvedULEGRULName2_1);
      this.vxEditRecord2.Controls.Add(this.vxEditBase2);
      this.vxEditRecord2.CSRAutoIncrementField = null;
      this.vxEditRecord2.CSRCaption = "Сведения о доверительном управляющем, содержащиеся в ЕГРЮЛ\r\n";
      this.vxEditRecord2.CSRCaptionInvisible = false;
      this.vxEditRecord2.CSRCaptionPoint = "1.1";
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
      this.vxEditRecord2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204
          );
      this.vxEditRecord2.Location = new System.Drawing.Point(14, 167);
      this.vxEditRecord2.Margin = new System.Windows.Forms.Padding(4);
      this.vxEditRecord2.Name = "vxEditRecord2";
      this.vxEditRecord2.Size = new System.Drawing.Size(744, 497);
      this.vxEditRecord2.TabIndex = 7;
      // 
      // vxEditRecord1
      // 
      this.vxEditRecord1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.vxEditRecord1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
      this.vxEditRecord1.BoldChild = false;
      this.vxEditRecord1.CanBeEmpty = true;
      this.vxEditRecord1.Colapsable = false;
      this.vxEditRecord1.Colapsed = false;
      this.vxEditRecord1.Controls.Add(this.vxEditStringDouble2);
      this.vxEditRecord1.CSRAutoIncrementField = null;
      this.vxEditRecord1.CSRCaption = "Доверительным управляющим является индивидуальный предприниматель";
      this.vxEditRecord1.CSRCaptionInvisible = false;
      this.vxEditRecord1.CSRCaptionPoint = "";
      this.vxEditRecord1.CSRCaptionPointSkip = true;
      this.vxEditRecord1.CSRCaptionPointStart = 0;
      this.vxEditRecord1.CSRReadOnly = false;
      this.vxEditRecord1.CSRRecordFilterByParent = false;
      this.vxEditRecord1.CSRRecordFilterByParent2 = false;
      this.vxEditRecord1.CSRRecordFilterField = "";
      this.vxEditRecord1.CSRRecordFilterField2 = "";
      this.vxEditRecord1.CSRRecordFilterValue1 = 0;
      this.vxEditRecord1.CSRRecordFilterValue2 = "";
      this.vxEditRecord1.CSRRecordName = "FLBef";
      this.vxEditRecord1.CSRRecordType = "";
      this.vxEditRecord1.CSRScipGVxod = false;
      this.vxEditRecord1.CSRSkipValidate = false;
      this.vxEditRecord1.Dock = System.Windows.Forms.DockStyle.Top;
      this.vxEditRecord1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204
          );
      this.vxEditRecord1.Location = new System.Drawing.Point(22, 278);
      this.vxEditRecord1.Margin = new System.Windows.Forms.Padding(4);
      this.vxEditRecord1.Name = "vxEditRecord1";
      this.vxEditRecord1.Size = new System.Drawing.Size(722, 55);
      this.vxEditRecord1.TabIndex = 84;
      // 
      // vxEditStringDouble2
      // 
      this.vxEditStringDouble2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.vxEditStringDouble2.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
      this.vxEditStringDouble2.CanBeEmpty = false;
      this.vxEditStringDouble2.CanBeEmpty1 = false;
      this.vxEditStringDouble2.CanBeEmpty2 = false;
      this.vxEditStringDouble2.CSRCaption = "ОГРНИП";
      this.vxEditStringDouble2.CSRCaption2 = "ИНН";
      this.vxEditStringDouble2.CSRCaptionInvisible = false;
      this.vxEditStringDouble2.CSRCaptionPoint = "";
      this.vxEditStringDouble2.CSRReadOnly = false;
      this.vxEditStringDouble2.CSRRecordField2Name = "INNIP";
      this.vxEditStringDouble2.CSRRecordFieldName = "OGRNIP";
      this.vxEditStringDouble2.CSRRecordFilterByParent = false;
      this.vxEditStringDouble2.CSRRecordFilterByParent2 = false;
      this.vxEditStringDouble2.CSRRecordFilterField = "";
      this.vxEditStringDouble2.CSRRecordFilterField2 = "";
      this.vxEditStringDouble2.CSRRecordFilterValue1 = 0;
      this.vxEditStringDouble2.CSRRecordFilterValue2 = null;
      this.vxEditStringDouble2.CSRRecordName = "";
      this.vxEditStringDouble2.CSRRecordType = null;
      this.vxEditStringDouble2.CSRScipGVxod = false;
      this.vxEditStringDouble2.CSRSkipValidate = false;
      this.vxEditStringDouble2.Dock = System.Windows.Forms.DockStyle.Top;
      this.vxEditStringDouble2.FirstLen = 15;
      this.vxEditStringDouble2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204
          );
      this.vxEditStringDouble2.Location = new System.Drawing.Point(4, 23);
      this.vxEditStringDouble2.Margin = new System.Windows.Forms.Padding(4);
      this.vxEditStringDouble2.Name = "vxEditStringDouble2";
      this.vxEditStringDouble2.SecondLen = 12;
      this.vxEditStringDouble2.Size = new System.Drawing.Size(718, 29);
      this.vxEditStringDouble2.TabIndex = 5;
      // 
      // vxEditRecord21_FL
      // 
      this.vxEditRecord21_FL.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.vxEditRecord21_FL.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
      this.vxEditRecord21_FL.BoldChild = false;
      this.vxEditRecord21_FL.CanBeEmpty = true;
      this.vxEditRecord21_FL.Colapsable = false;
      this.vxEditRecord21_FL.Colapsed = false;
      this.vxEditRecord21_FL.Controls.Add(this.vxEditFLSmall21_RUL);
      this.vxEditRecord21_FL.CSRAutoIncrementField = null;
      this.vxEditRecord21_FL.CSRCaption = "Доверительным управляющим является физическое лицо";
      this.vxEditRecord21_FL.CSRCaptionInvisible = false;
      this.vxEditRecord21_FL.CSRCaptionPoint = "";
      this.vxEditRecord21_FL.CSRCaptionPointSkip = true;
      this.vxEditRecord21_FL.CSRCaptionPointStart = 0;
      this.vxEditRecord21_FL.CSRReadOnly = false;
      this.vxEditRecord21_FL.CSRRecordFilterByParent = false;
      this.vxEditRecord21_FL.CSRRecordFilterByParent2 = false;
      this.vxEditRecord21_FL.CSRRecordFilterField = "";
      this.vxEditRecord21_FL.CSRRecordFilterField2 = "";
      this.vxEditRecord21_FL.CSRRecordFilterValue1 = 0;
      this.vxEditRecord21_FL.CSRRecordFilterValue2 = "";
      this.vxEditRecord21_FL.CSRRecordName = "FLBef";
      this.vxEditRecord21_FL.CSRRecordType = "";
      this.vxEditRecord21_FL.CSRScipGVxod = false;
      this.vxEditRecord21_FL.CSRSkipValidate = false;
      this.vxEditRecord21_FL.Dock = System.Windows.Forms.DockStyle.Top;
      this.vxEditRecord21_FL.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204
          );
      this.vxEditRecord21_FL.Location = new System.Drawing.Point(22, 333);
      this.vxEditRecord21_FL.Margin = new System.Windows.Forms.Padding(4);
      this.vxEditRecord21_FL.Name = "vxEditRecord21_FL";
      this.vxEditRecord21_FL.Size = new System.Drawing.Size(722, 161);
      this.vxEditRecord21_FL.TabIndex = 80;
      // 
      // vxEditFLSmall21_RUL
      // 
      this.vxEditFLSmall21_RUL.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.vxEditFLSmall21_RUL.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
      this.vxEditFLSmall21_RUL.BoldChild = false;
      this.vxEditFLSmall21_RUL.CanBeEmpty = false;
      this.vxEditFLSmall21_RUL.Colapsable = false;
      this.vxEditFLSmall21_RUL.Colapsed = false;
      this.vxEditFLSmall21_RUL.CSRAutoIncrementField = null;
      this.vxEditFLSmall21_RUL.CSRCaption = "Фамилия, имя, отчество на русском языке";
      this.vxEditFLSmall21_RUL.CSRCaptionInvisible = false;
      this.vxEditFLSmall21_RUL.CSRCaptionPoint = "";
      this.vxEditFLSmall21_RUL.CSRCaptionPointSkip = false;
      this.vxEditFLSmall21_RUL.CSRCaptionPointStart = 0;
      this.vxEditFLSmall21_RUL.CSRReadOnly = false;
      this.vxEditFLSmall21_RUL.CSRRecordFilterByParent = false;
      this.vxEditFLSmall21_RUL.CSRRecordFilterByParent2 = false;
      this.vxEditFLSmall21_RUL.CSRRecordFilterField = "";
      this.vxEditFLSmall21_RUL.CSRRecordFilterField2 = "";
      this.vxEditFLSmall21_RUL.CSRRecordFilterValue1 = 0;
      this.vxEditFLSmall21_RUL.CSRRecordFilterValue2 = "";
      this.vxEditFLSmall21_RUL.CSRRecordName = "";
      this.vxEditFLSmall21_RUL.CSRRecordType = "";
      this.vxEditFLSmall21_RUL.CSRScipGVxod = false;
      this.vxEditFLSmall21_RUL.CSRSkipValidate = false;
      this.vxEditFLSmall21_RUL.Dock = System.Windows.Forms.DockStyle.Top;
      this.vxEditFLSmall21_RUL.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204
          );
      this.vxEditFLSmall21_RUL.Location = new System.Drawing.Point(4, 23);
      this.vxEditFLSmall21_RUL.Margin = new System.Windows.Forms.Padding(4);
      this.vxEditFLSmall21_RUL.Name = "vxEditFLSmall21_RUL";
      this.vxEditFLSmall21_RUL.Size = new System.Drawing.Size(718, 135);
      this.vxEditFLSmall21_RUL.TabIndex = 8;
      // 
      // vxEditRecord2_2
      // 
      this.vxEditRecord2_2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.vxEditRecord2_2.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
      this.vxEditRecord2_2.BoldChild = false;
      this.vxEditRecord2_2.CanBeEmpty = true;
      this.vxEditRecord2_2.Colapsable = false;
      this.vxEditRecord2_2.Colapsed = false;
      this.vxEditRecord2_2.Controls.Add(this.vxEditStringSprKode2_2_3);
      this.vxEditRecord2_2.Controls.Add(this.vxEditText2_2_2);
      this.vxEditRecord2_2.Controls.Add(this.vxEditStringMask2_2_1);
      this.vxEditRecord2_2.CSRAutoIncrementField = null;
      this.vxEditRecord2_2.CSRCaption = "Доверительным управляющим является иностранное юридическое лицо";
      this.vxEditRecord2_2.CSRCaptionInvisible = false;
      this.vxEditRecord2_2.CSRCaptionPoint = "";
      this.vxEditRecord2_2.CSRCaptionPointSkip = true;
      this.vxEditRecord2_2.CSRCaptionPointStart = 0;
      this.vxEditRecord2_2.CSRReadOnly = false;
      this.vxEditRecord2_2.CSRRecordFilterByParent = false;
      this.vxEditRecord2_2.CSRRecordFilterByParent2 = false;
      this.vxEditRecord2_2.CSRRecordFilterField = "";
      this.vxEditRecord2_2.CSRRecordFilterField2 = "";
      this.vxEditRecord2_2.CSRRecordFilterValue1 = 0;
      this.vxEditRecord2_2.CSRRecordFilterValue2 = null;
      this.vxEditRecord2_2.CSRRecordName = "IULBef";
      this.vxEditRecord2_2.CSRRecordType = "";
      this.vxEditRecord2_2.CSRScipGVxod = false;
      this.vxEditRecord2_2.CSRSkipValidate = false;
      this.vxEditRecord2_2.Dock = System.Windows.Forms.DockStyle.Top;
      this.vxEditRecord2_2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204
          );
      this.vxEditRecord2_2.Location = new System.Drawing.Point(22, 121);
      this.vxEditRecord2_2.Margin = new System.Windows.Forms.Padding(4);
      this.vxEditRecord2_2.Name = "vxEditRecord2_2";
      this.vxEditRecord2_2.Size = new System.Drawing.Size(722, 157);
      this.vxEditRecord2_2.TabIndex = 3;
      // 
      // vxEditStringSprKode2_2_3
      // 
      this.vxEditStringSprKode2_2_3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.vxEditStringSprKode2_2_3.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
      this.vxEditStringSprKode2_2_3.CanBeEmpty = false;
      this.vxEditStringSprKode2_2_3.CSRCaption = "Код страны \r\nпроисхождения";
      this.vxEditStringSprKode2_2_3.CSRCaptionInvisible = false;
      this.vxEditStringSprKode2_2_3.CSRCaptionPoint = "";
      this.vxEditStringSprKode2_2_3.CSRDictKodeField = "Kod";
      this.vxEditStringSprKode2_2_3.CSRDictNameField = "Name";
      this.vxEditStringSprKode2_2_3.CSRDictNoAutoLoad = false;
      this.vxEditStringSprKode2_2_3.CSRReadOnly = false;
      this.vxEditStringSprKode2_2_3.CSRRecordFieldName = "IdOKSM";
      this.vxEditStringSprKode2_2_3.CSRRecordFilterByParent = false;
      this.vxEditStringSprKode2_2_3.CSRRecordFilterByParent2 = false;
      this.vxEditStringSprKode2_2_3.CSRRecordFilterField = "";
      this.vxEditStringSprKode2_2_3.CSRRecordFilterField2 = "";
      this.vxEditStringSprKode2_2_3.CSRRecordFilterValue1 = 0;
      this.vxEditStringSprKode2_2_3.CSRRecordFilterValue2 = null;
      this.vxEditStringSprKode2_2_3.CSRRecordName = "";
      this.vxEditStringSprKode2_2_3.CSRRecordType = null;
      this.vxEditStringSprKode2_2_3.CSRScipGVxod = false;
      this.vxEditStringSprKode2_2_3.CSRSkipValidate = false;
      this.vxEditStringSprKode2_2_3.Dock = System.Windows.Forms.DockStyle.Top;
      this.vxEditStringSprKode2_2_3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204
          );
      this.vxEditStringSprKode2_2_3.InputMask = "nnn";
      this.vxEditStringSprKode2_2_3.Location = new System.Drawing.Point(4, 117);
      this.vxEditStringSprKode2_2_3.Margin = new System.Windows.Forms.Padding(4);
      this.vxEditStringSprKode2_2_3.Mask = "nnn";
      this.vxEditStringSprKode2_2_3.Name = "vxEditStringSprKode2_2_3";
      this.vxEditStringSprKode2_2_3.Size = new System.Drawing.Size(718, 37);
      this.vxEditStringSprKode2_2_3.TabIndex = 7;
      // 
      // vxEditText2_2_2
      // 
      this.vxEditText2_2_2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.vxEditText2_2_2.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
      this.vxEditText2_2_2.CanBeEmpty = false;
      this.vxEditText2_2_2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.vxEditText2_2_2.CSRCaption = "Полное наименование в русской транскрипции";
      this.vxEditText2_2_2.CSRCaptionInvisible = false;
      this.vxEditText2_2_2.CSRCaptionPoint = "";
      this.vxEditText2_2_2.CSRReadOnly = false;
      this.vxEditText2_2_2.CSRRecordFieldName = "NameP";
      this.vxEditText2_2_2.CSRRecordFilterByParent = false;
      this.vxEditText2_2_2.CSRRecordFilterByParent2 = false;
      this.vxEditText2_2_2.CSRRecordFilterField = "";
      this.vxEditText2_2_2.CSRRecordFilterField2 = "";
      this.vxEditText2_2_2.CSRRecordFilterValue1 = 0;
      this.vxEditText2_2_2.CSRRecordFilterValue2 = null;
      this.vxEditText2_2_2.CSRRecordName = "";
      this.vxEditText2_2_2.CSRRecordType = null;
      this.vxEditText2_2_2.CSRScipGVxod = false;
      this.vxEditText2_2_2.CSRSkipValidate = false;
      this.vxEditText2_2_2.Dock = System.Windows.Forms.DockStyle.Top;
      this.vxEditText2_2_2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204
          );
      this.vxEditText2_2_2.Location = new System.Drawing.Point(4, 56);
      this.vxEditText2_2_2.Margin = new System.Windows.Forms.Padding(4);
      this.vxEditText2_2_2.MaxLength = 1000;
      this.vxEditText2_2_2.Name = "vxEditText2_2_2";
      this.vxEditText2_2_2.Size = new System.Drawing.Size(718, 61);
      this.vxEditText2_2_2.TabIndex = 6;
      // 
      // vxEditStringMask2_2_1
      // 
      this.vxEditStringMask2_2_1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.vxEditStringMask2_2_1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
      this.vxEditStringMask2_2_1.CanBeEmpty = true;
      this.vxEditStringMask2_2_1.CSRCaption = "ИНН (при наличии)";
      this.vxEditStringMask2_2_1.CSRCaptionInvisible = false;
      this.vxEditStringMask2_2_1.CSRCaptionPoint = "";
      this.vxEditStringMask2_2_1.CSRReadOnly = false;
      this.vxEditStringMask2_2_1.CSRRecordFieldName = "INN";
      this.vxEditStringMask2_2_1.CSRRecordFilterByParent = false;
      this.vxEditStringMask2_2_1.CSRRecordFilterByParent2 = false;
      this.vxEditStringMask2_2_1.CSRRecordFilterField = "";
      this.vxEditStringMask2_2_1.CSRRecordFilterField2 = "";
      this.vxEditStringMask2_2_1.CSRRecordFilterValue1 = 0;
      this.vxEditStringMask2_2_1.CSRRecordFilterValue2 = null;
      this.vxEditStringMask2_2_1.CSRRecordName = "";
      this.vxEditStringMask2_2_1.CSRRecordType = "";
      this.vxEditStringMask2_2_1.CSRScipGVxod = false;
      this.vxEditStringMask2_2_1.CSRSkipValidate = false;
      this.vxEditStringMask2_2_1.Dock = System.Windows.Forms.DockStyle.Top;
      this.vxEditStringMask2_2_1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204
          );
      this.vxEditStringMask2_2_1.IncludeLiterals = true;
      this.vxEditStringMask2_2_1.InputMask = "nnnnnnnnnn";
      this.vxEditStringMask2_2_1.Location = new System.Drawing.Point(4, 23);
      this.vxEditStringMask2_2_1.Margin = new System.Windows.Forms.Padding(4);
      this.vxEditStringMask2_2_1.Mask = "nnnnnnnnnn";
      this.vxEditStringMask2_2_1.Name = "vxEditStringMask2_2_1";
      this.vxEditStringMask2_2_1.Size = new System.Drawing.Size(718, 33);
      this.vxEditStringMask2_2_1.TabIndex = 5;
      this.vxEditStringMask2_2_1.TextBoxLeft = 183;
      // 
      // vxEditSvedULEGRULName2_1
      // 
      this.vxEditSvedULEGRULName2_1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.vxEditSvedULEGRULName2_1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
      this.vxEditSvedULEGRULName2_1.BoldChild = false;
      this.vxEditSvedULEGRULName2_1.CanBeEmpty = true;
      this.vxEditSvedULEGRULName2_1.Colapsable = false;
      this.vxEditSvedULEGRULName2_1.Colapsed = false;
      this.vxEditSvedULEGRULName2_1.Controls.Add(this.button2);
      this.vxEditSvedULEGRULName2_1.CSRAutoIncrementField = null;
      this.vxEditSvedULEGRULName2_1.CSRCaption = "Доверительным управляющим является российское юридическое лицо";
      this.vxEditSvedULEGRULName2_1.CSRCaptionInvisible = false;
      this.vxEditSvedULEGRULName2_1.CSRCaptionPoint = "";
      this.vxEditSvedULEGRULName2_1.CSRCaptionPointSkip = true;
      this.vxEditSvedULEGRULName2_1.CSRCaptionPointStart = 0;
      this.vxEditSvedULEGRULName2_1.CSRReadOnly = false;
      this.vxEditSvedULEGRULName2_1.CSRRecordFilterByParent = false;
      this.vxEditSvedULEGRULName2_1.CSRRecordFilterByParent2 = false;
      this.vxEditSvedULEGRULName2_1.CSRRecordFilterField = "";
      this.vxEditSvedULEGRULName2_1.CSRRecordFilterField2 = "";
      this.vxEditSvedULEGRULName2_1.CSRRecordFilterValue1 = 0;
      this.vxEditSvedULEGRULName2_1.CSRRecordFilterValue2 = "";
      this.vxEditSvedULEGRULName2_1.CSRRecordName = "RULBef";
      this.vxEditSvedULEGRULName2_1.CSRRecordType = "";
      this.vxEditSvedULEGRULName2_1.CSRScipGVxod = false;
      this.vxEditSvedULEGRULName2_1.CSRSkipValidate = false;
      this.vxEditSvedULEGRULName2_1.Dock = System.Windows.Forms.DockStyle.Top;
      this.vxEditSvedULEGRULName2_1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204
          );
      this.vxEditSvedULEGRULName2_1.Location = new System.Drawing.Point(22, 40);
      this.vxEditSvedULEGRULName2_1.Margin = new System.Windows.Forms.Padding(4);
      this.vxEditSvedULEGRULName2_1.Name = "vxEditSvedULEGRULName2_1";
      this.vxEditSvedULEGRULName2_1.NameCaption = "Полное наименование на русском языке";
      this.vxEditSvedULEGRULName2_1.NeedINN = true;
      this.vxEditSvedULEGRULName2_1.NeedOGRN = true;
      this.vxEditSvedULEGRULName2_1.ShowName = false;
      this.vxEditSvedULEGRULName2_1.Size = new System.Drawing.Size(722, 81);
      this.vxEditSvedULEGRULName2_1.TabIndex = 2;
      // 
      // button2
      // 
      this.button2.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
      this.button2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204
          );
      this.button2.Location = new System.Drawing.Point(579, 0);
      this.button2.Name = "button2";
      this.button2.Size = new System.Drawing.Size(140, 22);
      this.button2.TabIndex = 49;
      this.button2.Text = "Выбрать из реестра";
      this.button2.UseVisualStyleBackColor = true;
      this.button2.Visible = false;
      // 
      // vxEditBase2
      // 
      this.vxEditBase2.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
      this.vxEditBase2.CanBeEmpty = true;
      this.vxEditBase2.CSRCaption = "(для значений 2 и 3 подпункта 7.1 настоящего листа Г заявления)";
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
      this.vxEditBase2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204
          );
      this.vxEditBase2.Location = new System.Drawing.Point(22, 23);
      this.vxEditBase2.Margin = new System.Windows.Forms.Padding(4);
      this.vxEditBase2.Name = "vxEditBase2";
      this.vxEditBase2.Size = new System.Drawing.Size(722, 17);
      this.vxEditBase2.TabIndex = 61;
      this.vxEditBase2.TabStop = false;
      // 
      // TrustManagerForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
      this.Controls.Add(this.vxEditRecord3);
      this.Controls.Add(this.vxEditRecord2);
      this.Controls.Add(this.vxEditCase1);
      this.Controls.Add(this.vxEditCase0);
      this.CSRCaption = "Сведения о доверительном управляющем";
      this.CSRRecordFilterField = "IdVidObj";
      this.CSRRecordFilterField2 = "Num";
      this.CSRRecordFilterValue1 = 670;
      this.CSRRecordFilterValue2 = "1";
      this.CSRRecordName = "Uchr";
      this.CSRRecordType = "CSRObjectUL";
      this.Name = "TrustManagerForm";
      this.Size = new System.Drawing.Size(758, 781);
      this.Controls.SetChildIndex(this.vxEditCase0, 0);
      this.Controls.SetChildIndex(this.vxEditCase1, 0);
      this.Controls.SetChildIndex(this.lCaption, 0);
      this.Controls.SetChildIndex(this.checkBox1, 0);
      this.Controls.SetChildIndex(this.lPoint, 0);
      this.Controls.SetChildIndex(this.vxEditRecord2, 0);
      this.Controls.SetChildIndex(this.vxEditRecord3, 0);
      this.vxEditRecord3.ResumeLayout(false);
      this.vxEditRecord3.PerformLayout();
      this.vxEditRecord4.ResumeLayout(false);
      this.vxEditRecord4.PerformLayout();
      this.vxEditRecord22_FL.ResumeLayout(false);
      this.vxEditRecord22_FL.PerformLayout();
      this.vxEditRecord3_2.ResumeLayout(false);
      this.vxEditRecord3_2.PerformLayout();
      this.vxEditRecord3_2_4.ResumeLayout(false);
      this.vxEditRecord3_2_4.PerformLayout();
      this.vxEditRecord2.ResumeLayout(false);
      this.vxEditRecord2.PerformLayout();
      this.vxEditRecord1.ResumeLayout(false);
      this.vxEditRecord1.PerformLayout();
      this.vxEditRecord21_FL.ResumeLayout(false);
      this.vxEditRecord21_FL.PerformLayout();
      this.vxEditRecord2_2.ResumeLayout(false);
      this.vxEditRecord2_2.PerformLayout();
      this.vxEditSvedULEGRULName2_1.ResumeLayout(false);
      this.vxEditSvedULEGRULName2_1.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion

    #region Реквизиты

    /// <summary>
    /// Carries the ValidatorProperty attribute. Both accessors simply read and write _ListName.
    /// </summary>
    [ValidatorProperty]
    public string ListName
    {
      get
      {
        return _ListName;
      }
      set
      {
        _ListName = value;
      }
    }
    #endregion

    /// <summary>
    /// This default matches the sheet letter quoted in vxEditBase2's caption.
    /// </summary>
    private string _ListName = "Г";
    /// <summary>
    /// Does nothing but call InitializeComponent, so every binding and filter comes from the values
    /// set there.
    /// </summary>
    public TrustManagerForm()
    {
      InitializeComponent();
    }
  }
}
