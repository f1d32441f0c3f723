/*
 * Edits form R14024: a tab control holds activity-code lists, a documents list, a comments page
 * and two applicant pages, above a main record where the user picks the entity type. Is_UL decides
 * which applicant page is required and clears the other, but it touches the pages and tabs only
 * once GVxod is set. Clicks on the list buttons of the A and B lists are passed on as ButtonAClick
 * and ButtonBClick, with GVxod.VidReestr.Value as the sender.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Ixrivo.Lorrara.Csr.VxEditControls16;
using Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls;
using Ixrivo.Lorrara.Csr.CsrValidate;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16
{
  public class ApplicantForm : VxEditForm
  {
    /// <summary>
    /// The validator is built on the first read, for this form and the code "R14024", and is then
    /// reused from _validator on later reads.
    /// </summary>
    protected override IValidator Validator => _validator ?? (_validator = FormValidator.Create(this, "R14024"));
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private VxEditFIOINN vxEditFIO1;
    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl15;
    private VxEditListDoc vxEditListDoc2;
    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl14;
    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl TabComment;
    /// <summary>
    /// The top record on the main list holds, in order, the entity-type choice, the legal-entity
    /// block and the entrepreneur block.
    /// </summary>
    private VxEditRecord vxEditRecord1;
    /// <summary>
    /// Offers two items whose DataValue strings are written to IdVidReg. Its ValueChanged event is
    /// wired in InitializeComponent to the handler that shrinks the width.
    /// </summary>
    private VxEditCase vxEditCase2;
    private VxComment vxComment1;
    private Zayavitel19001 zayavitel190011;
    private VxEditRecord vxEditSvedULEGRUL161;
    /// <summary>
    /// Edits the OGRN and INN fields as one pair, with lengths of 13 and 10.
    /// </summary>
    private VxEditStringDouble vxEditStringDouble1;
    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
    private VxEditRecord vxEditRecord2;
    private VxEditFIO16RL vxEditFIO16RL1;
    /// <summary>
    /// The mask takes 15 characters for the OGRNIP field.
    /// </summary>
    private VxEditStringMask vxEditStringMask1;
    private VxEditListOKVED_VG vxEditListOKVED_VG1;
    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
    private VxEditListOKVED_VG vxEditListOKVED_VG2;
    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
    private VxEditListOKVED_AB vxEditListOKVED_AB1;
    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
    private VxEditListOKVED_AB vxEditListOKVED_AB2;
    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
    /// <summary>
    /// Required while Is_UL is true. When Is_UL is set to false it is cleared and made optional.
    /// </summary>
    private Zayavitel14024 zayavitel140241;
    private Zayavitel14024IP zayavitel14024IP1;
    private VxEditCheckBox vxEditCheckBox1;

    /// <summary>
    /// Raised from the button of the list whose CSRIsList_A is true; ButtonBClick is raised from
    /// the other list.
    /// </summary>
    public event System.EventHandler ButtonAClick;
    public event System.EventHandler ButtonBClick;

    [ValidatorProperty]
    public bool Is_UL
    {
      // Only the flag is stored until GVxod is set; pages and tabs are switched only once it is
      // present.
      get { return _is_UL; }
      set
      { _is_UL = value;

        if (GVxod != null)
        {
          // Exactly one applicant page is required at a time. The other page is cleared so its
          // entries do not stay in the record, and it may then be left empty.
          if (value)
          {
            zayavitel14024IP1.Control.Clear();
            zayavitel14024IP1.CanBeEmpty = true;
            zayavitel140241.CanBeEmpty = false;
          }
          else
          {
            zayavitel140241.Control.Clear();
            zayavitel140241.CanBeEmpty = true;
            zayavitel14024IP1.CanBeEmpty = false;
          }
          // These indexes follow the order of Tabs.AddRange in InitializeComponent, so reordering
          // that array changes which pages are shown or hidden.
          tabControl.Tabs[5].Visible = _is_UL;
          tabControl.Tabs[6].Visible = !_is_UL;
        }
      }
    }
    /// <summary>
    /// The legal-entity branch is the default until the setter runs with a bound GVxod.
    /// </summary>
    protected bool _is_UL = true;

    public ApplicantForm()
    {
      // The list controls exist only after InitializeComponent, so their handlers are attached
      // here.
      InitializeComponent();
      // Swapping these two handlers would swap which event each list raises.
      this.vxEditListOKVED_AB1.ButtonDClick += new System.EventHandler(this.buttonA_Click);
      this.vxEditListOKVED_AB2.ButtonDClick += new System.EventHandler(this.buttonB_Click);
    }

    /// <summary>
    /// The subscriber receives GVxod.VidReestr.Value as the sender, not the button, so GVxod must
    /// be set before the list button is used.
    /// </summary>
    private void buttonA_Click(object sender, System.EventArgs e)
    {
      // With no subscriber the click is ignored and GVxod is never read.
      if (ButtonAClick != null)
      {
        ButtonAClick(GVxod.VidReestr.Value, EventArgs.Empty);
      }
    }

    private void buttonB_Click(object sender, System.EventArgs e)
    {
      if (ButtonBClick != null)
      {
        ButtonBClick(GVxod.VidReestr.Value, EventArgs.Empty);
      }
    }

    /// <summary>
    /// Changing the width forces the form to lay out again after the entity type changes. Each
    /// change narrows the form by one more pixel, and the width is never restored.
    /// </summary>
    private void vxEditCase2_ValueChanged(object sender, EventArgs e)
    {
      // The designer width is 793, so the first change gives 792 and the second gives 791.
      int w = Width;
      Width = w - 1;
    }
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // Components are disposed only on an explicit dispose and only if they were created. Base
      // disposal runs in every case.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code
    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab8 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook1 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
      Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook2 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
      Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook5 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ApplicantForm));
      Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook3 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
      Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook4 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
      Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook6 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
      Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
      this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.vxEditListOKVED_AB1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditListOKVED_AB();
      this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.vxEditListOKVED_AB2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditListOKVED_AB();
      this.ultraTabPageControl14 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.vxEditListOKVED_VG1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditListOKVED_VG();
      this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.vxEditListOKVED_VG2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditListOKVED_VG();
      this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.zayavitel140241 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.Zayavitel14024();
      this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.zayavitel14024IP1 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.Zayavitel14024IP();
      this.ultraTabPageControl15 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.vxEditListDoc2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditListDoc();
      this.TabComment = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.vxComment1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxComment();
      this.vxEditRecord1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
      this.vxEditRecord2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
      this.vxEditFIO16RL1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditFIO16RL();
      this.vxEditStringMask1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringMask();
      this.vxEditSvedULEGRUL161 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
      this.vxEditCheckBox1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCheckBox();
      this.vxEditStringDouble1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringDouble();
      this.vxEditCase2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase();
      this.vxEditFIO1 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditFIOINN();
      ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
      this.tabControl.SuspendLayout();
      this.vxEditMainList.Panel.ClientArea.SuspendLayout();
      this.vxEditMainList.Panel.SuspendLayout();
      this.vxEditMainList.SuspendLayout();
      this.ultraTabPageControl3.SuspendLayout();
      this.vxEditListOKVED_AB1.Panel.SuspendLayout();
      this.vxEditListOKVED_AB1.SuspendLayout();
      this.ultraTabPageControl4.SuspendLayout();
      this.vxEditListOKVED_AB2.Panel.SuspendLayout();
      this.vxEditListOKVED_AB2.SuspendLayout();
      this.ultraTabPageControl14.SuspendLayout();
      this.vxEditListOKVED_VG1.Panel.SuspendLayout();
      this.vxEditListOKVED_VG1.SuspendLayout();
      this.ultraTabPageControl2.SuspendLayout();
      this.vxEditListOKVED_VG2.Panel.SuspendLayout();
      this.vxEditListOKVED_VG2.SuspendLayout();
      this.ultraTabPageControl5.SuspendLayout();
      this.zayavitel140241.Panel.SuspendLayout();
      this.zayavitel140241.SuspendLayout();
      this.ultraTabPageControl6.SuspendLayout();
      this.zayavitel14024IP1.Panel.SuspendLayout();
      this.zayavitel14024IP1.SuspendLayout();
      this.ultraTabPageControl15.SuspendLayout();
      this.vxEditListDoc2.Panel.SuspendLayout();
      this.vxEditListDoc2.SuspendLayout();
      this.TabComment.SuspendLayout();
      this.vxEditRecord1.SuspendLayout();
      this.vxEditRecord2.SuspendLayout();
      this.vxEditSvedULEGRUL161.SuspendLayout();
      this.SuspendLayout();
      // 
      // tabControl
      // 
      this.tabControl.Controls.Add(this.ultraTabPageControl15);
      this.tabControl.Controls.Add(this.ultraTabPageControl14);
      this.tabControl.Controls.Add(this.TabComment);
      this.tabControl.Controls.Add(this.ultraTabPageControl2);
      this.tabControl.Controls.Add(this.ultraTabPageControl3);
      this.tabControl.Controls.Add(this.ultraTabPageControl4);
      this.tabControl.Controls.Add(this.ultraTabPageControl5);
      this.tabControl.Controls.Add(this.ultraTabPageControl6);
      this.tabControl.Size = new System.Drawing.Size(793, 1019);
      // 
      // tabControl.UltraTabPageControl1
      // 
      this.tabControl.TabPageMargins.ForceSerialization = true;
      appearance13.FontData.BoldAsString = "False";
      ultraTab4.Appearance = appearance13;
      ultraTab4.TabPage = this.ultraTabPageControl3;
      ultraTab4.Text = "Лист А";
      appearance16.FontData.BoldAsString = "False";
      ultraTab5.Appearance = appearance16;
      ultraTab5.TabPage = this.ultraTabPageControl4;
      ultraTab5.Text = "Лист Б";
      appearance15.FontData.BoldAsString = "False";
      ultraTab8.Appearance = appearance15;
      ultraTab8.TabPage = this.ultraTabPageControl14;
      ultraTab8.Text = "Лист В";
      appearance17.FontData.BoldAsString = "False";
      ultraTab2.Appearance = appearance17;
      ultraTab2.TabPage = this.ultraTabPageControl2;
      ultraTab2.Text = "Лист Г";
      appearance2.FontData.BoldAsString = "False";
      ultraTab3.Appearance = appearance2;
      ultraTab3.TabPage = this.ultraTabPageControl5;
      ultraTab3.Text = "Лист Д";
      appearance1.FontData.BoldAsString = "False";
      ultraTab1.Appearance = appearance1;
      ultraTab1.TabPage = this.ultraTabPageControl6;
      ultraTab1.Text = "Лист Д";
      appearance14.FontData.BoldAsString = "False";
      ultraTab7.Appearance = appearance14;
      ultraTab7.TabPage = this.ultraTabPageControl15;
      ultraTab7.Text = "Документы";
      appearance18.FontData.BoldAsString = "False";
      ultraTab6.Appearance = appearance18;
      ultraTab6.TabPage = this.TabComment;
      ultraTab6.Text = "Комментарии";
      ultraTab6.Visible = false;
      this.tabControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab4,
            ultraTab5,
            ultraTab8,
            ultraTab2,
            ultraTab3,
            ultraTab1,
            ultraTab7,
            ultraTab6});
      this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl6, 0);
      this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl5, 0);
      this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl4, 0);
      this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl3, 0);
      this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl2, 0);
      this.tabControl.Controls.SetChildIndex(this.TabComment, 0);
      this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl14, 0);
      this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl15, 0);
      // 
      // vxEditMainList
      // 
      this.vxEditMainList.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
      this.vxEditMainList.CSRCaption = resources.GetString("vxEditMainList.CSRCaption");
      this.vxEditMainList.CSRRecordType = "CSRObjectUL";
      this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditRecord1);
      this.vxEditMainList.Panel.Location = new System.Drawing.Point(0, 67);
      this.vxEditMainList.Panel.Size = new System.Drawing.Size(789, 926);
      this.vxEditMainList.Size = new System.Drawing.Size(789, 993);
      this.vxEditMainList.VxForm = "Форма Р14024";
      this.vxEditMainList.VxInfo = "";
      this.vxEditMainList.VxList = "";
      // 
      // ultraTabPageControl3
      // 
      this.ultraTabPageControl3.Controls.Add(this.vxEditListOKVED_AB1);
      this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
      this.ultraTabPageControl3.Name = "ultraTabPageControl3";
      this.ultraTabPageControl3.Size = new System.Drawing.Size(789, 993);
      // 
      // vxEditListOKVED_AB1
      // 
      this.vxEditListOKVED_AB1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
      this.vxEditListOKVED_AB1.CanBeEmpty = true;
      this.vxEditListOKVED_AB1.CaptionPointStart = 0;
      this.vxEditListOKVED_AB1.CSRAutoIncrementField = null;
      this.vxEditListOKVED_AB1.CSRCaption = "Сведения о видах экономической деятельности\r\nпо Общероссийскому классификатору " +
    "видов экономической деятельности,\r\nподлежащие внесению в ЕГРЮЛ или ЕГРИП по итога" +
    "м\r\nпредшествующего календарного года";
      this.vxEditListOKVED_AB1.CSRisAutoDock = true;
      this.vxEditListOKVED_AB1.CSRisEnabledButton = true;
      this.vxEditListOKVED_AB1.CSRIsList_A = true;
      this.vxEditListOKVED_AB1.CSRReadOnly = false;
      this.vxEditListOKVED_AB1.CSRRecordFilterByParent = false;
      this.vxEditListOKVED_AB1.CSRRecordFilterByParent2 = false;
      this.vxEditListOKVED_AB1.CSRRecordFilterField = "";
      this.vxEditListOKVED_AB1.CSRRecordFilterField2 = "";
      this.vxEditListOKVED_AB1.CSRRecordFilterValue1 = 0;
      this.vxEditListOKVED_AB1.CSRRecordFilterValue2 = null;
      this.vxEditListOKVED_AB1.CSRRecordName = "DOLYA_OKVED";
      this.vxEditListOKVED_AB1.CSRRecordType = "";
      this.vxEditListOKVED_AB1.CSRScipGVxod = false;
      this.vxEditListOKVED_AB1.CSRSkipValidate = false;
      this.vxEditListOKVED_AB1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.vxEditListOKVED_AB1.Location = new System.Drawing.Point(0, 0);
      this.vxEditListOKVED_AB1.Margin = new System.Windows.Forms.Padding(4);
      this.vxEditListOKVED_AB1.MaxListCount = 0;
      this.vxEditListOKVED_AB1.Name = "vxEditListOKVED_AB1";
      // 
      // vxEditListOKVED_AB1.Panel
      // 
      this.vxEditListOKVED_AB1.Panel.AutoScroll = true;
      this.vxEditListOKVED_AB1.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.Inset;
      this.vxEditListOKVED_AB1.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.vxEditListOKVED_AB1.Panel.Location = new System.Drawing.Point(0, 132);
      this.vxEditListOKVED_AB1.Panel.Margin = new System.Windows.Forms.Padding(4);
      this.vxEditListOKVED_AB1.Panel.Name = "Panel";
      scrollBarLook1.ViewStyle = Infragistics.Win.UltraWinScrollBar.ScrollBarViewStyle.Office2007;
      this.vxEditListOKVED_AB1.Panel.ScrollBarLook = scrollBarLook1;
      this.vxEditListOKVED_AB1.Panel.Size = new System.Drawing.Size(789, 861);
      this.vxEditListOKVED_AB1.Panel.TabIndex = 1;
      this.vxEditListOKVED_AB1.Panel.Visible = false;
      this.vxEditListOKVED_AB1.Size = new System.Drawing.Size(789, 993);
      this.vxEditListOKVED_AB1.TabIndex = 0;
      this.vxEditListOKVED_AB1.VxForm = "";
      this.vxEditListOKVED_AB1.VxInfo = "";
      this.vxEditListOKVED_AB1.VxList = "Лист А";
      // 
      // ultraTabPageControl4
      // 
      this.ultraTabPageControl4.Controls.Add(this.vxEditListOKVED_AB2);
      this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
      this.ultraTabPageControl4.Name = "ultraTabPageControl4";
      this.ultraTabPageControl4.Size = new System.Drawing.Size(789, 993);
      // 
      // vxEditListOKVED_AB2
      // 
      this.vxEditListOKVED_AB2.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
      this.vxEditListOKVED_AB2.CanBeEmpty = true;
      this.vxEditListOKVED_AB2.CaptionPointStart = 0;
      this.vxEditListOKVED_AB2.CSRAutoIncrementField = null;
      this.vxEditListOKVED_AB2.CSRCaption = resources.GetString("vxEditListOKVED_AB2.CSRCaption");
      this.vxEditListOKVED_AB2.CSRisAutoDock = true;
      this.vxEditListOKVED_AB2.CSRisEnabledButton = true;
      this.vxEditListOKVED_AB2.CSRIsList_A = false;
      this.vxEditListOKVED_AB2.CSRReadOnly = false;
      this.vxEditListOKVED_AB2.CSRRecordFilterByParent = false;
      this.vxEditListOKVED_AB2.CSRRecordFilterByParent2 = false;
      this.vxEditListOKVED_AB2.CSRRecordFilterField = "";
      this.vxEditListOKVED_AB2.CSRRecordFilterField2 = "";
      this.vxEditListOKVED_AB2.CSRRecordFilterValue1 = 0;
      this.vxEditListOKVED_AB2.CSRRecordFilterValue2 = null;
      this.vxEditListOKVED_AB2.CSRRecordName = "DOLYA_OKVED";
      this.vxEditListOKVED_AB2.CSRRecordType = "";
      this.vxEditListOKVED_AB2.CSRScipGVxod = false;
      this.vxEditListOKVED_AB2.CSRSkipValidate = false;
      this.vxEditListOKVED_AB2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.vxEditListOKVED_AB2.Location = new System.Drawing.Point(0, 0);
      this.vxEditListOKVED_AB2.Margin = new System.Windows.Forms.Padding(4);
      this.vxEditListOKVED_AB2.MaxListCount = 0;
      this.vxEditListOKVED_AB2.Name = "vxEditListOKVED_AB2";
      // 
      // vxEditListOKVED_AB2.Panel
      // 
      this.vxEditListOKVED_AB2.Panel.AutoScroll = true;
      this.vxEditListOKVED_AB2.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.Inset;
      this.vxEditListOKVED_AB2.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.vxEditListOKVED_AB2.Panel.Location = new System.Drawing.Point(0, 132);
      this.vxEditListOKVED_AB2.Panel.Margin = new System.Windows.Forms.Padding(4);
      this.vxEditListOKVED_AB2.Panel.Name = "Panel";
      scrollBarLook2.ViewStyle = Infragistics.Win.UltraWinScrollBar.ScrollBarViewStyle.Office2007;
      this.vxEditListOKVED_AB2.Panel.ScrollBarLook = scrollBarLook2;
      this.vxEditListOKVED_AB2.Panel.Size = new System.Drawing.Size(789, 861);
      this.vxEditListOKVED_AB2.Panel.TabIndex = 1;
      this.vxEditListOKVED_AB2.Panel.Visible = false;
      this.vxEditListOKVED_AB2.Size = new System.Drawing.Size(789, 993);
      this.vxEditListOKVED_AB2.TabIndex = 0;
      this.vxEditListOKVED_AB2.VxForm = "";
      this.vxEditListOKVED_AB2.VxInfo = "";
      this.vxEditListOKVED_AB2.VxList = "Лист Б";
      // 
      // ultraTabPageControl14
      // 
      this.ultraTabPageControl14.Controls.Add(this.vxEditListOKVED_VG1);
      this.ultraTabPageControl14.Location = new System.Drawing.Point(-10000, -10000);
      this.ultraTabPageControl14.Name = "ultraTabPageControl14";
      this.ultraTabPageControl14.Size = new System.Drawing.Size(789, 993);
      // 
      // vxEditListOKVED_VG1
      // 
      this.vxEditListOKVED_VG1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
      this.vxEditListOKVED_VG1.CanBeEmpty = true;
      this.vxEditListOKVED_VG1.CaptionPointStart = 0;
      this.vxEditListOKVED_VG1.CSRAutoIncrementField = null;
      this.vxEditListOKVED_VG1.CSRCaption = "Сведения о кодах видов экономической деятельности\r\nпо ОКВЭД, подлежащие внесени" +
    "ю в Единый государственный реестр юридических лиц или\r\nЕдиный государственный ре" +
    "естр индивидуальных предпринимателей";
      this.vxEditListOKVED_VG1.CSRisAutoDock = true;
      this.vxEditListOKVED_VG1.CSRisEnabledButton = true;
      this.vxEditListOKVED_VG1.CSRIsList_V = true;
      this.vxEditListOKVED_VG1.CSRReadOnly = false;
      this.vxEditListOKVED_VG1.CSRRecordFilterByParent = false;
      this.vxEditListOKVED_VG1.CSRRecordFilterByParent2 = false;
      this.vxEditListOKVED_VG1.CSRRecordFilterField = "IdStatus";
      this.vxEditListOKVED_VG1.CSRRecordFilterField2 = "";
      this.vxEditListOKVED_VG1.CSRRecordFilterValue1 = 10;
      this.vxEditListOKVED_VG1.CSRRecordFilterValue2 = null;
      this.vxEditListOKVED_VG1.CSRRecordName = "OKVED";
      this.vxEditListOKVED_VG1.CSRRecordType = "CSRObjectUL";
      this.vxEditListOKVED_VG1.CSRScipGVxod = false;
      this.vxEditListOKVED_VG1.CSRSkipValidate = false;
      this.vxEditListOKVED_VG1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.vxEditListOKVED_VG1.Location = new System.Drawing.Point(0, 0);
      this.vxEditListOKVED_VG1.Margin = new System.Windows.Forms.Padding(4);
      this.vxEditListOKVED_VG1.MaxListCount = 0;
      this.vxEditListOKVED_VG1.Name = "vxEditListOKVED_VG1";
      // 
      // vxEditListOKVED_VG1.Panel
      // 
      this.vxEditListOKVED_VG1.Panel.AutoScroll = true;
      this.vxEditListOKVED_VG1.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.Inset;
      this.vxEditListOKVED_VG1.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.vxEditListOKVED_VG1.Panel.Location = new System.Drawing.Point(0, 132);
      this.vxEditListOKVED_VG1.Panel.Margin = new System.Windows.Forms.Padding(4);
      this.vxEditListOKVED_VG1.Panel.Name = "Panel";
      scrollBarLook3.ViewStyle = Infragistics.Win.UltraWinScrollBar.ScrollBarViewStyle.Office2007;
      this.vxEditListOKVED_VG1.Panel.ScrollBarLook = scrollBarLook3;
      this.vxEditListOKVED_VG1.Panel.Size = new System.Drawing.Size(789, 861);
      this.vxEditListOKVED_VG1.Panel.TabIndex = 1;
      this.vxEditListOKVED_VG1.Panel.Visible = false;
      this.vxEditListOKVED_VG1.Size = new System.Drawing.Size(789, 993);
      this.vxEditListOKVED_VG1.TabIndex = 0;
      this.vxEditListOKVED_VG1.VxForm = "Форма Р14024";
      this.vxEditListOKVED_VG1.VxInfo = "";
      this.vxEditListOKVED_VG1.VxList = "Лист В";
      // 
      // ultraTabPageControl2
      // 
      this.ultraTabPageControl2.Controls.Add(this.vxEditListOKVED_VG2);
      this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
      this.ultraTabPageControl2.Name = "ultraTabPageControl2";
      this.ultraTabPageControl2.Size = new System.Drawing.Size(789, 993);
      // 
      // vxEditListOKVED_VG2
      // 
      this.vxEditListOKVED_VG2.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
      this.vxEditListOKVED_VG2.CanBeEmpty = true;
      this.vxEditListOKVED_VG2.CaptionPointStart = 0;
      this.vxEditListOKVED_VG2.CSRAutoIncrementField = null;
      this.vxEditListOKVED_VG2.CSRCaption = resources.GetString("vxEditListOKVED_VG2.CSRCaption");
      this.vxEditListOKVED_VG2.CSRisAutoDock = true;
      this.vxEditListOKVED_VG2.CSRisEnabledButton = true;
      this.vxEditListOKVED_VG2.CSRIsList_V = false;
      this.vxEditListOKVED_VG2.CSRReadOnly = false;
      this.vxEditListOKVED_VG2.CSRRecordFilterByParent = false;
      this.vxEditListOKVED_VG2.CSRRecordFilterByParent2 = false;
      this.vxEditListOKVED_VG2.CSRRecordFilterField = "IdStatus";
      this.vxEditListOKVED_VG2.CSRRecordFilterField2 = "";
      this.vxEditListOKVED_VG2.CSRRecordFilterValue1 = 20;
      this.vxEditListOKVED_VG2.CSRRecordFilterValue2 = null;
      this.vxEditListOKVED_VG2.CSRRecordName = "OKVED";
      this.vxEditListOKVED_VG2.CSRRecordType = "CSRObjectUL";
      this.vxEditListOKVED_VG2.CSRScipGVxod = false;
      this.vxEditListOKVED_VG2.CSRSkipValidate = false;
      this.vxEditListOKVED_VG2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.vxEditListOKVED_VG2.Location = new System.Drawing.Point(0, 0);
      this.vxEditListOKVED_VG2.Margin = new System.Windows.Forms.Padding(4);
      this.vxEditListOKVED_VG2.MaxListCount = 0;
      this.vxEditListOKVED_VG2.Name = "vxEditListOKVED_VG2";
      // 
      // vxEditListOKVED_VG2.Panel
      // 
      this.vxEditListOKVED_VG2.Panel.AutoScroll = true;
      this.vxEditListOKVED_VG2.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.Inset;
      this.vxEditListOKVED_VG2.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.vxEditListOKVED_VG2.Panel.Location = new System.Drawing.Point(0, 132);
      this.vxEditListOKVED_VG2.Panel.Margin = new System.Windows.Forms.Padding(4);
      this.vxEditListOKVED_VG2.Panel.Name = "Panel";
      scrollBarLook4.ViewStyle = Infragistics.Win.UltraWinScrollBar.ScrollBarViewStyle.Office2007;
      this.vxEditListOKVED_VG2.Panel.ScrollBarLook = scrollBarLook4;
      this.vxEditListOKVED_VG2.Panel.Size = new System.Drawing.Size(789, 861);
      this.vxEditListOKVED_VG2.Panel.TabIndex = 1;
      this.vxEditListOKVED_VG2.Panel.Visible = false;
      this.vxEditListOKVED_VG2.Size = new System.Drawing.Size(789, 993);
      this.vxEditListOKVED_VG2.TabIndex = 0;
      this.vxEditListOKVED_VG2.VxForm = "Форма Р14024";
      this.vxEditListOKVED_VG2.VxInfo = "";
      this.vxEditListOKVED_VG2.VxList = "Лист Г";
      // 
      // ultraTabPageControl5
      // 
      this.ultraTabPageControl5.Controls.Add(this.zayavitel140241);
      this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
      this.ultraTabPageControl5.Name = "ultraTabPageControl5";
      this.ultraTabPageControl5.Size = new System.Drawing.Size(789, 993);
      // 
      // zayavitel140241
      // 
      this.zayavitel140241.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
      this.zayavitel140241.CanBeEmpty = true;
      this.zayavitel140241.CaptionPointStart = 0;
      this.zayavitel140241.CSRAutoIncrementField = "Num";
      this.zayavitel140241.CSRCaption = "Сведения о заявителе";
      this.zayavitel140241.CSRisAutoDock = true;
      this.zayavitel140241.CSRisEnabledButton = true;
      this.zayavitel140241.CSRReadOnly = false;
      this.zayavitel140241.CSRRecordFilterByParent = false;
      this.zayavitel140241.CSRRecordFilterByParent2 = false;
      this.zayavitel140241.CSRRecordFilterField = "IdVidOtpr";
      this.zayavitel140241.CSRRecordFilterField2 = "";
      this.zayavitel140241.CSRRecordFilterValue1 = 6;
      this.zayavitel140241.CSRRecordFilterValue2 = null;
      this.zayavitel140241.CSRRecordName = "GOtpr";
      this.zayavitel140241.CSRRecordType = "CSRObjectUL";
      this.zayavitel140241.CSRScipGVxod = false;
      this.zayavitel140241.CSRSkipValidate = false;
      this.zayavitel140241.Dock = System.Windows.Forms.DockStyle.Fill;
      this.zayavitel140241.Location = new System.Drawing.Point(0, 0);
      this.zayavitel140241.Margin = new System.Windows.Forms.Padding(4);
      this.zayavitel140241.MaxListCount = 0;
      this.zayavitel140241.Name = "zayavitel140241";
      // 
      // zayavitel140241.Panel
      // 
      this.zayavitel140241.Panel.AutoScroll = true;
      this.zayavitel140241.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.Inset;
      this.zayavitel140241.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.zayavitel140241.Panel.Location = new System.Drawing.Point(0, 132);
      this.zayavitel140241.Panel.Margin = new System.Windows.Forms.Padding(4);
      this.zayavitel140241.Panel.Name = "Panel";
      scrollBarLook5.ViewStyle = Infragistics.Win.UltraWinScrollBar.ScrollBarViewStyle.Office2007;
      this.zayavitel140241.Panel.ScrollBarLook = scrollBarLook5;
      this.zayavitel140241.Panel.Size = new System.Drawing.Size(789, 861);
      this.zayavitel140241.Panel.TabIndex = 1;
      this.zayavitel140241.Panel.Visible = false;
      this.zayavitel140241.Size = new System.Drawing.Size(789, 993);
      this.zayavitel140241.TabIndex = 0;
      this.zayavitel140241.VxForm = " Форма Р14024";
      this.zayavitel140241.VxInfo = "";
      this.zayavitel140241.VxList = "Лист Д";
      // 
      // ultraTabPageControl6
      // 
      this.ultraTabPageControl6.Controls.Add(this.zayavitel14024IP1);
      this.ultraTabPageControl6.Location = new System.Drawing.Point(-10000, -10000);
      this.ultraTabPageControl6.Name = "ultraTabPageControl6";
      this.ultraTabPageControl6.Size = new System.Drawing.Size(789, 993);
      // 
      // zayavitel14024IP1
      // 
      this.zayavitel14024IP1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
      this.zayavitel14024IP1.CanBeEmpty = true;
      this.zayavitel14024IP1.CaptionPointStart = 0;
      this.zayavitel14024IP1.CSRAutoIncrementField = null;
      this.zayavitel14024IP1.CSRCaption = "Сведения о заявителе";
      this.zayavitel14024IP1.CSRisAutoDock = true;
      this.zayavitel14024IP1.CSRReadOnly = false;
      this.zayavitel14024IP1.CSRRecordFilterByParent = false;
      this.zayavitel14024IP1.CSRRecordFilterByParent2 = false;
      this.zayavitel14024IP1.CSRRecordFilterField = "";
      this.zayavitel14024IP1.CSRRecordFilterField2 = "";
      this.zayavitel14024IP1.CSRRecordFilterValue1 = 0;
      this.zayavitel14024IP1.CSRRecordFilterValue2 = null;
      this.zayavitel14024IP1.CSRRecordName = "NameUL";
      this.zayavitel14024IP1.CSRRecordType = "CSRObjectUL";
      this.zayavitel14024IP1.CSRScipGVxod = false;
      this.zayavitel14024IP1.CSRSkipValidate = false;
      this.zayavitel14024IP1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.zayavitel14024IP1.Location = new System.Drawing.Point(0, 0);
      this.zayavitel14024IP1.Name = "zayavitel14024IP1";
      this.zayavitel14024IP1.Panel.AutoScroll = true;
      this.zayavitel14024IP1.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.Inset;
      this.zayavitel14024IP1.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.zayavitel14024IP1.Panel.Location = new System.Drawing.Point(0, 30);
      this.zayavitel14024IP1.Panel.Name = "Panel";
      scrollBarLook6.ViewStyle = Infragistics.Win.UltraWinScrollBar.ScrollBarViewStyle.Office2007;
      this.zayavitel14024IP1.Panel.ScrollBarLook = scrollBarLook6;
      this.zayavitel14024IP1.Panel.Size = new System.Drawing.Size(789, 963);
      this.zayavitel14024IP1.Panel.TabIndex = 1;
      this.zayavitel14024IP1.Size = new System.Drawing.Size(789, 993);
      this.zayavitel14024IP1.TabIndex = 0;
      this.zayavitel14024IP1.VxForm = " Форма Р14024";
      this.zayavitel14024IP1.VxInfo = "";
      this.zayavitel14024IP1.VxList = "Лист Д";
      // 
      // ultraTabPageControl15
      // 
      this.ultraTabPageControl15.Controls.Add(this.vxEditListDoc2);
      this.ultraTabPageControl15.Location = new System.Drawing.Point(-10000, -10000);
      this.ultraTabPageControl15.Name = "ultraTabPageControl15";
      this.ultraTabPageControl15.Size = new System.Drawing.Size(789, 993);
      // 
      // vxEditListDoc2
      // 
      this.vxEditListDoc2.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
      this.vxEditListDoc2.CanBeEmpty = false;
      this.vxEditListDoc2.CaptionPointStart = 0;
      this.vxEditListDoc2.CSRAutoIncrementField = "Num";
      this.vxEditListDoc2.CSRCanBeEmptyPlatFileds = true;
      this.vxEditListDoc2.CSRCaption = "Сведения о документах,\r\nпредставленных при регистрации\r\n";
      this.vxEditListDoc2.CSRisAutoDock = true;
      this.vxEditListDoc2.CSRisEnabledButton = true;
      this.vxEditListDoc2.CSRReadOnly = false;
      this.vxEditListDoc2.CSRRecordFilterByParent = false;
      this.vxEditListDoc2.CSRRecordFilterByParent2 = false;
      this.vxEditListDoc2.CSRRecordFilterField = "";
      this.vxEditListDoc2.CSRRecordFilterField2 = "VidPost";
      this.vxEditListDoc2.CSRRecordFilterValue1 = 0;
      this.vxEditListDoc2.CSRRecordFilterValue2 = "1|2|3|4";
      this.vxEditListDoc2.CSRRecordName = "GDok";
      this.vxEditListDoc2.CSRRecordType = "CSRObjectGVxod";
      this.vxEditListDoc2.CSRScipGVxod = false;
      this.vxEditListDoc2.CSRSkipValidate = false;
      this.vxEditListDoc2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.vxEditListDoc2.Location = new System.Drawing.Point(0, 0);
      this.vxEditListDoc2.Margin = new System.Windows.Forms.Padding(5);
      this.vxEditListDoc2.MaxListCount = 0;
      this.vxEditListDoc2.Name = "vxEditListDoc2";
      // 
      // vxEditListDoc2.Panel
      // 
      this.vxEditListDoc2.Panel.AutoScroll = true;
      this.vxEditListDoc2.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.RoundedSoft;
      this.vxEditListDoc2.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.vxEditListDoc2.Panel.Location = new System.Drawing.Point(0, 132);
      this.vxEditListDoc2.Panel.Margin = new System.Windows.Forms.Padding(4);
      this.vxEditListDoc2.Panel.Name = "Panel";
      this.vxEditListDoc2.Panel.Size = new System.Drawing.Size(789, 861);
      this.vxEditListDoc2.Panel.TabIndex = 1;
      this.vxEditListDoc2.Panel.Visible = false;
      this.vxEditListDoc2.Size = new System.Drawing.Size(789, 993);
      this.vxEditListDoc2.TabIndex = 0;
      this.vxEditListDoc2.VxForm = "Форма Р11001";
      this.vxEditListDoc2.VxInfo = "";
      this.vxEditListDoc2.VxList = "Документы";
      // 
      // TabComment
      // 
      this.TabComment.Controls.Add(this.vxComment1);
      this.TabComment.Location = new System.Drawing.Point(-10000, -10000);
      this.TabComment.Name = "TabComment";
      this.TabComment.Size = new System.Drawing.Size(789, 993);
      // 
      // vxComment1
      // 
      this.vxComment1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.vxComment1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
      this.vxComment1.BoldChild = false;
      this.vxComment1.CanBeEmpty = true;
      this.vxComment1.Colapsable = false;
      this.vxComment1.Colapsed = false;
      this.vxComment1.CSRAutoIncrementField = null;
      this.vxComment1.CSRCaption = "";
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
      this.vxComment1.CSRRecordFilterValue2 = "";
      this.vxComment1.CSRRecordName = "";
      this.vxComment1.CSRRecordType = "CSRObjectGVxod";
      this.vxComment1.CSRScipGVxod = false;
      this.vxComment1.CSRSkipValidate = false;
      this.vxComment1.Dock = System.Windows.Forms.DockStyle.Top;
      this.vxComment1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
      this.vxComment1.Location = new System.Drawing.Point(0, 0);
      this.vxComment1.Margin = new System.Windows.Forms.Padding(4);
      this.vxComment1.Name = "vxComment1";
      this.vxComment1.Size = new System.Drawing.Size(789, 993);
      this.vxComment1.TabIndex = 5;
      // 
      // vxEditRecord1
      // 
      this.vxEditRecord1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.vxEditRecord1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
      this.vxEditRecord1.BoldChild = false;
      this.vxEditRecord1.CanBeEmpty = false;
      this.vxEditRecord1.Colapsable = false;
      this.vxEditRecord1.Colapsed = false;
      this.vxEditRecord1.Controls.Add(this.vxEditRecord2);
      this.vxEditRecord1.Controls.Add(this.vxEditSvedULEGRUL161);
      this.vxEditRecord1.Controls.Add(this.vxEditCase2);
      this.vxEditRecord1.CSRAutoIncrementField = null;
      this.vxEditRecord1.CSRCaption = "Сведения вносятся в отношении";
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
      this.vxEditRecord1.CSRRecordType = "CSRObjectGVxod";
      this.vxEditRecord1.CSRScipGVxod = false;
      this.vxEditRecord1.CSRSkipValidate = false;
      this.vxEditRecord1.Dock = System.Windows.Forms.DockStyle.Top;
      this.vxEditRecord1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
      this.vxEditRecord1.Location = new System.Drawing.Point(0, 0);
      this.vxEditRecord1.Margin = new System.Windows.Forms.Padding(4);
      this.vxEditRecord1.Name = "vxEditRecord1";
      this.vxEditRecord1.Size = new System.Drawing.Size(785, 370);
      this.vxEditRecord1.TabIndex = 17;
      // 
      // vxEditRecord2
      // 
      this.vxEditRecord2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.vxEditRecord2.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
      this.vxEditRecord2.BoldChild = false;
      this.vxEditRecord2.CanBeEmpty = false;
      this.vxEditRecord2.Colapsable = false;
      this.vxEditRecord2.Colapsed = false;
      this.vxEditRecord2.Controls.Add(this.vxEditFIO16RL1);
      this.vxEditRecord2.Controls.Add(this.vxEditStringMask1);
      this.vxEditRecord2.CSRAutoIncrementField = null;
      this.vxEditRecord2.CSRCaption = "Сведения об индивидуальном предпринимателе";
      this.vxEditRecord2.CSRCaptionInvisible = false;
      this.vxEditRecord2.CSRCaptionPoint = "";
      this.vxEditRecord2.CSRCaptionPointSkip = false;
      this.vxEditRecord2.CSRCaptionPointStart = 0;
      this.vxEditRecord2.CSRReadOnly = false;
      this.vxEditRecord2.CSRRecordFilterByParent = false;
      this.vxEditRecord2.CSRRecordFilterByParent2 = false;
      this.vxEditRecord2.CSRRecordFilterField = "";
      this.vxEditRecord2.CSRRecordFilterField2 = "";
      this.vxEditRecord2.CSRRecordFilterValue1 = 0;
      this.vxEditRecord2.CSRRecordFilterValue2 = null;
      this.vxEditRecord2.CSRRecordName = "";
      this.vxEditRecord2.CSRRecordType = "CSRObjectIP";
      this.vxEditRecord2.CSRScipGVxod = false;
      this.vxEditRecord2.CSRSkipValidate = false;
      this.vxEditRecord2.Dock = System.Windows.Forms.DockStyle.Top;
      this.vxEditRecord2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
      this.vxEditRecord2.Location = new System.Drawing.Point(13, 191);
      this.vxEditRecord2.Margin = new System.Windows.Forms.Padding(4);
      this.vxEditRecord2.Name = "vxEditRecord2";
      this.vxEditRecord2.Size = new System.Drawing.Size(772, 176);
      this.vxEditRecord2.TabIndex = 20;
      // 
      // vxEditFIO16RL1
      // 
      this.vxEditFIO16RL1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.vxEditFIO16RL1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
      this.vxEditFIO16RL1.BoldChild = false;
      this.vxEditFIO16RL1.CanBeEmpty = false;
      this.vxEditFIO16RL1.Colapsable = false;
      this.vxEditFIO16RL1.Colapsed = false;
      this.vxEditFIO16RL1.CSRAutoIncrementField = null;
      this.vxEditFIO16RL1.CSRCaption = "Фамилия, имя, отчество на русском языке";
      this.vxEditFIO16RL1.CSRCaptionInvisible = false;
      this.vxEditFIO16RL1.CSRCaptionPoint = "";
      this.vxEditFIO16RL1.CSRCaptionPointSkip = true;
      this.vxEditFIO16RL1.CSRCaptionPointStart = 0;
      this.vxEditFIO16RL1.CSRReadOnly = false;
      this.vxEditFIO16RL1.CSRRecordFilterByParent = false;
      this.vxEditFIO16RL1.CSRRecordFilterByParent2 = false;
      this.vxEditFIO16RL1.CSRRecordFilterField = "";
      this.vxEditFIO16RL1.CSRRecordFilterField2 = "";
      this.vxEditFIO16RL1.CSRRecordFilterValue1 = 0;
      this.vxEditFIO16RL1.CSRRecordFilterValue2 = null;
      this.vxEditFIO16RL1.CSRRecordName = "";
      this.vxEditFIO16RL1.CSRRecordType = "";
      this.vxEditFIO16RL1.CSRScipGVxod = false;
      this.vxEditFIO16RL1.CSRSkipValidate = false;
      this.vxEditFIO16RL1.Dock = System.Windows.Forms.DockStyle.Top;
      this.vxEditFIO16RL1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
      this.vxEditFIO16RL1.Location = new System.Drawing.Point(4, 49);
      this.vxEditFIO16RL1.Margin = new System.Windows.Forms.Padding(4);
      this.vxEditFIO16RL1.Name = "vxEditFIO16RL1";
      this.vxEditFIO16RL1.Size = new System.Drawing.Size(768, 124);
      this.vxEditFIO16RL1.TabIndex = 5;
      // 
      // vxEditStringMask1
      // 
      this.vxEditStringMask1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.vxEditStringMask1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
      this.vxEditStringMask1.CanBeEmpty = false;
      this.vxEditStringMask1.CSRCaption = "ОГРНИП";
      this.vxEditStringMask1.CSRCaptionInvisible = false;
      this.vxEditStringMask1.CSRCaptionPoint = "";
      this.vxEditStringMask1.CSRReadOnly = false;
      this.vxEditStringMask1.CSRRecordFieldName = "OGRNIP";
      this.vxEditStringMask1.CSRRecordFilterByParent = false;
      this.vxEditStringMask1.CSRRecordFilterByParent2 = false;
      this.vxEditStringMask1.CSRRecordFilterField = "";
      this.vxEditStringMask1.CSRRecordFilterField2 = "";
      this.vxEditStringMask1.CSRRecordFilterValue1 = 0;
      this.vxEditStringMask1.CSRRecordFilterValue2 = null;
      this.vxEditStringMask1.CSRRecordName = "";
      this.vxEditStringMask1.CSRRecordType = null;
      this.vxEditStringMask1.CSRScipGVxod = false;
      this.vxEditStringMask1.CSRSkipValidate = false;
      this.vxEditStringMask1.Dock = System.Windows.Forms.DockStyle.Top;
      this.vxEditStringMask1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
      this.vxEditStringMask1.IncludeLiterals = true;
      this.vxEditStringMask1.InputMask = "nnnnnnnnnnnnnnn";
      this.vxEditStringMask1.Location = new System.Drawing.Point(4, 23);
      this.vxEditStringMask1.Margin = new System.Windows.Forms.Padding(4);
      this.vxEditStringMask1.Mask = "nnnnnnnnnnnnnnn";
      this.vxEditStringMask1.Name = "vxEditStringMask1";
      this.vxEditStringMask1.Size = new System.Drawing.Size(768, 26);
      this.vxEditStringMask1.TabIndex = 6;
      this.vxEditStringMask1.TextBoxLeft = 183;
      // 
      // vxEditSvedULEGRUL161
      // 
      this.vxEditSvedULEGRUL161.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.vxEditSvedULEGRUL161.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
      this.vxEditSvedULEGRUL161.BoldChild = false;
      this.vxEditSvedULEGRUL161.CanBeEmpty = true;
      this.vxEditSvedULEGRUL161.Colapsable = false;
      this.vxEditSvedULEGRUL161.Colapsed = false;
      this.vxEditSvedULEGRUL161.Controls.Add(this.vxEditCheckBox1);
      this.vxEditSvedULEGRUL161.Controls.Add(this.vxEditStringDouble1);
      this.vxEditSvedULEGRUL161.CSRAutoIncrementField = null;
      this.vxEditSvedULEGRUL161.CSRCaption = "Сведения о юридическом лице";
      this.vxEditSvedULEGRUL161.CSRCaptionInvisible = false;
      this.vxEditSvedULEGRUL161.CSRCaptionPoint = "";
      this.vxEditSvedULEGRUL161.CSRCaptionPointSkip = true;
      this.vxEditSvedULEGRUL161.CSRCaptionPointStart = 0;
      this.vxEditSvedULEGRUL161.CSRReadOnly = false;
      this.vxEditSvedULEGRUL161.CSRRecordFilterByParent = false;
      this.vxEditSvedULEGRUL161.CSRRecordFilterByParent2 = false;
      this.vxEditSvedULEGRUL161.CSRRecordFilterField = "";
      this.vxEditSvedULEGRUL161.CSRRecordFilterField2 = "";
      this.vxEditSvedULEGRUL161.CSRRecordFilterValue1 = 0;
      this.vxEditSvedULEGRUL161.CSRRecordFilterValue2 = null;
      this.vxEditSvedULEGRUL161.CSRRecordName = "";
      this.vxEditSvedULEGRUL161.CSRRecordType = "CSRObjectUL";
      this.vxEditSvedULEGRUL161.CSRScipGVxod = false;
      this.vxEditSvedULEGRUL161.CSRSkipValidate = false;
      this.vxEditSvedULEGRUL161.Dock = System.Windows.Forms.DockStyle.Top;
      this.vxEditSvedULEGRUL161.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
      this.vxEditSvedULEGRUL161.Location = new System.Drawing.Point(13, 83);
      this.vxEditSvedULEGRUL161.Margin = new System.Windows.Forms.Padding(4);
      this.vxEditSvedULEGRUL161.Name = "vxEditSvedULEGRUL161";
      this.vxEditSvedULEGRUL161.Size = new System.Drawing.Size(772, 108);
      this.vxEditSvedULEGRUL161.TabIndex = 19;
      // 
      // vxEditCheckBox1
      // 
      this.vxEditCheckBox1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.vxEditCheckBox1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
      this.vxEditCheckBox1.CanBeEmpty = true;
      this.vxEditCheckBox1.CheckedValue = "1";
      this.vxEditCheckBox1.CheckPosition = new System.Drawing.Point(356, 17);
      this.vxEditCheckBox1.CSRCaption = "ЮЛ является некоммерческой, \r\nлибо коммерческой \r\nфинансовой/страховой органи" +
    "зацией";
      this.vxEditCheckBox1.CSRCaptionInvisible = false;
      this.vxEditCheckBox1.CSRCaptionPoint = "";
      this.vxEditCheckBox1.CSRReadOnly = false;
      this.vxEditCheckBox1.CSRRecordFieldName = "CharterNum";
      this.vxEditCheckBox1.CSRRecordFilterByParent = false;
      this.vxEditCheckBox1.CSRRecordFilterByParent2 = false;
      this.vxEditCheckBox1.CSRRecordFilterField = "";
      this.vxEditCheckBox1.CSRRecordFilterField2 = "";
      this.vxEditCheckBox1.CSRRecordFilterValue1 = 0;
      this.vxEditCheckBox1.CSRRecordFilterValue2 = null;
      this.vxEditCheckBox1.CSRRecordName = "";
      this.vxEditCheckBox1.CSRRecordType = "";
      this.vxEditCheckBox1.CSRScipGVxod = false;
      this.vxEditCheckBox1.CSRSkipValidate = false;
      this.vxEditCheckBox1.Dock = System.Windows.Forms.DockStyle.Top;
      this.vxEditCheckBox1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
      this.vxEditCheckBox1.Location = new System.Drawing.Point(4, 50);
      this.vxEditCheckBox1.Margin = new System.Windows.Forms.Padding(4);
      this.vxEditCheckBox1.Name = "vxEditCheckBox1";
      this.vxEditCheckBox1.Size = new System.Drawing.Size(768, 55);
      this.vxEditCheckBox1.TabIndex = 15;
      this.vxEditCheckBox1.UncheckedValue = "0";
      // 
      // vxEditStringDouble1
      // 
      this.vxEditStringDouble1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.vxEditStringDouble1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
      this.vxEditStringDouble1.CanBeEmpty = false;
      this.vxEditStringDouble1.CanBeEmpty1 = false;
      this.vxEditStringDouble1.CanBeEmpty2 = false;
      this.vxEditStringDouble1.CSRCaption = "ОГРН";
      this.vxEditStringDouble1.CSRCaption2 = "ИНН";
      this.vxEditStringDouble1.CSRCaptionInvisible = false;
      this.vxEditStringDouble1.CSRCaptionPoint = "";
      this.vxEditStringDouble1.CSRReadOnly = false;
      this.vxEditStringDouble1.CSRRecordField2Name = "INN";
      this.vxEditStringDouble1.CSRRecordFieldName = "OGRN";
      this.vxEditStringDouble1.CSRRecordFilterByParent = false;
      this.vxEditStringDouble1.CSRRecordFilterByParent2 = false;
      this.vxEditStringDouble1.CSRRecordFilterField = "";
      this.vxEditStringDouble1.CSRRecordFilterField2 = "";
      this.vxEditStringDouble1.CSRRecordFilterValue1 = 0;
      this.vxEditStringDouble1.CSRRecordFilterValue2 = null;
      this.vxEditStringDouble1.CSRRecordName = "";
      this.vxEditStringDouble1.CSRRecordType = null;
      this.vxEditStringDouble1.CSRScipGVxod = false;
      this.vxEditStringDouble1.CSRSkipValidate = false;
      this.vxEditStringDouble1.Dock = System.Windows.Forms.DockStyle.Top;
      this.vxEditStringDouble1.FirstLen = 13;
      this.vxEditStringDouble1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
      this.vxEditStringDouble1.Location = new System.Drawing.Point(4, 23);
      this.vxEditStringDouble1.Margin = new System.Windows.Forms.Padding(4);
      this.vxEditStringDouble1.Name = "vxEditStringDouble1";
      this.vxEditStringDouble1.SecondLen = 10;
      this.vxEditStringDouble1.Size = new System.Drawing.Size(768, 27);
      this.vxEditStringDouble1.TabIndex = 14;
      // 
      // vxEditCase2
      // 
      this.vxEditCase2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.vxEditCase2.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
      this.vxEditCase2.CanBeEmpty = false;
      this.vxEditCase2.CheckedIndex = -1;
      this.vxEditCase2.CheckedNumHide = true;
      this.vxEditCase2.CSRCaption = "";
      this.vxEditCase2.CSRCaptionInvisible = false;
      this.vxEditCase2.CSRCaptionPoint = "";
      this.vxEditCase2.CSRReadOnly = false;
      this.vxEditCase2.CSRRecordFieldName = "IdVidReg";
      this.vxEditCase2.CSRRecordFilterByParent = false;
      this.vxEditCase2.CSRRecordFilterByParent2 = false;
      this.vxEditCase2.CSRRecordFilterField = "";
      this.vxEditCase2.CSRRecordFilterField2 = "";
      this.vxEditCase2.CSRRecordFilterValue1 = 0;
      this.vxEditCase2.CSRRecordFilterValue2 = null;
      this.vxEditCase2.CSRRecordName = "";
      this.vxEditCase2.CSRRecordType = null;
      this.vxEditCase2.CSRScipGVxod = false;
      this.vxEditCase2.CSRSkipValidate = false;
      this.vxEditCase2.Dock = System.Windows.Forms.DockStyle.Top;
      this.vxEditCase2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
      valueListItem1.DataValue = "124201";
      valueListItem1.DisplayText = "1 – юридического лица";
      valueListItem2.DataValue = "239011";
      valueListItem2.DisplayText = "2 – индивидуального предпринимателя";
      this.vxEditCase2.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
      this.vxEditCase2.Location = new System.Drawing.Point(13, 23);
      this.vxEditCase2.Margin = new System.Windows.Forms.Padding(4);
      this.vxEditCase2.MaskDetermination = "";
      this.vxEditCase2.Name = "vxEditCase2";
      this.vxEditCase2.Size = new System.Drawing.Size(772, 60);
      this.vxEditCase2.TabIndex = 18;
      this.vxEditCase2.ValueChanged += new System.EventHandler(this.vxEditCase2_ValueChanged);
      // 
      // vxEditFIO1
      // 
      this.vxEditFIO1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.vxEditFIO1.BackColor = System.Drawing.Color.DarkGray;
      this.vxEditFIO1.BoldChild = false;
      this.vxEditFIO1.CanBeEmpty = false;
      this.vxEditFIO1.Colapsable = false;
      this.vxEditFIO1.Colapsed = false;
      this.vxEditFIO1.CSRAutoIncrementField = null;
      this.vxEditFIO1.CSRCaption = "Фамилия, имя , отчество физического лица";
      this.vxEditFIO1.CSRCaptionInvisible = false;
      this.vxEditFIO1.CSRCaptionPoint = "1";
      this.vxEditFIO1.CSRCaptionPointSkip = false;
      this.vxEditFIO1.CSRCaptionPointStart = 0;
      this.vxEditFIO1.CSRIsINN = true;
      this.vxEditFIO1.CSRReadOnly = false;
      this.vxEditFIO1.CSRRecordFilterByParent = false;
      this.vxEditFIO1.CSRRecordFilterByParent2 = false;
      this.vxEditFIO1.CSRRecordFilterField = "";
      this.vxEditFIO1.CSRRecordFilterField2 = "";
      this.vxEditFIO1.CSRRecordFilterValue1 = 0;
      this.vxEditFIO1.CSRRecordFilterValue2 = null;
      this.vxEditFIO1.CSRRecordName = "";
      this.vxEditFIO1.CSRRecordType = "RecordFL";
      this.vxEditFIO1.CSRScipGVxod = false;
      this.vxEditFIO1.CSRSkipValidate = false;
      this.vxEditFIO1.Dock = System.Windows.Forms.DockStyle.Top;
      this.vxEditFIO1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
      this.vxEditFIO1.Location = new System.Drawing.Point(0, 0);
      this.vxEditFIO1.Margin = new System.Windows.Forms.Padding(4);
      this.vxEditFIO1.Name = "vxEditFIO1";
      this.vxEditFIO1.Size = new System.Drawing.Size(603, 136);
      this.vxEditFIO1.TabIndex = 0;
      // 
      // ApplicantForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.CSRRecordType = "CSRObjectUL";
      this.Name = "R14024";
      this.Size = new System.Drawing.Size(793, 1161);
      ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
      this.tabControl.ResumeLayout(false);
      this.vxEditMainList.Panel.ClientArea.ResumeLayout(false);
      this.vxEditMainList.Panel.ResumeLayout(false);
      this.vxEditMainList.ResumeLayout(false);
      this.ultraTabPageControl3.ResumeLayout(false);
      this.vxEditListOKVED_AB1.Panel.ResumeLayout(false);
      this.vxEditListOKVED_AB1.ResumeLayout(false);
      this.ultraTabPageControl4.ResumeLayout(false);
      this.vxEditListOKVED_AB2.Panel.ResumeLayout(false);
      this.vxEditListOKVED_AB2.ResumeLayout(false);
      this.ultraTabPageControl14.ResumeLayout(false);
      this.vxEditListOKVED_VG1.Panel.ResumeLayout(false);
      this.vxEditListOKVED_VG1.ResumeLayout(false);
      this.ultraTabPageControl2.ResumeLayout(false);
      this.vxEditListOKVED_VG2.Panel.ResumeLayout(false);
      this.vxEditListOKVED_VG2.ResumeLayout(false);
      this.ultraTabPageControl5.ResumeLayout(false);
      this.zayavitel140241.Panel.ResumeLayout(false);
      this.zayavitel140241.ResumeLayout(false);
      this.ultraTabPageControl6.ResumeLayout(false);
      this.zayavitel14024IP1.Panel.ResumeLayout(false);
      this.zayavitel14024IP1.ResumeLayout(false);
      this.ultraTabPageControl15.ResumeLayout(false);
      this.vxEditListDoc2.Panel.ResumeLayout(false);
      this.vxEditListDoc2.ResumeLayout(false);
      this.TabComment.ResumeLayout(false);
      this.vxEditRecord1.ResumeLayout(false);
      this.vxEditRecord1.PerformLayout();
      this.vxEditRecord2.ResumeLayout(false);
      this.vxEditRecord2.PerformLayout();
      this.vxEditSvedULEGRUL161.ResumeLayout(false);
      this.vxEditSvedULEGRUL161.PerformLayout();
      this.ResumeLayout(false);

    }
    #endregion
  }
}
