/*
 * Lays out an editable form on the shared VxEditForm base: a tab control of lettered sheets, each
 * hosting one bound list control, and a main list of choice records, with validation created on
 * demand.
 */
#region Using directives

using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.VxEditControls16;
using Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList;
using Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls;

#endregion

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16
{
	/// <summary>
	/// Редактируемая форма заявления об изменении сведений о юридическом лице (Р13014)
	/// </summary>
	public partial class UlRegistrationForm : VxEditForm
	{
		/// <summary>
		/// Builds the validator on first read and caches it in _validator, so later reads reuse it;
		/// the key matches the Name set in InitializeComponent.
		/// </summary>
		protected override Ixrivo.Lorrara.Csr.CsrValidate.IValidator Validator => _validator ?? (_validator = FormValidator.Create(this, "R13214"));
		#region Windows Form Designer generated code

		/// <summary>
		/// Designer-generated layout; the shared base form loads, checks and saves. Regenerate with
		/// the designer rather than editing it by hand.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab8 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab9 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab10 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab11 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab12 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab13 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab14 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab15 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab16 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab17 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UlRegistrationForm));
			Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook1 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
			Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook2 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
			Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem102 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem103 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem104 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem105 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem106 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem107 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem108 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem109 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem110 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem111 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem112 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem113 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem114 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem115 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem116 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem117 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem118 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem119 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem120 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem121 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem122 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem123 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem124 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem125 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem126 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem127 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem128 = new Infragistics.Win.ValueListItem();
			this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.vxEditListULNameData1 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.VxEditListULNameData();
			this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.vxListAddress1 = new FormList.VxListAddress();
			this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.vxListUchrUL140011 = new UserControls.VxListUchrUL14001();
			this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.vxListUchrFL140011 = new FormList.VxListUchrFL14001();
			this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.vxListUchrRF140011 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList.vxListUchrRF14001();
			this.ultraTabPageControl7 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.vxListPIF140011 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList.vxListPIF14001();
			this.ultraTabPageControl8 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.vxListInvestTov140011 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList.vxListInvestTov14001();
			this.ultraTabPageControl10 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.vxEditSvedCapitalSelf = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList.VxEditListSvedCapitalSelfDegr();
			this.ultraTabPageControl15 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.vxListDolgn140011 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList.vxListDolgn14001();
			this.ultraTabPageControl12 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.vxEditListOKVED1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditListOKVED();
			this.ultraTabPageControl11 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.vxListFil130141 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList.VxListFil13014();
			this.ultraTabPageControl9 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.vxListObjection1 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList.vxListObjection();
			this.ultraTabPageControl16 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.vxListZaim1 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList.vxListZaim();
			this.ultraTabPageControl17 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.vxListTextZaim1 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList.vxListTextZaim();
			this.ultraTabPageControl13 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.vxListZayav130141 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList.vxListZayav13014();
			this.ultraTabPageControl14 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.vxEditListDoc1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditListDoc();
			this.TabComment = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.vxComment1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxComment();
			this.vxEditRecord2 = new VxEditRecord();
			this.vxEditSvedReshDok1 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditSvedReshDok();
			this.vxEditTypedCharter2 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditTypedCharter();
			this.vxEditCase2_2 = new VxEditCase();
			this.vxEditBase2_1 = new VxEditBase();
			this.vxEditCase2_1 = new VxEditCase();
			this.vxEditRecord3 = new VxEditRecord();
			this.vxEditCase3_2 = new VxEditCase();
			this.vxEditCase3_1 = new VxEditCase();
			this.vxEditRecord4 = new VxEditRecord();
			this.vxEditCapitalSize4 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditCapitalSize();
			this.vxEditBase4_2 = new VxEditBase();
			this.vxEditCase4 = new VxEditCase();
			this.vxEditRecord5 = new VxEditRecord();
			this.vxEditCase5 = new VxEditCase();
			this.vxEditStringDouble5 = new VxEditStringDouble();
			this.vxEditRecord6 = new VxEditRecord();
			this.vxEditCase6 = new VxEditCase();
			this.vxEditRecord7 = new VxEditRecord();
			this.vxEditCase7_2 = new VxEditCase();
			this.vxEditCase7_1 = new VxEditCase();
			this.vxEditRecord8 = new VxEditRecord();
			this.Mail8 = new VxEditText();
			this.vxEditCase8 = new VxEditCase();
			this.vxEditCase9 = new VxEditCase();
			this.vxEditCase10 = new VxEditCase();
			this.vxEditSvedULEGRUL1 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditSvedULEGRUL();
			((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
			this.tabControl.SuspendLayout();
			this.vxEditMainList.Panel.ClientArea.SuspendLayout();
			this.vxEditMainList.Panel.SuspendLayout();
			this.vxEditMainList.SuspendLayout();
			this.ultraTabPageControl2.SuspendLayout();
			this.vxEditListULNameData1.Panel.SuspendLayout();
			this.vxEditListULNameData1.SuspendLayout();
			this.ultraTabPageControl3.SuspendLayout();
			this.vxListAddress1.Panel.SuspendLayout();
			this.vxListAddress1.SuspendLayout();
			this.ultraTabPageControl4.SuspendLayout();
			this.vxListUchrUL140011.Panel.SuspendLayout();
			this.vxListUchrUL140011.SuspendLayout();
			this.ultraTabPageControl5.SuspendLayout();
			this.vxListUchrFL140011.Panel.SuspendLayout();
			this.vxListUchrFL140011.SuspendLayout();
			this.ultraTabPageControl6.SuspendLayout();
			this.vxListUchrRF140011.Panel.SuspendLayout();
			this.vxListUchrRF140011.SuspendLayout();
			this.ultraTabPageControl7.SuspendLayout();
			this.vxListPIF140011.Panel.SuspendLayout();
			this.vxListPIF140011.SuspendLayout();
			this.ultraTabPageControl8.SuspendLayout();
			this.vxListInvestTov140011.Panel.SuspendLayout();
			this.vxListInvestTov140011.SuspendLayout();
			this.ultraTabPageControl10.SuspendLayout();
			this.vxEditSvedCapitalSelf.Panel.SuspendLayout();
			this.vxEditSvedCapitalSelf.SuspendLayout();
			this.ultraTabPageControl15.SuspendLayout();
			this.vxListDolgn140011.Panel.SuspendLayout();
			this.vxListDolgn140011.SuspendLayout();
			this.ultraTabPageControl12.SuspendLayout();
			this.vxEditListOKVED1.Panel.SuspendLayout();
			this.vxEditListOKVED1.SuspendLayout();
			this.ultraTabPageControl11.SuspendLayout();
			this.vxListFil130141.Panel.SuspendLayout();
			this.vxListFil130141.SuspendLayout();
			this.ultraTabPageControl9.SuspendLayout();
			this.vxListObjection1.Panel.SuspendLayout();
			this.vxListObjection1.SuspendLayout();
			this.ultraTabPageControl16.SuspendLayout();
			this.vxListZaim1.Panel.SuspendLayout();
			this.vxListZaim1.SuspendLayout();
			this.ultraTabPageControl17.SuspendLayout();
			this.vxListTextZaim1.Panel.SuspendLayout();
			this.vxListTextZaim1.SuspendLayout();
			this.ultraTabPageControl13.SuspendLayout();
			this.vxListZayav130141.Panel.SuspendLayout();
			this.vxListZayav130141.SuspendLayout();
			this.ultraTabPageControl14.SuspendLayout();
			this.vxEditListDoc1.Panel.SuspendLayout();
			this.vxEditListDoc1.SuspendLayout();
			this.TabComment.SuspendLayout();
			this.vxEditRecord2.SuspendLayout();
			this.vxEditRecord3.SuspendLayout();
			this.vxEditRecord4.SuspendLayout();
			this.vxEditRecord5.SuspendLayout();
			this.vxEditRecord6.SuspendLayout();
			this.vxEditRecord7.SuspendLayout();
			this.vxEditRecord8.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControl
			// 
			this.tabControl.Controls.Add(this.TabComment);
			this.tabControl.Controls.Add(this.ultraTabPageControl2);
			this.tabControl.Controls.Add(this.ultraTabPageControl3);
			this.tabControl.Controls.Add(this.ultraTabPageControl4);
			this.tabControl.Controls.Add(this.ultraTabPageControl5);
			this.tabControl.Controls.Add(this.ultraTabPageControl6);
			this.tabControl.Controls.Add(this.ultraTabPageControl7);
			this.tabControl.Controls.Add(this.ultraTabPageControl8);
			this.tabControl.Controls.Add(this.ultraTabPageControl10);
			this.tabControl.Controls.Add(this.ultraTabPageControl11);
			this.tabControl.Controls.Add(this.ultraTabPageControl12);
			this.tabControl.Controls.Add(this.ultraTabPageControl13);
			this.tabControl.Controls.Add(this.ultraTabPageControl14);
			this.tabControl.Controls.Add(this.ultraTabPageControl15);
			this.tabControl.Controls.Add(this.ultraTabPageControl9);
			this.tabControl.Controls.Add(this.ultraTabPageControl16);
			this.tabControl.Controls.Add(this.ultraTabPageControl17);
			this.tabControl.Margin = new System.Windows.Forms.Padding(4);
			this.tabControl.Size = new System.Drawing.Size(797, 760);
			this.tabControl.TabPageMargins.ForceSerialization = true;

			appearance1.FontData.BoldAsString = "False";
			ultraTab1.Appearance = appearance1;
			ultraTab1.TabPage = this.ultraTabPageControl2;
			ultraTab1.Text = "Лист А";
			appearance2.FontData.BoldAsString = "False";
			ultraTab2.Appearance = appearance2;
			ultraTab2.TabPage = this.ultraTabPageControl3;
			ultraTab2.Text = "Лист Б";
			appearance3.FontData.BoldAsString = "False";
			ultraTab3.Appearance = appearance3;
			ultraTab3.TabPage = this.ultraTabPageControl4;
			ultraTab3.Text = "Лист В";
			appearance4.FontData.BoldAsString = "True";
			ultraTab4.Appearance = appearance4;
			ultraTab4.TabPage = this.ultraTabPageControl5;
			ultraTab4.Text = "Лист Г";
			appearance5.FontData.BoldAsString = "True";
			ultraTab5.Appearance = appearance5;
			ultraTab5.TabPage = this.ultraTabPageControl6;
			ultraTab5.Text = "Лист Д";
			appearance6.FontData.BoldAsString = "True";
			ultraTab6.Appearance = appearance6;
			ultraTab6.TabPage = this.ultraTabPageControl7;
			ultraTab6.Text = "Лист Е";
			appearance7.FontData.BoldAsString = "True";
			ultraTab7.Appearance = appearance7;
			ultraTab7.TabPage = this.ultraTabPageControl8;
			ultraTab7.Text = "Лист Ж";
			appearance8.FontData.BoldAsString = "True";
			ultraTab8.Appearance = appearance8;
			ultraTab8.TabPage = this.ultraTabPageControl10;
			ultraTab8.Text = "Лист З";
			appearance9.FontData.BoldAsString = "False";
			ultraTab9.Appearance = appearance9;
			ultraTab9.TabPage = this.ultraTabPageControl15;
			ultraTab9.Text = "Лист И";
			appearance10.FontData.BoldAsString = "False";
			ultraTab10.Appearance = appearance10;
			ultraTab10.TabPage = this.ultraTabPageControl12;
			ultraTab10.Text = "Лист К";
			appearance11.FontData.BoldAsString = "True";
			ultraTab11.Appearance = appearance11;
			ultraTab11.TabPage = this.ultraTabPageControl11;
			ultraTab11.Text = "Лист Л";
			ultraTab12.TabPage = this.ultraTabPageControl9;
			ultraTab12.Text = "Лист М";
			ultraTab13.TabPage = this.ultraTabPageControl16;
			ultraTab13.Text = "Лист Н";
			ultraTab14.TabPage = this.ultraTabPageControl17;
			ultraTab14.Text = "Лист О";
			appearance12.FontData.BoldAsString = "True";
			ultraTab15.Appearance = appearance12;
			ultraTab15.TabPage = this.ultraTabPageControl13;
			ultraTab15.Text = "Лист П";
			appearance13.FontData.BoldAsString = "True";
			ultraTab16.Appearance = appearance13;
			ultraTab16.TabPage = this.ultraTabPageControl14;
			ultraTab16.Text = "Документы";
			appearance14.FontData.BoldAsString = "False";
			ultraTab17.Appearance = appearance14;
			ultraTab17.TabPage = this.TabComment;
			ultraTab17.Text = "Комментарии";
			ultraTab17.Visible = false;
			this.tabControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4,
            ultraTab5,
            ultraTab6,
            ultraTab7,
            ultraTab8,
            ultraTab9,
            ultraTab10,
            ultraTab11,
            ultraTab12,
            ultraTab13,
            ultraTab14,
            ultraTab15,
            ultraTab16,
            ultraTab17});
			this.tabControl.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.tabControl_SelectedTabChanged);
			this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl17, 0);
			this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl16, 0);
			this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl9, 0);
			this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl15, 0);
			this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl14, 0);
			this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl13, 0);
			this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl12, 0);
			this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl11, 0);
			this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl10, 0);
			this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl8, 0);
			this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl7, 0);
			this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl6, 0);
			this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl5, 0);
			this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl4, 0);
			this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl3, 0);
			this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl2, 0);
			this.tabControl.Controls.SetChildIndex(this.TabComment, 0);
			// 
			// vxEditMainList
			// 
			this.vxEditMainList.BackColor = System.Drawing.Color.DarkGray;
			this.vxEditMainList.CSRCaption = resources.GetString("vxEditMainList.CSRCaption");
			this.vxEditMainList.CSRRecordType = "CSRObjectUL";
			this.vxEditMainList.Margin = new System.Windows.Forms.Padding(5);
			// 
			// vxEditMainList.Panel.ClientArea
			// 
			this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditCase10);
			this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditCase9);
			this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditRecord8);
			this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditRecord7);
			this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditRecord6);
			this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditRecord5);
			this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditRecord4);
			this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditRecord3);
			this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditRecord2);
			this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditSvedULEGRUL1);
			this.vxEditMainList.Panel.Location = new System.Drawing.Point(0, 83);
			this.vxEditMainList.Panel.Size = new System.Drawing.Size(793, 651);
			this.vxEditMainList.Size = new System.Drawing.Size(793, 734);
			this.vxEditMainList.VxForm = "Форма Р13014";
			this.vxEditMainList.VxInfo = "";
			this.vxEditMainList.VxList = "";
			// 
			// ultraTabPageControl2
			// 
			this.ultraTabPageControl2.Controls.Add(this.vxEditListULNameData1);
			this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl2.Name = "ultraTabPageControl2";
			this.ultraTabPageControl2.Size = new System.Drawing.Size(793, 734);
			// 
			// vxEditListULNameData1
			// 
			this.vxEditListULNameData1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
			this.vxEditListULNameData1.CanBeEmpty = true;
			this.vxEditListULNameData1.CaptionPointStart = 0;
			this.vxEditListULNameData1.CSRAutoIncrementField = null;
			this.vxEditListULNameData1.CSRCaption = "Наименование юридического лица";
			this.vxEditListULNameData1.CSRisAutoDock = true;
			this.vxEditListULNameData1.CSRReadOnly = false;
			this.vxEditListULNameData1.CSRRecordFilterByParent = false;
			this.vxEditListULNameData1.CSRRecordFilterByParent2 = false;
			this.vxEditListULNameData1.CSRRecordFilterField = "";
			this.vxEditListULNameData1.CSRRecordFilterField2 = "";
			this.vxEditListULNameData1.CSRRecordFilterValue1 = 0;
			this.vxEditListULNameData1.CSRRecordFilterValue2 = "";
			this.vxEditListULNameData1.CSRRecordName = "NameUL";
			this.vxEditListULNameData1.CSRRecordType = "";
			this.vxEditListULNameData1.CSRScipGVxod = false;
			this.vxEditListULNameData1.CSRSkipValidate = false;
			this.vxEditListULNameData1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.vxEditListULNameData1.Location = new System.Drawing.Point(0, 0);
			this.vxEditListULNameData1.Margin = new System.Windows.Forms.Padding(5);
			this.vxEditListULNameData1.Name = "vxEditListULNameData1";
			// 
			// vxEditListULNameData1.Panel
			// 
			this.vxEditListULNameData1.Panel.AutoScroll = true;
			this.vxEditListULNameData1.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.vxEditListULNameData1.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.vxEditListULNameData1.Panel.Location = new System.Drawing.Point(0, 30);
			this.vxEditListULNameData1.Panel.Name = "Panel";
			this.vxEditListULNameData1.Panel.Size = new System.Drawing.Size(793, 704);
			this.vxEditListULNameData1.Panel.TabIndex = 1;
			this.vxEditListULNameData1.Size = new System.Drawing.Size(793, 734);
			this.vxEditListULNameData1.TabIndex = 0;
			this.vxEditListULNameData1.VxForm = "Форма Р13014";
			this.vxEditListULNameData1.VxInfo = "";
			this.vxEditListULNameData1.VxList = "Лист А";
			// 
			// ultraTabPageControl3
			// 
			this.ultraTabPageControl3.Controls.Add(this.vxListAddress1);
			this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl3.Name = "ultraTabPageControl3";
			this.ultraTabPageControl3.Size = new System.Drawing.Size(793, 734);
			// 
			// vxListAddress1
			// 
			this.vxListAddress1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
			this.vxListAddress1.CanBeEmpty = true;
			this.vxListAddress1.CaptionPointStart = 0;
			this.vxListAddress1.CSRAutoIncrementField = null;
			this.vxListAddress1.CSRCaption = "Место нахождения и адрес юридического лица";
			this.vxListAddress1.CSRisAutoDock = true;
			this.vxListAddress1.CSRReadOnly = false;
			this.vxListAddress1.CSRRecordFilterByParent = false;
			this.vxListAddress1.CSRRecordFilterByParent2 = false;
			this.vxListAddress1.CSRRecordFilterField = "";
			this.vxListAddress1.CSRRecordFilterField2 = "";
			this.vxListAddress1.CSRRecordFilterValue1 = 0;
			this.vxListAddress1.CSRRecordFilterValue2 = "";
			this.vxListAddress1.CSRRecordName = "";
			this.vxListAddress1.CSRRecordType = "CSRObjectUL";
			this.vxListAddress1.CSRScipGVxod = false;
			this.vxListAddress1.CSRSkipValidate = false;
			this.vxListAddress1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.vxListAddress1.Location = new System.Drawing.Point(0, 0);
			this.vxListAddress1.Margin = new System.Windows.Forms.Padding(5);
			this.vxListAddress1.Name = "vxListAddress1";
			// 
			// vxListAddress1.Panel
			// 
			this.vxListAddress1.Panel.AutoScroll = true;
			this.vxListAddress1.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.vxListAddress1.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.vxListAddress1.Panel.Location = new System.Drawing.Point(0, 34);
			this.vxListAddress1.Panel.Name = "Panel";
			this.vxListAddress1.Panel.Size = new System.Drawing.Size(793, 700);
			this.vxListAddress1.Panel.TabIndex = 1;
			this.vxListAddress1.Size = new System.Drawing.Size(793, 734);
			this.vxListAddress1.TabIndex = 0;
			this.vxListAddress1.VxForm = "Форма Р13014";
			this.vxListAddress1.VxInfo = "";
			this.vxListAddress1.VxList = "Лист Б";
			// 
			// ultraTabPageControl4
			// 
			this.ultraTabPageControl4.Controls.Add(this.vxListUchrUL140011);
			this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl4.Name = "ultraTabPageControl4";
			this.ultraTabPageControl4.Size = new System.Drawing.Size(793, 734);
			// 
			// vxListUchrUL140011
			// 
			this.vxListUchrUL140011.BackColor = System.Drawing.Color.DarkGray;
			this.vxListUchrUL140011.CanBeEmpty = true;
			this.vxListUchrUL140011.CaptionPointStart = 0;
			this.vxListUchrUL140011.CSRAutoIncrementField = "Num";
			this.vxListUchrUL140011.CSRCaption = "Сведения об участнике/учредителе – юридическом лице";
			this.vxListUchrUL140011.CSRisAutoDock = true;
			this.vxListUchrUL140011.CSRisEnabledButton = true;
			this.vxListUchrUL140011.CSRReadOnly = false;
			this.vxListUchrUL140011.CSRRecordFilterByParent = false;
			this.vxListUchrUL140011.CSRRecordFilterByParent2 = false;
			this.vxListUchrUL140011.CSRRecordFilterField = "";
			this.vxListUchrUL140011.CSRRecordFilterField2 = "IdVidObj";
			this.vxListUchrUL140011.CSRRecordFilterValue1 = 0;
			this.vxListUchrUL140011.CSRRecordFilterValue2 = "1|2";
			this.vxListUchrUL140011.CSRRecordName = "Uchr";
			this.vxListUchrUL140011.CSRRecordType = "CSRObjectUL";
			this.vxListUchrUL140011.CSRScipGVxod = false;
			this.vxListUchrUL140011.CSRSkipValidate = false;
			this.vxListUchrUL140011.Dock = System.Windows.Forms.DockStyle.Fill;
			this.vxListUchrUL140011.Location = new System.Drawing.Point(0, 0);
			this.vxListUchrUL140011.Margin = new System.Windows.Forms.Padding(4);
			this.vxListUchrUL140011.MaxListCount = 0;
			this.vxListUchrUL140011.Name = "vxListUchrUL140011";
			// 
			// vxListUchrUL140011.Panel
			// 
			this.vxListUchrUL140011.Panel.AutoScroll = true;
			this.vxListUchrUL140011.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.vxListUchrUL140011.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.vxListUchrUL140011.Panel.Location = new System.Drawing.Point(0, 132);
			this.vxListUchrUL140011.Panel.Margin = new System.Windows.Forms.Padding(4);
			this.vxListUchrUL140011.Panel.Name = "Panel";
			this.vxListUchrUL140011.Panel.Size = new System.Drawing.Size(793, 602);
			this.vxListUchrUL140011.Panel.TabIndex = 1;
			this.vxListUchrUL140011.Panel.Visible = false;
			this.vxListUchrUL140011.Size = new System.Drawing.Size(793, 734);
			this.vxListUchrUL140011.TabIndex = 0;
			this.vxListUchrUL140011.VxForm = " Форма Р13014";
			this.vxListUchrUL140011.VxInfo = "";
			this.vxListUchrUL140011.VxList = "Лист В";
			// 
			// ultraTabPageControl5
			// 
			this.ultraTabPageControl5.Controls.Add(this.vxListUchrFL140011);
			this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl5.Name = "ultraTabPageControl5";
			this.ultraTabPageControl5.Size = new System.Drawing.Size(793, 734);
			// 
			// vxListUchrFL140011
			// 
			this.vxListUchrFL140011.BackColor = System.Drawing.Color.DarkGray;
			this.vxListUchrFL140011.CanBeEmpty = true;
			this.vxListUchrFL140011.CaptionPointStart = 0;
			this.vxListUchrFL140011.CSRAutoIncrementField = "Num";
			this.vxListUchrFL140011.CSRCaption = "Сведения об участнике/учредителе – физическом лице";
			this.vxListUchrFL140011.CSRisAutoDock = true;
			this.vxListUchrFL140011.CSRisEnabledButton = true;
			this.vxListUchrFL140011.CSRReadOnly = false;
			this.vxListUchrFL140011.CSRRecordFilterByParent = false;
			this.vxListUchrFL140011.CSRRecordFilterByParent2 = false;
			this.vxListUchrFL140011.CSRRecordFilterField = "";
			this.vxListUchrFL140011.CSRRecordFilterField2 = "IdVidObj";
			this.vxListUchrFL140011.CSRRecordFilterValue1 = 0;
			this.vxListUchrFL140011.CSRRecordFilterValue2 = "3";
			this.vxListUchrFL140011.CSRRecordName = "Uchr";
			this.vxListUchrFL140011.CSRRecordType = "CSRObjectUL";
			this.vxListUchrFL140011.CSRScipGVxod = false;
			this.vxListUchrFL140011.CSRSkipValidate = false;
			this.vxListUchrFL140011.Dock = System.Windows.Forms.DockStyle.Fill;
			this.vxListUchrFL140011.Location = new System.Drawing.Point(0, 0);
			this.vxListUchrFL140011.Margin = new System.Windows.Forms.Padding(4);
			this.vxListUchrFL140011.MaxListCount = 0;
			this.vxListUchrFL140011.Name = "vxListUchrFL140011";
			// 
			// vxListUchrFL140011.Panel
			// 
			this.vxListUchrFL140011.Panel.AutoScroll = true;
			this.vxListUchrFL140011.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.vxListUchrFL140011.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.vxListUchrFL140011.Panel.Location = new System.Drawing.Point(0, 132);
			this.vxListUchrFL140011.Panel.Margin = new System.Windows.Forms.Padding(4);
			this.vxListUchrFL140011.Panel.Name = "Panel";
			this.vxListUchrFL140011.Panel.Size = new System.Drawing.Size(793, 602);
			this.vxListUchrFL140011.Panel.TabIndex = 1;
			this.vxListUchrFL140011.Panel.Visible = false;
			this.vxListUchrFL140011.Size = new System.Drawing.Size(793, 734);
			this.vxListUchrFL140011.TabIndex = 0;
			this.vxListUchrFL140011.VxForm = " Форма Р13014";
			this.vxListUchrFL140011.VxInfo = "";
			this.vxListUchrFL140011.VxList = "Лист Г";
			// 
			// ultraTabPageControl6
			// 
			this.ultraTabPageControl6.Controls.Add(this.vxListUchrRF140011);
			this.ultraTabPageControl6.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl6.Name = "ultraTabPageControl6";
			this.ultraTabPageControl6.Size = new System.Drawing.Size(793, 734);
			// 
			// vxListUchrRF140011
			// 
			this.vxListUchrRF140011.BackColor = System.Drawing.Color.DarkGray;
			this.vxListUchrRF140011.CanBeEmpty = true;
			this.vxListUchrRF140011.CaptionPointStart = 0;
			this.vxListUchrRF140011.CSRAutoIncrementField = "Num";
			this.vxListUchrRF140011.CSRCaption = "Сведения об участнике/учредителе – Российской Федерации, \r\nсубъекте Российской Ф" +
    "едерации, муниципальном образовании";
			this.vxListUchrRF140011.CSRisAutoDock = true;
			this.vxListUchrRF140011.CSRisEnabledButton = true;
			this.vxListUchrRF140011.CSRReadOnly = false;
			this.vxListUchrRF140011.CSRRecordFilterByParent = false;
			this.vxListUchrRF140011.CSRRecordFilterByParent2 = false;
			this.vxListUchrRF140011.CSRRecordFilterField = "";
			this.vxListUchrRF140011.CSRRecordFilterField2 = "IdVidObj";
			this.vxListUchrRF140011.CSRRecordFilterValue1 = 0;
			this.vxListUchrRF140011.CSRRecordFilterValue2 = "4|5|6";
			this.vxListUchrRF140011.CSRRecordName = "UchrRF";
			this.vxListUchrRF140011.CSRRecordType = "CSRObjectUL";
			this.vxListUchrRF140011.CSRScipGVxod = false;
			this.vxListUchrRF140011.CSRSkipValidate = false;
			this.vxListUchrRF140011.Dock = System.Windows.Forms.DockStyle.Fill;
			this.vxListUchrRF140011.Location = new System.Drawing.Point(0, 0);
			this.vxListUchrRF140011.Margin = new System.Windows.Forms.Padding(4);
			this.vxListUchrRF140011.MaxListCount = 0;
			this.vxListUchrRF140011.Name = "vxListUchrRF140011";
			// 
			// vxListUchrRF140011.Panel
			// 
			this.vxListUchrRF140011.Panel.AutoScroll = true;
			this.vxListUchrRF140011.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.vxListUchrRF140011.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.vxListUchrRF140011.Panel.Location = new System.Drawing.Point(0, 132);
			this.vxListUchrRF140011.Panel.Margin = new System.Windows.Forms.Padding(4);
			this.vxListUchrRF140011.Panel.Name = "Panel";
			this.vxListUchrRF140011.Panel.Size = new System.Drawing.Size(793, 602);
			this.vxListUchrRF140011.Panel.TabIndex = 1;
			this.vxListUchrRF140011.Panel.Visible = false;
			this.vxListUchrRF140011.Size = new System.Drawing.Size(793, 734);
			this.vxListUchrRF140011.TabIndex = 0;
			this.vxListUchrRF140011.VxForm = " Форма Р13014";
			this.vxListUchrRF140011.VxInfo = "";
			this.vxListUchrRF140011.VxList = "Лист Д";
			// 
			// ultraTabPageControl7
			// 
			this.ultraTabPageControl7.Controls.Add(this.vxListPIF140011);
			this.ultraTabPageControl7.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl7.Name = "ultraTabPageControl7";
			this.ultraTabPageControl7.Size = new System.Drawing.Size(793, 734);
			// 
			// vxListPIF140011
			// 
			this.vxListPIF140011.BackColor = System.Drawing.Color.DarkGray;
			this.vxListPIF140011.CanBeEmpty = true;
			this.vxListPIF140011.CaptionPointStart = 0;
			this.vxListPIF140011.CSRAutoIncrementField = "Num";
			this.vxListPIF140011.CSRCaption = "Сведения о паевом инвестиционном фонде, в состав имущества которого \r\nвключена д" +
    "оля в уставном капитале юридического лица \r\n";
			this.vxListPIF140011.CSRisAutoDock = true;
			this.vxListPIF140011.CSRisEnabledButton = true;
			this.vxListPIF140011.CSRReadOnly = false;
			this.vxListPIF140011.CSRRecordFilterByParent = false;
			this.vxListPIF140011.CSRRecordFilterByParent2 = false;
			this.vxListPIF140011.CSRRecordFilterField = "IdVidObj";
			this.vxListPIF140011.CSRRecordFilterField2 = "";
			this.vxListPIF140011.CSRRecordFilterValue1 = 7;
			this.vxListPIF140011.CSRRecordFilterValue2 = null;
			this.vxListPIF140011.CSRRecordName = "UchrRF";
			this.vxListPIF140011.CSRRecordType = "CSRObjectUL";
			this.vxListPIF140011.CSRScipGVxod = false;
			this.vxListPIF140011.CSRSkipValidate = false;
			this.vxListPIF140011.Dock = System.Windows.Forms.DockStyle.Fill;
			this.vxListPIF140011.Location = new System.Drawing.Point(0, 0);
			this.vxListPIF140011.Margin = new System.Windows.Forms.Padding(4);
			this.vxListPIF140011.MaxListCount = 0;
			this.vxListPIF140011.Name = "vxListPIF140011";
			// 
			// vxListPIF140011.Panel
			// 
			this.vxListPIF140011.Panel.AutoScroll = true;
			this.vxListPIF140011.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.vxListPIF140011.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.vxListPIF140011.Panel.Location = new System.Drawing.Point(0, 132);
			this.vxListPIF140011.Panel.Margin = new System.Windows.Forms.Padding(4);
			this.vxListPIF140011.Panel.Name = "Panel";
			this.vxListPIF140011.Panel.Size = new System.Drawing.Size(793, 602);
			this.vxListPIF140011.Panel.TabIndex = 1;
			this.vxListPIF140011.Panel.Visible = false;
			this.vxListPIF140011.Size = new System.Drawing.Size(793, 734);
			this.vxListPIF140011.TabIndex = 0;
			this.vxListPIF140011.VxForm = " Форма Р13014";
			this.vxListPIF140011.VxInfo = "";
			this.vxListPIF140011.VxList = "Лист Е";
			// 
			// ultraTabPageControl8
			// 
			this.ultraTabPageControl8.Controls.Add(this.vxListInvestTov140011);
			this.ultraTabPageControl8.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl8.Name = "ultraTabPageControl8";
			this.ultraTabPageControl8.Size = new System.Drawing.Size(793, 734);
			// 
			// vxListInvestTov140011
			// 
			this.vxListInvestTov140011.BackColor = System.Drawing.Color.DarkGray;
			this.vxListInvestTov140011.CanBeEmpty = true;
			this.vxListInvestTov140011.CaptionPointStart = 0;
			this.vxListInvestTov140011.CSRAutoIncrementField = "Num";
			this.vxListInvestTov140011.CSRCaption = "Сведения о включении доли в уставном/складочном капитале юридического лица \r\nв с" +
    "остав общего имущества участников договора инвестиционного товарищества \r\n";
			this.vxListInvestTov140011.CSRisAutoDock = true;
			this.vxListInvestTov140011.CSRisEnabledButton = true;
			this.vxListInvestTov140011.CSRReadOnly = false;
			this.vxListInvestTov140011.CSRRecordFilterByParent = false;
			this.vxListInvestTov140011.CSRRecordFilterByParent2 = false;
			this.vxListInvestTov140011.CSRRecordFilterField = "";
			this.vxListInvestTov140011.CSRRecordFilterField2 = "IdVidObj";
			this.vxListInvestTov140011.CSRRecordFilterValue1 = 0;
			this.vxListInvestTov140011.CSRRecordFilterValue2 = "8";
			this.vxListInvestTov140011.CSRRecordName = "UchrRF";
			this.vxListInvestTov140011.CSRRecordType = "CSRObjectUL";
			this.vxListInvestTov140011.CSRScipGVxod = false;
			this.vxListInvestTov140011.CSRSkipValidate = false;
			this.vxListInvestTov140011.Dock = System.Windows.Forms.DockStyle.Fill;
			this.vxListInvestTov140011.Location = new System.Drawing.Point(0, 0);
			this.vxListInvestTov140011.Margin = new System.Windows.Forms.Padding(4);
			this.vxListInvestTov140011.MaxListCount = 0;
			this.vxListInvestTov140011.Name = "vxListInvestTov140011";
			// 
			// vxListInvestTov140011.Panel
			// 
			this.vxListInvestTov140011.Panel.AutoScroll = true;
			this.vxListInvestTov140011.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.vxListInvestTov140011.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.vxListInvestTov140011.Panel.Location = new System.Drawing.Point(0, 132);
			this.vxListInvestTov140011.Panel.Margin = new System.Windows.Forms.Padding(4);
			this.vxListInvestTov140011.Panel.Name = "Panel";
			this.vxListInvestTov140011.Panel.Size = new System.Drawing.Size(793, 602);
			this.vxListInvestTov140011.Panel.TabIndex = 1;
			this.vxListInvestTov140011.Panel.Visible = false;
			this.vxListInvestTov140011.Size = new System.Drawing.Size(793, 734);
			this.vxListInvestTov140011.TabIndex = 0;
			this.vxListInvestTov140011.VxForm = " Форма Р13014";
			this.vxListInvestTov140011.VxInfo = "";
			this.vxListInvestTov140011.VxList = "Лист Ж";
			// 
			// ultraTabPageControl10
			// 
			this.ultraTabPageControl10.Controls.Add(this.vxEditSvedCapitalSelf);
			this.ultraTabPageControl10.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl10.Name = "ultraTabPageControl10";
			this.ultraTabPageControl10.Size = new System.Drawing.Size(793, 734);
			// 
			// vxEditSvedCapitalSelf
			// 
			this.vxEditSvedCapitalSelf.BackColor = System.Drawing.Color.DarkGray;
			this.vxEditSvedCapitalSelf.CanBeEmpty = true;
			this.vxEditSvedCapitalSelf.CaptionPointStart = 0;
			this.vxEditSvedCapitalSelf.CSRAutoIncrementField = null;
			this.vxEditSvedCapitalSelf.CSRCaption = " Сведения о доле в уставном капитале\r\n общества с ограниченной ответственностью" +
    ", принадлежащей обществу";
			this.vxEditSvedCapitalSelf.CSRisAutoDock = true;
			this.vxEditSvedCapitalSelf.CSRReadOnly = false;
			this.vxEditSvedCapitalSelf.CSRRecordFilterByParent = false;
			this.vxEditSvedCapitalSelf.CSRRecordFilterByParent2 = false;
			this.vxEditSvedCapitalSelf.CSRRecordFilterField = "";
			this.vxEditSvedCapitalSelf.CSRRecordFilterField2 = "";
			this.vxEditSvedCapitalSelf.CSRRecordFilterValue1 = 0;
			this.vxEditSvedCapitalSelf.CSRRecordFilterValue2 = "";
			this.vxEditSvedCapitalSelf.CSRRecordName = "";
			this.vxEditSvedCapitalSelf.CSRRecordType = "CSRObjectUL";
			this.vxEditSvedCapitalSelf.CSRScipGVxod = false;
			this.vxEditSvedCapitalSelf.CSRSkipValidate = false;
			this.vxEditSvedCapitalSelf.Dock = System.Windows.Forms.DockStyle.Fill;
			this.vxEditSvedCapitalSelf.Location = new System.Drawing.Point(0, 0);
			this.vxEditSvedCapitalSelf.Margin = new System.Windows.Forms.Padding(4);
			this.vxEditSvedCapitalSelf.Name = "vxEditSvedCapitalSelf";
			// 
			// vxEditSvedCapitalSelf.Panel
			// 
			this.vxEditSvedCapitalSelf.Panel.AutoScroll = true;
			this.vxEditSvedCapitalSelf.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.vxEditSvedCapitalSelf.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.vxEditSvedCapitalSelf.Panel.Location = new System.Drawing.Point(0, 35);
			this.vxEditSvedCapitalSelf.Panel.Margin = new System.Windows.Forms.Padding(4);
			this.vxEditSvedCapitalSelf.Panel.Name = "Panel";
			this.vxEditSvedCapitalSelf.Panel.Size = new System.Drawing.Size(793, 699);
			this.vxEditSvedCapitalSelf.Panel.TabIndex = 1;
			this.vxEditSvedCapitalSelf.Size = new System.Drawing.Size(793, 734);
			this.vxEditSvedCapitalSelf.TabIndex = 0;
			this.vxEditSvedCapitalSelf.VxForm = "Форма Р13014";
			this.vxEditSvedCapitalSelf.VxInfo = "";
			this.vxEditSvedCapitalSelf.VxList = "Лист З";
			// 
			// ultraTabPageControl15
			// 
			this.ultraTabPageControl15.Controls.Add(this.vxListDolgn140011);
			this.ultraTabPageControl15.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl15.Name = "ultraTabPageControl15";
			this.ultraTabPageControl15.Size = new System.Drawing.Size(793, 734);
			// 
			// vxListDolgn140011
			// 
			this.vxListDolgn140011.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
			this.vxListDolgn140011.CanBeEmpty = true;
			this.vxListDolgn140011.CaptionPointStart = 0;
			this.vxListDolgn140011.CSRAutoIncrementField = "Num";
			this.vxListDolgn140011.CSRCaption = "Сведения о лице, имеющем право без доверенности\r\nдействовать от имени юридическо" +
    "го лица ";
			this.vxListDolgn140011.CSRisAutoDock = true;
			this.vxListDolgn140011.CSRisEnabledButton = true;
			this.vxListDolgn140011.CSRReadOnly = false;
			this.vxListDolgn140011.CSRRecordFilterByParent = false;
			this.vxListDolgn140011.CSRRecordFilterByParent2 = false;
			this.vxListDolgn140011.CSRRecordFilterField = "";
			this.vxListDolgn140011.CSRRecordFilterField2 = "IdVidObj";
			this.vxListDolgn140011.CSRRecordFilterValue1 = 0;
			this.vxListDolgn140011.CSRRecordFilterValue2 = "103|101|102|113";
			this.vxListDolgn140011.CSRRecordName = "Dolgn";
			this.vxListDolgn140011.CSRRecordType = "";
			this.vxListDolgn140011.CSRScipGVxod = false;
			this.vxListDolgn140011.CSRSkipValidate = false;
			this.vxListDolgn140011.Dock = System.Windows.Forms.DockStyle.Fill;
			this.vxListDolgn140011.Location = new System.Drawing.Point(0, 0);
			this.vxListDolgn140011.Margin = new System.Windows.Forms.Padding(4);
			this.vxListDolgn140011.MaxListCount = 0;
			this.vxListDolgn140011.Name = "vxListDolgn140011";
			// 
			// vxListDolgn140011.Panel
			// 
			this.vxListDolgn140011.Panel.AutoScroll = true;
			this.vxListDolgn140011.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.vxListDolgn140011.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.vxListDolgn140011.Panel.Location = new System.Drawing.Point(0, 132);
			this.vxListDolgn140011.Panel.Margin = new System.Windows.Forms.Padding(4);
			this.vxListDolgn140011.Panel.Name = "Panel";
			this.vxListDolgn140011.Panel.Size = new System.Drawing.Size(793, 602);
			this.vxListDolgn140011.Panel.TabIndex = 1;
			this.vxListDolgn140011.Panel.Visible = false;
			this.vxListDolgn140011.Size = new System.Drawing.Size(793, 734);
			this.vxListDolgn140011.TabIndex = 0;
			this.vxListDolgn140011.VxForm = " Форма Р13014";
			this.vxListDolgn140011.VxInfo = "";
			this.vxListDolgn140011.VxList = "Лист И";
			// 
			// ultraTabPageControl12
			// 
			this.ultraTabPageControl12.Controls.Add(this.vxEditListOKVED1);
			this.ultraTabPageControl12.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl12.Name = "ultraTabPageControl12";
			this.ultraTabPageControl12.Size = new System.Drawing.Size(793, 734);
			// 
			// vxEditListOKVED1
			// 
			this.vxEditListOKVED1.BackColor = System.Drawing.Color.FromArgb(((byte)(250)), ((byte)(250)), ((byte)(253)));
			this.vxEditListOKVED1.CanBeEmpty = true;
			this.vxEditListOKVED1.CaptionPointStart = 0;
			this.vxEditListOKVED1.CSR11PointStart = 0;
			this.vxEditListOKVED1.CSRAutoIncrementField = null;
			this.vxEditListOKVED1.CSRCap11First = "Код основного вида деятельности";
			this.vxEditListOKVED1.CSRCap11Second = "Коды дополнительных видов деятельности";
			this.vxEditListOKVED1.CSRCapInv11 = false;
			this.vxEditListOKVED1.CSRCapPoint11 = "1";
			this.vxEditListOKVED1.CSRCaption = "Сведения о кодах по Общероссийскому\r\nклассификатору видов экономической деятель" +
    "ности";
			this.vxEditListOKVED1.CSRisAutoDock = true;
			this.vxEditListOKVED1.CSRisEnabledButton = true;
			this.vxEditListOKVED1.CSRIsOKVEDIskl = true;
			this.vxEditListOKVED1.CSRReadOnly = false;
			this.vxEditListOKVED1.CSRRecordFilterByParent = false;
			this.vxEditListOKVED1.CSRRecordFilterByParent2 = false;
			this.vxEditListOKVED1.CSRRecordFilterField = "";
			this.vxEditListOKVED1.CSRRecordFilterField2 = "";
			this.vxEditListOKVED1.CSRRecordFilterValue1 = 0;
			this.vxEditListOKVED1.CSRRecordFilterValue2 = "";
			this.vxEditListOKVED1.CSRRecordName = "OKVED";
			this.vxEditListOKVED1.CSRRecordType = "";
			this.vxEditListOKVED1.CSRScipGVxod = false;
			this.vxEditListOKVED1.CSRSkipValidate = false;
			this.vxEditListOKVED1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.vxEditListOKVED1.LabelsInv = true;
			this.vxEditListOKVED1.Location = new System.Drawing.Point(0, 0);
			this.vxEditListOKVED1.Margin = new System.Windows.Forms.Padding(5);
			this.vxEditListOKVED1.MaxListCount = 0;
			this.vxEditListOKVED1.Name = "vxEditListOKVED1";
			// 
			// vxEditListOKVED1.Panel
			// 
			this.vxEditListOKVED1.Panel.AutoScroll = true;
			this.vxEditListOKVED1.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.vxEditListOKVED1.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.vxEditListOKVED1.Panel.Location = new System.Drawing.Point(0, 132);
			this.vxEditListOKVED1.Panel.Margin = new System.Windows.Forms.Padding(4);
			this.vxEditListOKVED1.Panel.Name = "Panel";
			this.vxEditListOKVED1.Panel.Size = new System.Drawing.Size(793, 602);
			this.vxEditListOKVED1.Panel.TabIndex = 1;
			this.vxEditListOKVED1.Panel.Visible = false;
			this.vxEditListOKVED1.Size = new System.Drawing.Size(793, 734);
			this.vxEditListOKVED1.TabIndex = 0;
			this.vxEditListOKVED1.VxForm = "Форма Р13014";
			this.vxEditListOKVED1.VxInfo = "";
			this.vxEditListOKVED1.VxList = "Лист К";
			// 
			// ultraTabPageControl11
			// 
			this.ultraTabPageControl11.Controls.Add(this.vxListFil130141);
			this.ultraTabPageControl11.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl11.Name = "ultraTabPageControl11";
			this.ultraTabPageControl11.Size = new System.Drawing.Size(793, 734);
			// 
			// vxListFil130141
			// 
			this.vxListFil130141.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
			this.vxListFil130141.CanBeEmpty = true;
			this.vxListFil130141.CaptionPointStart = 0;
			this.vxListFil130141.CSRAutoIncrementField = "Num";
			this.vxListFil130141.CSRCaption = "Сведения о филиале/представительстве";
			this.vxListFil130141.CSRisAutoDock = true;
			this.vxListFil130141.CSRisEnabledButton = true;
			this.vxListFil130141.CSRReadOnly = false;
			this.vxListFil130141.CSRRecordFilterByParent = false;
			this.vxListFil130141.CSRRecordFilterByParent2 = false;
			this.vxListFil130141.CSRRecordFilterField = "";
			this.vxListFil130141.CSRRecordFilterField2 = "IdVidObj";
			this.vxListFil130141.CSRRecordFilterValue1 = 0;
			this.vxListFil130141.CSRRecordFilterValue2 = "100080|100081";
			this.vxListFil130141.CSRRecordName = "Fil";
			this.vxListFil130141.CSRRecordType = "CSRObjectUL";
			this.vxListFil130141.CSRScipGVxod = false;
			this.vxListFil130141.CSRSkipValidate = false;
			this.vxListFil130141.Dock = System.Windows.Forms.DockStyle.Fill;
			this.vxListFil130141.Location = new System.Drawing.Point(0, 0);
			this.vxListFil130141.Margin = new System.Windows.Forms.Padding(4);
			this.vxListFil130141.MaxListCount = 0;
			this.vxListFil130141.Name = "vxListFil130141";
			// 
			// vxListFil130141.Panel
			// 
			this.vxListFil130141.Panel.AutoScroll = true;
			this.vxListFil130141.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.vxListFil130141.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.vxListFil130141.Panel.Location = new System.Drawing.Point(0, 132);
			this.vxListFil130141.Panel.Margin = new System.Windows.Forms.Padding(4);
			this.vxListFil130141.Panel.Name = "Panel";
			this.vxListFil130141.Panel.Size = new System.Drawing.Size(793, 602);
			this.vxListFil130141.Panel.TabIndex = 1;
			this.vxListFil130141.Panel.Visible = false;
			this.vxListFil130141.Size = new System.Drawing.Size(793, 734);
			this.vxListFil130141.TabIndex = 0;
			this.vxListFil130141.VxForm = " Форма Р13014";
			this.vxListFil130141.VxInfo = "";
			this.vxListFil130141.VxList = "Лист Л";
			// 
			// ultraTabPageControl9
			// 
			this.ultraTabPageControl9.Controls.Add(this.vxListObjection1);
			this.ultraTabPageControl9.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl9.Name = "ultraTabPageControl9";
			this.ultraTabPageControl9.Size = new System.Drawing.Size(793, 734);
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
			this.vxListObjection1.CSRRecordName = "";
			this.vxListObjection1.CSRRecordType = null;
			this.vxListObjection1.CSRScipGVxod = false;
			this.vxListObjection1.CSRSkipValidate = false;
			this.vxListObjection1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.vxListObjection1.Location = new System.Drawing.Point(0, 0);
			this.vxListObjection1.Margin = new System.Windows.Forms.Padding(4);
			this.vxListObjection1.Name = "vxListObjection1";
			// 
			// vxListObjection1.Panel
			// 
			this.vxListObjection1.Panel.AutoScroll = true;
			this.vxListObjection1.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.vxListObjection1.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.vxListObjection1.Panel.Location = new System.Drawing.Point(0, 30);
			this.vxListObjection1.Panel.Name = "Panel";
			this.vxListObjection1.Panel.Size = new System.Drawing.Size(793, 704);
			this.vxListObjection1.Panel.TabIndex = 1;
			this.vxListObjection1.Size = new System.Drawing.Size(793, 734);
			this.vxListObjection1.TabIndex = 0;
			this.vxListObjection1.VxForm = " Форма Р13014";
			this.vxListObjection1.VxInfo = "";
			this.vxListObjection1.VxList = "Лист М";
			// 
			// ultraTabPageControl16
			// 
			this.ultraTabPageControl16.Controls.Add(this.vxListZaim1);
			this.ultraTabPageControl16.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl16.Name = "ultraTabPageControl16";
			this.ultraTabPageControl16.Size = new System.Drawing.Size(793, 734);
			// 
			// vxListZaim1
			// 
			this.vxListZaim1.BackColor = System.Drawing.Color.DarkGray;
			this.vxListZaim1.CanBeEmpty = true;
			this.vxListZaim1.CaptionPointStart = 0;
			this.vxListZaim1.CSRAutoIncrementField = "Num";
			this.vxListZaim1.CSRCaption = "Сведения о договоре конвертируемого займа \r\n";
			this.vxListZaim1.CSRisAutoDock = true;
			this.vxListZaim1.CSRisEnabledButton = true;
			this.vxListZaim1.CSRReadOnly = false;
			this.vxListZaim1.CSRRecordFilterByParent = false;
			this.vxListZaim1.CSRRecordFilterByParent2 = false;
			this.vxListZaim1.CSRRecordFilterField = "IdVidObj";
			this.vxListZaim1.CSRRecordFilterField2 = "";
			this.vxListZaim1.CSRRecordFilterValue1 = 580;
			this.vxListZaim1.CSRRecordFilterValue2 = null;
			this.vxListZaim1.CSRRecordName = "UchrZalogDolya";
			this.vxListZaim1.CSRRecordType = "";
			this.vxListZaim1.CSRScipGVxod = false;
			this.vxListZaim1.CSRSkipValidate = false;
			this.vxListZaim1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.vxListZaim1.Location = new System.Drawing.Point(0, 0);
			this.vxListZaim1.Margin = new System.Windows.Forms.Padding(4);
			this.vxListZaim1.MaxListCount = 0;
			this.vxListZaim1.Name = "vxListZaim1";
			// 
			// vxListZaim1.Panel
			// 
			this.vxListZaim1.Panel.AutoScroll = true;
			this.vxListZaim1.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.vxListZaim1.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.vxListZaim1.Panel.Location = new System.Drawing.Point(0, 132);
			this.vxListZaim1.Panel.Margin = new System.Windows.Forms.Padding(4);
			this.vxListZaim1.Panel.Name = "Panel";
			scrollBarLook1.ViewStyle = Infragistics.Win.UltraWinScrollBar.ScrollBarViewStyle.Standard;
			this.vxListZaim1.Panel.ScrollBarLook = scrollBarLook1;
			this.vxListZaim1.Panel.Size = new System.Drawing.Size(793, 602);
			this.vxListZaim1.Panel.TabIndex = 1;
			this.vxListZaim1.Panel.Visible = false;
			this.vxListZaim1.Size = new System.Drawing.Size(793, 734);
			this.vxListZaim1.TabIndex = 0;
			this.vxListZaim1.VxForm = " Форма Р13014";
			this.vxListZaim1.VxInfo = "";
			this.vxListZaim1.VxList = "Лист Н";
			// 
			// ultraTabPageControl17
			// 
			this.ultraTabPageControl17.Controls.Add(this.vxListTextZaim1);
			this.ultraTabPageControl17.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl17.Name = "ultraTabPageControl17";
			this.ultraTabPageControl17.Size = new System.Drawing.Size(793, 734);
			// 
			// vxListTextZaim1
			// 
			this.vxListTextZaim1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
			this.vxListTextZaim1.CanBeEmpty = true;
			this.vxListTextZaim1.CaptionPointStart = 0;
			this.vxListTextZaim1.CSRAutoIncrementField = "";
			this.vxListTextZaim1.CSRCaption = "Изменения, вносимые в учредительный документ юридического лица";
			this.vxListTextZaim1.CSRisAutoDock = true;
			this.vxListTextZaim1.CSRReadOnly = false;
			this.vxListTextZaim1.CSRRecordFilterByParent = false;
			this.vxListTextZaim1.CSRRecordFilterByParent2 = false;
			this.vxListTextZaim1.CSRRecordFilterField = "";
			this.vxListTextZaim1.CSRRecordFilterField2 = "";
			this.vxListTextZaim1.CSRRecordFilterValue1 = 0;
			this.vxListTextZaim1.CSRRecordFilterValue2 = null;
			this.vxListTextZaim1.CSRRecordName = "";
			this.vxListTextZaim1.CSRRecordType = null;
			this.vxListTextZaim1.CSRScipGVxod = false;
			this.vxListTextZaim1.CSRSkipValidate = false;
			this.vxListTextZaim1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.vxListTextZaim1.Location = new System.Drawing.Point(0, 0);
			this.vxListTextZaim1.Margin = new System.Windows.Forms.Padding(4);
			this.vxListTextZaim1.Name = "vxListTextZaim1";
			// 
			// vxListTextZaim1.Panel
			// 
			this.vxListTextZaim1.Panel.AutoScroll = true;
			this.vxListTextZaim1.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.vxListTextZaim1.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.vxListTextZaim1.Panel.Location = new System.Drawing.Point(0, 30);
			this.vxListTextZaim1.Panel.Name = "Panel";
			scrollBarLook2.ViewStyle = Infragistics.Win.UltraWinScrollBar.ScrollBarViewStyle.Standard;
			this.vxListTextZaim1.Panel.ScrollBarLook = scrollBarLook2;
			this.vxListTextZaim1.Panel.Size = new System.Drawing.Size(793, 704);
			this.vxListTextZaim1.Panel.TabIndex = 1;
			this.vxListTextZaim1.Size = new System.Drawing.Size(793, 734);
			this.vxListTextZaim1.TabIndex = 0;
			this.vxListTextZaim1.VxForm = " Форма Р13014";
			this.vxListTextZaim1.VxInfo = "";
			this.vxListTextZaim1.VxList = "Лист О";
			// 
			// ultraTabPageControl13
			// 
			this.ultraTabPageControl13.Controls.Add(this.vxListZayav130141);
			this.ultraTabPageControl13.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl13.Name = "ultraTabPageControl13";
			this.ultraTabPageControl13.Size = new System.Drawing.Size(793, 734);
			// 
			// vxListZayav130141
			// 
			this.vxListZayav130141.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
			this.vxListZayav130141.CanBeEmpty = false;
			this.vxListZayav130141.CaptionPointStart = 0;
			this.vxListZayav130141.CSRAutoIncrementField = "Num";
			this.vxListZayav130141.CSRCaption = "Сведения о заявителе";
			this.vxListZayav130141.CSRisAutoDock = true;
			this.vxListZayav130141.CSRisEnabledButton = true;
			this.vxListZayav130141.CSRReadOnly = false;
			this.vxListZayav130141.CSRRecordFilterByParent = false;
			this.vxListZayav130141.CSRRecordFilterByParent2 = false;
			this.vxListZayav130141.CSRRecordFilterField = "";
			this.vxListZayav130141.CSRRecordFilterField2 = "";
			this.vxListZayav130141.CSRRecordFilterValue1 = 0;
			this.vxListZayav130141.CSRRecordFilterValue2 = null;
			this.vxListZayav130141.CSRRecordName = "GOtpr";
			this.vxListZayav130141.CSRRecordType = "CSRObjectUL";
			this.vxListZayav130141.CSRScipGVxod = false;
			this.vxListZayav130141.CSRSkipValidate = false;
			this.vxListZayav130141.Dock = System.Windows.Forms.DockStyle.Fill;
			this.vxListZayav130141.Location = new System.Drawing.Point(0, 0);
			this.vxListZayav130141.Margin = new System.Windows.Forms.Padding(4);
			this.vxListZayav130141.MaxListCount = 0;
			this.vxListZayav130141.Name = "vxListZayav130141";
			// 
			// vxListZayav130141.Panel
			// 
			this.vxListZayav130141.Panel.AutoScroll = true;
			this.vxListZayav130141.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.vxListZayav130141.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.vxListZayav130141.Panel.Location = new System.Drawing.Point(0, 132);
			this.vxListZayav130141.Panel.Margin = new System.Windows.Forms.Padding(4);
			this.vxListZayav130141.Panel.Name = "Panel";
			this.vxListZayav130141.Panel.Size = new System.Drawing.Size(793, 602);
			this.vxListZayav130141.Panel.TabIndex = 1;
			this.vxListZayav130141.Panel.Visible = false;
			this.vxListZayav130141.Size = new System.Drawing.Size(793, 734);
			this.vxListZayav130141.TabIndex = 0;
			this.vxListZayav130141.VxForm = " Форма Р13014";
			this.vxListZayav130141.VxInfo = "";
			this.vxListZayav130141.VxList = "Лист П";
			// 
			// ultraTabPageControl14
			// 
			this.ultraTabPageControl14.Controls.Add(this.vxEditListDoc1);
			this.ultraTabPageControl14.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl14.Name = "ultraTabPageControl14";
			this.ultraTabPageControl14.Size = new System.Drawing.Size(793, 734);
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
			this.vxEditListDoc1.Margin = new System.Windows.Forms.Padding(5);
			this.vxEditListDoc1.MaxListCount = 0;
			this.vxEditListDoc1.Name = "vxEditListDoc1";
			// 
			// vxEditListDoc1.Panel
			// 
			this.vxEditListDoc1.Panel.AutoScroll = true;
			this.vxEditListDoc1.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.vxEditListDoc1.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.vxEditListDoc1.Panel.Location = new System.Drawing.Point(0, 132);
			this.vxEditListDoc1.Panel.Margin = new System.Windows.Forms.Padding(4);
			this.vxEditListDoc1.Panel.Name = "Panel";
			this.vxEditListDoc1.Panel.Size = new System.Drawing.Size(793, 602);
			this.vxEditListDoc1.Panel.TabIndex = 1;
			this.vxEditListDoc1.Panel.Visible = false;
			this.vxEditListDoc1.Size = new System.Drawing.Size(793, 734);
			this.vxEditListDoc1.TabIndex = 0;
			this.vxEditListDoc1.VxForm = "Форма Р13014";
			this.vxEditListDoc1.VxInfo = "";
			this.vxEditListDoc1.VxList = "Документы";
			// 
			// TabComment
			// 
			this.TabComment.Controls.Add(this.vxComment1);
			this.TabComment.Location = new System.Drawing.Point(-10000, -10000);
			this.TabComment.Name = "TabComment";
			this.TabComment.Size = new System.Drawing.Size(793, 734);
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
			this.vxComment1.Size = new System.Drawing.Size(793, 734);
			this.vxComment1.TabIndex = 3;
			// 
			// vxEditRecord2
			// 
			this.vxEditRecord2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.vxEditRecord2.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
			this.vxEditRecord2.BoldChild = false;
			this.vxEditRecord2.CanBeEmpty = false;
			this.vxEditRecord2.Colapsable = false;
			this.vxEditRecord2.Colapsed = false;
			this.vxEditRecord2.Controls.Add(this.vxEditSvedReshDok1);
			this.vxEditRecord2.Controls.Add(this.vxEditTypedCharter2);
			this.vxEditRecord2.Controls.Add(this.vxEditCase2_2);
			this.vxEditRecord2.Controls.Add(this.vxEditBase2_1);
			this.vxEditRecord2.Controls.Add(this.vxEditCase2_1);
			this.vxEditRecord2.CSRAutoIncrementField = null;
			this.vxEditRecord2.CSRCaption = "Причина представления заявления";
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
			this.vxEditRecord2.Location = new System.Drawing.Point(0, 55);
			this.vxEditRecord2.Margin = new System.Windows.Forms.Padding(4);
			this.vxEditRecord2.Name = "vxEditRecord2";
			this.vxEditRecord2.Size = new System.Drawing.Size(772, 457);
			this.vxEditRecord2.TabIndex = 2;
			// 
			// vxEditSvedReshDok1
			// 
			this.vxEditSvedReshDok1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.vxEditSvedReshDok1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
			this.vxEditSvedReshDok1.BoldChild = false;
			this.vxEditSvedReshDok1.CanBeEmpty = false;
			this.vxEditSvedReshDok1.Capt = resources.GetString("vxEditSvedReshDok1.Capt");
			this.vxEditSvedReshDok1.Capt1 = "";
			this.vxEditSvedReshDok1.Capt2 = "номер решения и (или) \r\nиного документа";
			this.vxEditSvedReshDok1.Colapsable = false;
			this.vxEditSvedReshDok1.Colapsed = false;
			this.vxEditSvedReshDok1.CSRAutoIncrementField = null;
			this.vxEditSvedReshDok1.CSRCaption = "";
			this.vxEditSvedReshDok1.CSRCaptionInvisible = false;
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
			this.vxEditSvedReshDok1.Location = new System.Drawing.Point(13, 284);
			this.vxEditSvedReshDok1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.vxEditSvedReshDok1.Name = "vxEditSvedReshDok1";
			this.vxEditSvedReshDok1.Size = new System.Drawing.Size(759, 170);
			this.vxEditSvedReshDok1.TabIndex = 6;
			// 
			// vxEditTypedCharter2
			// 
			this.vxEditTypedCharter2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.vxEditTypedCharter2.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
			this.vxEditTypedCharter2.BoldChild = false;
			this.vxEditTypedCharter2.CanBeEmpty = true;
			this.vxEditTypedCharter2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.vxEditTypedCharter2.Colapsable = true;
			this.vxEditTypedCharter2.Colapsed = true;
			this.vxEditTypedCharter2.CSRCaption = "Для значения 3 в случае, если общество c ограниченной ответственностью будет д" +
    "ействовать\r\n на основании типового устава (другого типового устава), указать ";
			this.vxEditTypedCharter2.CSRCaption2 = "номер типового устава";
			this.vxEditTypedCharter2.CSRCaptionInvisible = false;
			this.vxEditTypedCharter2.CSRCaptionPoint = "";
			this.vxEditTypedCharter2.CSRReadOnly = false;
			this.vxEditTypedCharter2.CSRRecordFieldName = "CharterNum";
			this.vxEditTypedCharter2.CSRRecordFilterByParent = false;
			this.vxEditTypedCharter2.CSRRecordFilterByParent2 = false;
			this.vxEditTypedCharter2.CSRRecordFilterField = "";
			this.vxEditTypedCharter2.CSRRecordFilterField2 = "";
			this.vxEditTypedCharter2.CSRRecordFilterValue1 = 0;
			this.vxEditTypedCharter2.CSRRecordFilterValue2 = null;
			this.vxEditTypedCharter2.CSRRecordName = "Charter";
			this.vxEditTypedCharter2.CSRRecordType = "";
			this.vxEditTypedCharter2.CSRScipGVxod = false;
			this.vxEditTypedCharter2.CSRSkipValidate = false;
			this.vxEditTypedCharter2.Dock = System.Windows.Forms.DockStyle.Top;
			this.vxEditTypedCharter2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			this.vxEditTypedCharter2.Location = new System.Drawing.Point(13, 222);
			this.vxEditTypedCharter2.Margin = new System.Windows.Forms.Padding(4);
			this.vxEditTypedCharter2.MaxLen = 0;
			this.vxEditTypedCharter2.Name = "vxEditTypedCharter2";
			this.vxEditTypedCharter2.Size = new System.Drawing.Size(759, 62);
			this.vxEditTypedCharter2.TabIndex = 5;
			this.vxEditTypedCharter2.TabStop = false;
			// 
			// vxEditCase2_2
			// 
			this.vxEditCase2_2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.vxEditCase2_2.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
			this.vxEditCase2_2.CanBeEmpty = true;
			this.vxEditCase2_2.CheckedIndex = -1;
			this.vxEditCase2_2.CheckedNumHide = false;
			this.vxEditCase2_2.CSRCaption = "Изм. в уч. док";
			this.vxEditCase2_2.CSRCaptionInvisible = true;
			this.vxEditCase2_2.CSRCaptionPoint = "";
			this.vxEditCase2_2.CSRReadOnly = false;
			this.vxEditCase2_2.CSRRecordFieldName = "VidCharter";
			this.vxEditCase2_2.CSRRecordFilterByParent = false;
			this.vxEditCase2_2.CSRRecordFilterByParent2 = false;
			this.vxEditCase2_2.CSRRecordFilterField = "";
			this.vxEditCase2_2.CSRRecordFilterField2 = "";
			this.vxEditCase2_2.CSRRecordFilterValue1 = 0;
			this.vxEditCase2_2.CSRRecordFilterValue2 = null;
			this.vxEditCase2_2.CSRRecordName = "";
			this.vxEditCase2_2.CSRRecordType = "CSRObjectGVxod";
			this.vxEditCase2_2.CSRScipGVxod = false;
			this.vxEditCase2_2.CSRSkipValidate = false;
			this.vxEditCase2_2.Dock = System.Windows.Forms.DockStyle.Top;
			this.vxEditCase2_2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			valueListItem1.DataValue = "1";
			valueListItem1.DisplayText = "1 – учредительный документ в новой редакции";
			valueListItem102.DataValue = "2";
			valueListItem102.DisplayText = "2 – изменения, внесенные в учредительный документ";
			this.vxEditCase2_2.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem102});
			this.vxEditCase2_2.Location = new System.Drawing.Point(13, 168);
			this.vxEditCase2_2.Margin = new System.Windows.Forms.Padding(4);
			this.vxEditCase2_2.MaskDetermination = "";
			this.vxEditCase2_2.Name = "vxEditCase2_2";
			this.vxEditCase2_2.Size = new System.Drawing.Size(759, 54);
			this.vxEditCase2_2.TabIndex = 4;
			// 
			// vxEditBase2_1
			// 
			this.vxEditBase2_1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
			this.vxEditBase2_1.CanBeEmpty = true;
			this.vxEditBase2_1.CSRCaption = "     Для значения 1 указать, в какой форме внесены изменения в учредительный д" +
    "окумент";
			this.vxEditBase2_1.CSRCaptionInvisible = false;
			this.vxEditBase2_1.CSRCaptionPoint = "";
			this.vxEditBase2_1.CSRReadOnly = false;
			this.vxEditBase2_1.CSRRecordFilterByParent = false;
			this.vxEditBase2_1.CSRRecordFilterByParent2 = false;
			this.vxEditBase2_1.CSRRecordFilterField = "";
			this.vxEditBase2_1.CSRRecordFilterField2 = "";
			this.vxEditBase2_1.CSRRecordFilterValue1 = 0;
			this.vxEditBase2_1.CSRRecordFilterValue2 = null;
			this.vxEditBase2_1.CSRRecordName = "";
			this.vxEditBase2_1.CSRRecordType = null;
			this.vxEditBase2_1.CSRScipGVxod = false;
			this.vxEditBase2_1.CSRSkipValidate = false;
			this.vxEditBase2_1.Dock = System.Windows.Forms.DockStyle.Top;
			this.vxEditBase2_1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			this.vxEditBase2_1.Location = new System.Drawing.Point(13, 141);
			this.vxEditBase2_1.Margin = new System.Windows.Forms.Padding(4);
			this.vxEditBase2_1.Name = "vxEditBase2_1";
			this.vxEditBase2_1.Size = new System.Drawing.Size(759, 27);
			this.vxEditBase2_1.TabIndex = 3;
			this.vxEditBase2_1.TabStop = false;
			// 
			// vxEditCase2_1
			// 
			this.vxEditCase2_1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.vxEditCase2_1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
			this.vxEditCase2_1.CanBeEmpty = false;
			this.vxEditCase2_1.CheckedIndex = -1;
			this.vxEditCase2_1.CheckedNumHide = true;
			this.vxEditCase2_1.CSRCaption = "Вид рег.";
			this.vxEditCase2_1.CSRCaptionInvisible = true;
			this.vxEditCase2_1.CSRCaptionPoint = "";
			this.vxEditCase2_1.CSRReadOnly = false;
			this.vxEditCase2_1.CSRRecordFieldName = "IdVidReg";
			this.vxEditCase2_1.CSRRecordFilterByParent = false;
			this.vxEditCase2_1.CSRRecordFilterByParent2 = false;
			this.vxEditCase2_1.CSRRecordFilterField = "";
			this.vxEditCase2_1.CSRRecordFilterField2 = "";
			this.vxEditCase2_1.CSRRecordFilterValue1 = 0;
			this.vxEditCase2_1.CSRRecordFilterValue2 = null;
			this.vxEditCase2_1.CSRRecordName = "";
			this.vxEditCase2_1.CSRRecordType = "CSRObjectGVxod";
			this.vxEditCase2_1.CSRScipGVxod = false;
			this.vxEditCase2_1.CSRSkipValidate = false;
			this.vxEditCase2_1.Dock = System.Windows.Forms.DockStyle.Top;
			this.vxEditCase2_1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			valueListItem103.DataValue = "121011|121041";
			valueListItem103.DisplayText = "1 – внесение изменений в учредительный документ ЮЛ и (при необходимости) измене" +
    "ние сведений о юридическом лице, содержащихся в ЕГРЮЛ";
			valueListItem104.DataValue = "122011";
			valueListItem104.DisplayText = "2 – изменение сведений о ЮЛ, содержащихся в ЕГРЮЛ";
			valueListItem105.DataValue = "121071|121081";
			valueListItem105.DisplayText = "3 – ООО будет действовать/не будет действовать на основании типового устава и (" +
    "при необходимости) изменение иных сведений об обществе, содержащихся в ЕГРЮЛ";
			valueListItem106.DataValue = "122040";
			valueListItem106.DisplayText = "4 – исправление ошибок, допущенных в ранее представленном заявлении";
			this.vxEditCase2_1.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem103,
            valueListItem104,
            valueListItem105,
            valueListItem106});
			this.vxEditCase2_1.Location = new System.Drawing.Point(13, 23);
			this.vxEditCase2_1.Margin = new System.Windows.Forms.Padding(4);
			this.vxEditCase2_1.MaskDetermination = "";
			this.vxEditCase2_1.Name = "vxEditCase2_1";
			this.vxEditCase2_1.Size = new System.Drawing.Size(759, 118);
			this.vxEditCase2_1.TabIndex = 2;
			// 
			// vxEditRecord3
			// 
			this.vxEditRecord3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.vxEditRecord3.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
			this.vxEditRecord3.BoldChild = false;
			this.vxEditRecord3.CanBeEmpty = true;
			this.vxEditRecord3.Colapsable = false;
			this.vxEditRecord3.Colapsed = false;
			this.vxEditRecord3.Controls.Add(this.vxEditCase3_2);
			this.vxEditRecord3.Controls.Add(this.vxEditCase3_1);
			this.vxEditRecord3.CSRAutoIncrementField = null;
			this.vxEditRecord3.CSRCaption = resources.GetString("vxEditRecord3.CSRCaption");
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
			this.vxEditRecord3.CSRRecordFilterValue2 = null;
			this.vxEditRecord3.CSRRecordName = "CharterDolgnType";
			this.vxEditRecord3.CSRRecordType = "";
			this.vxEditRecord3.CSRScipGVxod = false;
			this.vxEditRecord3.CSRSkipValidate = false;
			this.vxEditRecord3.Dock = System.Windows.Forms.DockStyle.Top;
			this.vxEditRecord3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			this.vxEditRecord3.Location = new System.Drawing.Point(0, 512);
			this.vxEditRecord3.Margin = new System.Windows.Forms.Padding(4);
			this.vxEditRecord3.Name = "vxEditRecord3";
			this.vxEditRecord3.Size = new System.Drawing.Size(772, 183);
			this.vxEditRecord3.TabIndex = 6;
			// 
			// vxEditCase3_2
			// 
			this.vxEditCase3_2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.vxEditCase3_2.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
			this.vxEditCase3_2.CanBeEmpty = true;
			this.vxEditCase3_2.CheckedIndex = -1;
			this.vxEditCase3_2.CheckedNumHide = false;
			this.vxEditCase3_2.CSRCaption = "Для значения 1 указать";
			this.vxEditCase3_2.CSRCaptionInvisible = false;
			this.vxEditCase3_2.CSRCaptionPoint = "";
			this.vxEditCase3_2.CSRReadOnly = false;
			this.vxEditCase3_2.CSRRecordFieldName = "DolgnType";
			this.vxEditCase3_2.CSRRecordFilterByParent = false;
			this.vxEditCase3_2.CSRRecordFilterByParent2 = false;
			this.vxEditCase3_2.CSRRecordFilterField = "";
			this.vxEditCase3_2.CSRRecordFilterField2 = "";
			this.vxEditCase3_2.CSRRecordFilterValue1 = 0;
			this.vxEditCase3_2.CSRRecordFilterValue2 = null;
			this.vxEditCase3_2.CSRRecordName = "";
			this.vxEditCase3_2.CSRRecordType = "";
			this.vxEditCase3_2.CSRScipGVxod = false;
			this.vxEditCase3_2.CSRSkipValidate = false;
			this.vxEditCase3_2.Dock = System.Windows.Forms.DockStyle.Top;
			this.vxEditCase3_2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			valueListItem107.DataValue = "1|3";
			valueListItem107.DisplayText = "1 – лица действуют совместно";
			valueListItem108.DataValue = "2";
			valueListItem108.DisplayText = "2 – лица действуют независимо друг от друга";
			this.vxEditCase3_2.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem107,
            valueListItem108});
			this.vxEditCase3_2.Location = new System.Drawing.Point(13, 126);
			this.vxEditCase3_2.Margin = new System.Windows.Forms.Padding(4);
			this.vxEditCase3_2.MaskDetermination = "";
			this.vxEditCase3_2.Name = "vxEditCase3_2";
			this.vxEditCase3_2.Size = new System.Drawing.Size(759, 54);
			this.vxEditCase3_2.TabIndex = 8;
			// 
			// vxEditCase3_1
			// 
			this.vxEditCase3_1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.vxEditCase3_1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
			this.vxEditCase3_1.CanBeEmpty = true;
			this.vxEditCase3_1.CheckedIndex = -1;
			this.vxEditCase3_1.CheckedNumHide = false;
			this.vxEditCase3_1.CSRCaption = "";
			this.vxEditCase3_1.CSRCaptionInvisible = true;
			this.vxEditCase3_1.CSRCaptionPoint = "";
			this.vxEditCase3_1.CSRReadOnly = false;
			this.vxEditCase3_1.CSRRecordFieldName = "IdStatus";
			this.vxEditCase3_1.CSRRecordFilterByParent = false;
			this.vxEditCase3_1.CSRRecordFilterByParent2 = false;
			this.vxEditCase3_1.CSRRecordFilterField = "";
			this.vxEditCase3_1.CSRRecordFilterField2 = "";
			this.vxEditCase3_1.CSRRecordFilterValue1 = 0;
			this.vxEditCase3_1.CSRRecordFilterValue2 = null;
			this.vxEditCase3_1.CSRRecordName = "";
			this.vxEditCase3_1.CSRRecordType = null;
			this.vxEditCase3_1.CSRScipGVxod = false;
			this.vxEditCase3_1.CSRSkipValidate = false;
			this.vxEditCase3_1.Dock = System.Windows.Forms.DockStyle.Top;
			this.vxEditCase3_1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			valueListItem109.DataValue = "1";
			valueListItem109.DisplayText = "1 – включено / изменено (изменены условия осуществления полномочий несколькими " +
    "лицами)";
			valueListItem110.DataValue = "3";
			valueListItem110.DisplayText = "2 – исключено";
			this.vxEditCase3_1.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem109,
            valueListItem110});
			this.vxEditCase3_1.Location = new System.Drawing.Point(13, 55);
			this.vxEditCase3_1.Margin = new System.Windows.Forms.Padding(4);
			this.vxEditCase3_1.MaskDetermination = "";
			this.vxEditCase3_1.Name = "vxEditCase3_1";
			this.vxEditCase3_1.Size = new System.Drawing.Size(759, 71);
			this.vxEditCase3_1.TabIndex = 7;
			// 
			// vxEditRecord4
			// 
			this.vxEditRecord4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.vxEditRecord4.BackColor = System.Drawing.Color.DarkGray;
			this.vxEditRecord4.BoldChild = false;
			this.vxEditRecord4.CanBeEmpty = true;
			this.vxEditRecord4.Colapsable = false;
			this.vxEditRecord4.Colapsed = false;
			this.vxEditRecord4.Controls.Add(this.vxEditCapitalSize4);
			this.vxEditRecord4.Controls.Add(this.vxEditBase4_2);
			this.vxEditRecord4.Controls.Add(this.vxEditCase4);
			this.vxEditRecord4.CSRAutoIncrementField = null;
			this.vxEditRecord4.CSRCaption = "Размер уставного/складочного капитала, уставного/паевого фонда коммерческой орг" +
    "анизации";
			this.vxEditRecord4.CSRCaptionInvisible = false;
			this.vxEditRecord4.CSRCaptionPoint = "4";
			this.vxEditRecord4.CSRCaptionPointSkip = false;
			this.vxEditRecord4.CSRCaptionPointStart = 0;
			this.vxEditRecord4.CSRReadOnly = false;
			this.vxEditRecord4.CSRRecordFilterByParent = false;
			this.vxEditRecord4.CSRRecordFilterByParent2 = false;
			this.vxEditRecord4.CSRRecordFilterField = "";
			this.vxEditRecord4.CSRRecordFilterField2 = "";
			this.vxEditRecord4.CSRRecordFilterValue1 = 0;
			this.vxEditRecord4.CSRRecordFilterValue2 = null;
			this.vxEditRecord4.CSRRecordName = "Capital";
			this.vxEditRecord4.CSRRecordType = "";
			this.vxEditRecord4.CSRScipGVxod = false;
			this.vxEditRecord4.CSRSkipValidate = false;
			this.vxEditRecord4.Dock = System.Windows.Forms.DockStyle.Top;
			this.vxEditRecord4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			this.vxEditRecord4.Location = new System.Drawing.Point(0, 695);
			this.vxEditRecord4.Margin = new System.Windows.Forms.Padding(4);
			this.vxEditRecord4.Name = "vxEditRecord4";
			this.vxEditRecord4.Size = new System.Drawing.Size(772, 199);
			this.vxEditRecord4.TabIndex = 9;
			// 
			// vxEditCapitalSize4
			// 
			this.vxEditCapitalSize4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.vxEditCapitalSize4.BackColor = System.Drawing.Color.LightGray;
			this.vxEditCapitalSize4.CanBeEmpty = false;
			this.vxEditCapitalSize4.CSRCaption = "Размер (рублей)";
			this.vxEditCapitalSize4.CSRCaptionInvisible = false;
			this.vxEditCapitalSize4.CSRCaptionPoint = " ";
			this.vxEditCapitalSize4.CSRReadOnly = false;
			this.vxEditCapitalSize4.CSRRecordFieldName = "Summa";
			this.vxEditCapitalSize4.CSRRecordFilterByParent = false;
			this.vxEditCapitalSize4.CSRRecordFilterByParent2 = false;
			this.vxEditCapitalSize4.CSRRecordFilterField = "";
			this.vxEditCapitalSize4.CSRRecordFilterField2 = "";
			this.vxEditCapitalSize4.CSRRecordFilterValue1 = 0;
			this.vxEditCapitalSize4.CSRRecordFilterValue2 = null;
			this.vxEditCapitalSize4.CSRRecordName = "";
			this.vxEditCapitalSize4.CSRRecordType = null;
			this.vxEditCapitalSize4.CSRScipGVxod = false;
			this.vxEditCapitalSize4.CSRSkipValidate = false;
			this.vxEditCapitalSize4.Dock = System.Windows.Forms.DockStyle.Top;
			this.vxEditCapitalSize4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			this.vxEditCapitalSize4.IncludeLiterals = true;
			this.vxEditCapitalSize4.InputMask = "nnn,nnn,nnn,nnn,nnn.nnnn";
			this.vxEditCapitalSize4.Location = new System.Drawing.Point(13, 163);
			this.vxEditCapitalSize4.Margin = new System.Windows.Forms.Padding(4);
			this.vxEditCapitalSize4.Mask = "nnn,nnn,nnn,nnn,nnn.nnnn";
			this.vxEditCapitalSize4.Name = "vxEditCapitalSize4";
			this.vxEditCapitalSize4.Size = new System.Drawing.Size(759, 33);
			this.vxEditCapitalSize4.TabIndex = 12;
			this.vxEditCapitalSize4.TextBoxLeft = 183;
			// 
			// vxEditBase4_2
			// 
			this.vxEditBase4_2.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
			this.vxEditBase4_2.CanBeEmpty = true;
			this.vxEditBase4_2.CSRCaption = "Для значений 3 и 4 указать размер уставного/складочного капитала, уставного/паев" +
    "ого фонда";
			this.vxEditBase4_2.CSRCaptionInvisible = false;
			this.vxEditBase4_2.CSRCaptionPoint = " ";
			this.vxEditBase4_2.CSRReadOnly = false;
			this.vxEditBase4_2.CSRRecordFilterByParent = false;
			this.vxEditBase4_2.CSRRecordFilterByParent2 = false;
			this.vxEditBase4_2.CSRRecordFilterField = "";
			this.vxEditBase4_2.CSRRecordFilterField2 = "";
			this.vxEditBase4_2.CSRRecordFilterValue1 = 0;
			this.vxEditBase4_2.CSRRecordFilterValue2 = null;
			this.vxEditBase4_2.CSRRecordName = "";
			this.vxEditBase4_2.CSRRecordType = null;
			this.vxEditBase4_2.CSRScipGVxod = false;
			this.vxEditBase4_2.CSRSkipValidate = false;
			this.vxEditBase4_2.Dock = System.Windows.Forms.DockStyle.Top;
			this.vxEditBase4_2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			this.vxEditBase4_2.Location = new System.Drawing.Point(13, 136);
			this.vxEditBase4_2.Margin = new System.Windows.Forms.Padding(4);
			this.vxEditBase4_2.Name = "vxEditBase4_2";
			this.vxEditBase4_2.Size = new System.Drawing.Size(759, 27);
			this.vxEditBase4_2.TabIndex = 11;
			this.vxEditBase4_2.TabStop = false;
			// 
			// vxEditCase4
			// 
			this.vxEditCase4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.vxEditCase4.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
			this.vxEditCase4.CanBeEmpty = false;
			this.vxEditCase4.CheckedIndex = -1;
			this.vxEditCase4.CheckedNumHide = false;
			this.vxEditCase4.CSRCaption = "";
			this.vxEditCase4.CSRCaptionInvisible = true;
			this.vxEditCase4.CSRCaptionPoint = "";
			this.vxEditCase4.CSRReadOnly = false;
			this.vxEditCase4.CSRRecordFieldName = "Idvidizm";
			this.vxEditCase4.CSRRecordFilterByParent = false;
			this.vxEditCase4.CSRRecordFilterByParent2 = false;
			this.vxEditCase4.CSRRecordFilterField = "";
			this.vxEditCase4.CSRRecordFilterField2 = "";
			this.vxEditCase4.CSRRecordFilterValue1 = 0;
			this.vxEditCase4.CSRRecordFilterValue2 = null;
			this.vxEditCase4.CSRRecordName = "";
			this.vxEditCase4.CSRRecordType = null;
			this.vxEditCase4.CSRScipGVxod = false;
			this.vxEditCase4.CSRSkipValidate = false;
			this.vxEditCase4.Dock = System.Windows.Forms.DockStyle.Top;
			this.vxEditCase4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			valueListItem111.DataValue = "2";
			valueListItem111.DisplayText = "1 – принято решение об уменьшении уставного капитала хозяйственного общества";
			valueListItem112.DataValue = "3";
			valueListItem112.DisplayText = "2 – отменено решение об уменьшении уставного капитала хозяйственного общества";
			valueListItem113.DataValue = "4";
			valueListItem113.DisplayText = "3 – изменен размер уставного капитала/складочного капитала/уставного фонда/пае" +
    "вого фонда";
			valueListItem114.DataValue = "5";
			valueListItem114.DisplayText = "4 – увеличение уставного капитала во исполнение договора конвертируемого займа";
			this.vxEditCase4.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem111,
            valueListItem112,
            valueListItem113,
            valueListItem114});
			this.vxEditCase4.Location = new System.Drawing.Point(13, 23);
			this.vxEditCase4.Margin = new System.Windows.Forms.Padding(4);
			this.vxEditCase4.MaskDetermination = "";
			this.vxEditCase4.Name = "vxEditCase4";
			this.vxEditCase4.Size = new System.Drawing.Size(759, 113);
			this.vxEditCase4.TabIndex = 10;
			// 
			// vxEditRecord5
			// 
			this.vxEditRecord5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.vxEditRecord5.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
			this.vxEditRecord5.BoldChild = false;
			this.vxEditRecord5.CanBeEmpty = true;
			this.vxEditRecord5.Colapsable = false;
			this.vxEditRecord5.Colapsed = false;
			this.vxEditRecord5.Controls.Add(this.vxEditCase5);
			this.vxEditRecord5.Controls.Add(this.vxEditStringDouble5);
			this.vxEditRecord5.CSRAutoIncrementField = null;
			this.vxEditRecord5.CSRCaption = "Сведения о держателе реестра акционеров акционерного общества";
			this.vxEditRecord5.CSRCaptionInvisible = false;
			this.vxEditRecord5.CSRCaptionPoint = "5";
			this.vxEditRecord5.CSRCaptionPointSkip = false;
			this.vxEditRecord5.CSRCaptionPointStart = 0;
			this.vxEditRecord5.CSRReadOnly = false;
			this.vxEditRecord5.CSRRecordFilterByParent = false;
			this.vxEditRecord5.CSRRecordFilterByParent2 = false;
			this.vxEditRecord5.CSRRecordFilterField = "IdVidObj";
			this.vxEditRecord5.CSRRecordFilterField2 = "";
			this.vxEditRecord5.CSRRecordFilterValue1 = 202;
			this.vxEditRecord5.CSRRecordFilterValue2 = null;
			this.vxEditRecord5.CSRRecordName = "RDA";
			this.vxEditRecord5.CSRRecordType = "";
			this.vxEditRecord5.CSRScipGVxod = false;
			this.vxEditRecord5.CSRSkipValidate = false;
			this.vxEditRecord5.Dock = System.Windows.Forms.DockStyle.Top;
			this.vxEditRecord5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			this.vxEditRecord5.Location = new System.Drawing.Point(0, 894);
			this.vxEditRecord5.Margin = new System.Windows.Forms.Padding(4);
			this.vxEditRecord5.Name = "vxEditRecord5";
			this.vxEditRecord5.Size = new System.Drawing.Size(772, 113);
			this.vxEditRecord5.TabIndex = 13;
			// 
			// vxEditCase5
			// 
			this.vxEditCase5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.vxEditCase5.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
			this.vxEditCase5.CanBeEmpty = true;
			this.vxEditCase5.CheckedIndex = -1;
			this.vxEditCase5.CheckedNumHide = false;
			this.vxEditCase5.CSRCaption = "Доступ к сведениям";
			this.vxEditCase5.CSRCaptionInvisible = false;
			this.vxEditCase5.CSRCaptionPoint = " ";
			this.vxEditCase5.CSRReadOnly = false;
			this.vxEditCase5.CSRRecordFieldName = "IdStatus";
			this.vxEditCase5.CSRRecordFilterByParent = false;
			this.vxEditCase5.CSRRecordFilterByParent2 = false;
			this.vxEditCase5.CSRRecordFilterField = "";
			this.vxEditCase5.CSRRecordFilterField2 = "";
			this.vxEditCase5.CSRRecordFilterValue1 = 0;
			this.vxEditCase5.CSRRecordFilterValue2 = null;
			this.vxEditCase5.CSRRecordName = "ClosedSved";
			this.vxEditCase5.CSRRecordType = null;
			this.vxEditCase5.CSRScipGVxod = false;
			this.vxEditCase5.CSRSkipValidate = false;
			this.vxEditCase5.Dock = System.Windows.Forms.DockStyle.Top;
			this.vxEditCase5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			valueListItem115.DataValue = "1";
			valueListItem115.DisplayText = "1 – ограничить";
			valueListItem116.DataValue = "3";
			valueListItem116.DisplayText = "2 – возобновить";
			this.vxEditCase5.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem115,
            valueListItem116});
			this.vxEditCase5.Location = new System.Drawing.Point(13, 56);
			this.vxEditCase5.Margin = new System.Windows.Forms.Padding(4);
			this.vxEditCase5.MaskDetermination = "";
			this.vxEditCase5.Name = "vxEditCase5";
			this.vxEditCase5.Size = new System.Drawing.Size(759, 54);
			this.vxEditCase5.TabIndex = 15;
			// 
			// vxEditStringDouble5
			// 
			this.vxEditStringDouble5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.vxEditStringDouble5.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
			this.vxEditStringDouble5.CanBeEmpty = false;
			this.vxEditStringDouble5.CanBeEmpty1 = false;
			this.vxEditStringDouble5.CanBeEmpty2 = false;
			this.vxEditStringDouble5.CSRCaption = "ОГРН";
			this.vxEditStringDouble5.CSRCaption2 = "ИНН";
			this.vxEditStringDouble5.CSRCaptionInvisible = false;
			this.vxEditStringDouble5.CSRCaptionPoint = " ";
			this.vxEditStringDouble5.CSRReadOnly = false;
			this.vxEditStringDouble5.CSRRecordField2Name = "INN";
			this.vxEditStringDouble5.CSRRecordFieldName = "OGRN";
			this.vxEditStringDouble5.CSRRecordFilterByParent = false;
			this.vxEditStringDouble5.CSRRecordFilterByParent2 = false;
			this.vxEditStringDouble5.CSRRecordFilterField = "";
			this.vxEditStringDouble5.CSRRecordFilterField2 = "";
			this.vxEditStringDouble5.CSRRecordFilterValue1 = 0;
			this.vxEditStringDouble5.CSRRecordFilterValue2 = null;
			this.vxEditStringDouble5.CSRRecordName = "RULObj.RUL";
			this.vxEditStringDouble5.CSRRecordType = null;
			this.vxEditStringDouble5.CSRScipGVxod = false;
			this.vxEditStringDouble5.CSRSkipValidate = false;
			this.vxEditStringDouble5.Dock = System.Windows.Forms.DockStyle.Top;
			this.vxEditStringDouble5.FirstLen = 13;
			this.vxEditStringDouble5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			this.vxEditStringDouble5.Location = new System.Drawing.Point(13, 23);
			this.vxEditStringDouble5.Margin = new System.Windows.Forms.Padding(4);
			this.vxEditStringDouble5.Name = "vxEditStringDouble5";
			this.vxEditStringDouble5.SecondLen = 10;
			this.vxEditStringDouble5.Size = new System.Drawing.Size(759, 33);
			this.vxEditStringDouble5.TabIndex = 14;
			// 
			// vxEditRecord6
			// 
			this.vxEditRecord6.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.vxEditRecord6.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
			this.vxEditRecord6.BoldChild = false;
			this.vxEditRecord6.CanBeEmpty = true;
			this.vxEditRecord6.Colapsable = false;
			this.vxEditRecord6.Colapsed = false;
			this.vxEditRecord6.Controls.Add(this.vxEditCase6);
			this.vxEditRecord6.CSRAutoIncrementField = null;
			this.vxEditRecord6.CSRCaption = "Юридическим лицом";
			this.vxEditRecord6.CSRCaptionInvisible = false;
			this.vxEditRecord6.CSRCaptionPoint = "6";
			this.vxEditRecord6.CSRCaptionPointSkip = false;
			this.vxEditRecord6.CSRCaptionPointStart = 0;
			this.vxEditRecord6.CSRReadOnly = false;
			this.vxEditRecord6.CSRRecordFilterByParent = false;
			this.vxEditRecord6.CSRRecordFilterByParent2 = false;
			this.vxEditRecord6.CSRRecordFilterField = "";
			this.vxEditRecord6.CSRRecordFilterField2 = "";
			this.vxEditRecord6.CSRRecordFilterValue1 = 0;
			this.vxEditRecord6.CSRRecordFilterValue2 = null;
			this.vxEditRecord6.CSRRecordName = "AdrMN";
			this.vxEditRecord6.CSRRecordType = "";
			this.vxEditRecord6.CSRScipGVxod = false;
			this.vxEditRecord6.CSRSkipValidate = false;
			this.vxEditRecord6.Dock = System.Windows.Forms.DockStyle.Top;
			this.vxEditRecord6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			this.vxEditRecord6.Location = new System.Drawing.Point(0, 1007);
			this.vxEditRecord6.Margin = new System.Windows.Forms.Padding(4);
			this.vxEditRecord6.Name = "vxEditRecord6";
			this.vxEditRecord6.Size = new System.Drawing.Size(772, 80);
			this.vxEditRecord6.TabIndex = 16;
			// 
			// vxEditCase6
			// 
			this.vxEditCase6.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.vxEditCase6.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
			this.vxEditCase6.CanBeEmpty = false;
			this.vxEditCase6.CheckedIndex = -1;
			this.vxEditCase6.CheckedNumHide = false;
			this.vxEditCase6.CSRCaption = " ";
			this.vxEditCase6.CSRCaptionInvisible = false;
			this.vxEditCase6.CSRCaptionPoint = " ";
			this.vxEditCase6.CSRReadOnly = false;
			this.vxEditCase6.CSRRecordFieldName = "PrzMNCh";
			this.vxEditCase6.CSRRecordFilterByParent = false;
			this.vxEditCase6.CSRRecordFilterByParent2 = false;
			this.vxEditCase6.CSRRecordFilterField = "";
			this.vxEditCase6.CSRRecordFilterField2 = "";
			this.vxEditCase6.CSRRecordFilterValue1 = 0;
			this.vxEditCase6.CSRRecordFilterValue2 = null;
			this.vxEditCase6.CSRRecordName = "";
			this.vxEditCase6.CSRRecordType = null;
			this.vxEditCase6.CSRScipGVxod = false;
			this.vxEditCase6.CSRSkipValidate = false;
			this.vxEditCase6.Dock = System.Windows.Forms.DockStyle.Top;
			this.vxEditCase6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			valueListItem117.DataValue = "1|2";
			valueListItem117.DisplayText = "1 – принято решение об изменении места нахождения";
			valueListItem118.DataValue = "3";
			valueListItem118.DisplayText = "2 – отменено решение об изменении места нахождения";
			this.vxEditCase6.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem117,
            valueListItem118});
			this.vxEditCase6.Location = new System.Drawing.Point(13, 23);
			this.vxEditCase6.Margin = new System.Windows.Forms.Padding(4);
			this.vxEditCase6.MaskDetermination = "";
			this.vxEditCase6.Name = "vxEditCase6";
			this.vxEditCase6.Size = new System.Drawing.Size(759, 54);
			this.vxEditCase6.TabIndex = 10;
			// 
			// vxEditRecord7
			// 
			this.vxEditRecord7.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.vxEditRecord7.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
			this.vxEditRecord7.BoldChild = false;
			this.vxEditRecord7.CanBeEmpty = true;
			this.vxEditRecord7.Colapsable = false;
			this.vxEditRecord7.Colapsed = false;
			this.vxEditRecord7.Controls.Add(this.vxEditCase7_2);
			this.vxEditRecord7.Controls.Add(this.vxEditCase7_1);
			this.vxEditRecord7.CSRAutoIncrementField = null;
			this.vxEditRecord7.CSRCaption = "Сведения о наличии корпоративного договора";
			this.vxEditRecord7.CSRCaptionInvisible = false;
			this.vxEditRecord7.CSRCaptionPoint = "7";
			this.vxEditRecord7.CSRCaptionPointSkip = false;
			this.vxEditRecord7.CSRCaptionPointStart = 0;
			this.vxEditRecord7.CSRReadOnly = false;
			this.vxEditRecord7.CSRRecordFilterByParent = false;
			this.vxEditRecord7.CSRRecordFilterByParent2 = false;
			this.vxEditRecord7.CSRRecordFilterField = "";
			this.vxEditRecord7.CSRRecordFilterField2 = "";
			this.vxEditRecord7.CSRRecordFilterValue1 = 0;
			this.vxEditRecord7.CSRRecordFilterValue2 = null;
			this.vxEditRecord7.CSRRecordName = "";
			this.vxEditRecord7.CSRRecordType = "";
			this.vxEditRecord7.CSRScipGVxod = false;
			this.vxEditRecord7.CSRSkipValidate = false;
			this.vxEditRecord7.Dock = System.Windows.Forms.DockStyle.Top;
			this.vxEditRecord7.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			this.vxEditRecord7.Location = new System.Drawing.Point(0, 1087);
			this.vxEditRecord7.Margin = new System.Windows.Forms.Padding(4);
			this.vxEditRecord7.Name = "vxEditRecord7";
			this.vxEditRecord7.Size = new System.Drawing.Size(772, 163);
			this.vxEditRecord7.TabIndex = 17;
			// 
			// vxEditCase7_2
			// 
			this.vxEditCase7_2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.vxEditCase7_2.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
			this.vxEditCase7_2.CanBeEmpty = true;
			this.vxEditCase7_2.CheckedIndex = -1;
			this.vxEditCase7_2.CheckedNumHide = false;
			this.vxEditCase7_2.CSRCaption = "предусматривающего ограничения \r\nи условия отчуждения долей (акций) ";
			this.vxEditCase7_2.CSRCaptionInvisible = false;
			this.vxEditCase7_2.CSRCaptionPoint = " ";
			this.vxEditCase7_2.CSRReadOnly = false;
			this.vxEditCase7_2.CSRRecordFieldName = "IdStatus";
			this.vxEditCase7_2.CSRRecordFilterByParent = false;
			this.vxEditCase7_2.CSRRecordFilterByParent2 = false;
			this.vxEditCase7_2.CSRRecordFilterField = "IdType";
			this.vxEditCase7_2.CSRRecordFilterField2 = "";
			this.vxEditCase7_2.CSRRecordFilterValue1 = 2;
			this.vxEditCase7_2.CSRRecordFilterValue2 = null;
			this.vxEditCase7_2.CSRRecordName = "CharterCorp";
			this.vxEditCase7_2.CSRRecordType = null;
			this.vxEditCase7_2.CSRScipGVxod = false;
			this.vxEditCase7_2.CSRSkipValidate = false;
			this.vxEditCase7_2.Dock = System.Windows.Forms.DockStyle.Top;
			this.vxEditCase7_2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			valueListItem119.DataValue = "1";
			valueListItem119.DisplayText = "1 – внести сведения в Единый государственный реестр юридических лиц";
			valueListItem120.DataValue = "3";
			valueListItem120.DisplayText = "2 – исключить сведения из Единого государственного реестра юридических лиц";
			this.vxEditCase7_2.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem119,
            valueListItem120});
			this.vxEditCase7_2.Location = new System.Drawing.Point(13, 104);
			this.vxEditCase7_2.Margin = new System.Windows.Forms.Padding(4);
			this.vxEditCase7_2.MaskDetermination = "";
			this.vxEditCase7_2.Name = "vxEditCase7_2";
			this.vxEditCase7_2.Size = new System.Drawing.Size(759, 56);
			this.vxEditCase7_2.TabIndex = 19;
			// 
			// vxEditCase7_1
			// 
			this.vxEditCase7_1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.vxEditCase7_1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
			this.vxEditCase7_1.CanBeEmpty = true;
			this.vxEditCase7_1.CheckedIndex = -1;
			this.vxEditCase7_1.CheckedNumHide = false;
			this.vxEditCase7_1.CSRCaption = "определяющего объем правомочий\r\nучастников хозяйственного общества\r\nнепропорционально размерам \r\n" +
    "принадлежащих им долей в уставном\r\nкапитале хозяйственного общества ";
			this.vxEditCase7_1.CSRCaptionInvisible = false;
			this.vxEditCase7_1.CSRCaptionPoint = " ";
			this.vxEditCase7_1.CSRReadOnly = false;
			this.vxEditCase7_1.CSRRecordFieldName = "IdStatus";
			this.vxEditCase7_1.CSRRecordFilterByParent = false;
			this.vxEditCase7_1.CSRRecordFilterByParent2 = false;
			this.vxEditCase7_1.CSRRecordFilterField = "IdType";
			this.vxEditCase7_1.CSRRecordFilterField2 = "";
			this.vxEditCase7_1.CSRRecordFilterValue1 = 1;
			this.vxEditCase7_1.CSRRecordFilterValue2 = null;
			this.vxEditCase7_1.CSRRecordName = "CharterCorp";
			this.vxEditCase7_1.CSRRecordType = null;
			this.vxEditCase7_1.CSRScipGVxod = false;
			this.vxEditCase7_1.CSRSkipValidate = false;
			this.vxEditCase7_1.Dock = System.Windows.Forms.DockStyle.Top;
			this.vxEditCase7_1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			valueListItem121.DataValue = "1";
			valueListItem121.DisplayText = "1 – внести сведения в Единый государственный реестр юридических лиц";
			valueListItem122.DataValue = "3";
			valueListItem122.DisplayText = "2 – исключить сведения из Единого государственного реестра юридических лиц";
			this.vxEditCase7_1.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem121,
            valueListItem122});
			this.vxEditCase7_1.Location = new System.Drawing.Point(13, 23);
			this.vxEditCase7_1.Margin = new System.Windows.Forms.Padding(4);
			this.vxEditCase7_1.MaskDetermination = "";
			this.vxEditCase7_1.Name = "vxEditCase7_1";
			this.vxEditCase7_1.Size = new System.Drawing.Size(759, 81);
			this.vxEditCase7_1.TabIndex = 18;
			// 
			// vxEditRecord8
			// 
			this.vxEditRecord8.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.vxEditRecord8.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
			this.vxEditRecord8.BoldChild = false;
			this.vxEditRecord8.CanBeEmpty = true;
			this.vxEditRecord8.Colapsable = false;
			this.vxEditRecord8.Colapsed = false;
			this.vxEditRecord8.Controls.Add(this.Mail8);
			this.vxEditRecord8.Controls.Add(this.vxEditCase8);
			this.vxEditRecord8.CSRAutoIncrementField = null;
			this.vxEditRecord8.CSRCaption = "Адрес электронной почты юридического лица";
			this.vxEditRecord8.CSRCaptionInvisible = false;
			this.vxEditRecord8.CSRCaptionPoint = "8";
			this.vxEditRecord8.CSRCaptionPointSkip = false;
			this.vxEditRecord8.CSRCaptionPointStart = 0;
			this.vxEditRecord8.CSRReadOnly = false;
			this.vxEditRecord8.CSRRecordFilterByParent = false;
			this.vxEditRecord8.CSRRecordFilterByParent2 = false;
			this.vxEditRecord8.CSRRecordFilterField = "IdVidObj";
			this.vxEditRecord8.CSRRecordFilterField2 = "Num";
			this.vxEditRecord8.CSRRecordFilterValue1 = 703;
			this.vxEditRecord8.CSRRecordFilterValue2 = "1";
			this.vxEditRecord8.CSRRecordName = "ContactObj";
			this.vxEditRecord8.CSRRecordType = "";
			this.vxEditRecord8.CSRScipGVxod = false;
			this.vxEditRecord8.CSRSkipValidate = false;
			this.vxEditRecord8.Dock = System.Windows.Forms.DockStyle.Top;
			this.vxEditRecord8.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			this.vxEditRecord8.Location = new System.Drawing.Point(0, 1250);
			this.vxEditRecord8.Margin = new System.Windows.Forms.Padding(4);
			this.vxEditRecord8.Name = "vxEditRecord8";
			this.vxEditRecord8.Size = new System.Drawing.Size(772, 130);
			this.vxEditRecord8.TabIndex = 20;
			// 
			// Mail8
			// 
			this.Mail8.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Mail8.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
			this.Mail8.CanBeEmpty = true;
			this.Mail8.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.Mail8.CSRCaption = "  Для значения 1 указать адрес электронной почты";
			this.Mail8.CSRCaptionInvisible = false;
			this.Mail8.CSRCaptionPoint = " ";
			this.Mail8.CSRReadOnly = false;
			this.Mail8.CSRRecordFieldName = "EMail";
			this.Mail8.CSRRecordFilterByParent = false;
			this.Mail8.CSRRecordFilterByParent2 = false;
			this.Mail8.CSRRecordFilterField = "";
			this.Mail8.CSRRecordFilterField2 = "";
			this.Mail8.CSRRecordFilterValue1 = 0;
			this.Mail8.CSRRecordFilterValue2 = null;
			this.Mail8.CSRRecordName = "Contact";
			this.Mail8.CSRRecordType = null;
			this.Mail8.CSRScipGVxod = false;
			this.Mail8.CSRSkipValidate = false;
			this.Mail8.Dock = System.Windows.Forms.DockStyle.Top;
			this.Mail8.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			this.Mail8.Location = new System.Drawing.Point(13, 77);
			this.Mail8.Margin = new System.Windows.Forms.Padding(4);
			this.Mail8.MaxLength = 45;
			this.Mail8.Name = "Mail8";
			this.Mail8.Size = new System.Drawing.Size(759, 50);
			this.Mail8.TabIndex = 22;
			// 
			// vxEditCase8
			// 
			this.vxEditCase8.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.vxEditCase8.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
			this.vxEditCase8.CanBeEmpty = false;
			this.vxEditCase8.CheckedIndex = -1;
			this.vxEditCase8.CheckedNumHide = false;
			this.vxEditCase8.CSRCaption = "";
			this.vxEditCase8.CSRCaptionInvisible = true;
			this.vxEditCase8.CSRCaptionPoint = "";
			this.vxEditCase8.CSRReadOnly = false;
			this.vxEditCase8.CSRRecordFieldName = "IdStatus";
			this.vxEditCase8.CSRRecordFilterByParent = false;
			this.vxEditCase8.CSRRecordFilterByParent2 = false;
			this.vxEditCase8.CSRRecordFilterField = "";
			this.vxEditCase8.CSRRecordFilterField2 = "";
			this.vxEditCase8.CSRRecordFilterValue1 = 0;
			this.vxEditCase8.CSRRecordFilterValue2 = null;
			this.vxEditCase8.CSRRecordName = "";
			this.vxEditCase8.CSRRecordType = null;
			this.vxEditCase8.CSRScipGVxod = false;
			this.vxEditCase8.CSRSkipValidate = false;
			this.vxEditCase8.Dock = System.Windows.Forms.DockStyle.Top;
			this.vxEditCase8.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			valueListItem123.DataValue = "1";
			valueListItem123.DisplayText = "1 – внести сведения/измененить сведения";
			valueListItem124.DataValue = "2";
			valueListItem124.DisplayText = "2 – исключить сведения";
			this.vxEditCase8.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem123,
            valueListItem124});
			this.vxEditCase8.Location = new System.Drawing.Point(13, 23);
			this.vxEditCase8.Margin = new System.Windows.Forms.Padding(4);
			this.vxEditCase8.MaskDetermination = "";
			this.vxEditCase8.Name = "vxEditCase8";
			this.vxEditCase8.Size = new System.Drawing.Size(759, 54);
			this.vxEditCase8.TabIndex = 21;
			// 
			// vxEditCase9
			// 
			this.vxEditCase9.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.vxEditCase9.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
			this.vxEditCase9.CanBeEmpty = true;
			this.vxEditCase9.CheckedIndex = -1;
			this.vxEditCase9.CheckedNumHide = false;
			this.vxEditCase9.CSRCaption = "Доступ к сведениям о лицензиях, \r\nполученных юридическим лицом";
			this.vxEditCase9.CSRCaptionInvisible = false;
			this.vxEditCase9.CSRCaptionPoint = "9";
			this.vxEditCase9.CSRReadOnly = false;
			this.vxEditCase9.CSRRecordFieldName = "IdStatus";
			this.vxEditCase9.CSRRecordFilterByParent = false;
			this.vxEditCase9.CSRRecordFilterByParent2 = false;
			this.vxEditCase9.CSRRecordFilterField = "IdVidObj";
			this.vxEditCase9.CSRRecordFilterField2 = "";
			this.vxEditCase9.CSRRecordFilterValue1 = 1001;
			this.vxEditCase9.CSRRecordFilterValue2 = null;
			this.vxEditCase9.CSRRecordName = "ClosedSved";
			this.vxEditCase9.CSRRecordType = null;
			this.vxEditCase9.CSRScipGVxod = false;
			this.vxEditCase9.CSRSkipValidate = false;
			this.vxEditCase9.Dock = System.Windows.Forms.DockStyle.Top;
			this.vxEditCase9.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			valueListItem125.DataValue = "1";
			valueListItem125.DisplayText = "1 – ограничить";
			valueListItem126.DataValue = "3";
			valueListItem126.DisplayText = "2 – возобновить";
			this.vxEditCase9.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem125,
            valueListItem126});
			this.vxEditCase9.Location = new System.Drawing.Point(0, 1380);
			this.vxEditCase9.Margin = new System.Windows.Forms.Padding(4);
			this.vxEditCase9.MaskDetermination = "";
			this.vxEditCase9.Name = "vxEditCase9";
			this.vxEditCase9.Size = new System.Drawing.Size(772, 56);
			this.vxEditCase9.TabIndex = 23;
			// 
			// vxEditCase10
			// 
			this.vxEditCase10.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.vxEditCase10.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
			this.vxEditCase10.CanBeEmpty = true;
			this.vxEditCase10.CheckedIndex = -1;
			this.vxEditCase10.CheckedNumHide = false;
			this.vxEditCase10.CSRCaption = "Доступ к сведениям \r\nо правопреемстве";
			this.vxEditCase10.CSRCaptionInvisible = false;
			this.vxEditCase10.CSRCaptionPoint = "10";
			this.vxEditCase10.CSRReadOnly = false;
			this.vxEditCase10.CSRRecordFieldName = "IdStatus";
			this.vxEditCase10.CSRRecordFilterByParent = false;
			this.vxEditCase10.CSRRecordFilterByParent2 = false;
			this.vxEditCase10.CSRRecordFilterField = "IdVidObj";
			this.vxEditCase10.CSRRecordFilterField2 = "";
			this.vxEditCase10.CSRRecordFilterValue1 = 100999;
			this.vxEditCase10.CSRRecordFilterValue2 = null;
			this.vxEditCase10.CSRRecordName = "ClosedSved";
			this.vxEditCase10.CSRRecordType = null;
			this.vxEditCase10.CSRScipGVxod = false;
			this.vxEditCase10.CSRSkipValidate = false;
			this.vxEditCase10.Dock = System.Windows.Forms.DockStyle.Top;
			this.vxEditCase10.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			valueListItem127.DataValue = "1";
			valueListItem127.DisplayText = "1 – ограничить";
			valueListItem128.DataValue = "3";
			valueListItem128.DisplayText = "2 – возобновить";
			this.vxEditCase10.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem127,
            valueListItem128});
			this.vxEditCase10.Location = new System.Drawing.Point(0, 1436);
			this.vxEditCase10.Margin = new System.Windows.Forms.Padding(4);
			this.vxEditCase10.MaskDetermination = "";
			this.vxEditCase10.Name = "vxEditCase10";
			this.vxEditCase10.Size = new System.Drawing.Size(772, 56);
			this.vxEditCase10.TabIndex = 24;
			// 
			// vxEditSvedULEGRUL1
			// 
			this.vxEditSvedULEGRUL1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.vxEditSvedULEGRUL1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
			this.vxEditSvedULEGRUL1.BoldChild = false;
			this.vxEditSvedULEGRUL1.CanBeEmpty = false;
			this.vxEditSvedULEGRUL1.Colapsable = false;
			this.vxEditSvedULEGRUL1.Colapsed = false;
			this.vxEditSvedULEGRUL1.CSRAutoIncrementField = null;
			this.vxEditSvedULEGRUL1.CSRCaption = "Сведения о юридическом лице, содержащиеся в Едином государственном реестре юри" +
    "дических лиц";
			this.vxEditSvedULEGRUL1.CSRCaptionInvisible = false;
			this.vxEditSvedULEGRUL1.CSRCaptionPoint = "1";
			this.vxEditSvedULEGRUL1.CSRCaptionPointSkip = true;
			this.vxEditSvedULEGRUL1.CSRCaptionPointStart = 0;
			this.vxEditSvedULEGRUL1.CSRReadOnly = false;
			this.vxEditSvedULEGRUL1.CSRRecordFilterByParent = false;
			this.vxEditSvedULEGRUL1.CSRRecordFilterByParent2 = false;
			this.vxEditSvedULEGRUL1.CSRRecordFilterField = "";
			this.vxEditSvedULEGRUL1.CSRRecordFilterField2 = "";
			this.vxEditSvedULEGRUL1.CSRRecordFilterValue1 = 0;
			this.vxEditSvedULEGRUL1.CSRRecordFilterValue2 = null;
			this.vxEditSvedULEGRUL1.CSRRecordName = "";
			this.vxEditSvedULEGRUL1.CSRRecordType = "";
			this.vxEditSvedULEGRUL1.CSRScipGVxod = false;
			this.vxEditSvedULEGRUL1.CSRSkipValidate = false;
			this.vxEditSvedULEGRUL1.Dock = System.Windows.Forms.DockStyle.Top;
			this.vxEditSvedULEGRUL1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			this.vxEditSvedULEGRUL1.Location = new System.Drawing.Point(0, 0);
			this.vxEditSvedULEGRUL1.Margin = new System.Windows.Forms.Padding(4);
			this.vxEditSvedULEGRUL1.Name = "vxEditSvedULEGRUL1";
			this.vxEditSvedULEGRUL1.Size = new System.Drawing.Size(772, 55);
			this.vxEditSvedULEGRUL1.TabIndex = 1;
			// 
			// UlRegistrationForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CSRRecordName = "UL";
			this.Margin = new System.Windows.Forms.Padding(4);
			this.Name = "R13214";
			this.Size = new System.Drawing.Size(797, 902);
			((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
			this.tabControl.ResumeLayout(false);
			this.vxEditMainList.Panel.ClientArea.ResumeLayout(false);
			this.vxEditMainList.Panel.ResumeLayout(false);
			this.vxEditMainList.ResumeLayout(false);
			this.ultraTabPageControl2.ResumeLayout(false);
			this.vxEditListULNameData1.Panel.ResumeLayout(false);
			this.vxEditListULNameData1.ResumeLayout(false);
			this.ultraTabPageControl3.ResumeLayout(false);
			this.vxListAddress1.Panel.ResumeLayout(false);
			this.vxListAddress1.ResumeLayout(false);
			this.ultraTabPageControl4.ResumeLayout(false);
			this.vxListUchrUL140011.Panel.ResumeLayout(false);
			this.vxListUchrUL140011.ResumeLayout(false);
			this.ultraTabPageControl5.ResumeLayout(false);
			this.vxListUchrFL140011.Panel.ResumeLayout(false);
			this.vxListUchrFL140011.ResumeLayout(false);
			this.ultraTabPageControl6.ResumeLayout(false);
			this.vxListUchrRF140011.Panel.ResumeLayout(false);
			this.vxListUchrRF140011.ResumeLayout(false);
			this.ultraTabPageControl7.ResumeLayout(false);
			this.vxListPIF140011.Panel.ResumeLayout(false);
			this.vxListPIF140011.ResumeLayout(false);
			this.ultraTabPageControl8.ResumeLayout(false);
			this.vxListInvestTov140011.Panel.ResumeLayout(false);
			this.vxListInvestTov140011.ResumeLayout(false);
			this.ultraTabPageControl10.ResumeLayout(false);
			this.vxEditSvedCapitalSelf.Panel.ResumeLayout(false);
			this.vxEditSvedCapitalSelf.ResumeLayout(false);
			this.ultraTabPageControl15.ResumeLayout(false);
			this.vxListDolgn140011.Panel.ResumeLayout(false);
			this.vxListDolgn140011.ResumeLayout(false);
			this.ultraTabPageControl12.ResumeLayout(false);
			this.vxEditListOKVED1.Panel.ResumeLayout(false);
			this.vxEditListOKVED1.ResumeLayout(false);
			this.ultraTabPageControl11.ResumeLayout(false);
			this.vxListFil130141.Panel.ResumeLayout(false);
			this.vxListFil130141.ResumeLayout(false);
			this.ultraTabPageControl9.ResumeLayout(false);
			this.vxListObjection1.Panel.ResumeLayout(false);
			this.vxListObjection1.ResumeLayout(false);
			this.ultraTabPageControl16.ResumeLayout(false);
			this.vxListZaim1.Panel.ResumeLayout(false);
			this.vxListZaim1.ResumeLayout(false);
			this.ultraTabPageControl17.ResumeLayout(false);
			this.vxListTextZaim1.Panel.ResumeLayout(false);
			this.vxListTextZaim1.ResumeLayout(false);
			this.ultraTabPageControl13.ResumeLayout(false);
			this.vxListZayav130141.Panel.ResumeLayout(false);
			this.vxListZayav130141.ResumeLayout(false);
			this.ultraTabPageControl14.ResumeLayout(false);
			this.vxEditListDoc1.Panel.ResumeLayout(false);
			this.vxEditListDoc1.ResumeLayout(false);
			this.TabComment.ResumeLayout(false);
			this.vxEditRecord2.ResumeLayout(false);
			this.vxEditRecord2.PerformLayout();
			this.vxEditRecord3.ResumeLayout(false);
			this.vxEditRecord3.PerformLayout();
			this.vxEditRecord4.ResumeLayout(false);
			this.vxEditRecord4.PerformLayout();
			this.vxEditRecord5.ResumeLayout(false);
			this.vxEditRecord5.PerformLayout();
			this.vxEditRecord6.ResumeLayout(false);
			this.vxEditRecord6.PerformLayout();
			this.vxEditRecord7.ResumeLayout(false);
			this.vxEditRecord7.PerformLayout();
			this.vxEditRecord8.ResumeLayout(false);
			this.vxEditRecord8.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
