/*
 * A WinForms editor for a register statement document, built on the shared VxEditForm base, with
 * nine tabbed sheets over the GVxod record. UpdateControl copies three fields from GVxod into
 * three checkboxes while _inLoad holds the change handlers back, then calls SetTabs. SetTabs
 * enables or disables five record sheets and deletes the records behind each disabled sheet from
 * GVxod.UL[0]. The first checkbox adds or removes an Invalidity record of kind 101111; the other
 * two re-run SetTabs when they change outside a load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinScrollBar;
using Infragistics.Win.UltraWinTabControl;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.VxEditControls16;
using Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList;
using Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls;
using System.Linq;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16 {
  /// <summary>
  /// Form for the statement of inaccurate register details; checkboxes choose which sheets are
  /// enabled and which data is kept.
  /// </summary>
  public class InaccuracyReportForm : VxEditForm {
    /// <summary>
    /// The validator is built on first access and cached in _validator, so later reads return the
    /// same instance.
    /// </summary>
    protected override Ixrivo.Lorrara.Csr.CsrValidate.IValidator Validator => _validator ?? (_validator = FormValidator.Create(this, "R34002"));
    /// <summary>
    /// True only while UpdateControl assigns the checkboxes, and each handler reads it.
    /// </summary>
    private bool _inLoad;
    private IContainer components = null;
    private UltraTabPageControl ultraTabPageControl2;
    private UltraTabPageControl ultraTabPageControl3;
    private VxEditListDoc vxEditListDoc1;
    private UltraTabPageControl ultraTabPageControl4;
    private UltraTabPageControl ultraTabPageControl5;
    private UltraTabPageControl ultraTabPageControl6;
    private VxComment vxComment1;
    private VxEditRecord vxEditRecord1;
    private VxEditCheckBox vxEditCheckBox1;
    private VxEditCheckBox vxEditCheckBox3;
    private VxEditCheckBox vxEditCheckBox2;
    private VxEditSvedULEGRUL vxEditSvedULEGRUL1;
    private UltraTabPageControl ultraTabPageControl7;
    private UltraTabPageControl ultraTabPageControl8;
    private UltraTabPageControl ultraTabPageControl9;
    private UltraTabPageControl ultraTabPageControl10;
    private VxListFL34002 vxListFL340021;
    private vxListObjection vxListObjection1;
    private VxListRF34002 vxListRF340021;
    private vxListPIF34002 vxListPIF340021;
    private vxListInvestTov34002 vxListInvestTov340021;
    private Zayavitel34002 zayavitel340021;
    private VxListUL34002 vxListUL340021;

    public InaccuracyReportForm() {
      InitializeComponent();
    }

    public override bool UpdateControl() {
      // This is set before any Checked assignment because those assignments raise the ValueChanged
      // handlers below.
      _inLoad = true;
      // _inLoad suppresses the change handlers while the checkboxes are restored from loaded data, so
      // loading never adds or removes Invalidity records or clears lists.
      if (GVxod != null && GVxod.UL.Any() && GVxod.UL[0].Invalidity.Any(i => i.IdVidObj.Value == 101111)) {
        // The box is only ever checked here and never unchecked, so without a 101111 record it
        // keeps whatever state it already had.
        vxEditCheckBox1.Checked = true;
      }
      if (GVxod != null) {
        // Only a stored value of 1 checks the box, which matches CheckedValue "1"; any other value
        // leaves it unchecked.
        vxEditCheckBox2.Checked = GVxod.United.Value == 1;
        vxEditCheckBox3.Checked = GVxod.InbringingOrder.Value == 1;
      }

      _inLoad = false;
      // SetTabs runs after _inLoad is reset; it clears lists that do not match the restored
      // checkbox state.
      SetTabs();

      // The base update runs only after SetTabs has already cleared lists and removed records.
      return base.UpdateControl();
    }

    /// <summary>
    /// Unlike the other checkboxes, this one does not call SetTabs, so its effect on the sheets
    /// appears only on the next SetTabs run.
    /// </summary>
    private void vxEditCheckBox1_ValueChanged(object sender, EventArgs e) {
      // Outside a load, GVxod must exist with at least one UL entry, because UL[0] is read here
      // without any check.
      if (!_inLoad) {
        if (vxEditCheckBox1.Checked) {
          // Only one Invalidity record of kind 101111 is kept; checking again when one already
          // exists adds nothing.
          if (!GVxod.UL[0].Invalidity.Any(i => i.IdVidObj.Value == 101111)) {
            // The new record starts with Num 1, Status "100" and today's date with no time part.
            RecordInvalidity i = new RecordInvalidity(GVxod.UL[0]);
            i.IdVidObj.Value = 101111;
            i.Num.Value = 1;
            i.Status.Value = "100";
            i.DtReg.Value = DateTime.Now.Date;
            GVxod.UL[0].Invalidity.Add(i);
          }
        } else {
          // Unchecking removes every record of that kind, including duplicates.
          GVxod.UL[0].Invalidity.RemoveAll(i => i.IdVidObj.Value == 101111);
        }
      }

      // This is called even during load, so the enclosing record control is notified of every
      // checkbox change.
      vxEditRecord1.OnValueChanged(null);
    }

    /// <summary>
    /// Both remaining handlers apply the checkbox state to the sheets straight away, but only
    /// outside a load.
    /// </summary>
    private void vxEditCheckBox2_ValueChanged(object sender, EventArgs e) {
      if (!_inLoad) {
        SetTabs();
      }
    }

    private void vxEditCheckBox3_ValueChanged(object sender, EventArgs e) {
      if (!_inLoad) {
        SetTabs();
      }
    }

    /// <summary>
    /// Checkboxes are evaluated by precedence: box 2 enables all five record sheets, box 3 keeps
    /// only the first two, box 1 and the default disable all five. Each disabled sheet is cleared
    /// so no hidden data stays in the document.
    /// </summary>
    private void SetTabs() {
      // This branch clears nothing, so the data in all five sheets is kept.
      if (vxEditCheckBox2.Checked) {
        ultraTabPageControl2.Enabled = true;
        ultraTabPageControl3.Enabled = true;
        ultraTabPageControl4.Enabled = true;
        ultraTabPageControl7.Enabled = true;
        ultraTabPageControl8.Enabled = true;
      } else if (vxEditCheckBox3.Checked) {
        ultraTabPageControl2.Enabled = true;
        ultraTabPageControl3.Enabled = true;
        ultraTabPageControl4.Enabled = false;
        vxListRF340021.Clear();
        ultraTabPageControl7.Enabled = false;
        vxListPIF340021.Clear();
        ultraTabPageControl8.Enabled = false;
        vxListInvestTov340021.Clear();

        // When GVxod is null or has no UL entry, only the on-screen lists are cleared.
        if (GVxod != null && GVxod.UL.Any()) {
          // Every UchrRF record is marked with IdKorr -1 after unlinking, then all marked records
          // are removed in one RemoveAll, so the list is never modified while the foreach
          // enumerates it.
          foreach (RecordUchrRF r in GVxod.UL[0].UchrRF) {
            r.ClearLinked(0);
            r.IdKorr.Value = -1;
          }
          GVxod.UL[0].UchrRF.RemoveAll(r => r.IdKorr.Value == -1);
        }
      } else if (vxEditCheckBox1.Checked) {
        // Sheets А and Б both list Uchr records, filtered by IdVidObj 3|23 and 1|2|12, so those
        // records are removed along with the UchrRF ones.
        ultraTabPageControl2.Enabled = false;
        vxListFL340021.Clear();
        ultraTabPageControl3.Enabled = false;
        vxListUL340021.Clear();
        ultraTabPageControl4.Enabled = false;
        vxListRF340021.Clear();
        ultraTabPageControl7.Enabled = false;
        vxListPIF340021.Clear();
        ultraTabPageControl8.Enabled = false;
        vxListInvestTov340021.Clear();

        if (GVxod != null && GVxod.UL.Any()) {
          foreach (RecordUchrRF r in GVxod.UL[0].UchrRF) {
            r.ClearLinked(0);
            r.IdKorr.Value = -1;
          }
          GVxod.UL[0].UchrRF.RemoveAll(r => r.IdKorr.Value == -1);

          // Uchr records are also dropped here, since the sheets showing them are disabled in this
          // branch.
          foreach (RecordUchr r in GVxod.UL[0].Uchr) {
            r.ClearLinked(0);
            r.IdKorr.Value = -1;
          }
          GVxod.UL[0].Uchr.RemoveAll(r => r.IdKorr.Value == -1);
        }
      } else {
        ultraTabPageControl2.Enabled = false;
        vxListFL340021.Clear();
        ultraTabPageControl3.Enabled = false;
        vxListUL340021.Clear();
        ultraTabPageControl4.Enabled = false;
        vxListRF340021.Clear();
        ultraTabPageControl7.Enabled = false;
        vxListPIF340021.Clear();
        ultraTabPageControl8.Enabled = false;
        vxListInvestTov340021.Clear();

        if (GVxod != null && GVxod.UL.Any()) {
          foreach (RecordUchrRF r in GVxod.UL[0].UchrRF) {
            r.ClearLinked(0);
            r.IdKorr.Value = -1;
          }
          GVxod.UL[0].UchrRF.RemoveAll(r => r.IdKorr.Value == -1);

          foreach (RecordUchr r in GVxod.UL[0].Uchr) {
            r.ClearLinked(0);
            r.IdKorr.Value = -1;
          }
          GVxod.UL[0].Uchr.RemoveAll(r => r.IdKorr.Value == -1);
        }
      }
    }

    /// <summary>
    /// The components container is disposed only when disposing is true and the container is
    /// non-null, and the base dispose always runs.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// The tab control gets nine pages. Sheets Е and Ж, the documents page and the comments page
    /// are never changed by SetTabs, so they stay enabled. Boxes 2 and 3 store "1" or "0" in United
    /// and InbringingOrder. Box 1 has empty checked and unchecked values, and UpdateControl sets
    /// its state from the Invalidity records.
    /// </summary>
    private void InitializeComponent() {
      UltraTab ultraTab1 = new UltraTab();
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      UltraTab ultraTab2 = new UltraTab();
      Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
      UltraTab ultraTab3 = new UltraTab();
      Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
      UltraTab ultraTab4 = new UltraTab();
      Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
      UltraTab ultraTab5 = new UltraTab();
      Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
      UltraTab ultraTab6 = new UltraTab();
      Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
      UltraTab ultraTab7 = new UltraTab();
      Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
      UltraTab ultraTab8 = new UltraTab();
      Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
      UltraTab ultraTab9 = new UltraTab();
      Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
      ScrollBarLook scrollBarLook1 = new ScrollBarLook();
      ScrollBarLook scrollBarLook2 = new ScrollBarLook();
      ScrollBarLook scrollBarLook3 = new ScrollBarLook();
      ComponentResourceManager resources = new ComponentResourceManager(typeof(InaccuracyReportForm));
      ScrollBarLook scrollBarLook4 = new ScrollBarLook();
      ScrollBarLook scrollBarLook5 = new ScrollBarLook();
      ScrollBarLook scrollBarLook6 = new ScrollBarLook();
      ScrollBarLook scrollBarLook7 = new ScrollBarLook();
      ultraTabPageControl2 = new UltraTabPageControl();
      vxListFL340021 = new VxListFL34002();
      ultraTabPageControl3 = new UltraTabPageControl();
      vxListUL340021 = new VxListUL34002();
      ultraTabPageControl4 = new UltraTabPageControl();
      vxListRF340021 = new VxListRF34002();
      ultraTabPageControl7 = new UltraTabPageControl();
      vxListPIF340021 = new vxListPIF34002();
      ultraTabPageControl8 = new UltraTabPageControl();
      vxListInvestTov340021 = new vxListInvestTov34002();
      ultraTabPageControl9 = new UltraTabPageControl();
      vxListObjection1 = new vxListObjection();
      ultraTabPageControl10 = new UltraTabPageControl();
      zayavitel340021 = new Zayavitel34002();
      ultraTabPageControl5 = new UltraTabPageControl();
      vxEditListDoc1 = new VxEditListDoc();
      ultraTabPageControl6 = new UltraTabPageControl();
      vxComment1 = new VxComment();
      vxEditRecord1 = new VxEditRecord();
      vxEditCheckBox3 = new VxEditCheckBox();
      vxEditCheckBox2 = new VxEditCheckBox();
      vxEditCheckBox1 = new VxEditCheckBox();
      vxEditSvedULEGRUL1 = new VxEditSvedULEGRUL();
      ((ISupportInitialize)tabControl).BeginInit();
      tabControl.SuspendLayout();
      vxEditMainList.Panel.ClientArea.SuspendLayout();
      vxEditMainList.Panel.SuspendLayout();
      vxEditMainList.SuspendLayout();
      ultraTabPageControl2.SuspendLayout();
      vxListFL340021.Panel.SuspendLayout();
      vxListFL340021.SuspendLayout();
      ultraTabPageControl3.SuspendLayout();
      vxListUL340021.Panel.SuspendLayout();
      vxListUL340021.SuspendLayout();
      ultraTabPageControl4.SuspendLayout();
      vxListRF340021.Panel.SuspendLayout();
      vxListRF340021.SuspendLayout();
      ultraTabPageControl7.SuspendLayout();
      vxListPIF340021.Panel.SuspendLayout();
      vxListPIF340021.SuspendLayout();
      ultraTabPageControl8.SuspendLayout();
      vxListInvestTov340021.Panel.SuspendLayout();
      vxListInvestTov340021.SuspendLayout();
      ultraTabPageControl9.SuspendLayout();
      vxListObjection1.Panel.SuspendLayout();
      vxListObjection1.SuspendLayout();
      ultraTabPageControl10.SuspendLayout();
      zayavitel340021.Panel.SuspendLayout();
      zayavitel340021.SuspendLayout();
      ultraTabPageControl5.SuspendLayout();
      vxEditListDoc1.Panel.SuspendLayout();
      vxEditListDoc1.SuspendLayout();
      ultraTabPageControl6.SuspendLayout();
      vxEditRecord1.SuspendLayout();
      SuspendLayout();
      //
      // tabControl
      //
      tabControl.Controls.Add(ultraTabPageControl2);
      tabControl.Controls.Add(ultraTabPageControl3);
      tabControl.Controls.Add(ultraTabPageControl4);
      tabControl.Controls.Add(ultraTabPageControl5);
      tabControl.Controls.Add(ultraTabPageControl6);
      tabControl.Controls.Add(ultraTabPageControl7);
      tabControl.Controls.Add(ultraTabPageControl8);
      tabControl.Controls.Add(ultraTabPageControl9);
      tabControl.Controls.Add(ultraTabPageControl10);
      tabControl.Size = new Size(825, 548);
      tabControl.TabPageMargins.ForceSerialization = true;
      appearance1.FontData.BoldAsString = "False";
      ultraTab1.Appearance = appearance1;
      ultraTab1.TabPage = ultraTabPageControl2;
      ultraTab1.Text = "Лист А";
      appearance2.FontData.BoldAsString = "False";
      ultraTab2.Appearance = appearance2;
      ultraTab2.TabPage = ultraTabPageControl3;
      ultraTab2.Text = "Лист Б";
      appearance3.FontData.BoldAsString = "False";
      ultraTab3.Appearance = appearance3;
      ultraTab3.TabPage = ultraTabPageControl4;
      ultraTab3.Text = "Лист В";
      appearance4.FontData.BoldAsString = "False";
      ultraTab4.Appearance = appearance4;
      ultraTab4.TabPage = ultraTabPageControl7;
      ultraTab4.Text = "Лист Г";
      appearance5.FontData.BoldAsString = "False";
      ultraTab5.Appearance = appearance5;
      ultraTab5.TabPage = ultraTabPageControl8;
      ultraTab5.Text = "Лист Д";
      appearance6.FontData.BoldAsString = "False";
      ultraTab6.Appearance = appearance6;
      ultraTab6.TabPage = ultraTabPageControl9;
      ultraTab6.Text = "Лист Е";
      appearance7.FontData.BoldAsString = "False";
      ultraTab7.Appearance = appearance7;
      ultraTab7.TabPage = ultraTabPageControl10;
      ultraTab7.Text = "Лист Ж";
      appearance8.FontData.BoldAsString = "False";
      ultraTab8.Appearance = appearance8;
      ultraTab8.TabPage = ultraTabPageControl5;
      ultraTab8.Text = "Документы";
      appearance9.FontData.BoldAsString = "False";
      ultraTab9.Appearance = appearance9;
      ultraTab9.TabPage = ultraTabPageControl6;
      ultraTab9.Text = "Комментарии";
      tabControl.Tabs.AddRange(new UltraTab[] {
        ultraTab1, ultraTab2, ultraTab3, ultraTab4, ultraTab5, ultraTab6, ultraTab7, ultraTab8, ultraTab9});
      tabControl.Controls.SetChildIndex(ultraTabPageControl10, 0);
      tabControl.Controls.SetChildIndex(ultraTabPageControl9, 0);
      tabControl.Controls.SetChildIndex(ultraTabPageControl8, 0);
      tabControl.Controls.SetChildIndex(ultraTabPageControl7, 0);
      tabControl.Controls.SetChildIndex(ultraTabPageControl6, 0);
      tabControl.Controls.SetChildIndex(ultraTabPageControl5, 0);
      tabControl.Controls.SetChildIndex(ultraTabPageControl4, 0);
      tabControl.Controls.SetChildIndex(ultraTabPageControl3, 0);
      tabControl.Controls.SetChildIndex(ultraTabPageControl2, 0);
      //
      // vxEditMainList
      //
      vxEditMainList.BackColor = Color.FromArgb(230, 255, 230);
      vxEditMainList.CSRCaption = "Заявление \r\nзаинтересованного лица о недостоверности сведений, \r\nвключенных в Единый государственный реестр юридических лиц ";
      vxEditMainList.CSRRecordType = "CSRObjectGVxod";
      vxEditMainList.Panel.ClientArea.Controls.Add(vxEditRecord1);
      vxEditMainList.Panel.ClientArea.Controls.Add(vxEditSvedULEGRUL1);
      vxEditMainList.Panel.Location = new Point(0, 51);
      vxEditMainList.Panel.Size = new Size(821, 471);
      vxEditMainList.Size = new Size(821, 522);
      vxEditMainList.VxForm = "Форма Р34002";
      vxEditMainList.VxInfo = "";
      vxEditMainList.VxList = "";
      //
      // ultraTabPageControl2
      //
      ultraTabPageControl2.Controls.Add(vxListFL340021);
      ultraTabPageControl2.Location = new Point(-10000, -10000);
      ultraTabPageControl2.Name = "ultraTabPageControl2";
      ultraTabPageControl2.Size = new Size(821, 522);
      //
      // vxListFL340021
      //
      vxListFL340021.BackColor = Color.FromArgb(230, 255, 230);
      vxListFL340021.CanBeEmpty = true;
      vxListFL340021.CaptionPointStart = 0;
      vxListFL340021.CSRAutoIncrementField = "Num";
      vxListFL340021.CSRCaption = "Содержащиеся в Едином государственном реестре юридических лиц сведения \r\nо физическом лице, которые являются недостоверными ";
      vxListFL340021.CSRisAutoDock = true;
      vxListFL340021.CSRisEnabledButton = true;
      vxListFL340021.CSRReadOnly = false;
      vxListFL340021.CSRRecordFilterByParent = false;
      vxListFL340021.CSRRecordFilterByParent2 = false;
      vxListFL340021.CSRRecordFilterField = "";
      vxListFL340021.CSRRecordFilterField2 = "IdVidObj";
      vxListFL340021.CSRRecordFilterValue1 = 0L;
      vxListFL340021.CSRRecordFilterValue2 = "3|23";
      vxListFL340021.CSRRecordName = "Uchr";
      vxListFL340021.CSRRecordType = "CSRObjectUL";
      vxListFL340021.CSRScipGVxod = false;
      vxListFL340021.CSRSkipValidate = false;
      vxListFL340021.Dock = DockStyle.Fill;
      vxListFL340021.Location = new Point(0, 0);
      vxListFL340021.Margin = new Padding(4);
      vxListFL340021.MaxListCount = 0;
      vxListFL340021.Name = "vxListFL340021";
      vxListFL340021.Panel.AutoScroll = true;
      vxListFL340021.Panel.BorderStyle = UIElementBorderStyle.None;
      vxListFL340021.Panel.Dock = DockStyle.Fill;
      vxListFL340021.Panel.Location = new Point(0, 132);
      vxListFL340021.Panel.Margin = new Padding(4);
      vxListFL340021.Panel.Name = "Panel";
      scrollBarLook1.ViewStyle = ScrollBarViewStyle.Office2007;
      vxListFL340021.Panel.ScrollBarLook = scrollBarLook1;
      vxListFL340021.Panel.Size = new Size(821, 390);
      vxListFL340021.Panel.TabIndex = 1;
      vxListFL340021.Panel.Visible = false;
      vxListFL340021.Size = new Size(821, 522);
      vxListFL340021.TabIndex = 0;
      vxListFL340021.VxForm = " Форма Р34002";
      vxListFL340021.VxInfo = "";
      vxListFL340021.VxList = "Лист А заявления";
      //
      // ultraTabPageControl3
      //
      ultraTabPageControl3.Controls.Add(vxListUL340021);
      ultraTabPageControl3.Location = new Point(-10000, -10000);
      ultraTabPageControl3.Name = "ultraTabPageControl3";
      ultraTabPageControl3.Size = new Size(821, 522);
      //
      // vxListUL340021
      //
      vxListUL340021.BackColor = Color.FromArgb(230, 255, 230);
      vxListUL340021.CanBeEmpty = true;
      vxListUL340021.CaptionPointStart = 0;
      vxListUL340021.CSRAutoIncrementField = "Num";
      vxListUL340021.CSRCaption = "Содержащиеся в Едином государственном реестре юридических лиц сведения о юридическом лице, \r\nкоторые являются недостоверными ";
      vxListUL340021.CSRisAutoDock = true;
      vxListUL340021.CSRisEnabledButton = true;
      vxListUL340021.CSRReadOnly = false;
      vxListUL340021.CSRRecordFilterByParent = false;
      vxListUL340021.CSRRecordFilterByParent2 = false;
      vxListUL340021.CSRRecordFilterField = "";
      vxListUL340021.CSRRecordFilterField2 = "IdVidObj";
      vxListUL340021.CSRRecordFilterValue1 = 0L;
      vxListUL340021.CSRRecordFilterValue2 = "1|2|12";
      vxListUL340021.CSRRecordName = "Uchr";
      vxListUL340021.CSRRecordType = "CSRObjectUL";
      vxListUL340021.CSRScipGVxod = false;
      vxListUL340021.CSRSkipValidate = false;
      vxListUL340021.Dock = DockStyle.Fill;
      vxListUL340021.Location = new Point(0, 0);
      vxListUL340021.Margin = new Padding(4);
      vxListUL340021.MaxListCount = 0;
      vxListUL340021.Name = "vxListUL340021";
      vxListUL340021.Panel.AutoScroll = true;
      vxListUL340021.Panel.BorderStyle = UIElementBorderStyle.None;
      vxListUL340021.Panel.Dock = DockStyle.Fill;
      vxListUL340021.Panel.Location = new Point(0, 132);
      vxListUL340021.Panel.Margin = new Padding(4);
      vxListUL340021.Panel.Name = "Panel";
      scrollBarLook2.ViewStyle = ScrollBarViewStyle.Office2007;
      vxListUL340021.Panel.ScrollBarLook = scrollBarLook2;
      vxListUL340021.Panel.Size = new Size(821, 390);
      vxListUL340021.Panel.TabIndex = 1;
      vxListUL340021.Panel.Visible = false;
      vxListUL340021.Size = new Size(821, 522);
      vxListUL340021.TabIndex = 0;
      vxListUL340021.VxForm = " Форма Р34002";
      vxListUL340021.VxInfo = "";
      vxListUL340021.VxList = "Лист Б заявления";
      //
      // ultraTabPageControl4
      //
      ultraTabPageControl4.Controls.Add(vxListRF340021);
      ultraTabPageControl4.Location = new Point(-10000, -10000);
      ultraTabPageControl4.Name = "ultraTabPageControl4";
      ultraTabPageControl4.Size = new Size(821, 522);
      //
      // vxListRF340021
      //
      vxListRF340021.BackColor = Color.FromArgb(230, 255, 230);
      vxListRF340021.CanBeEmpty = true;
      vxListRF340021.CaptionPointStart = 0;
      vxListRF340021.CSRAutoIncrementField = "Num";
      vxListRF340021.CSRCaption = "Сведения об участнике/учредителе – Российской Федерации, \r\nсубъекте Российской Федерации, муниципальном образовании";
      vxListRF340021.CSRisAutoDock = true;
      vxListRF340021.CSRisEnabledButton = true;
      vxListRF340021.CSRReadOnly = false;
      vxListRF340021.CSRRecordFilterByParent = false;
      vxListRF340021.CSRRecordFilterByParent2 = false;
      vxListRF340021.CSRRecordFilterField = "";
      vxListRF340021.CSRRecordFilterField2 = "IdVidObj";
      vxListRF340021.CSRRecordFilterValue1 = 0L;
      vxListRF340021.CSRRecordFilterValue2 = "4|5|6";
      vxListRF340021.CSRRecordName = "UchrRF";
      vxListRF340021.CSRRecordType = "CSRObjectUL";
      vxListRF340021.CSRScipGVxod = false;
      vxListRF340021.CSRSkipValidate = false;
      vxListRF340021.Dock = DockStyle.Fill;
      vxListRF340021.Location = new Point(0, 0);
      vxListRF340021.Margin = new Padding(4);
      vxListRF340021.MaxListCount = 0;
      vxListRF340021.Name = "vxListRF340021";
      vxListRF340021.Panel.AutoScroll = true;
      vxListRF340021.Panel.BorderStyle = UIElementBorderStyle.None;
      vxListRF340021.Panel.Dock = DockStyle.Fill;
      vxListRF340021.Panel.Location = new Point(0, 132);
      vxListRF340021.Panel.Margin = new Padding(4);
      vxListRF340021.Panel.Name = "Panel";
      scrollBarLook3.ViewStyle = ScrollBarViewStyle.Office2007;
      vxListRF340021.Panel.ScrollBarLook = scrollBarLook3;
      vxListRF340021.Panel.Size = new Size(821, 390);
      vxListRF340021.Panel.TabIndex = 1;
      vxListRF340021.Panel.Visible = false;
      vxListRF340021.Size = new Size(821, 522);
      vxListRF340021.TabIndex = 0;
      vxListRF340021.VxForm = " Форма Р34002";
      vxListRF340021.VxInfo = "";
      vxListRF340021.VxList = "Лист В заявления";
      //
      // ultraTabPageControl7
      //
      ultraTabPageControl7.Controls.Add(vxListPIF340021);
      ultraTabPageControl7.Location = new Point(-10000, -10000);
      ultraTabPageControl7.Name = "ultraTabPageControl7";
      ultraTabPageControl7.Size = new Size(821, 522);
      //
      // vxListPIF340021
      //
      vxListPIF340021.BackColor = Color.DarkGray;
      vxListPIF340021.CanBeEmpty = true;
      vxListPIF340021.CaptionPointStart = 0;
      vxListPIF340021.CSRAutoIncrementField = "Num";
      vxListPIF340021.CSRCaption = resources.GetString("vxListPIF340021.CSRCaption");
      vxListPIF340021.CSRisAutoDock = true;
      vxListPIF340021.CSRisEnabledButton = true;
      vxListPIF340021.CSRReadOnly = false;
      vxListPIF340021.CSRRecordFilterByParent = false;
      vxListPIF340021.CSRRecordFilterByParent2 = false;
      vxListPIF340021.CSRRecordFilterField = "IdVidObj";
      vxListPIF340021.CSRRecordFilterField2 = "";
      vxListPIF340021.CSRRecordFilterValue1 = 7L;
      vxListPIF340021.CSRRecordFilterValue2 = null;
      vxListPIF340021.CSRRecordName = "UchrRF";
      vxListPIF340021.CSRRecordType = "CSRObjectUL";
      vxListPIF340021.CSRScipGVxod = false;
      vxListPIF340021.CSRSkipValidate = false;
      vxListPIF340021.Dock = DockStyle.Fill;
      vxListPIF340021.Location = new Point(0, 0);
      vxListPIF340021.Margin = new Padding(4);
      vxListPIF340021.MaxListCount = 0;
      vxListPIF340021.Name = "vxListPIF340021";
      vxListPIF340021.Panel.AutoScroll = true;
      vxListPIF340021.Panel.BorderStyle = UIElementBorderStyle.None;
      vxListPIF340021.Panel.Dock = DockStyle.Fill;
      vxListPIF340021.Panel.Location = new Point(0, 132);
      vxListPIF340021.Panel.Margin = new Padding(4);
      vxListPIF340021.Panel.Name = "Panel";
      scrollBarLook4.ViewStyle = ScrollBarViewStyle.Office2007;
      vxListPIF340021.Panel.ScrollBarLook = scrollBarLook4;
      vxListPIF340021.Panel.Size = new Size(821, 390);
      vxListPIF340021.Panel.TabIndex = 1;
      vxListPIF340021.Panel.Visible = false;
      vxListPIF340021.Size = new Size(821, 522);
      vxListPIF340021.TabIndex = 0;
      vxListPIF340021.VxForm = " Форма Р34002";
      vxListPIF340021.VxInfo = "";
      vxListPIF340021.VxList = "Лист Г заявления";
      //
      // ultraTabPageControl8
      //
      ultraTabPageControl8.Controls.Add(vxListInvestTov340021);
      ultraTabPageControl8.Location = new Point(-10000, -10000);
      ultraTabPageControl8.Name = "ultraTabPageControl8";
      ultraTabPageControl8.Size = new Size(821, 522);
      //
      // vxListInvestTov340021
      //
      vxListInvestTov340021.BackColor = Color.FromArgb(230, 255, 230);
      vxListInvestTov340021.CanBeEmpty = true;
      vxListInvestTov340021.CaptionPointStart = 0;
      vxListInvestTov340021.CSRAutoIncrementField = "Num";
      vxListInvestTov340021.CSRCaption = resources.GetString("vxListInvestTov340021.CSRCaption");
      vxListInvestTov340021.CSRisAutoDock = true;
      vxListInvestTov340021.CSRisEnabledButton = true;
      vxListInvestTov340021.CSRReadOnly = false;
      vxListInvestTov340021.CSRRecordFilterByParent = false;
      vxListInvestTov340021.CSRRecordFilterByParent2 = false;
      vxListInvestTov340021.CSRRecordFilterField = "IdVidObj";
      vxListInvestTov340021.CSRRecordFilterField2 = "";
      vxListInvestTov340021.CSRRecordFilterValue1 = 8L;
      vxListInvestTov340021.CSRRecordFilterValue2 = null;
      vxListInvestTov340021.CSRRecordName = "UchrRF";
      vxListInvestTov340021.CSRRecordType = "CSRObjectUL";
      vxListInvestTov340021.CSRScipGVxod = false;
      vxListInvestTov340021.CSRSkipValidate = false;
      vxListInvestTov340021.Dock = DockStyle.Fill;
      vxListInvestTov340021.Location = new Point(0, 0);
      vxListInvestTov340021.Margin = new Padding(4);
      vxListInvestTov340021.MaxListCount = 0;
      vxListInvestTov340021.Name = "vxListInvestTov340021";
      vxListInvestTov340021.Panel.AutoScroll = true;
      vxListInvestTov340021.Panel.BorderStyle = UIElementBorderStyle.None;
      vxListInvestTov340021.Panel.Dock = DockStyle.Fill;
      vxListInvestTov340021.Panel.Location = new Point(0, 132);
      vxListInvestTov340021.Panel.Margin = new Padding(4);
      vxListInvestTov340021.Panel.Name = "Panel";
      scrollBarLook5.ViewStyle = ScrollBarViewStyle.Office2007;
      vxListInvestTov340021.Panel.ScrollBarLook = scrollBarLook5;
      vxListInvestTov340021.Panel.Size = new Size(821, 390);
      vxListInvestTov340021.Panel.TabIndex = 1;
      vxListInvestTov340021.Panel.Visible = false;
      vxListInvestTov340021.Size = new Size(821, 522);
      vxListInvestTov340021.TabIndex = 0;
      vxListInvestTov340021.VxForm = " Форма Р34002";
      vxListInvestTov340021.VxInfo = "";
      vxListInvestTov340021.VxList = "Лист Д заявления";
      //
      // ultraTabPageControl9
      //
      ultraTabPageControl9.Controls.Add(vxListObjection1);
      ultraTabPageControl9.Location = new Point(1, 23);
      ultraTabPageControl9.Name = "ultraTabPageControl9";
      ultraTabPageControl9.Size = new Size(821, 522);
      //
      // vxListObjection1
      //
      vxListObjection1.BackColor = Color.FromArgb(230, 255, 230);
      vxListObjection1.CanBeEmpty = true;
      vxListObjection1.CaptionPointStart = 0;
      vxListObjection1.CSRAutoIncrementField = null;
      vxListObjection1.CSRCaption = "";
      vxListObjection1.CSRisAutoDock = true;
      vxListObjection1.CSRReadOnly = false;
      vxListObjection1.CSRRecordFilterByParent = false;
      vxListObjection1.CSRRecordFilterByParent2 = false;
      vxListObjection1.CSRRecordFilterField = "";
      vxListObjection1.CSRRecordFilterField2 = "";
      vxListObjection1.CSRRecordFilterValue1 = 0L;
      vxListObjection1.CSRRecordFilterValue2 = null;
      vxListObjection1.CSRRecordName = "";
      vxListObjection1.CSRRecordType = null;
      vxListObjection1.CSRScipGVxod = false;
      vxListObjection1.CSRSkipValidate = false;
      vxListObjection1.Dock = DockStyle.Fill;
      vxListObjection1.Location = new Point(0, 0);
      vxListObjection1.Name = "vxListObjection1";
      vxListObjection1.Panel.AutoScroll = true;
      vxListObjection1.Panel.BorderStyle = UIElementBorderStyle.None;
      vxListObjection1.Panel.Dock = DockStyle.Fill;
      vxListObjection1.Panel.Location = new Point(0, 30);
      vxListObjection1.Panel.Name = "Panel";
      scrollBarLook6.ViewStyle = ScrollBarViewStyle.Office2007;
      vxListObjection1.Panel.ScrollBarLook = scrollBarLook6;
      vxListObjection1.Panel.Size = new Size(821, 492);
      vxListObjection1.Panel.TabIndex = 1;
      vxListObjection1.Size = new Size(821, 522);
      vxListObjection1.TabIndex = 0;
      vxListObjection1.VxForm = " Форма Р34002";
      vxListObjection1.VxInfo = "";
      vxListObjection1.VxList = "Лист Е заявления";
      //
      // ultraTabPageControl10
      //
      ultraTabPageControl10.Controls.Add(zayavitel340021);
      ultraTabPageControl10.Location = new Point(-10000, -10000);
      ultraTabPageControl10.Name = "ultraTabPageControl10";
      ultraTabPageControl10.Size = new Size(821, 522);
      //
      // zayavitel340021
      //
      zayavitel340021.BackColor = Color.FromArgb(230, 255, 230);
      zayavitel340021.CanBeEmpty = false;
      zayavitel340021.CaptionPointStart = 0;
      zayavitel340021.CSRAutoIncrementField = "Num";
      zayavitel340021.CSRCaption = "Сведения о лице, представившем заявление";
      zayavitel340021.CSRisAutoDock = true;
      zayavitel340021.CSRisEnabledButton = true;
      zayavitel340021.CSRReadOnly = false;
      zayavitel340021.CSRRecordFilterByParent = false;
      zayavitel340021.CSRRecordFilterByParent2 = false;
      zayavitel340021.CSRRecordFilterField = "";
      zayavitel340021.CSRRecordFilterField2 = "";
      zayavitel340021.CSRRecordFilterValue1 = 0L;
      zayavitel340021.CSRRecordFilterValue2 = null;
      zayavitel340021.CSRRecordName = "GOtpr";
      zayavitel340021.CSRRecordType = "CSRObjectUL";
      zayavitel340021.CSRScipGVxod = false;
      zayavitel340021.CSRSkipValidate = false;
      zayavitel340021.Dock = DockStyle.Fill;
      zayavitel340021.Location = new Point(0, 0);
      zayavitel340021.Margin = new Padding(4);
      zayavitel340021.MaxListCount = 0;
      zayavitel340021.Name = "zayavitel340021";
      zayavitel340021.Panel.AutoScroll = true;
      zayavitel340021.Panel.BorderStyle = UIElementBorderStyle.None;
      zayavitel340021.Panel.Dock = DockStyle.Fill;
      zayavitel340021.Panel.Location = new Point(0, 132);
      zayavitel340021.Panel.Margin = new Padding(4);
      zayavitel340021.Panel.Name = "Panel";
      scrollBarLook7.ViewStyle = ScrollBarViewStyle.Office2007;
      zayavitel340021.Panel.ScrollBarLook = scrollBarLook7;
      zayavitel340021.Panel.Size = new Size(821, 390);
      zayavitel340021.Panel.TabIndex = 1;
      zayavitel340021.Panel.Visible = false;
      zayavitel340021.Size = new Size(821, 522);
      zayavitel340021.TabIndex = 0;
      zayavitel340021.VxForm = " Форма Р34002";
      zayavitel340021.VxInfo = "";
      zayavitel340021.VxList = "Лист Ж заявления";
      //
      // ultraTabPageControl5
      //
      ultraTabPageControl5.Controls.Add(vxEditListDoc1);
      ultraTabPageControl5.Location = new Point(-10000, -10000);
      ultraTabPageControl5.Name = "ultraTabPageControl5";
      ultraTabPageControl5.Size = new Size(821, 522);
      //
      // vxEditListDoc1
      //
      vxEditListDoc1.BackColor = Color.FromArgb(230, 255, 230);
      vxEditListDoc1.CanBeEmpty = false;
      vxEditListDoc1.CaptionPointStart = 0;
      vxEditListDoc1.CSRAutoIncrementField = null;
      vxEditListDoc1.CSRCanBeEmptyPlatFileds = true;
      vxEditListDoc1.CSRCaption = "Сведения о документах,\r\nпредставленных при регистрации\r\n";
      vxEditListDoc1.CSRisAutoDock = true;
      vxEditListDoc1.CSRisEnabledButton = true;
      vxEditListDoc1.CSRReadOnly = false;
      vxEditListDoc1.CSRRecordFilterByParent = false;
      vxEditListDoc1.CSRRecordFilterByParent2 = false;
      vxEditListDoc1.CSRRecordFilterField = "";
      vxEditListDoc1.CSRRecordFilterField2 = "VidPost";
      vxEditListDoc1.CSRRecordFilterValue1 = 0L;
      vxEditListDoc1.CSRRecordFilterValue2 = "1|2|3|4";
      vxEditListDoc1.CSRRecordName = "GDok";
      vxEditListDoc1.CSRRecordType = "CSRObjectGVxod";
      vxEditListDoc1.CSRScipGVxod = false;
      vxEditListDoc1.CSRSkipValidate = false;
      vxEditListDoc1.Dock = DockStyle.Fill;
      vxEditListDoc1.Location = new Point(0, 0);
      vxEditListDoc1.Margin = new Padding(5);
      vxEditListDoc1.MaxListCount = 0;
      vxEditListDoc1.Name = "vxEditListDoc1";
      vxEditListDoc1.Panel.AutoScroll = true;
      vxEditListDoc1.Panel.BorderStyle = UIElementBorderStyle.Rounded1;
      vxEditListDoc1.Panel.Dock = DockStyle.Fill;
      vxEditListDoc1.Panel.Location = new Point(0, 132);
      vxEditListDoc1.Panel.Margin = new Padding(4);
      vxEditListDoc1.Panel.Name = "Panel";
      vxEditListDoc1.Panel.Size = new Size(821, 390);
      vxEditListDoc1.Panel.TabIndex = 1;
      vxEditListDoc1.Panel.Visible = false;
      vxEditListDoc1.Size = new Size(821, 522);
      vxEditListDoc1.TabIndex = 0;
      vxEditListDoc1.VxForm = "Форма Р18001";
      vxEditListDoc1.VxInfo = "";
      vxEditListDoc1.VxList = "Документы";
      //
      // ultraTabPageControl6
      //
      ultraTabPageControl6.Controls.Add(vxComment1);
      ultraTabPageControl6.Location = new Point(-10000, -10000);
      ultraTabPageControl6.Name = "ultraTabPageControl6";
      ultraTabPageControl6.Size = new Size(821, 522);
      //
      // vxComment1
      //
      vxComment1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
      vxComment1.BackColor = Color.FromArgb(230, 255, 230);
      vxComment1.BoldChild = false;
      vxComment1.CanBeEmpty = false;
      vxComment1.Colapsable = false;
      vxComment1.Colapsed = false;
      vxComment1.CSRAutoIncrementField = null;
      vxComment1.CSRCaption = "Комментарии к входящему";
      vxComment1.CSRCaptionInvisible = false;
      vxComment1.CSRCaptionPoint = "";
      vxComment1.CSRCaptionPointSkip = false;
      vxComment1.CSRCaptionPointStart = 0;
      vxComment1.CSRReadOnly = false;
      vxComment1.CSRRecordFilterByParent = false;
      vxComment1.CSRRecordFilterByParent2 = false;
      vxComment1.CSRRecordFilterField = "";
      vxComment1.CSRRecordFilterField2 = "";
      vxComment1.CSRRecordFilterValue1 = 0L;
      vxComment1.CSRRecordFilterValue2 = null;
      vxComment1.CSRRecordName = "";
      vxComment1.CSRRecordType = "CSRObjectGVxod";
      vxComment1.CSRScipGVxod = false;
      vxComment1.CSRSkipValidate = false;
      vxComment1.Dock = DockStyle.Top;
      vxComment1.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
      vxComment1.Location = new Point(0, 0);
      vxComment1.Margin = new Padding(4);
      vxComment1.Name = "vxComment1";
      vxComment1.Size = new Size(821, 522);
      vxComment1.TabIndex = 1;
      //
      // vxEditRecord1
      //
      vxEditRecord1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
      vxEditRecord1.BackColor = Color.FromArgb(230, 255, 230);
      vxEditRecord1.BoldChild = false;
      vxEditRecord1.CanBeEmpty = false;
      vxEditRecord1.Colapsable = false;
      vxEditRecord1.Colapsed = false;
      vxEditRecord1.Controls.Add(vxEditCheckBox3);
      vxEditRecord1.Controls.Add(vxEditCheckBox2);
      vxEditRecord1.Controls.Add(vxEditCheckBox1);
      vxEditRecord1.CSRAutoIncrementField = null;
      vxEditRecord1.CSRCaption = "Заявление представлено в связи с недостоверностью сведений о (нужные пункты отметить знаком - V)";
      vxEditRecord1.CSRCaptionInvisible = false;
      vxEditRecord1.CSRCaptionPoint = "2";
      vxEditRecord1.CSRCaptionPointSkip = true;
      vxEditRecord1.CSRCaptionPointStart = 0;
      vxEditRecord1.CSRReadOnly = false;
      vxEditRecord1.CSRRecordFilterByParent = false;
      vxEditRecord1.CSRRecordFilterByParent2 = false;
      vxEditRecord1.CSRRecordFilterField = "";
      vxEditRecord1.CSRRecordFilterField2 = "";
      vxEditRecord1.CSRRecordFilterValue1 = 0L;
      vxEditRecord1.CSRRecordFilterValue2 = null;
      vxEditRecord1.CSRRecordName = "";
      vxEditRecord1.CSRRecordType = "";
      vxEditRecord1.CSRScipGVxod = false;
      vxEditRecord1.CSRSkipValidate = false;
      vxEditRecord1.Dock = DockStyle.Top;
      vxEditRecord1.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
      vxEditRecord1.Location = new Point(0, 71);
      vxEditRecord1.Margin = new Padding(4);
      vxEditRecord1.Name = "vxEditRecord1";
      vxEditRecord1.Size = new Size(817, 156);
      vxEditRecord1.TabIndex = 2;
      //
      // vxEditCheckBox3
      //
      vxEditCheckBox3.AutoSizeMode = AutoSizeMode.GrowAndShrink;
      vxEditCheckBox3.BackColor = Color.FromArgb(230, 255, 230);
      vxEditCheckBox3.CanBeEmpty = true;
      vxEditCheckBox3.CheckedValue = "1";
      vxEditCheckBox3.CheckPosition = new Point(356, 16);
      vxEditCheckBox3.CSRCaption = "лице, имеющем право без доверенности действовать \r\nот имени юридического лица";
      vxEditCheckBox3.CSRCaptionInvisible = false;
      vxEditCheckBox3.CSRCaptionPoint = "";
      vxEditCheckBox3.CSRReadOnly = false;
      vxEditCheckBox3.CSRRecordFieldName = "InbringingOrder";
      vxEditCheckBox3.CSRRecordFilterByParent = false;
      vxEditCheckBox3.CSRRecordFilterByParent2 = false;
      vxEditCheckBox3.CSRRecordFilterField = "";
      vxEditCheckBox3.CSRRecordFilterField2 = "";
      vxEditCheckBox3.CSRRecordFilterValue1 = 0L;
      vxEditCheckBox3.CSRRecordFilterValue2 = null;
      vxEditCheckBox3.CSRRecordName = "";
      vxEditCheckBox3.CSRRecordType = null;
      vxEditCheckBox3.CSRScipGVxod = false;
      vxEditCheckBox3.CSRSkipValidate = false;
      vxEditCheckBox3.Dock = DockStyle.Top;
      vxEditCheckBox3.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
      vxEditCheckBox3.Location = new Point(14, 101);
      vxEditCheckBox3.Margin = new Padding(4);
      vxEditCheckBox3.Name = "vxEditCheckBox3";
      vxEditCheckBox3.Size = new Size(803, 52);
      vxEditCheckBox3.TabIndex = 7;
      vxEditCheckBox3.UncheckedValue = "0";
      vxEditCheckBox3.ValueChanged += new EventHandler(vxEditCheckBox3_ValueChanged);
      //
      // vxEditCheckBox2
      //
      vxEditCheckBox2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
      vxEditCheckBox2.BackColor = Color.FromArgb(230, 255, 230);
      vxEditCheckBox2.CanBeEmpty = true;
      vxEditCheckBox2.CheckedValue = "1";
      vxEditCheckBox2.CheckPosition = new Point(356, 9);
      vxEditCheckBox2.CSRCaption = "учредителе (участнике) юридического лица";
      vxEditCheckBox2.CSRCaptionInvisible = false;
      vxEditCheckBox2.CSRCaptionPoint = "";
      vxEditCheckBox2.CSRReadOnly = false;
      vxEditCheckBox2.CSRRecordFieldName = "United";
      vxEditCheckBox2.CSRRecordFilterByParent = false;
      vxEditCheckBox2.CSRRecordFilterByParent2 = false;
      vxEditCheckBox2.CSRRecordFilterField = "";
      vxEditCheckBox2.CSRRecordFilterField2 = "";
      vxEditCheckBox2.CSRRecordFilterValue1 = 0L;
      vxEditCheckBox2.CSRRecordFilterValue2 = null;
      vxEditCheckBox2.CSRRecordName = "";
      vxEditCheckBox2.CSRRecordType = null;
      vxEditCheckBox2.CSRScipGVxod = false;
      vxEditCheckBox2.CSRSkipValidate = false;
      vxEditCheckBox2.Dock = DockStyle.Top;
      vxEditCheckBox2.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
      vxEditCheckBox2.Location = new Point(14, 62);
      vxEditCheckBox2.Margin = new Padding(4);
      vxEditCheckBox2.Name = "vxEditCheckBox2";
      vxEditCheckBox2.Size = new Size(803, 39);
      vxEditCheckBox2.TabIndex = 6;
      vxEditCheckBox2.UncheckedValue = "0";
      vxEditCheckBox2.ValueChanged += new EventHandler(vxEditCheckBox2_ValueChanged);
      //
      // vxEditCheckBox1
      //
      vxEditCheckBox1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
      vxEditCheckBox1.BackColor = Color.FromArgb(230, 255, 230);
      vxEditCheckBox1.CanBeEmpty = true;
      vxEditCheckBox1.CheckedValue = "";
      vxEditCheckBox1.CheckPosition = new Point(356, 9);
      vxEditCheckBox1.CSRCaption = "адресе юридического лица";
      vxEditCheckBox1.CSRCaptionInvisible = false;
      vxEditCheckBox1.CSRCaptionPoint = "";
      vxEditCheckBox1.CSRReadOnly = false;
      vxEditCheckBox1.CSRRecordFieldName = "IdVidReg";
      vxEditCheckBox1.CSRRecordFilterByParent = false;
      vxEditCheckBox1.CSRRecordFilterByParent2 = false;
      vxEditCheckBox1.CSRRecordFilterField = "";
      vxEditCheckBox1.CSRRecordFilterField2 = "";
      vxEditCheckBox1.CSRRecordFilterValue1 = 0L;
      vxEditCheckBox1.CSRRecordFilterValue2 = null;
      vxEditCheckBox1.CSRRecordName = "";
      vxEditCheckBox1.CSRRecordType = "";
      vxEditCheckBox1.CSRScipGVxod = false;
      vxEditCheckBox1.CSRSkipValidate = false;
      vxEditCheckBox1.Dock = DockStyle.Top;
      vxEditCheckBox1.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
      vxEditCheckBox1.Location = new Point(14, 23);
      vxEditCheckBox1.Margin = new Padding(4);
      vxEditCheckBox1.Name = "vxEditCheckBox1";
      vxEditCheckBox1.Size = new Size(803, 39);
      vxEditCheckBox1.TabIndex = 5;
      vxEditCheckBox1.UncheckedValue = "";
      vxEditCheckBox1.ValueChanged += new EventHandler(vxEditCheckBox1_ValueChanged);
      //
      // vxEditSvedULEGRUL1
      //
      vxEditSvedULEGRUL1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
      vxEditSvedULEGRUL1.BackColor = Color.FromArgb(230, 255, 230);
      vxEditSvedULEGRUL1.BoldChild = false;
      vxEditSvedULEGRUL1.CanBeEmpty = false;
      vxEditSvedULEGRUL1.Colapsable = false;
      vxEditSvedULEGRUL1.Colapsed = false;
      vxEditSvedULEGRUL1.CSRAutoIncrementField = null;
      vxEditSvedULEGRUL1.CSRCaption = "Содержащиеся в Едином государственном реестре юридических лиц сведения о юридическом лице, \r\nв отношении которого представлено настоящее заявление ";
      vxEditSvedULEGRUL1.CSRCaptionInvisible = false;
      vxEditSvedULEGRUL1.CSRCaptionPoint = "1";
      vxEditSvedULEGRUL1.CSRCaptionPointSkip = true;
      vxEditSvedULEGRUL1.CSRCaptionPointStart = 0;
      vxEditSvedULEGRUL1.CSRReadOnly = false;
      vxEditSvedULEGRUL1.CSRRecordFilterByParent = false;
      vxEditSvedULEGRUL1.CSRRecordFilterByParent2 = false;
      vxEditSvedULEGRUL1.CSRRecordFilterField = "";
      vxEditSvedULEGRUL1.CSRRecordFilterField2 = "";
      vxEditSvedULEGRUL1.CSRRecordFilterValue1 = 0L;
      vxEditSvedULEGRUL1.CSRRecordFilterValue2 = null;
      vxEditSvedULEGRUL1.CSRRecordName = "UL";
      vxEditSvedULEGRUL1.CSRRecordType = "";
      vxEditSvedULEGRUL1.CSRScipGVxod = false;
      vxEditSvedULEGRUL1.CSRSkipValidate = false;
      vxEditSvedULEGRUL1.Dock = DockStyle.Top;
      vxEditSvedULEGRUL1.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
      vxEditSvedULEGRUL1.Location = new Point(0, 0);
      vxEditSvedULEGRUL1.Margin = new Padding(4);
      vxEditSvedULEGRUL1.Name = "vxEditSvedULEGRUL1";
      vxEditSvedULEGRUL1.Size = new Size(817, 71);
      vxEditSvedULEGRUL1.TabIndex = 3;
      //
      // InaccuracyReportForm
      //
      AutoScaleDimensions = new SizeF(6F, 13F);
      AutoScaleMode = AutoScaleMode.Font;
      Name = "InaccuracyReportForm";
      Size = new Size(825, 690);
      ((ISupportInitialize)tabControl).EndInit();
      tabControl.ResumeLayout(false);
      vxEditMainList.Panel.ClientArea.ResumeLayout(false);
      vxEditMainList.Panel.ResumeLayout(false);
      vxEditMainList.ResumeLayout(false);
      ultraTabPageControl2.ResumeLayout(false);
      vxListFL340021.Panel.ResumeLayout(false);
      vxListFL340021.ResumeLayout(false);
      ultraTabPageControl3.ResumeLayout(false);
      vxListUL340021.Panel.ResumeLayout(false);
      vxListUL340021.ResumeLayout(false);
      ultraTabPageControl4.ResumeLayout(false);
      vxListRF340021.Panel.ResumeLayout(false);
      vxListRF340021.ResumeLayout(false);
      ultraTabPageControl7.ResumeLayout(false);
      vxListPIF340021.Panel.ResumeLayout(false);
      vxListPIF340021.ResumeLayout(false);
      ultraTabPageControl8.ResumeLayout(false);
      vxListInvestTov340021.Panel.ResumeLayout(false);
      vxListInvestTov340021.ResumeLayout(false);
      ultraTabPageControl9.ResumeLayout(false);
      vxListObjection1.Panel.ResumeLayout(false);
      vxListObjection1.ResumeLayout(false);
      ultraTabPageControl10.ResumeLayout(false);
      zayavitel340021.Panel.ResumeLayout(false);
      zayavitel340021.ResumeLayout(false);
      ultraTabPageControl5.ResumeLayout(false);
      vxEditListDoc1.Panel.ResumeLayout(false);
      vxEditListDoc1.ResumeLayout(false);
      ultraTabPageControl6.ResumeLayout(false);
      vxEditRecord1.ResumeLayout(false);
      vxEditRecord1.PerformLayout();
      ResumeLayout(false);
    }
  }
}
