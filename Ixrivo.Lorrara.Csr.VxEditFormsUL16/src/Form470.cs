/*
 * A WinForms edit form for a legal entity's registry data. Its title page shows read-only OGRN,
 * INN and full name fields next to editable full and short names, and three tabs hold a foreign
 * founders list, submitted documents and comments. UpdateControl switches the founders tab on or
 * off from the GVxod registration type, then defers to the base update. Validator builds its
 * validator lazily under the key "R470".
 */
#region using ...

using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.VxEditControls16;
using Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls;
using Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList;

#endregion

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16
{
  /// <summary>
  /// Форма заполнения данных по 470-ФЗ (Иностранный учредитель)
  /// </summary>
  public class Form470 : VxEditForm
  {
    /// <summary>
    /// Built on first access and cached in _validator. The key matches the form's Name, "R470", set
    /// in InitializeComponent.
    /// </summary>
    protected override Ixrivo.Lorrara.Csr.CsrValidate.IValidator Validator => _validator ?? (_validator = FormValidator.Create(this, "R470"));
    private System.ComponentModel.IContainer components;
    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
    private VxEditControls16.VxEditListDoc vxEditListDoc1;
    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
    /// <summary>
    /// Bound to "Uchr" records, with its filters set to IdStatus 3 and IdVidObj "2" in
    /// InitializeComponent.
    /// </summary>
    private FormList.VxListUL470 vxListUL4701;
    private VxEditRecord vxEditRecord3;
    private Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditGRN eOgrn;
    private VxEditINN eInn;
    private VxEditText eNamep;
    private VxEditRecord vxEditRecord2;
    private VxEditText EditNameUL1;
    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
    private VxComment vxComment1;
    private VxEditRecord vxEditBase1;
    private VxEditText vEsSortName1;

    /// <summary>
    /// Конструктор
    /// </summary>
    public Form470()
    {
      // UpdateControl needs ultraTabPageControl3, which is created here, so this call must come
      // first.
      InitializeComponent();
    }

    /// <summary>
    /// Обновление контрола
    /// </summary>
    /// <returns></returns>
    public override bool UpdateControl()
    {
      // With no GVxod, the founders tab keeps its previous enabled state.
      if (GVxod != null)
      {
        // Registration types not listed here leave the founders tab as it was, because there is no
        // default branch.
        switch (GVxod.IdVidReg.Value)
        {
          case 124061:
          case 124071:
            // Only these two registration types allow editing the foreign founders list.
            ultraTabPageControl3.Enabled = true;
            break;
          // Disabling the tab page also blocks input to vxListUL4701, because WinForms disables
          // the children of a disabled control.
          case 124081:
          case 143211:
            ultraTabPageControl3.Enabled = false;
            break;
        }
      }

      // The tab state is set before the base update runs, so the base always sees the current
      // enabled state.
      return base.UpdateControl();
    }

    /// <summary>
    /// Очистка ресурсов
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // Only dispose managed components on an explicit Dispose, not from the finalizer.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      // Runs on both paths, so the base class can release its own resources whether or not
      // disposing is true.
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the title page and three tabs: founders, documents and comments.
    /// </summary>
    private void InitializeComponent()
    {
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook13 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
      Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook14 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
      this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.vxListUL4701 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList.VxListUL470();
      this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.vxEditListDoc1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditListDoc();
      this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.vxComment1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxComment();
      this.vxEditRecord3 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
      this.eNamep = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditText();
      this.eInn = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditINN();
      this.eOgrn = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditGRN();
      this.vxEditRecord2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
      this.vxEditBase1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
      this.vEsSortName1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditText();
      this.EditNameUL1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditText();
      ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
      this.tabControl.SuspendLayout();
      this.vxEditMainList.Panel.ClientArea.SuspendLayout();
      this.vxEditMainList.Panel.SuspendLayout();
      this.vxEditMainList.SuspendLayout();
      this.ultraTabPageControl3.SuspendLayout();
      this.vxListUL4701.Panel.SuspendLayout();
      this.vxListUL4701.SuspendLayout();
      this.ultraTabPageControl2.SuspendLayout();
      this.vxEditListDoc1.Panel.SuspendLayout();
      this.vxEditListDoc1.SuspendLayout();
      this.ultraTabPageControl4.SuspendLayout();
      this.vxEditRecord3.SuspendLayout();
      this.vxEditRecord2.SuspendLayout();
      this.vxEditBase1.SuspendLayout();
      this.SuspendLayout();
      // 
      // tabControl
      // 
      this.tabControl.Controls.Add(this.ultraTabPageControl2);
      this.tabControl.Controls.Add(this.ultraTabPageControl3);
      this.tabControl.Controls.Add(this.ultraTabPageControl4);
      this.tabControl.Margin = new System.Windows.Forms.Padding(4);
      this.tabControl.Size = new System.Drawing.Size(1011, 695);
      this.tabControl.TabPageMargins.ForceSerialization = true;
      appearance1.FontData.BoldAsString = "False";
      ultraTab2.Appearance = appearance1;
      ultraTab2.TabPage = this.ultraTabPageControl3;
      ultraTab2.Text = "Иностр.учр";
      appearance3.FontData.BoldAsString = "False";
      ultraTab3.Appearance = appearance3;
      ultraTab3.TabPage = this.ultraTabPageControl2;
      ultraTab3.Text = "Документы";
      appearance4.FontData.BoldAsString = "False";
      ultraTab4.Appearance = appearance4;
      ultraTab4.TabPage = this.ultraTabPageControl4;
      ultraTab4.Text = "Комментарии";
      this.tabControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab2,
            ultraTab3,
            ultraTab4});
      this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl4, 0);
      this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl3, 0);
      this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl2, 0);
      // 
      // vxEditMainList
      // 
      this.vxEditMainList.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
      this.vxEditMainList.CSRCaption = "Внесение в ЕГРЮЛ сведений на основании исполнения требований \r\nФедерального закон" +
    "а от 04.08.2023 № 470-ФЗ";
      this.vxEditMainList.CSRRecordType = "CSRObjectUL";
      this.vxEditMainList.Margin = new System.Windows.Forms.Padding(5);
      // 
      // vxEditMainList.Panel.ClientArea
      // 
      this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditRecord2);
      this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditRecord3);
      this.vxEditMainList.Panel.Location = new System.Drawing.Point(0, 40);
      this.vxEditMainList.Panel.Size = new System.Drawing.Size(1007, 629);
      this.vxEditMainList.Size = new System.Drawing.Size(1007, 669);
      this.vxEditMainList.VxForm = "Форма 470-ФЗ";
      this.vxEditMainList.VxInfo = "";
      this.vxEditMainList.VxList = "Титульный лист";
      // 
      // ultraTabPageControl3
      // 
      this.ultraTabPageControl3.Controls.Add(this.vxListUL4701);
      this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
      this.ultraTabPageControl3.Name = "ultraTabPageControl3";
      this.ultraTabPageControl3.Size = new System.Drawing.Size(1007, 669);
      // 
      // vxListUL4701
      // 
      this.vxListUL4701.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
      this.vxListUL4701.CanBeEmpty = true;
      this.vxListUL4701.CaptionPointStart = 0;
      this.vxListUL4701.CSRAutoIncrementField = "Num";
      this.vxListUL4701.CSRCaption = "Иностранные учредители";
      this.vxListUL4701.CSRisAutoDock = true;
      this.vxListUL4701.CSRisEnabledButton = true;
      this.vxListUL4701.CSRReadOnly = false;
      this.vxListUL4701.CSRRecordFilterByParent = false;
      this.vxListUL4701.CSRRecordFilterByParent2 = false;
      this.vxListUL4701.CSRRecordFilterField = "IdStatus";
      this.vxListUL4701.CSRRecordFilterField2 = "IdVidObj";
      this.vxListUL4701.CSRRecordFilterValue1 = 3;
      this.vxListUL4701.CSRRecordFilterValue2 = "2";
      this.vxListUL4701.CSRRecordName = "Uchr";
      this.vxListUL4701.CSRRecordType = "CSRObjectUL";
      this.vxListUL4701.CSRScipGVxod = false;
      this.vxListUL4701.CSRSkipValidate = false;
      this.vxListUL4701.Dock = System.Windows.Forms.DockStyle.Fill;
      this.vxListUL4701.Location = new System.Drawing.Point(0, 0);
      this.vxListUL4701.Margin = new System.Windows.Forms.Padding(4);
      this.vxListUL4701.MaxListCount = 0;
      this.vxListUL4701.Name = "vxListUL4701";
      // 
      // vxListUL4701.Panel
      // 
      this.vxListUL4701.Panel.AutoScroll = true;
      this.vxListUL4701.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      this.vxListUL4701.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.vxListUL4701.Panel.Location = new System.Drawing.Point(0, 132);
      this.vxListUL4701.Panel.Margin = new System.Windows.Forms.Padding(4);
      this.vxListUL4701.Panel.Name = "Panel";
      scrollBarLook13.ViewStyle = Infragistics.Win.UltraWinScrollBar.ScrollBarViewStyle.Office2007;
      this.vxListUL4701.Panel.ScrollBarLook = scrollBarLook13;
      this.vxListUL4701.Panel.Size = new System.Drawing.Size(1007, 537);
      this.vxListUL4701.Panel.TabIndex = 1;
      this.vxListUL4701.Panel.Visible = false;
      this.vxListUL4701.Size = new System.Drawing.Size(1007, 669);
      this.vxListUL4701.TabIndex = 0;
      this.vxListUL4701.VxForm = "Форма 470-ФЗ";
      this.vxListUL4701.VxInfo = "";
      this.vxListUL4701.VxList = "Ин.ЮЛ";
      // 
      // ultraTabPageControl2
      // 
      this.ultraTabPageControl2.Controls.Add(this.vxEditListDoc1);
      this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
      this.ultraTabPageControl2.Margin = new System.Windows.Forms.Padding(2);
      this.ultraTabPageControl2.Name = "ultraTabPageControl2";
      this.ultraTabPageControl2.Size = new System.Drawing.Size(1007, 669);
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
      this.vxEditListDoc1.CSRRecordFilterValue2 = "1|2|3";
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
      this.vxEditListDoc1.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      this.vxEditListDoc1.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.vxEditListDoc1.Panel.Location = new System.Drawing.Point(0, 132);
      this.vxEditListDoc1.Panel.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
      this.vxEditListDoc1.Panel.Name = "Panel";
      scrollBarLook14.ViewStyle = Infragistics.Win.UltraWinScrollBar.ScrollBarViewStyle.Office2007;
      this.vxEditListDoc1.Panel.ScrollBarLook = scrollBarLook14;
      this.vxEditListDoc1.Panel.Size = new System.Drawing.Size(1007, 537);
      this.vxEditListDoc1.Panel.TabIndex = 1;
      this.vxEditListDoc1.Panel.Visible = false;
      this.vxEditListDoc1.Size = new System.Drawing.Size(1007, 669);
      this.vxEditListDoc1.TabIndex = 0;
      this.vxEditListDoc1.VxForm = "";
      this.vxEditListDoc1.VxInfo = "";
      this.vxEditListDoc1.VxList = "Документы";
      // 
      // ultraTabPageControl4
      // 
      this.ultraTabPageControl4.Controls.Add(this.vxComment1);
      this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
      this.ultraTabPageControl4.Name = "ultraTabPageControl4";
      this.ultraTabPageControl4.Size = new System.Drawing.Size(1007, 669);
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
      this.vxComment1.CSRCaptionPoint = "1";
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
      this.vxComment1.Margin = new System.Windows.Forms.Padding(6);
      this.vxComment1.Name = "vxComment1";
      this.vxComment1.Size = new System.Drawing.Size(1007, 809);
      this.vxComment1.TabIndex = 0;
      // 
      // vxEditRecord3
      // 
      this.vxEditRecord3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.vxEditRecord3.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
      this.vxEditRecord3.BoldChild = false;
      this.vxEditRecord3.CanBeEmpty = false;
      this.vxEditRecord3.Colapsable = false;
      this.vxEditRecord3.Colapsed = false;
      this.vxEditRecord3.Controls.Add(this.eNamep);
      this.vxEditRecord3.Controls.Add(this.eInn);
      this.vxEditRecord3.Controls.Add(this.eOgrn);
      this.vxEditRecord3.CSRAutoIncrementField = null;
      this.vxEditRecord3.CSRCaption = "Сведения о юридическом лице, содержащиеся в ЕГРЮЛ";
      this.vxEditRecord3.CSRCaptionInvisible = false;
      this.vxEditRecord3.CSRCaptionPoint = "1";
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
      this.vxEditRecord3.Location = new System.Drawing.Point(0, 0);
      this.vxEditRecord3.Margin = new System.Windows.Forms.Padding(5);
      this.vxEditRecord3.Name = "vxEditRecord3";
      this.vxEditRecord3.Size = new System.Drawing.Size(1003, 222);
      this.vxEditRecord3.TabIndex = 26;
      // 
      // eNamep
      // 
      this.eNamep.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.eNamep.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
      this.eNamep.CanBeEmpty = false;
      this.eNamep.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.eNamep.CSRCaption = "Полное наименование на русском языке\r\n";
      this.eNamep.CSRCaptionInvisible = false;
      this.eNamep.CSRCaptionPoint = "";
      this.eNamep.CSRReadOnly = true;
      this.eNamep.CSRRecordFieldName = "NameP";
      this.eNamep.CSRRecordFilterByParent = false;
      this.eNamep.CSRRecordFilterByParent2 = false;
      this.eNamep.CSRRecordFilterField = "";
      this.eNamep.CSRRecordFilterField2 = "";
      this.eNamep.CSRRecordFilterValue1 = 0;
      this.eNamep.CSRRecordFilterValue2 = null;
      this.eNamep.CSRRecordName = "";
      this.eNamep.CSRRecordType = null;
      this.eNamep.CSRScipGVxod = false;
      this.eNamep.CSRSkipValidate = false;
      this.eNamep.Dock = System.Windows.Forms.DockStyle.Top;
      this.eNamep.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
      this.eNamep.Location = new System.Drawing.Point(13, 99);
      this.eNamep.Margin = new System.Windows.Forms.Padding(5);
      this.eNamep.MaxLength = 1000;
      this.eNamep.Name = "eNamep";
      this.eNamep.Size = new System.Drawing.Size(990, 120);
      this.eNamep.TabIndex = 47;
      // 
      // eInn
      // 
      this.eInn.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.eInn.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
      this.eInn.CanBeEmpty = false;
      this.eInn.CSRCaption = "ИНН";
      this.eInn.CSRCaptionInvisible = false;
      this.eInn.CSRCaptionPoint = "";
      this.eInn.CSRReadOnly = true;
      this.eInn.CSRRecordFieldName = "INN";
      this.eInn.CSRRecordFilterByParent = false;
      this.eInn.CSRRecordFilterByParent2 = false;
      this.eInn.CSRRecordFilterField = "";
      this.eInn.CSRRecordFilterField2 = "";
      this.eInn.CSRRecordFilterValue1 = 0;
      this.eInn.CSRRecordFilterValue2 = null;
      this.eInn.CSRRecordName = "";
      this.eInn.CSRRecordType = null;
      this.eInn.CSRScipGVxod = false;
      this.eInn.CSRSkipValidate = false;
      this.eInn.Dock = System.Windows.Forms.DockStyle.Top;
      this.eInn.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
      this.eInn.IncludeLiterals = true;
      this.eInn.InputMask = "nnnnnnnnnn";
      this.eInn.Location = new System.Drawing.Point(13, 61);
      this.eInn.Margin = new System.Windows.Forms.Padding(5);
      this.eInn.Mask = "nnnnnnnnnn";
      this.eInn.Name = "eInn";
      this.eInn.Size = new System.Drawing.Size(990, 38);
      this.eInn.TabIndex = 46;
      this.eInn.TextBoxLeft = 183;
      // 
      // eOgrn
      // 
      this.eOgrn.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.eOgrn.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
      this.eOgrn.CanBeEmpty = false;
      this.eOgrn.CSRCaption = "ОГРН";
      this.eOgrn.CSRCaptionInvisible = false;
      this.eOgrn.CSRCaptionPoint = "";
      this.eOgrn.CSRReadOnly = true;
      this.eOgrn.CSRRecordFieldName = "OGRN";
      this.eOgrn.CSRRecordFilterByParent = false;
      this.eOgrn.CSRRecordFilterByParent2 = false;
      this.eOgrn.CSRRecordFilterField = "";
      this.eOgrn.CSRRecordFilterField2 = "";
      this.eOgrn.CSRRecordFilterValue1 = 0;
      this.eOgrn.CSRRecordFilterValue2 = null;
      this.eOgrn.CSRRecordName = "";
      this.eOgrn.CSRRecordType = null;
      this.eOgrn.CSRScipGVxod = false;
      this.eOgrn.CSRSkipValidate = false;
      this.eOgrn.Dock = System.Windows.Forms.DockStyle.Top;
      this.eOgrn.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
      this.eOgrn.IncludeLiterals = true;
      this.eOgrn.InputMask = "nnnnnnnnnnnnn";
      this.eOgrn.Location = new System.Drawing.Point(13, 23);
      this.eOgrn.Margin = new System.Windows.Forms.Padding(5);
      this.eOgrn.Mask = "nnnnnnnnnnnnn";
      this.eOgrn.Name = "eOgrn";
      this.eOgrn.SelectGrnType = Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.GRNType.NoSelect;
      this.eOgrn.Size = new System.Drawing.Size(990, 38);
      this.eOgrn.TabIndex = 45;
      this.eOgrn.TextBoxLeft = 183;
      // 
      // vxEditRecord2
      // 
      this.vxEditRecord2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.vxEditRecord2.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
      this.vxEditRecord2.BoldChild = false;
      this.vxEditRecord2.CanBeEmpty = true;
      this.vxEditRecord2.Colapsable = false;
      this.vxEditRecord2.Colapsed = false;
      this.vxEditRecord2.Controls.Add(this.vxEditBase1);
      this.vxEditRecord2.Controls.Add(this.EditNameUL1);
      this.vxEditRecord2.CSRAutoIncrementField = null;
      this.vxEditRecord2.CSRCaption = "Наименования ЮЛ после осуществления рег.действий";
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
      this.vxEditRecord2.CSRRecordName = "NameUL";
      this.vxEditRecord2.CSRRecordType = "";
      this.vxEditRecord2.CSRScipGVxod = false;
      this.vxEditRecord2.CSRSkipValidate = false;
      this.vxEditRecord2.Dock = System.Windows.Forms.DockStyle.Top;
      this.vxEditRecord2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
      this.vxEditRecord2.Location = new System.Drawing.Point(0, 222);
      this.vxEditRecord2.Margin = new System.Windows.Forms.Padding(5);
      this.vxEditRecord2.Name = "vxEditRecord2";
      this.vxEditRecord2.Size = new System.Drawing.Size(1003, 155);
      this.vxEditRecord2.TabIndex = 27;
      // 
      // vxEditBase1
      // 
      this.vxEditBase1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.vxEditBase1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
      this.vxEditBase1.BoldChild = false;
      this.vxEditBase1.CanBeEmpty = false;
      this.vxEditBase1.Colapsable = false;
      this.vxEditBase1.Colapsed = false;
      this.vxEditBase1.Controls.Add(this.vEsSortName1);
      this.vxEditBase1.CSRAutoIncrementField = null;
      this.vxEditBase1.CSRCaption = " ";
      this.vxEditBase1.CSRCaptionInvisible = true;
      this.vxEditBase1.CSRCaptionPoint = "";
      this.vxEditBase1.CSRCaptionPointSkip = true;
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
      this.vxEditBase1.Location = new System.Drawing.Point(13, 84);
      this.vxEditBase1.Margin = new System.Windows.Forms.Padding(4);
      this.vxEditBase1.Name = "vxEditBase1";
      this.vxEditBase1.Size = new System.Drawing.Size(990, 68);
      this.vxEditBase1.TabIndex = 6;
      // 
      // vEsSortName1
      // 
      this.vEsSortName1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.vEsSortName1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
      this.vEsSortName1.CanBeEmpty = false;
      this.vEsSortName1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.vEsSortName1.CSRCaption = "Сокращенное";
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
      this.vEsSortName1.Location = new System.Drawing.Point(1, 1);
      this.vEsSortName1.Margin = new System.Windows.Forms.Padding(4);
      this.vEsSortName1.MaxLength = 500;
      this.vEsSortName1.Name = "vEsSortName1";
      this.vEsSortName1.Size = new System.Drawing.Size(989, 64);
      this.vEsSortName1.TabIndex = 13;
      // 
      // EditNameUL1
      // 
      this.EditNameUL1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.EditNameUL1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
      this.EditNameUL1.CanBeEmpty = false;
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
      this.EditNameUL1.Location = new System.Drawing.Point(13, 23);
      this.EditNameUL1.Margin = new System.Windows.Forms.Padding(4);
      this.EditNameUL1.MaxLength = 1000;
      this.EditNameUL1.Name = "EditNameUL1";
      this.EditNameUL1.Size = new System.Drawing.Size(990, 61);
      this.EditNameUL1.TabIndex = 5;
      // 
      // Form470
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CSRRecordType = "CSRObjectUL";
      this.Margin = new System.Windows.Forms.Padding(4);
      this.Name = "R470";
      this.Size = new System.Drawing.Size(1011, 837);
      ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
      this.tabControl.ResumeLayout(false);
      this.vxEditMainList.Panel.ClientArea.ResumeLayout(false);
      this.vxEditMainList.Panel.ResumeLayout(false);
      this.vxEditMainList.ResumeLayout(false);
      this.ultraTabPageControl3.ResumeLayout(false);
      this.vxListUL4701.Panel.ResumeLayout(false);
      this.vxListUL4701.ResumeLayout(false);
      this.ultraTabPageControl2.ResumeLayout(false);
      this.vxEditListDoc1.Panel.ResumeLayout(false);
      this.vxEditListDoc1.ResumeLayout(false);
      this.ultraTabPageControl4.ResumeLayout(false);
      this.vxEditRecord3.ResumeLayout(false);
      this.vxEditRecord3.PerformLayout();
      this.vxEditRecord2.ResumeLayout(false);
      this.vxEditRecord2.PerformLayout();
      this.vxEditBase1.ResumeLayout(false);
      this.vxEditBase1.PerformLayout();
      this.ResumeLayout(false);

    }
  }
}
