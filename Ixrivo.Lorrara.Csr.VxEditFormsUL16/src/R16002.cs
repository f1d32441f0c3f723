/*
 * Builds an application form whose main panel stacks six sections (legal-entity details,
 * termination basis, applicant type, applicant person, related documents, notary data) and adds
 * Documents and Comments tabs. InitializeComponent suspends layout on the containers, configures
 * each control's record binding, then resumes layout.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.CommunicationContract;
using Ixrivo.Lorrara.Csr.VxEditControls16;
using Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls;
using Infragistics.Win.UltraWinTabControl;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16
{
  /// <summary>
  /// Form for the application to record the end of a unitary enterprise or institution; the layout
  /// and bindings are built in InitializeComponent, and VxEditForm supplies tabControl and
  /// vxEditMainList.
  /// </summary>
  public class R16002 : VxEditForm
  {
    public vxEditNotary vxEditNotary1;
    /// <summary>
    /// Record section on GOtpr whose only content is the vxEditVidIssue child.
    /// </summary>
    private VxEditRecord vxEditRecordFictiv;
    private IContainer components;
    /// <summary>
    /// Bound to IdVidReg, taking one of five codes such as "100063" for a property-complex sale.
    /// </summary>
    private VxEditCase vxEditCase1;
    private UltraTabPageControl ultraTabPageControl3;
    private VxEditListDoc vxEditListDoc1;
    private UltraTabPageControl TabComment;
    private VxComment vxComment1;
    /// <summary>
    /// Bound to IdVidOtpr on the GOtpr record, with the values "16", "17" or "18".
    /// </summary>
    private VxEditCase vxEditCase16002;
    private VxEditIss vxEditVidIssue;
    private VxEditFL16Short vxEditFL1;
    private VxEditSvedULEGRULName vxEditSvedULEGRULName1;

    public R16002()
    {
      this.InitializeComponent();
    }

    /// <summary>Clean up any resources being used.</summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      // Only the designer container is disposed here; the base call releases the rest.
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Controls docked Top stack in reverse order of addition, so reordering the Add calls reorders
    /// the sections on screen.
    /// </summary>
    private void InitializeComponent()
    {
      UltraTab ultraTab1 = new UltraTab();
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      UltraTab ultraTab2 = new UltraTab();
      Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
      Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
      this.ultraTabPageControl3 = new UltraTabPageControl();
      this.vxEditListDoc1 = new VxEditListDoc();
      this.TabComment = new UltraTabPageControl();
      this.vxComment1 = new VxComment();
      this.vxEditCase1 = new VxEditCase();
      this.vxEditCase16002 = new VxEditCase();
      this.vxEditNotary1 = new vxEditNotary();
      this.vxEditVidIssue = new UserControls.VxEditIss();
      this.vxEditFL1 = new UserControls.VxEditFL16Short();
      this.vxEditSvedULEGRULName1 = new UserControls.VxEditSvedULEGRULName();
      this.vxEditRecordFictiv = new VxEditRecord();
      this.tabControl.BeginInit();
      this.tabControl.SuspendLayout();
      this.vxEditMainList.Panel.ClientArea.SuspendLayout();
      this.vxEditMainList.Panel.SuspendLayout();
      this.vxEditMainList.SuspendLayout();
      this.ultraTabPageControl3.SuspendLayout();
      this.vxEditListDoc1.Panel.SuspendLayout();
      this.vxEditListDoc1.SuspendLayout();
      this.TabComment.SuspendLayout();
      this.vxEditRecordFictiv.SuspendLayout();
      this.SuspendLayout();
      this.tabControl.Controls.Add(this.TabComment);
      this.tabControl.Controls.Add(this.ultraTabPageControl3);
      this.tabControl.TabPageMargins.ForceSerialization = true;
      appearance1.FontData.BoldAsString = "False";
      ultraTab1.Appearance = appearance1;
      ultraTab1.TabPage = ultraTabPageControl3;
      ultraTab1.Text = "Документы";
      appearance2.FontData.BoldAsString = "False";
      ultraTab2.Appearance = appearance2;
      ultraTab2.TabPage = TabComment;
      ultraTab2.Text = "Комментарии";
      this.tabControl.Tabs.AddRange(new UltraTab[2]
      {
        ultraTab1,
        ultraTab2
      });
      this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl3, 0);
      this.tabControl.Controls.SetChildIndex(this.TabComment, 0);
      this.vxEditMainList.BackColor = Color.FromArgb(230, 255, 230);
      this.vxEditMainList.CSRCaption = "Заявление\r\nо внесении в Единый государственный реестр юридических лиц\r\nзаписи о прекращении унитарного предприятия или учреждения";
      this.vxEditMainList.CSRRecordType = "CSRObjectGVxod";
      this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditNotary1);
      this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditRecordFictiv);
      this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditFL1);
      this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditCase16002);
      this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditCase1);
      this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditSvedULEGRULName1);
      this.vxEditMainList.Panel.Location = new Point(0, 51);
      this.vxEditMainList.Panel.Size = new Size(607, 343);
      this.vxEditMainList.VxForm = "Форма Р16002";
      this.vxEditMainList.VxInfo = "";
      this.vxEditMainList.VxList = "";
      this.ultraTabPageControl3.Controls.Add(this.vxEditListDoc1);
      this.ultraTabPageControl3.Location = new Point(-10000, -10000);
      this.ultraTabPageControl3.Name = "ultraTabPageControl3";
      this.ultraTabPageControl3.Size = new Size(607, 394);
      this.vxEditListDoc1.BackColor = Color.FromArgb(230, 255, 230);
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
      this.vxEditListDoc1.CSRRecordFilterValue1 = 0L;
      this.vxEditListDoc1.CSRRecordFilterValue2 = "1|2|3|4";
      this.vxEditListDoc1.CSRRecordName = "GDok";
      this.vxEditListDoc1.CSRRecordType = "CSRObjectGVxod";
      this.vxEditListDoc1.CSRScipGVxod = false;
      this.vxEditListDoc1.CSRSkipValidate = false;
      this.vxEditListDoc1.Dock = DockStyle.Fill;
      this.vxEditListDoc1.Location = new Point(0, 0);
      this.vxEditListDoc1.Margin = new Padding(4);
      this.vxEditListDoc1.MaxListCount = 0;
      this.vxEditListDoc1.Name = "vxEditListDoc1";
      this.vxEditListDoc1.Panel.AutoScroll = true;
      this.vxEditListDoc1.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
      this.vxEditListDoc1.Panel.Dock = DockStyle.Fill;
      this.vxEditListDoc1.Panel.Location = new Point(0, 132);
      this.vxEditListDoc1.Panel.Margin = new Padding(4);
      this.vxEditListDoc1.Panel.Name = "Panel";
      this.vxEditListDoc1.Panel.Size = new Size(607, 262);
      this.vxEditListDoc1.Panel.TabIndex = 1;
      this.vxEditListDoc1.Panel.Visible = false;
      this.vxEditListDoc1.Size = new Size(607, 394);
      this.vxEditListDoc1.TabIndex = 0;
      this.vxEditListDoc1.VxForm = "Форма Р16002";
      this.vxEditListDoc1.VxInfo = "";
      this.vxEditListDoc1.VxList = "Документы";
      this.TabComment.Controls.Add(this.vxComment1);
      this.TabComment.Location = new Point(-10000, -10000);
      this.TabComment.Name = "TabComment";
      this.TabComment.Size = new Size(607, 394);
      this.vxComment1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
      this.vxComment1.BackColor = Color.FromArgb(230, 255, 230);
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
      this.vxComment1.CSRRecordFilterValue1 = 0L;
      this.vxComment1.CSRRecordFilterValue2 = "";
      this.vxComment1.CSRRecordName = "";
      this.vxComment1.CSRRecordType = "CSRObjectGVxod";
      this.vxComment1.CSRScipGVxod = false;
      this.vxComment1.CSRSkipValidate = false;
      this.vxComment1.Dock = DockStyle.Fill;
      this.vxComment1.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 204);
      this.vxComment1.Location = new Point(0, 0);
      this.vxComment1.Margin = new Padding(4);
      this.vxComment1.Name = "vxComment1";
      this.vxComment1.Size = new Size(607, 394);
      this.vxComment1.TabIndex = 3;
      this.vxEditCase1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
      this.vxEditCase1.BackColor = Color.FromArgb(230, 255, 230);
      this.vxEditCase1.CanBeEmpty = false;
      this.vxEditCase1.CheckedIndex = -1;
      this.vxEditCase1.CheckedNumHide = true;
      this.vxEditCase1.CSRCaption = "Основание прекращения";
      this.vxEditCase1.CSRCaptionInvisible = false;
      this.vxEditCase1.CSRCaptionPoint = "2";
      this.vxEditCase1.CSRReadOnly = false;
      this.vxEditCase1.CSRRecordFieldName = "IdVidReg";
      this.vxEditCase1.CSRRecordFilterByParent = false;
      this.vxEditCase1.CSRRecordFilterByParent2 = false;
      this.vxEditCase1.CSRRecordFilterField = "";
      this.vxEditCase1.CSRRecordFilterField2 = "";
      this.vxEditCase1.CSRRecordFilterValue1 = 0L;
      this.vxEditCase1.CSRRecordFilterValue2 = "";
      this.vxEditCase1.CSRRecordName = "";
      this.vxEditCase1.CSRRecordType = null;
      this.vxEditCase1.CSRScipGVxod = false;
      this.vxEditCase1.CSRSkipValidate = false;
      this.vxEditCase1.Dock = DockStyle.Top;
      this.vxEditCase1.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 204);
      valueListItem1.DataValue = "100063";
      valueListItem1.DisplayText = "1 - продажа имущественного комплекса";
      valueListItem2.DataValue = "100066";
      valueListItem2.DisplayText = "2 - внесение имущественного комплекса в уставный капитал акционерного общества";
      valueListItem3.DataValue = "100067";
      valueListItem3.DisplayText = "3 - передача имущественного комплекса в собственность государственной корпорации";
      valueListItem4.DataValue = "144081";
      valueListItem4.DisplayText = "4 - внесение имущества в уставный капитал акционерного общества";
      valueListItem5.DataValue = "144091";
      valueListItem5.DisplayText = "5 - передача имущества в собственность государственной корпорации";
      this.vxEditCase1.Items.AddRange(new Infragistics.Win.ValueListItem[5]
      {
        valueListItem1,
        valueListItem2,
        valueListItem3,
        valueListItem4,
        valueListItem5
      });
      this.vxEditCase1.Location = new Point(0, 81);
      this.vxEditCase1.Margin = new Padding(4);
      this.vxEditCase1.MaskDetermination = "";
      this.vxEditCase1.Name = "vxEditCase1";
      this.vxEditCase1.Size = new Size(586, 169);
      this.vxEditCase1.TabIndex = 2;
      this.vxEditCase16002.AutoSizeMode = AutoSizeMode.GrowAndShrink;
      this.vxEditCase16002.BackColor = Color.FromArgb(230, 255, 230);
      this.vxEditCase16002.CanBeEmpty = false;
      this.vxEditCase16002.CheckedIndex = -1;
      this.vxEditCase16002.CheckedNumHide = false;
      this.vxEditCase16002.CSRCaption = "Заявителем является";
      this.vxEditCase16002.CSRCaptionInvisible = false;
      this.vxEditCase16002.CSRCaptionPoint = "3";
      this.vxEditCase16002.CSRReadOnly = false;
      this.vxEditCase16002.CSRRecordFieldName = "IdVidOtpr";
      this.vxEditCase16002.CSRRecordFilterByParent = false;
      this.vxEditCase16002.CSRRecordFilterByParent2 = false;
      this.vxEditCase16002.CSRRecordFilterField = "Num";
      this.vxEditCase16002.CSRRecordFilterField2 = "";
      this.vxEditCase16002.CSRRecordFilterValue1 = -1L;
      this.vxEditCase16002.CSRRecordFilterValue2 = "";
      this.vxEditCase16002.CSRRecordName = "GOtpr";
      this.vxEditCase16002.CSRRecordType = "CSRObjectUL";
      this.vxEditCase16002.CSRScipGVxod = false;
      this.vxEditCase16002.CSRSkipValidate = false;
      this.vxEditCase16002.Dock = DockStyle.Top;
      this.vxEditCase16002.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 204);
      valueListItem6.DataValue = "16";
      valueListItem6.DisplayText = "1 – представитель уполномоченного федерального органа исполнительной власти";
      valueListItem7.DataValue = "17";
      valueListItem7.DisplayText = "2 – представитель уполномоченного органа субъекта Российской Федерации";
      valueListItem8.DataValue = "18";
      valueListItem8.DisplayText = "3 – представитель уполномоченного органа муниципального образования";
      this.vxEditCase16002.Items.AddRange(new Infragistics.Win.ValueListItem[3]
      {
        valueListItem6,
        valueListItem7,
        valueListItem8
      });
      this.vxEditCase16002.Location = new Point(0, 250);
      this.vxEditCase16002.Margin = new Padding(4);
      this.vxEditCase16002.MaskDetermination = "";
      this.vxEditCase16002.Name = "vxEditCase16002";
      this.vxEditCase16002.Size = new Size(586, 115);
      this.vxEditCase16002.TabIndex = 3;
      this.vxEditNotary1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
      this.vxEditNotary1.BackColor = Color.FromArgb(230, 255, 230);
      this.vxEditNotary1.BoldChild = false;
      this.vxEditNotary1.CanBeEmpty = true;
      this.vxEditNotary1.Colapsable = false;
      this.vxEditNotary1.Colapsed = false;
      this.vxEditNotary1.CSRAutoIncrementField = "";
      this.vxEditNotary1.CSRCaption = "Свидетельствование подлинности подписи заявителя в нотариальном порядке";
      this.vxEditNotary1.CSRCaptionInvisible = false;
      this.vxEditNotary1.CSRCaptionPoint = "5";
      this.vxEditNotary1.CSRCaptionPointSkip = false;
      this.vxEditNotary1.CSRCaptionPointStart = 0;
      this.vxEditNotary1.CSRReadOnly = false;
      this.vxEditNotary1.CSRRecordFilterByParent = true;
      this.vxEditNotary1.CSRRecordFilterByParent2 = false;
      this.vxEditNotary1.CSRRecordFilterField = "";
      this.vxEditNotary1.CSRRecordFilterField2 = "";
      this.vxEditNotary1.CSRRecordFilterValue1 = 0L;
      this.vxEditNotary1.CSRRecordFilterValue2 = "";
      this.vxEditNotary1.CSRRecordName = "Notary";
      this.vxEditNotary1.CSRRecordType = "CSRObjectGVxod";
      this.vxEditNotary1.CSRScipGVxod = false;
      this.vxEditNotary1.CSRSkipValidate = false;
      this.vxEditNotary1.Dock = DockStyle.Top;
      this.vxEditNotary1.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 204);
      this.vxEditNotary1.Location = new Point(0, 962);
      this.vxEditNotary1.Margin = new Padding(4);
      this.vxEditNotary1.Name = "vxEditNotary1";
      this.vxEditNotary1.Size = new Size(586, 665);
      this.vxEditNotary1.TabIndex = 6;
      this.vxEditVidIssue.AutoSizeMode = AutoSizeMode.GrowAndShrink;
      this.vxEditVidIssue.BackColor = Color.FromArgb(230, 255, 230);
      this.vxEditVidIssue.BoldChild = false;
      this.vxEditVidIssue.CanBeEmpty = true;
      this.vxEditVidIssue.Colapsable = false;
      this.vxEditVidIssue.Colapsed = false;
      this.vxEditVidIssue.CSRAutoIncrementField = "Num";
      this.vxEditVidIssue.CSRCaption = "\r\n";
      this.vxEditVidIssue.CSRCaptionInvisible = true;
      this.vxEditVidIssue.CSRCaptionPoint = "";
      this.vxEditVidIssue.CSRCaptionPointSkip = true;
      this.vxEditVidIssue.CSRCaptionPointStart = 0;
      this.vxEditVidIssue.CSRReadOnly = false;
      this.vxEditVidIssue.CSRRecordFilterByParent = false;
      this.vxEditVidIssue.CSRRecordFilterByParent2 = false;
      this.vxEditVidIssue.CSRRecordFilterField = "";
      this.vxEditVidIssue.CSRRecordFilterField2 = "";
      this.vxEditVidIssue.CSRRecordFilterValue1 = 0L;
      this.vxEditVidIssue.CSRRecordFilterValue2 = "";
      this.vxEditVidIssue.CSRRecordName = "ContactObj.Contact";
      this.vxEditVidIssue.CSRRecordType = "";
      this.vxEditVidIssue.CSRScipGVxod = false;
      this.vxEditVidIssue.CSRSkipValidate = false;
      this.vxEditVidIssue.Dock = DockStyle.Top;
      this.vxEditVidIssue.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 204);
      this.vxEditVidIssue.Location = new Point(14, 23);
      this.vxEditVidIssue.Margin = new Padding(4);
      this.vxEditVidIssue.Name = "vxEditVidIssue";
      this.vxEditVidIssue.Size = new Size(572, 131);
      this.vxEditVidIssue.TabIndex = 60;
      this.vxEditFL1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
      this.vxEditFL1.BackColor = Color.FromArgb(230, 255, 230);
      this.vxEditFL1.BoldChild = true;
      this.vxEditFL1.CanBeEmpty = false;
      this.vxEditFL1.Colapsable = false;
      this.vxEditFL1.Colapsed = false;
      this.vxEditFL1.CSRAutoIncrementField = null;
      this.vxEditFL1.CSRCaption = "Сведения о заявителе";
      this.vxEditFL1.CSRCaptionInvisible = false;
      this.vxEditFL1.CSRCaptionPoint = " ";
      this.vxEditFL1.CSRCaptionPointSkip = true;
      this.vxEditFL1.CSRCaptionPointStart = 0;
      this.vxEditFL1.CSRReadOnly = false;
      this.vxEditFL1.CSRRecordFilterByParent = false;
      this.vxEditFL1.CSRRecordFilterByParent2 = false;
      this.vxEditFL1.CSRRecordFilterField = "Num";
      this.vxEditFL1.CSRRecordFilterField2 = "IdVidObj";
      this.vxEditFL1.CSRRecordFilterValue1 = -1L;
      this.vxEditFL1.CSRRecordFilterValue2 = "303";
      this.vxEditFL1.CSRRecordName = "FLObj";
      this.vxEditFL1.CSRRecordType = "CSRObjectUL";
      this.vxEditFL1.CSRScipGVxod = false;
      this.vxEditFL1.CSRSkipValidate = false;
      this.vxEditFL1.Dock = DockStyle.Top;
      this.vxEditFL1.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 204);
      this.vxEditFL1.InnCaption = "ИНН (при наличии)";
      this.vxEditFL1.Location = new Point(0, 365);
      this.vxEditFL1.Margin = new Padding(4);
      this.vxEditFL1.Name = "vxEditFL1";
      this.vxEditFL1.NeedBirthday = true;
      this.vxEditFL1.NeedDUL = true;
      this.vxEditFL1.NeedFIO = true;
      this.vxEditFL1.NeedINN = false;
      this.vxEditFL1.ShowINN = true;
      this.vxEditFL1.Size = new Size(586, 440);
      this.vxEditFL1.TabIndex = 4;
      this.vxEditSvedULEGRULName1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
      this.vxEditSvedULEGRULName1.BackColor = Color.FromArgb(230, 255, 230);
      this.vxEditSvedULEGRULName1.BoldChild = false;
      this.vxEditSvedULEGRULName1.CanBeEmpty = false;
      this.vxEditSvedULEGRULName1.Colapsable = false;
      this.vxEditSvedULEGRULName1.Colapsed = false;
      this.vxEditSvedULEGRULName1.CSRAutoIncrementField = null;
      this.vxEditSvedULEGRULName1.CSRCaption = "Сведения о юридическом лице, содержащиеся в ЕГРЮЛ";
      this.vxEditSvedULEGRULName1.CSRCaptionInvisible = false;
      this.vxEditSvedULEGRULName1.CSRCaptionPoint = "1";
      this.vxEditSvedULEGRULName1.CSRCaptionPointSkip = true;
      this.vxEditSvedULEGRULName1.CSRCaptionPointStart = 0;
      this.vxEditSvedULEGRULName1.CSRReadOnly = false;
      this.vxEditSvedULEGRULName1.CSRRecordFilterByParent = false;
      this.vxEditSvedULEGRULName1.CSRRecordFilterByParent2 = false;
      this.vxEditSvedULEGRULName1.CSRRecordFilterField = "";
      this.vxEditSvedULEGRULName1.CSRRecordFilterField2 = "";
      this.vxEditSvedULEGRULName1.CSRRecordFilterValue1 = 0L;
      this.vxEditSvedULEGRULName1.CSRRecordFilterValue2 = null;
      this.vxEditSvedULEGRULName1.CSRRecordName = "";
      this.vxEditSvedULEGRULName1.CSRRecordType = "CSRObjectUL";
      this.vxEditSvedULEGRULName1.CSRScipGVxod = false;
      this.vxEditSvedULEGRULName1.CSRSkipValidate = false;
      this.vxEditSvedULEGRULName1.Dock = DockStyle.Top;
      this.vxEditSvedULEGRULName1.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 204);
      this.vxEditSvedULEGRULName1.Location = new Point(0, 0);
      this.vxEditSvedULEGRULName1.Margin = new Padding(4);
      this.vxEditSvedULEGRULName1.Name = "vxEditSvedULEGRULName1";
      this.vxEditSvedULEGRULName1.NameCaption = "Полное наименование на русском языке";
      this.vxEditSvedULEGRULName1.NeedINN = true;
      this.vxEditSvedULEGRULName1.NeedOGRN = true;
      this.vxEditSvedULEGRULName1.ShowName = false;
      this.vxEditSvedULEGRULName1.Size = new Size(586, 81);
      this.vxEditSvedULEGRULName1.TabIndex = 1;
      this.vxEditRecordFictiv.AutoSizeMode = AutoSizeMode.GrowAndShrink;
      this.vxEditRecordFictiv.BackColor = Color.FromArgb(230, 255, 230);
      this.vxEditRecordFictiv.BoldChild = false;
      this.vxEditRecordFictiv.CanBeEmpty = false;
      this.vxEditRecordFictiv.Colapsable = false;
      this.vxEditRecordFictiv.Colapsed = false;
      this.vxEditRecordFictiv.Controls.Add(this.vxEditVidIssue);
      this.vxEditRecordFictiv.CSRAutoIncrementField = null;
      this.vxEditRecordFictiv.CSRCaption = "Документы, связанные с предоставлением государственной услуги по государственной регистрации юридического лица, ";
      this.vxEditRecordFictiv.CSRCaptionInvisible = false;
      this.vxEditRecordFictiv.CSRCaptionPoint = "4";
      this.vxEditRecordFictiv.CSRCaptionPointSkip = true;
      this.vxEditRecordFictiv.CSRCaptionPointStart = 0;
      this.vxEditRecordFictiv.CSRReadOnly = false;
      this.vxEditRecordFictiv.CSRRecordFilterByParent = false;
      this.vxEditRecordFictiv.CSRRecordFilterByParent2 = false;
      this.vxEditRecordFictiv.CSRRecordFilterField = "";
      this.vxEditRecordFictiv.CSRRecordFilterField2 = "";
      this.vxEditRecordFictiv.CSRRecordFilterValue1 = 0L;
      this.vxEditRecordFictiv.CSRRecordFilterValue2 = null;
      this.vxEditRecordFictiv.CSRRecordName = "GOtpr";
      this.vxEditRecordFictiv.CSRRecordType = "CSRObjectUL";
      this.vxEditRecordFictiv.CSRScipGVxod = false;
      this.vxEditRecordFictiv.CSRSkipValidate = false;
      this.vxEditRecordFictiv.Dock = DockStyle.Top;
      this.vxEditRecordFictiv.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 204);
      this.vxEditRecordFictiv.Location = new Point(0, 805);
      this.vxEditRecordFictiv.Margin = new Padding(4);
      this.vxEditRecordFictiv.Name = "vxEditRecordFictiv";
      this.vxEditRecordFictiv.Size = new Size(586, 157);
      this.vxEditRecordFictiv.TabIndex = 5;
      this.AutoScaleDimensions = new SizeF(6f, 13f);
      this.Name = "R16002";
      this.tabControl.EndInit();
      this.tabControl.ResumeLayout(false);
      this.vxEditMainList.Panel.ClientArea.ResumeLayout(false);
      this.vxEditMainList.Panel.ResumeLayout(false);
      this.vxEditMainList.ResumeLayout(false);
      this.ultraTabPageControl3.ResumeLayout(false);
      this.vxEditListDoc1.Panel.ResumeLayout(false);
      this.vxEditListDoc1.ResumeLayout(false);
      this.TabComment.ResumeLayout(false);
      this.vxEditRecordFictiv.ResumeLayout(false);
      this.vxEditRecordFictiv.PerformLayout();
      this.ResumeLayout(false);
    }
  }
}
