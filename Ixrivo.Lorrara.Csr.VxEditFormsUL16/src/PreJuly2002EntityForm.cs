/*
 * Edits one legal-entity record under form code R17001 through a tab control whose sheets hold
 * editor controls. The controls are configured in InitializeComponent and bound by record name,
 * field name and IdVidObj-style filters. Each sheet carries one list of participants, officers,
 * capital shares, activity codes, applicants, documents or comments. Validate runs the base checks
 * first and then adds a registration-date limit. Entering the registering-authority field refills
 * its combo box with the SPRO1 entries that are valid on that date, and the lastdate field lets
 * repeat visits skip the rebuild.
 */
namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16 
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using Ixrivo.Lorrara.Csr.CommunicationContract;
    using Ixrivo.Lorrara.Csr.CsrObjects;
    using Ixrivo.Lorrara.Csr.CsrValidate;
    using Ixrivo.Lorrara.Csr.SharedTypes;
    using Ixrivo.Lorrara.Csr.VxEditControls16;
    using Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList;
    using Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinTabControl;
    using Infragistics.Win.Misc;
    using System.Windows.Forms;

    /// <summary>
    /// This is the R17001 edit form for a legal entity registered before 1 July 2002. Its main list
    /// is bound to CSRObjectUL records filtered by IdVidObj 111.
    /// </summary>
    public class PreJuly2002EntityForm : VxEditForm
    {
        /// <summary>
        /// Built on first read with the form code R17001 and kept in _validator, so every later
        /// read returns the same instance.
        /// </summary>
        protected override IValidator Validator => _validator ?? (_validator = FormValidator.Create(this, "R17001"));

        #region Переменные

        /// <summary>
        /// Dispose releases this container when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private VxEditCase vxEditCase1;
        private VxEditRecord vxEditRecord2;
        /// <summary>
        /// Registration-date editor bound to DtReg of the OldReg record; Validate switches its
        /// background between LightPink and NormalBackColor.
        /// </summary>
        private VxEditDate vxEditDate1;
        private VxEditString vxEditString1;
        /// <summary>
        /// Each of the eleven tab pages hosts exactly one list control; the Tabs.AddRange call in
        /// InitializeComponent pairs the pages with their sheet captions.
        /// </summary>
        private UltraTabPageControl ultraTabPageControl3;
        private UltraTabPageControl ultraTabPageControl4;
        private UltraTabPageControl ultraTabPageControl5;
        private UltraTabPageControl ultraTabPageControl6;
        private UltraTabPageControl ultraTabPageControl7;
        private UltraTabPageControl ultraTabPageControl11;
        private VxEditList vxEditList1;
        private UltraTabPageControl ultraTabPageControl12;
        private Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxCapitalPartUL vxCapitalPartUL1;
        private UltraTabPageControl ultraTabPageControl13;
        private VxEditListDoc vxEditListDoc1;
        private vxListDolgn11001 vxEditMultiListDolgnFL110011;
        private vxListUchrRF11001 vxListUchrRF110011;
        private VxListUchrFL11001 vxListUchrFL110011;
        private vxListPIF11001 vxEditMultiListPIF110011;
        private VxEditNameULRus vxEditNameULRus1;
        /// <summary>
        /// Registering-authority combo bound to IdRegOrg; its items come only from
        /// vxEditSpro_Enter, because CSRDictNoAutoLoad is set.
        /// </summary>
        private VxEditStringSpr vxEditSpro;
        private VxListUchrUL11001 vxListUchrIUL110011;
        private Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxCapitalPartUL vxCapitalPartUL2;
        private UltraTabPageControl ultraTabPageControl10;
        private VxEditList vxEditList2;
        private VxEditAdrFias2 vxEditAdrFias1;
        private VxEditAdrFias2MN vxEditAdrFiasMN1;
        private Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditLeng vxEditLeng1;
        private VxEditAdrRus vxEditAdrRus1;
        private VxEditRecord vxEditRecord3;
        private VxEditString vxEditString2;
        private UltraTabPageControl ultraTabPageControl14;
        private Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditINN vxEditINN1;
        private VxEditRecord vxEditRecord1;
        private VxEditCase vxEditCase2;
        /// <summary>
        /// Holds the RDA record filtered to IdVidObj 202 and contains the OGRN/INN pair editor
        /// vxEditStringDouble1.
        /// </summary>
        private VxEditRecord vxEditSvedULEGRUL161;
        private VxEditStringDouble vxEditStringDouble1;
        private vxListInvestTov11001 vxListInvestTov110011;
        private UltraTabPageControl ultraTabPageControl2;
        private VxEditListOKVED vxEditListOKVED1;
        /// <summary>
        /// Applicant list on sheet И, bound to the GOtpr records of CSRObjectUL.
        /// </summary>
        private ApplicantInfoList vxListZayav1516171;
        private Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditCapitalSize vxEditCapitalSize1;

        #endregion Переменные

        #region Конструкторы
        /// <summary>
        /// Конструктор по умолчанию
        /// </summary>
        public PreJuly2002EntityForm()
        {
            // Creates every control and attaches the vxEditSpro.Enter and
            // vxEditNameULRus1.ValueChanged handlers, so it must finish before either handler can
            // fire.
            InitializeComponent();
        }
        #endregion Конструкторы

        #region Реализация абстрактных методов

        /// <summary>
        /// This is the registration date the authority list was last built for. It is null until
        /// the list is first built, and again after the list is emptied for a cleared date.
        /// </summary>
        DateTime? lastdate;
        /// <summary>
        /// Проверка заполнения формы
        /// </summary>
        /// <param name="mes">ссылка на переменную с сообщением об ошибках</param>
        /// <returns>
        /// 0 - проверки пройдены успешно, 
        /// 1 - есть незаполненные поля, 
        /// 2 - есть поля с неверными данными.
        /// </returns>
        public override ValidateRes Validate(out string mes)
        {
            // The base checks fill mes first. The date message is appended to whatever they
            // report.
            ValidateRes res = base.Validate(out mes);

            // The comparison is strict, so 01.07.2002 itself is accepted and 02.07.2002 is
            // rejected. It is skipped when there is no UL record; otherwise the first OldReg of the
            // first UL must already exist.
            if (GVxod.UL.Count > 0 && GVxod.UL[0].OldReg[0].DtReg.AsDate.CompareTo(DateTime.ParseExact("01.07.2002", "dd.MM.yyyy", null)) > 0)
            {
                // The trailing "; " separates this text from any message added after it.
                mes += " Дата регистрации должна быть до 01 июля 2002 года; ";
                res = ValidateRes.Error;
                // The pink highlight marks the date field. It is cleared again on the next
                // Validate once the date passes.
                this.vxEditDate1.BackColor = System.Drawing.Color.LightPink;
            }
            else
            {
                this.vxEditDate1.BackColor = NormalBackColor;
            }

            // A late date returns Error, otherwise the base checks' result.
            return res;
        }

        /// <summary>
        /// The registering-authority choices depend on the registration date. They are rebuilt when
        /// the field gains focus.
        /// </summary>
        private void vxEditSpro_Enter(object sender, EventArgs e)
        {
            // The direct cast throws InvalidCastException if the bound record is not a
            // RecordOldRegUL; DtReg.Value is nullable and is tested next.
            var date = ((RecordOldRegUL)this.vxEditSpro.Record).DtReg.Value;
            // With no registration date there is nothing to filter by, so the choices are emptied
            // and the cached date is forgotten with them.
            if (!date.HasValue)
            {
                this.vxEditSpro.comboBox.Items.Clear();
                lastdate = null;
                return;
            }

            // The list is rebuilt only when the date differs from the one it was last built for.
            // Re-entering the field with the same date keeps the current items.
            if (lastdate == date)
            {
                return;
            }

            // The wait cursor covers the possible full dictionary load and the refill that
            // follows.
            this.Cursor = Cursors.WaitCursor;
            // BeginUpdate and EndUpdate stop the combo box from repainting while it is cleared and
            // refilled.
            this.vxEditSpro.comboBox.BeginUpdate();
            this.vxEditSpro.comboBox.Items.Clear();
            var sp = CSRDict.SPRO1;
            // The designer sets CSRDictNoAutoLoad on this field, so the whole SPRO1 dictionary is
            // loaded here before it is filtered.
            if (!sp.IsLoadedAll && sp.Loader != null)
                sp.Loader.LoadAll(false);
            // Only authorities whose validity period strictly contains the registration date are
            // offered. One that starts or ends on that very day is left out. The list is sorted by
            // NAIMK.
            foreach (var rec in CSRDict.SPRO1.FindAll(s =>
                                                s.DtEnd.AsDate > date &&
                                                s.DtStart.AsDate < date)
                            .OrderBy(r => r.NAIMK.Value)
                            .ToList())
            {
                // Example with a registration date of 15.03.2001: an authority valid from
                // 01.01.2000 to 31.12.2004 is added, but one whose DtEnd is 15.03.2001 fails the
                // strict check and is skipped.
                this.vxEditSpro.AddRecord(rec);
            }
            this.vxEditSpro.comboBox.EndUpdate();
            // The cache is updated only after a complete rebuild.
            lastdate = date;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Adds nothing to the base behaviour; it only passes the base result through.
        /// </summary>
        public override bool SetChildGVxod()
        {
            return base.SetChildGVxod();
        }

        /// <summary>
        /// Raised on each change of the Russian-name editor.
        /// </summary>
        private void vxEditNameULRus1_ValueChanged(object sender, EventArgs e)
        {
            if (vxEditNameULRus1 != null)
            {
                long l;
                // TryParse does not throw, and it leaves l at 0 when OPF is null or not a whole
                // number.
                long.TryParse(vxEditNameULRus1.OPF, out l);
            }
        }

        #endregion Реализация абстрактных методов

        #region Windows Form Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is true only for an explicit Dispose call; on the finalizer path the
            // managed container is left alone.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call runs in both paths, so the base form always releases its own
            // resources.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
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
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.vxListUchrIUL110011 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList.VxListUchrUL11001();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.vxListUchrFL110011 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList.VxListUchrFL11001();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.vxListUchrRF110011 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList.vxListUchrRF11001();
            this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.vxEditMultiListPIF110011 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList.vxListPIF11001();
            this.ultraTabPageControl14 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.vxListInvestTov110011 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList.vxListInvestTov11001();
            this.ultraTabPageControl7 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.vxEditMultiListDolgnFL110011 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList.vxListDolgn11001();
            this.ultraTabPageControl11 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.vxEditList1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditList();
            this.vxCapitalPartUL2 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxCapitalPartUL();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.vxEditListOKVED1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditListOKVED();
            this.ultraTabPageControl12 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.vxListZayav1516171 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.ApplicantInfoList();
            this.ultraTabPageControl13 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.vxEditListDoc1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditListDoc();
            this.ultraTabPageControl10 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.vxEditList2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditList();
            this.vxEditCase1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase();
            this.vxEditRecord2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditSpro = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringSpr();
            this.vxEditDate1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditDate();
            this.vxEditString1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditString();
            this.vxEditStringDouble1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringDouble();
            this.vxEditNameULRus1 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditNameULRus();
            this.vxCapitalPartUL1 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxCapitalPartUL();
            this.vxEditLeng1 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditLeng();
            this.vxEditAdrFias1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditAdrFias2();
            this.vxEditAdrFiasMN1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditAdrFias2MN();
            this.vxEditAdrRus1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditAdrRus();
            this.vxEditRecord3 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditString2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditString();
            this.vxEditRecord1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditCapitalSize1 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditCapitalSize();
            this.vxEditCase2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase();
            this.vxEditSvedULEGRUL161 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditINN1 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditINN();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.vxEditMainList.Panel.ClientArea.SuspendLayout();
            this.vxEditMainList.Panel.SuspendLayout();
            this.vxEditMainList.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            this.vxListUchrIUL110011.Panel.SuspendLayout();
            this.vxListUchrIUL110011.SuspendLayout();
            this.ultraTabPageControl4.SuspendLayout();
            this.vxListUchrFL110011.Panel.SuspendLayout();
            this.vxListUchrFL110011.SuspendLayout();
            this.ultraTabPageControl5.SuspendLayout();
            this.vxListUchrRF110011.Panel.SuspendLayout();
            this.vxListUchrRF110011.SuspendLayout();
            this.ultraTabPageControl6.SuspendLayout();
            this.vxEditMultiListPIF110011.Panel.SuspendLayout();
            this.vxEditMultiListPIF110011.SuspendLayout();
            this.ultraTabPageControl14.SuspendLayout();
            this.vxListInvestTov110011.Panel.SuspendLayout();
            this.vxListInvestTov110011.SuspendLayout();
            this.ultraTabPageControl7.SuspendLayout();
            this.vxEditMultiListDolgnFL110011.Panel.SuspendLayout();
            this.vxEditMultiListDolgnFL110011.SuspendLayout();
            this.ultraTabPageControl11.SuspendLayout();
            this.vxEditList1.Panel.ClientArea.SuspendLayout();
            this.vxEditList1.Panel.SuspendLayout();
            this.vxEditList1.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.vxEditListOKVED1.Panel.SuspendLayout();
            this.vxEditListOKVED1.SuspendLayout();
            this.ultraTabPageControl12.SuspendLayout();
            this.vxListZayav1516171.Panel.SuspendLayout();
            this.vxListZayav1516171.SuspendLayout();
            this.ultraTabPageControl13.SuspendLayout();
            this.vxEditListDoc1.Panel.SuspendLayout();
            this.vxEditListDoc1.SuspendLayout();
            this.ultraTabPageControl10.SuspendLayout();
            this.vxEditList2.Panel.SuspendLayout();
            this.vxEditList2.SuspendLayout();
            this.vxEditRecord2.SuspendLayout();
            this.vxEditRecord3.SuspendLayout();
            this.vxEditRecord1.SuspendLayout();
            this.vxEditSvedULEGRUL161.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.ultraTabPageControl3);
            this.tabControl.Controls.Add(this.ultraTabPageControl4);
            this.tabControl.Controls.Add(this.ultraTabPageControl5);
            this.tabControl.Controls.Add(this.ultraTabPageControl6);
            this.tabControl.Controls.Add(this.ultraTabPageControl7);
            this.tabControl.Controls.Add(this.ultraTabPageControl11);
            this.tabControl.Controls.Add(this.ultraTabPageControl12);
            this.tabControl.Controls.Add(this.ultraTabPageControl13);
            this.tabControl.Controls.Add(this.ultraTabPageControl10);
            this.tabControl.Controls.Add(this.ultraTabPageControl14);
            this.tabControl.Controls.Add(this.ultraTabPageControl2);
            this.tabControl.Size = new System.Drawing.Size(701, 806);
            this.tabControl.TabPageMargins.ForceSerialization = true;
            appearance1.FontData.BoldAsString = "True";
            ultraTab1.Appearance = appearance1;
            ultraTab1.TabPage = this.ultraTabPageControl3;
            ultraTab1.Text = "Лист А";
            appearance2.FontData.BoldAsString = "True";
            ultraTab2.Appearance = appearance2;
            ultraTab2.TabPage = this.ultraTabPageControl4;
            ultraTab2.Text = "Лист Б";
            appearance3.FontData.BoldAsString = "True";
            ultraTab3.Appearance = appearance3;
            ultraTab3.TabPage = this.ultraTabPageControl5;
            ultraTab3.Text = "Лист В";
            appearance4.FontData.BoldAsString = "True";
            ultraTab4.Appearance = appearance4;
            ultraTab4.TabPage = this.ultraTabPageControl6;
            ultraTab4.Text = "Лист Г";
            appearance5.FontData.BoldAsString = "True";
            ultraTab5.Appearance = appearance5;
            ultraTab5.TabPage = this.ultraTabPageControl14;
            ultraTab5.Text = "Лист Д";
            appearance6.FontData.BoldAsString = "False";
            ultraTab6.Appearance = appearance6;
            ultraTab6.TabPage = this.ultraTabPageControl7;
            ultraTab6.Text = "Лист Е";
            appearance7.FontData.BoldAsString = "False";
            ultraTab7.Appearance = appearance7;
            ultraTab7.TabPage = this.ultraTabPageControl11;
            ultraTab7.Text = "Лист Ж";
            appearance8.FontData.BoldAsString = "False";
            ultraTab8.Appearance = appearance8;
            ultraTab8.TabPage = this.ultraTabPageControl2;
            ultraTab8.Text = "Лист З";
            appearance9.FontData.BoldAsString = "True";
            ultraTab9.Appearance = appearance9;
            ultraTab9.TabPage = this.ultraTabPageControl12;
            ultraTab9.Text = "Лист И";
            appearance10.FontData.BoldAsString = "True";
            ultraTab10.Appearance = appearance10;
            ultraTab10.TabPage = this.ultraTabPageControl13;
            ultraTab10.Text = "Документы";
            appearance11.FontData.BoldAsString = "False";
            ultraTab11.Appearance = appearance11;
            ultraTab11.TabPage = this.ultraTabPageControl10;
            ultraTab11.Text = "Комментарии";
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
            ultraTab11});
            this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl2, 0);
            this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl14, 0);
            this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl10, 0);
            this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl13, 0);
            this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl12, 0);
            this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl11, 0);
            this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl7, 0);
            this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl6, 0);
            this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl5, 0);
            this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl4, 0);
            this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl3, 0);
            // 
            // vxEditMainList
            // 
            this.vxEditMainList.BackColor = System.Drawing.Color.DarkGray;
            this.vxEditMainList.CSRAutoIncrementField = "Num";
            this.vxEditMainList.CSRCaption = "  Сообщение сведений о юридическом лице,\r\nзарегистрированном до 1 июля 2002 года";
            this.vxEditMainList.CSRRecordFilterField = "IdVidObj";
            this.vxEditMainList.CSRRecordFilterValue1 = 111;
            this.vxEditMainList.CSRRecordType = "CSRObjectUL";
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditSvedULEGRUL161);
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditRecord1);
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditRecord3);
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditAdrFias1);
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditAdrFiasMN1);
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditCase1);
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditINN1);
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditRecord2);
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditNameULRus1);
            this.vxEditMainList.Panel.Size = new System.Drawing.Size(697, 745);
            this.vxEditMainList.Size = new System.Drawing.Size(697, 780);
            this.vxEditMainList.VxForm = "Форма Р17001";
            this.vxEditMainList.VxList = "";

            this.ultraTabPageControl3.Controls.Add(this.vxListUchrIUL110011);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(697, 780);
            // 
            // vxListUchrIUL110011
            // 
            this.vxListUchrIUL110011.BackColor = System.Drawing.Color.DarkGray;
            this.vxListUchrIUL110011.CanBeEmpty = true;
            this.vxListUchrIUL110011.CaptionPointStart = 0;
            this.vxListUchrIUL110011.CSRAutoIncrementField = "Num";
            this.vxListUchrIUL110011.CSRCaption = "Сведения об участнике – юридическом лице";
            this.vxListUchrIUL110011.CSRisAutoDock = true;
            this.vxListUchrIUL110011.CSRisEnabledButton = true;
            this.vxListUchrIUL110011.CSRReadOnly = false;
            this.vxListUchrIUL110011.CSRRecordFilterByParent = false;
            this.vxListUchrIUL110011.CSRRecordFilterByParent2 = false;
            this.vxListUchrIUL110011.CSRRecordFilterField = "";
            this.vxListUchrIUL110011.CSRRecordFilterField2 = "IdVidObj";
            this.vxListUchrIUL110011.CSRRecordFilterValue1 = 0;
            this.vxListUchrIUL110011.CSRRecordFilterValue2 = "1|2";
            this.vxListUchrIUL110011.CSRRecordName = "Uchr";
            this.vxListUchrIUL110011.CSRRecordType = "CSRObjectUL";
            this.vxListUchrIUL110011.CSRScipGVxod = false;
            this.vxListUchrIUL110011.CSRSkipValidate = false;
            this.vxListUchrIUL110011.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxListUchrIUL110011.Location = new System.Drawing.Point(0, 0);
            this.vxListUchrIUL110011.Margin = new System.Windows.Forms.Padding(4);
            this.vxListUchrIUL110011.MaxListCount = 0;
            this.vxListUchrIUL110011.Name = "vxListUchrIUL110011";
            // 
            // vxListUchrIUL110011.Panel
            // 
            this.vxListUchrIUL110011.Panel.AutoScroll = true;
            this.vxListUchrIUL110011.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.vxListUchrIUL110011.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxListUchrIUL110011.Panel.Location = new System.Drawing.Point(0, 132);
            this.vxListUchrIUL110011.Panel.Margin = new System.Windows.Forms.Padding(4);
            this.vxListUchrIUL110011.Panel.Name = "Panel";
            this.vxListUchrIUL110011.Panel.Size = new System.Drawing.Size(697, 648);
            this.vxListUchrIUL110011.Panel.TabIndex = 1;
            this.vxListUchrIUL110011.Panel.Visible = false;
            this.vxListUchrIUL110011.Size = new System.Drawing.Size(697, 780);
            this.vxListUchrIUL110011.TabIndex = 0;
            this.vxListUchrIUL110011.VxForm = "Форма Р17001";
            this.vxListUchrIUL110011.VxInfo = "";
            this.vxListUchrIUL110011.VxList = "Лист А";
            this.vxListUchrIUL110011.WhatForm = 17001;

            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.vxListUchrFL110011);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(697, 780);
            // 
            // vxListUchrFL110011
            // 
            this.vxListUchrFL110011.BackColor = System.Drawing.Color.DarkGray;
            this.vxListUchrFL110011.CanBeEmpty = true;
            this.vxListUchrFL110011.CaptionPointStart = 6;
            this.vxListUchrFL110011.CSRAutoIncrementField = "Num";
            this.vxListUchrFL110011.CSRCaption =
                    "Сведения  об участнике - физическом лице";
            this.vxListUchrFL110011.CSRisAutoDock = true;
            this.vxListUchrFL110011.CSRisEnabledButton = true;
            this.vxListUchrFL110011.CSRReadOnly = false;
            this.vxListUchrFL110011.CSRRecordFilterByParent = false;
            this.vxListUchrFL110011.CSRRecordFilterByParent2 = false;
            this.vxListUchrFL110011.CSRRecordFilterField = "IdVidObj";
            this.vxListUchrFL110011.CSRRecordFilterField2 = "";
            this.vxListUchrFL110011.CSRRecordFilterValue1 = 3;
            this.vxListUchrFL110011.CSRRecordFilterValue2 = "";
            this.vxListUchrFL110011.CSRRecordName = "Uchr";
            this.vxListUchrFL110011.CSRRecordType = "";
            this.vxListUchrFL110011.CSRScipGVxod = false;
            this.vxListUchrFL110011.CSRSkipValidate = false;
            this.vxListUchrFL110011.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxListUchrFL110011.Location = new System.Drawing.Point(0, 0);
            this.vxListUchrFL110011.Margin = new System.Windows.Forms.Padding(5);
            this.vxListUchrFL110011.MaxListCount = 0;
            this.vxListUchrFL110011.Name = "vxListUchrFL110011";
            // 
            // vxListUchrFL110011.Panel
            // 
            this.vxListUchrFL110011.Panel.AutoScroll = true;
            this.vxListUchrFL110011.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.vxListUchrFL110011.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxListUchrFL110011.Panel.Location = new System.Drawing.Point(0, 132);
            this.vxListUchrFL110011.Panel.Margin = new System.Windows.Forms.Padding(4);
            this.vxListUchrFL110011.Panel.Name = "Panel";
            this.vxListUchrFL110011.Panel.Size = new System.Drawing.Size(697, 648);
            this.vxListUchrFL110011.Panel.TabIndex = 1;
            this.vxListUchrFL110011.Panel.Visible = false;
            this.vxListUchrFL110011.ShowOGRNP = true;
            this.vxListUchrFL110011.Size = new System.Drawing.Size(697, 780);
            this.vxListUchrFL110011.TabIndex = 0;
            this.vxListUchrFL110011.VxForm = "Форма Р17001";
            this.vxListUchrFL110011.VxInfo = "";
            this.vxListUchrFL110011.VxList = "Лист Б";
            this.vxListUchrFL110011.WhatForm = 17001;
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Controls.Add(this.vxListUchrRF110011);
            this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(697, 780);
            // 
            // vxListUchrRF110011
            // 
            this.vxListUchrRF110011.BackColor = System.Drawing.Color.DarkGray;
            this.vxListUchrRF110011.CanBeEmpty = true;
            this.vxListUchrRF110011.CaptionPointStart = 0;
            this.vxListUchrRF110011.CSRAutoIncrementField = "Num";
            this.vxListUchrRF110011.CSRCaption =
                "Сведения об участнике - Российской Федерации, субъекте \r\nРоссийской Федерации, муниципальном образовании";
            this.vxListUchrRF110011.CSRisAutoDock = true;
            this.vxListUchrRF110011.CSRisEnabledButton = true;
            this.vxListUchrRF110011.CSRReadOnly = false;
            this.vxListUchrRF110011.CSRRecordFilterByParent = false;
            this.vxListUchrRF110011.CSRRecordFilterByParent2 = false;
            this.vxListUchrRF110011.CSRRecordFilterField = "";
            this.vxListUchrRF110011.CSRRecordFilterField2 = "IdVidObj";
            this.vxListUchrRF110011.CSRRecordFilterValue1 = 0;
            this.vxListUchrRF110011.CSRRecordFilterValue2 = "4|5|6";
            this.vxListUchrRF110011.CSRRecordName = "UchrRF";
            this.vxListUchrRF110011.CSRRecordType = "";
            this.vxListUchrRF110011.CSRScipGVxod = false;
            this.vxListUchrRF110011.CSRSkipValidate = false;
            this.vxListUchrRF110011.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxListUchrRF110011.Location = new System.Drawing.Point(0, 0);
            this.vxListUchrRF110011.Margin = new System.Windows.Forms.Padding(5);
            this.vxListUchrRF110011.MaxListCount = 0;
            this.vxListUchrRF110011.Name = "vxListUchrRF110011";
            // 
            // vxListUchrRF110011.Panel
            // 
            this.vxListUchrRF110011.Panel.AutoScroll = true;
            this.vxListUchrRF110011.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.vxListUchrRF110011.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxListUchrRF110011.Panel.Location = new System.Drawing.Point(0, 132);
            this.vxListUchrRF110011.Panel.Margin = new System.Windows.Forms.Padding(4);
            this.vxListUchrRF110011.Panel.Name = "Panel";
            this.vxListUchrRF110011.Panel.Size = new System.Drawing.Size(697, 648);
            this.vxListUchrRF110011.Panel.TabIndex = 1;
            this.vxListUchrRF110011.Panel.Visible = false;
            this.vxListUchrRF110011.Size = new System.Drawing.Size(697, 780);
            this.vxListUchrRF110011.TabIndex = 0;
            this.vxListUchrRF110011.VxForm = "Форма Р17001";
            this.vxListUchrRF110011.VxInfo = "";
            this.vxListUchrRF110011.VxList = "Лист В";
            this.vxListUchrRF110011.WhatForm = 17001;
            // 
            // ultraTabPageControl6
            // 
            this.ultraTabPageControl6.Controls.Add(this.vxEditMultiListPIF110011);
            this.ultraTabPageControl6.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl6.Name = "ultraTabPageControl6";
            this.ultraTabPageControl6.Size = new System.Drawing.Size(697, 780);
            // 
            // vxEditMultiListPIF110011
            // 
            this.vxEditMultiListPIF110011.BackColor = System.Drawing.Color.DarkGray;
            this.vxEditMultiListPIF110011.CanBeEmpty = true;
            this.vxEditMultiListPIF110011.CaptionPointStart = 0;
            this.vxEditMultiListPIF110011.CSRAutoIncrementField = "Num";
            this.vxEditMultiListPIF110011.CSRCaption =
                "Сведения о паевом инвестиционном фонде, в состав\r\nимущества которого включена доля в уставном капитале ЮЛ";
            this.vxEditMultiListPIF110011.CSRisAutoDock = true;
            this.vxEditMultiListPIF110011.CSRisEnabledButton = true;
            this.vxEditMultiListPIF110011.CSRReadOnly = false;
            this.vxEditMultiListPIF110011.CSRRecordFilterByParent = false;
            this.vxEditMultiListPIF110011.CSRRecordFilterByParent2 = false;
            this.vxEditMultiListPIF110011.CSRRecordFilterField = "IdVidObj";
            this.vxEditMultiListPIF110011.CSRRecordFilterField2 = "";
            this.vxEditMultiListPIF110011.CSRRecordFilterValue1 = 7;
            this.vxEditMultiListPIF110011.CSRRecordFilterValue2 = "";
            this.vxEditMultiListPIF110011.CSRRecordName = "UchrRF";
            this.vxEditMultiListPIF110011.CSRRecordType = "";
            this.vxEditMultiListPIF110011.CSRScipGVxod = false;
            this.vxEditMultiListPIF110011.CSRSkipValidate = false;
            this.vxEditMultiListPIF110011.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxEditMultiListPIF110011.Location = new System.Drawing.Point(0, 0);
            this.vxEditMultiListPIF110011.Margin = new System.Windows.Forms.Padding(5);
            this.vxEditMultiListPIF110011.MaxListCount = 0;
            this.vxEditMultiListPIF110011.Name = "vxEditMultiListPIF110011";
            // 
            // vxEditMultiListPIF110011.Panel
            // 
            this.vxEditMultiListPIF110011.Panel.AutoScroll = true;
            this.vxEditMultiListPIF110011.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.vxEditMultiListPIF110011.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxEditMultiListPIF110011.Panel.Location = new System.Drawing.Point(0, 132);
            this.vxEditMultiListPIF110011.Panel.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditMultiListPIF110011.Panel.Name = "Panel";
            this.vxEditMultiListPIF110011.Panel.Size = new System.Drawing.Size(697, 648);
            this.vxEditMultiListPIF110011.Panel.TabIndex = 1;
            this.vxEditMultiListPIF110011.Panel.Visible = false;
            this.vxEditMultiListPIF110011.Size = new System.Drawing.Size(697, 780);
            this.vxEditMultiListPIF110011.TabIndex = 0;
            this.vxEditMultiListPIF110011.VxForm = "Форма Р17001";
            this.vxEditMultiListPIF110011.VxInfo = "";
            this.vxEditMultiListPIF110011.VxList = "Лист Г";
            this.vxEditMultiListPIF110011.WhatForm = 17001;
            // 
            // ultraTabPageControl14
            // 
            this.ultraTabPageControl14.Controls.Add(this.vxListInvestTov110011);
            this.ultraTabPageControl14.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl14.Name = "ultraTabPageControl14";
            this.ultraTabPageControl14.Size = new System.Drawing.Size(697, 780);
            // 
            // vxListInvestTov110011
            // 
            this.vxListInvestTov110011.BackColor = System.Drawing.Color.DarkGray;
            this.vxListInvestTov110011.CanBeEmpty = false;
            this.vxListInvestTov110011.CaptionPointStart = 0;
            this.vxListInvestTov110011.CSRAutoIncrementField = "Num";
            this.vxListInvestTov110011.CSRCaption = "Сведения о включении доли в уставном/складочном капитале юридического лица " +
    "\r\nв состав общего имущества участников договора инвестиционного товарищества ";
            this.vxListInvestTov110011.CSRisAutoDock = true;
            this.vxListInvestTov110011.CSRisEnabledButton = true;
            this.vxListInvestTov110011.CSRReadOnly = false;
            this.vxListInvestTov110011.CSRRecordFilterByParent = false;
            this.vxListInvestTov110011.CSRRecordFilterByParent2 = false;
            this.vxListInvestTov110011.CSRRecordFilterField = "IdVidObj";
            this.vxListInvestTov110011.CSRRecordFilterField2 = "";
            this.vxListInvestTov110011.CSRRecordFilterValue1 = 8;
            this.vxListInvestTov110011.CSRRecordFilterValue2 = null;
            this.vxListInvestTov110011.CSRRecordName = "UchrRF";
            this.vxListInvestTov110011.CSRRecordType = "";
            this.vxListInvestTov110011.CSRScipGVxod = false;
            this.vxListInvestTov110011.CSRSkipValidate = false;
            this.vxListInvestTov110011.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxListInvestTov110011.Location = new System.Drawing.Point(0, 0);
            this.vxListInvestTov110011.Margin = new System.Windows.Forms.Padding(4);
            this.vxListInvestTov110011.MaxListCount = 0;
            this.vxListInvestTov110011.Name = "vxListInvestTov110011";
            // 
            // vxListInvestTov110011.Panel
            // 
            this.vxListInvestTov110011.Panel.AutoScroll = true;
            this.vxListInvestTov110011.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.vxListInvestTov110011.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxListInvestTov110011.Panel.Location = new System.Drawing.Point(0, 132);
            this.vxListInvestTov110011.Panel.Margin = new System.Windows.Forms.Padding(4);
            this.vxListInvestTov110011.Panel.Name = "Panel";
            this.vxListInvestTov110011.Panel.Size = new System.Drawing.Size(697, 648);
            this.vxListInvestTov110011.Panel.TabIndex = 1;
            this.vxListInvestTov110011.Panel.Visible = false;
            this.vxListInvestTov110011.Size = new System.Drawing.Size(697, 780);
            this.vxListInvestTov110011.TabIndex = 0;
            this.vxListInvestTov110011.VxForm = "Форма Р17001";
            this.vxListInvestTov110011.VxInfo = "";
            this.vxListInvestTov110011.VxList = "Лист Д";
            this.vxListInvestTov110011.WhatForm = 17001;
            // 
            // ultraTabPageControl7
            // 
            this.ultraTabPageControl7.Controls.Add(this.vxEditMultiListDolgnFL110011);
            this.ultraTabPageControl7.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl7.Name = "ultraTabPageControl7";
            this.ultraTabPageControl7.Size = new System.Drawing.Size(697, 780);
            // 
            // vxEditMultiListDolgnFL110011
            // 
            this.vxEditMultiListDolgnFL110011.BackColor = System.Drawing.Color.DarkGray;
            this.vxEditMultiListDolgnFL110011.CanBeEmpty = true;
            this.vxEditMultiListDolgnFL110011.CaptionPointStart = 0;
            this.vxEditMultiListDolgnFL110011.CSRAutoIncrementField = "Num";
            this.vxEditMultiListDolgnFL110011.CSRCaption =
    "Сведения о лице, имеющем право без доверенности \r\nдействовать от имени юридического лица ";
            this.vxEditMultiListDolgnFL110011.CSRisAutoDock = true;
            this.vxEditMultiListDolgnFL110011.CSRisEnabledButton = true;
            this.vxEditMultiListDolgnFL110011.CSRReadOnly = false;
            this.vxEditMultiListDolgnFL110011.CSRRecordFilterByParent = false;
            this.vxEditMultiListDolgnFL110011.CSRRecordFilterByParent2 = false;
            this.vxEditMultiListDolgnFL110011.CSRRecordFilterField = "IdVidObj";
            this.vxEditMultiListDolgnFL110011.CSRRecordFilterField2 = "";
            this.vxEditMultiListDolgnFL110011.CSRRecordFilterValue1 = 103;
            this.vxEditMultiListDolgnFL110011.CSRRecordFilterValue2 = "";
            this.vxEditMultiListDolgnFL110011.CSRRecordName = "Dolgn";
            this.vxEditMultiListDolgnFL110011.CSRRecordType = "";
            this.vxEditMultiListDolgnFL110011.CSRScipGVxod = false;
            this.vxEditMultiListDolgnFL110011.CSRSkipValidate = false;
            this.vxEditMultiListDolgnFL110011.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxEditMultiListDolgnFL110011.Location = new System.Drawing.Point(0, 0);
            this.vxEditMultiListDolgnFL110011.Margin = new System.Windows.Forms.Padding(5);
            this.vxEditMultiListDolgnFL110011.MaxListCount = 0;
            this.vxEditMultiListDolgnFL110011.Name = "vxEditMultiListDolgnFL110011";
            this.vxEditMultiListDolgnFL110011.NeedDUL = true;
            // 
            // vxEditMultiListDolgnFL110011.Panel
            // 
            this.vxEditMultiListDolgnFL110011.Panel.AutoScroll = true;
            this.vxEditMultiListDolgnFL110011.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.vxEditMultiListDolgnFL110011.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxEditMultiListDolgnFL110011.Panel.Location = new System.Drawing.Point(0, 132);
            this.vxEditMultiListDolgnFL110011.Panel.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditMultiListDolgnFL110011.Panel.Name = "Panel";
            this.vxEditMultiListDolgnFL110011.Panel.Size = new System.Drawing.Size(697, 648);
            this.vxEditMultiListDolgnFL110011.Panel.TabIndex = 1;
            this.vxEditMultiListDolgnFL110011.Panel.Visible = false;
            this.vxEditMultiListDolgnFL110011.ShowClosedSved = false;
            this.vxEditMultiListDolgnFL110011.Size = new System.Drawing.Size(697, 780);
            this.vxEditMultiListDolgnFL110011.TabIndex = 0;
            this.vxEditMultiListDolgnFL110011.VxForm = "Форма Р17001";
            this.vxEditMultiListDolgnFL110011.VxInfo = "";
            this.vxEditMultiListDolgnFL110011.VxList = "Лист Е";
            // 
            // ultraTabPageControl11
            // 
            this.ultraTabPageControl11.Controls.Add(this.vxEditList1);
            this.ultraTabPageControl11.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl11.Name = "ultraTabPageControl11";
            this.ultraTabPageControl11.Size = new System.Drawing.Size(697, 780);
            // 
            // vxEditList1
            // 
            this.vxEditList1.BackColor = System.Drawing.Color.DarkGray;
            this.vxEditList1.CanBeEmpty = true;
            this.vxEditList1.CaptionPointStart = 0;
            this.vxEditList1.CSRAutoIncrementField = null;
            this.vxEditList1.CSRCaption =
    "  Сведения о доле в уставном капитале\r\nобщества с ограниченной ответственностью, принадлежащей обществу";
            this.vxEditList1.CSRisAutoDock = true;
            this.vxEditList1.CSRReadOnly = false;
            this.vxEditList1.CSRRecordFilterByParent = false;
            this.vxEditList1.CSRRecordFilterByParent2 = false;
            this.vxEditList1.CSRRecordFilterField = "";
            this.vxEditList1.CSRRecordFilterField2 = "";
            this.vxEditList1.CSRRecordFilterValue1 = 0;
            this.vxEditList1.CSRRecordFilterValue2 = "";
            this.vxEditList1.CSRRecordName = "CapitalSelf";
            this.vxEditList1.CSRRecordType = "CSRObjectUL";
            this.vxEditList1.CSRScipGVxod = false;
            this.vxEditList1.CSRSkipValidate = false;
            this.vxEditList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxEditList1.Location = new System.Drawing.Point(0, 0);
            this.vxEditList1.Name = "vxEditList1";
            // 
            // vxEditList1.Panel
            // 
            this.vxEditList1.Panel.AutoScroll = true;
            this.vxEditList1.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.vxEditList1.Panel.ClientArea.Controls.Add(this.vxCapitalPartUL2);
            this.vxEditList1.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxEditList1.Panel.Location = new System.Drawing.Point(0, 35);
            this.vxEditList1.Panel.Name = "Panel";
            this.vxEditList1.Panel.Size = new System.Drawing.Size(697, 745);
            this.vxEditList1.Panel.TabIndex = 1;
            this.vxEditList1.Size = new System.Drawing.Size(697, 780);
            this.vxEditList1.TabIndex = 0;
            this.vxEditList1.VxForm = "Форма Р17001";
            this.vxEditList1.VxInfo = "";
            this.vxEditList1.VxList = "Лист Ж";
            // 
            // vxCapitalPartUL2
            // 
            this.vxCapitalPartUL2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxCapitalPartUL2.BackColor = System.Drawing.Color.DarkGray;
            this.vxCapitalPartUL2.BoldChild = false;
            this.vxCapitalPartUL2.CanBeEmpty = false;
            this.vxCapitalPartUL2.Colapsable = false;
            this.vxCapitalPartUL2.Colapsed = false;
            this.vxCapitalPartUL2.CSRAutoIncrementField = null;
            this.vxCapitalPartUL2.CSRCaption = "";
            this.vxCapitalPartUL2.CSRCaptionInvisible = false;
            this.vxCapitalPartUL2.CSRCaptionPoint = "";
            this.vxCapitalPartUL2.CSRCaptionPointSkip = false;
            this.vxCapitalPartUL2.CSRCaptionPointStart = 0;
            this.vxCapitalPartUL2.CSRReadOnly = false;
            this.vxCapitalPartUL2.CSRRecordFilterByParent = false;
            this.vxCapitalPartUL2.CSRRecordFilterByParent2 = false;
            this.vxCapitalPartUL2.CSRRecordFilterField = "IDDDUL";
            this.vxCapitalPartUL2.CSRRecordFilterField2 = "";
            this.vxCapitalPartUL2.CSRRecordFilterValue1 = 90;
            this.vxCapitalPartUL2.CSRRecordFilterValue2 = "";
            this.vxCapitalPartUL2.CSRRecordName = "CapitalSelf";
            this.vxCapitalPartUL2.CSRRecordType = "CSRObjectUL";
            this.vxCapitalPartUL2.CSRScipGVxod = false;
            this.vxCapitalPartUL2.CSRSkipValidate = false;
            this.vxCapitalPartUL2.CsrStrSubCaption = "Размер (в процентах либо в виде простой дроби)";
            this.vxCapitalPartUL2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxCapitalPartUL2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxCapitalPartUL2.Location = new System.Drawing.Point(0, 0);
            this.vxCapitalPartUL2.Margin = new System.Windows.Forms.Padding(4);
            this.vxCapitalPartUL2.Name = "vxCapitalPartUL2";
            this.vxCapitalPartUL2.Size = new System.Drawing.Size(697, 170);
            this.vxCapitalPartUL2.TabIndex = 2;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.vxEditListOKVED1);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(697, 780);
            // 
            // vxEditListOKVED1
            // 
            this.vxEditListOKVED1.BackColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(215)), ((byte)(215)));
            this.vxEditListOKVED1.CanBeEmpty = false;
            this.vxEditListOKVED1.CaptionPointStart = 0;
            this.vxEditListOKVED1.CSR11PointStart = 0;
            this.vxEditListOKVED1.CSRAutoIncrementField = null;
            this.vxEditListOKVED1.CSRCap11First = "Код основного вида деятельности";
            this.vxEditListOKVED1.CSRCap11Second = "Коды дополнительных видов деятельности";
            this.vxEditListOKVED1.CSRCapInv11 = true;
            this.vxEditListOKVED1.CSRCapPoint11 = "";
            this.vxEditListOKVED1.CSRCaption = "Сведения о кодах по Общероссийскому классификатору видов экономической деятель" +
    "ности";
            this.vxEditListOKVED1.CSRisAutoDock = true;
            this.vxEditListOKVED1.CSRisEnabledButton = true;
            this.vxEditListOKVED1.CSRIsOKVEDIskl = false;
            this.vxEditListOKVED1.CSRReadOnly = false;
            this.vxEditListOKVED1.CSRRecordFilterByParent = false;
            this.vxEditListOKVED1.CSRRecordFilterByParent2 = false;
            this.vxEditListOKVED1.CSRRecordFilterField = "";
            this.vxEditListOKVED1.CSRRecordFilterField2 = "";
            this.vxEditListOKVED1.CSRRecordFilterValue1 = 0;
            this.vxEditListOKVED1.CSRRecordFilterValue2 = null;
            this.vxEditListOKVED1.CSRRecordName = "OKVED";
            this.vxEditListOKVED1.CSRRecordType = "CSRObjectUL";
            this.vxEditListOKVED1.CSRScipGVxod = false;
            this.vxEditListOKVED1.CSRSkipValidate = false;
            this.vxEditListOKVED1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxEditListOKVED1.LabelsInv = true;
            this.vxEditListOKVED1.Location = new System.Drawing.Point(0, 0);
            this.vxEditListOKVED1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditListOKVED1.MaxListCount = 0;
            this.vxEditListOKVED1.Name = "vxEditListOKVED1";
            // 
            // vxEditListOKVED1.Panel
            // 
            this.vxEditListOKVED1.Panel.AutoScroll = true;
            this.vxEditListOKVED1.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.vxEditListOKVED1.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxEditListOKVED1.Panel.Location = new System.Drawing.Point(0, 132);
            this.vxEditListOKVED1.Panel.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditListOKVED1.Panel.Name = "Panel";
            this.vxEditListOKVED1.Panel.Size = new System.Drawing.Size(697, 648);
            this.vxEditListOKVED1.Panel.TabIndex = 1;
            this.vxEditListOKVED1.Panel.Visible = false;
            this.vxEditListOKVED1.Size = new System.Drawing.Size(697, 780);
            this.vxEditListOKVED1.TabIndex = 0;
            this.vxEditListOKVED1.VxForm = "Форма Р17001";
            this.vxEditListOKVED1.VxInfo = "";
            this.vxEditListOKVED1.VxList = "Лист З";
            // 
            // ultraTabPageControl12
            // 
            this.ultraTabPageControl12.Controls.Add(this.vxListZayav1516171);
            this.ultraTabPageControl12.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl12.Name = "ultraTabPageControl12";
            this.ultraTabPageControl12.Size = new System.Drawing.Size(697, 780);
            // 
            // vxListZayav1516171
            // 
            this.vxListZayav1516171.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxListZayav1516171.CanBeEmpty = false;
            this.vxListZayav1516171.CaptionPointStart = 0;
            this.vxListZayav1516171.CSRAutoIncrementField = "Num";
            this.vxListZayav1516171.CSRCaption = "Сведения о заявителе";
            this.vxListZayav1516171.CSRisAutoDock = true;
            this.vxListZayav1516171.CSRisEnabledButton = true;
            this.vxListZayav1516171.CSRReadOnly = false;
            this.vxListZayav1516171.CSRRecordFilterByParent = false;
            this.vxListZayav1516171.CSRRecordFilterByParent2 = false;
            this.vxListZayav1516171.CSRRecordFilterField = "";
            this.vxListZayav1516171.CSRRecordFilterField2 = "";
            this.vxListZayav1516171.CSRRecordFilterValue1 = 0;
            this.vxListZayav1516171.CSRRecordFilterValue2 = null;
            this.vxListZayav1516171.CSRRecordName = "GOtpr";
            this.vxListZayav1516171.CSRRecordType = "CSRObjectUL";
            this.vxListZayav1516171.CSRScipGVxod = false;
            this.vxListZayav1516171.CSRSkipValidate = false;
            this.vxListZayav1516171.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxListZayav1516171.Location = new System.Drawing.Point(0, 0);
            this.vxListZayav1516171.Margin = new System.Windows.Forms.Padding(4);
            this.vxListZayav1516171.MaxListCount = 0;
            this.vxListZayav1516171.Name = "vxListZayav1516171";
            // 
            // vxListZayav1516171.Panel
            // 
            this.vxListZayav1516171.Panel.AutoScroll = true;
            this.vxListZayav1516171.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.vxListZayav1516171.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxListZayav1516171.Panel.Location = new System.Drawing.Point(0, 132);
            this.vxListZayav1516171.Panel.Margin = new System.Windows.Forms.Padding(4);
            this.vxListZayav1516171.Panel.Name = "Panel";
            this.vxListZayav1516171.Panel.Size = new System.Drawing.Size(697, 648);
            this.vxListZayav1516171.Panel.TabIndex = 1;
            this.vxListZayav1516171.Panel.Visible = false;
            this.vxListZayav1516171.Size = new System.Drawing.Size(697, 780);
            this.vxListZayav1516171.TabIndex = 0;
            this.vxListZayav1516171.VxForm = "Форма Р17001";
            this.vxListZayav1516171.VxInfo = "";
            this.vxListZayav1516171.VxList = "Лист И";
            // 
            // ultraTabPageControl13
            // 
            this.ultraTabPageControl13.Controls.Add(this.vxEditListDoc1);
            this.ultraTabPageControl13.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl13.Name = "ultraTabPageControl13";
            this.ultraTabPageControl13.Size = new System.Drawing.Size(697, 780);
            // 
            // vxEditListDoc1
            // 
            this.vxEditListDoc1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditListDoc1.CanBeEmpty = false;
            this.vxEditListDoc1.CaptionPointStart = 0;
            this.vxEditListDoc1.CSRAutoIncrementField = null;
            this.vxEditListDoc1.CSRCanBeEmptyPlatFileds = true;
            this.vxEditListDoc1.CSRCaption =
    "Сведения о документах,\r\nпредставленных при регистрации\r\n";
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
            this.vxEditListDoc1.Panel.Size = new System.Drawing.Size(697, 648);
            this.vxEditListDoc1.Panel.TabIndex = 1;
            this.vxEditListDoc1.Panel.Visible = false;
            this.vxEditListDoc1.Size = new System.Drawing.Size(697, 780);
            this.vxEditListDoc1.TabIndex = 0;
            this.vxEditListDoc1.VxForm = "Форма Р17001";
            this.vxEditListDoc1.VxInfo = "";
            this.vxEditListDoc1.VxList = "Документы";
            // 
            // ultraTabPageControl10
            // 
            this.ultraTabPageControl10.Controls.Add(this.vxEditList2);
            this.ultraTabPageControl10.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl10.Name = "ultraTabPageControl10";
            this.ultraTabPageControl10.Size = new System.Drawing.Size(697, 780);
            // 
            // vxEditList2
            // 
            this.vxEditList2.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditList2.CanBeEmpty = false;
            this.vxEditList2.CaptionPointStart = 0;
            this.vxEditList2.CSRAutoIncrementField = null;
            this.vxEditList2.CSRCaption = "Комментарии к входящему";
            this.vxEditList2.CSRisAutoDock = true;
            this.vxEditList2.CSRReadOnly = false;
            this.vxEditList2.CSRRecordFilterByParent = false;
            this.vxEditList2.CSRRecordFilterByParent2 = false;
            this.vxEditList2.CSRRecordFilterField = "";
            this.vxEditList2.CSRRecordFilterField2 = "";
            this.vxEditList2.CSRRecordFilterValue1 = 0;
            this.vxEditList2.CSRRecordFilterValue2 = null;
            this.vxEditList2.CSRRecordName = "";
            this.vxEditList2.CSRRecordType = null;
            this.vxEditList2.CSRScipGVxod = false;
            this.vxEditList2.CSRSkipValidate = false;
            this.vxEditList2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxEditList2.Location = new System.Drawing.Point(0, 0);
            this.vxEditList2.Name = "vxEditList2";
            // 
            // vxEditList2.Panel
            // 
            this.vxEditList2.Panel.AutoScroll = true;
            this.vxEditList2.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.vxEditList2.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxEditList2.Panel.Location = new System.Drawing.Point(0, 30);
            this.vxEditList2.Panel.Name = "Panel";
            this.vxEditList2.Panel.Size = new System.Drawing.Size(697, 750);
            this.vxEditList2.Panel.TabIndex = 1;
            this.vxEditList2.Size = new System.Drawing.Size(697, 780);
            this.vxEditList2.TabIndex = 0;
            this.vxEditList2.VxForm = "Форма Р17001";
            this.vxEditList2.VxInfo = "";
            this.vxEditList2.VxList = "Комментарии";

            // 
            // vxEditCase1
            // 
            this.vxEditCase1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCase1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditCase1.CanBeEmpty = false;
            this.vxEditCase1.CheckedIndex = -1;
            this.vxEditCase1.CSRCaption = "Способ образования\r\nюридического лица";
            this.vxEditCase1.CSRCaptionInvisible = false;
            this.vxEditCase1.CSRCaptionPoint = "4";
            this.vxEditCase1.CSRReadOnly = false;
            this.vxEditCase1.CSRRecordFieldName = "IdVidReg";
            this.vxEditCase1.CSRRecordFilterByParent = false;
            this.vxEditCase1.CSRRecordFilterByParent2 = false;
            this.vxEditCase1.CSRRecordFilterField = "";
            this.vxEditCase1.CSRRecordFilterField2 = "";
            this.vxEditCase1.CSRRecordFilterValue1 = 0;
            this.vxEditCase1.CSRRecordFilterValue2 = "";
            this.vxEditCase1.CSRRecordName = "OldReg";
            this.vxEditCase1.CSRRecordType = "";
            this.vxEditCase1.CSRScipGVxod = false;
            this.vxEditCase1.CSRSkipValidate = false;
            this.vxEditCase1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditCase1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            valueListItem3.DataValue = "100001";
            valueListItem3.DisplayText = "1 – создание";
            valueListItem4.DataValue = "100002";
            valueListItem4.DisplayText = "2 – реорганизация";
            this.vxEditCase1.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4});
            this.vxEditCase1.Location = new System.Drawing.Point(0, 324);
            this.vxEditCase1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditCase1.MaskDetermination = "";
            this.vxEditCase1.Name = "vxEditCase1";
            this.vxEditCase1.Size = new System.Drawing.Size(676, 56);
            this.vxEditCase1.TabIndex = 2;
            // 
            // vxEditRecord2
            // 
            this.vxEditRecord2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord2.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditRecord2.BoldChild = false;
            this.vxEditRecord2.CanBeEmpty = false;
            this.vxEditRecord2.Colapsable = false;
            this.vxEditRecord2.Colapsed = false;
            this.vxEditRecord2.Controls.Add(this.vxEditSpro);
            this.vxEditRecord2.Controls.Add(this.vxEditDate1);
            this.vxEditRecord2.Controls.Add(this.vxEditString1);
            this.vxEditRecord2.CSRAutoIncrementField = null;
            this.vxEditRecord2.CSRCaption = "Сведения о регистрации до 1 июля 2002 года";
            this.vxEditRecord2.CSRCaptionInvisible = false;
            this.vxEditRecord2.CSRCaptionPoint = "2";
            this.vxEditRecord2.CSRCaptionPointSkip = false;
            this.vxEditRecord2.CSRCaptionPointStart = 0;
            this.vxEditRecord2.CSRReadOnly = false;
            this.vxEditRecord2.CSRRecordFilterByParent = false;
            this.vxEditRecord2.CSRRecordFilterByParent2 = false;
            this.vxEditRecord2.CSRRecordFilterField = "";
            this.vxEditRecord2.CSRRecordFilterField2 = "";
            this.vxEditRecord2.CSRRecordFilterValue1 = 0;
            this.vxEditRecord2.CSRRecordFilterValue2 = "";
            this.vxEditRecord2.CSRRecordName = "OldReg";
            this.vxEditRecord2.CSRRecordType = "";
            this.vxEditRecord2.CSRScipGVxod = false;
            this.vxEditRecord2.CSRSkipValidate = false;
            this.vxEditRecord2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditRecord2.Location = new System.Drawing.Point(0, 179);
            this.vxEditRecord2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord2.Name = "vxEditRecord2";
            this.vxEditRecord2.Size = new System.Drawing.Size(676, 116);
            this.vxEditRecord2.TabIndex = 3;
            // 
            // vxEditSpro
            // 
            this.vxEditSpro.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditSpro.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditSpro.CanBeEmpty = false;
            this.vxEditSpro.CSRCaption = "Наименование\r\nрегистрирующего органа";
            this.vxEditSpro.CSRCaptionInvisible = false;
            this.vxEditSpro.CSRCaptionPoint = "2.3";
            this.vxEditSpro.CSRDictKodeField = null;
            this.vxEditSpro.CSRDictNameField = "NAIM";
            this.vxEditSpro.CSRDictNoAutoLoad = true;
            this.vxEditSpro.CSRReadOnly = false;
            this.vxEditSpro.CSRRecordFieldName = "IdRegOrg";
            this.vxEditSpro.CSRRecordFilterByParent = false;
            this.vxEditSpro.CSRRecordFilterByParent2 = false;
            this.vxEditSpro.CSRRecordFilterField = "";
            this.vxEditSpro.CSRRecordFilterField2 = "";
            this.vxEditSpro.CSRRecordFilterValue1 = 0;
            this.vxEditSpro.CSRRecordFilterValue2 = "";
            this.vxEditSpro.CSRRecordName = "";
            this.vxEditSpro.CSRRecordType = null;
            this.vxEditSpro.CSRScipGVxod = false;
            this.vxEditSpro.CSRSkipValidate = false;
            this.vxEditSpro.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditSpro.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditSpro.Location = new System.Drawing.Point(14, 77);
            this.vxEditSpro.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditSpro.Name = "vxEditSpro";
            this.vxEditSpro.Size = new System.Drawing.Size(662, 36);
            this.vxEditSpro.TabIndex = 7;
            this.vxEditSpro.Enter += new System.EventHandler(this.vxEditSpro_Enter);
            // 
            // vxEditDate1
            // 
            this.vxEditDate1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditDate1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditDate1.CanBeEmpty = false;
            this.vxEditDate1.CSRCaption = "Дата регистрации";
            this.vxEditDate1.CSRCaptionInvisible = false;
            this.vxEditDate1.CSRCaptionPoint = "2.2";
            this.vxEditDate1.CSRReadOnly = false;
            this.vxEditDate1.CSRRecordFieldName = "DtReg";
            this.vxEditDate1.CSRRecordFilterByParent = false;
            this.vxEditDate1.CSRRecordFilterByParent2 = false;
            this.vxEditDate1.CSRRecordFilterField = "";
            this.vxEditDate1.CSRRecordFilterField2 = "";
            this.vxEditDate1.CSRRecordFilterValue1 = 0;
            this.vxEditDate1.CSRRecordFilterValue2 = "";
            this.vxEditDate1.CSRRecordName = "";
            this.vxEditDate1.CSRRecordType = null;
            this.vxEditDate1.CSRScipGVxod = false;
            this.vxEditDate1.CSRSkipValidate = false;
            this.vxEditDate1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditDate1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditDate1.Location = new System.Drawing.Point(14, 50);
            this.vxEditDate1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditDate1.Name = "vxEditDate1";
            this.vxEditDate1.Size = new System.Drawing.Size(662, 27);
            this.vxEditDate1.TabIndex = 6;
            // 
            // vxEditString1
            // 
            this.vxEditString1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditString1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditString1.CanBeEmpty = false;
            this.vxEditString1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vxEditString1.CSRCaption = "Регистрационный номер";
            this.vxEditString1.CSRCaptionInvisible = false;
            this.vxEditString1.CSRCaptionPoint = "2.1";
            this.vxEditString1.CSRReadOnly = false;
            this.vxEditString1.CSRRecordFieldName = "RegNum";
            this.vxEditString1.CSRRecordFilterByParent = false;
            this.vxEditString1.CSRRecordFilterByParent2 = false;
            this.vxEditString1.CSRRecordFilterField = "";
            this.vxEditString1.CSRRecordFilterField2 = "";
            this.vxEditString1.CSRRecordFilterValue1 = 0;
            this.vxEditString1.CSRRecordFilterValue2 = "";
            this.vxEditString1.CSRRecordName = "";
            this.vxEditString1.CSRRecordType = null;
            this.vxEditString1.CSRScipGVxod = false;
            this.vxEditString1.CSRSkipValidate = false;
            this.vxEditString1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditString1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditString1.Location = new System.Drawing.Point(14, 23);
            this.vxEditString1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditString1.MaxLen = 25;
            this.vxEditString1.Name = "vxEditString1";
            this.vxEditString1.Size = new System.Drawing.Size(662, 27);
            this.vxEditString1.TabIndex = 5;
            // 
            // vxEditStringDouble1
            // 
            this.vxEditStringDouble1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditStringDouble1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditStringDouble1.CanBeEmpty = false;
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
            this.vxEditStringDouble1.CSRRecordName = "RULObj.RUL";
            this.vxEditStringDouble1.CSRRecordType = null;
            this.vxEditStringDouble1.CSRScipGVxod = false;
            this.vxEditStringDouble1.CSRSkipValidate = false;
            this.vxEditStringDouble1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditStringDouble1.FirstLen = 0;
            this.vxEditStringDouble1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditStringDouble1.Location = new System.Drawing.Point(14, 23);
            this.vxEditStringDouble1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditStringDouble1.Name = "vxEditStringDouble1";
            this.vxEditStringDouble1.SecondLen = 0;
            this.vxEditStringDouble1.Size = new System.Drawing.Size(662, 29);
            this.vxEditStringDouble1.TabIndex = 5;
            // 
            // vxEditNameULRus1
            // 
            this.vxEditNameULRus1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditNameULRus1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditNameULRus1.BoldChild = false;
            this.vxEditNameULRus1.CanBeEmpty = false;
            this.vxEditNameULRus1.Colapsable = false;
            this.vxEditNameULRus1.Colapsed = false;
            this.vxEditNameULRus1.CSRAutoIncrementField = null;
            this.vxEditNameULRus1.CSRCaption = "Наименование юридического лица на русском языке";
            this.vxEditNameULRus1.CSRCaptionInvisible = false;
            this.vxEditNameULRus1.CSRCaptionPoint = "1";
            this.vxEditNameULRus1.CSRCaptionPointSkip = false;
            this.vxEditNameULRus1.CSRCaptionPointStart = 0;
            this.vxEditNameULRus1.CSRReadOnly = false;
            this.vxEditNameULRus1.CSRRecordFieldFullName = "NameP";
            this.vxEditNameULRus1.CSRRecordFieldShortName = "NameC";
            this.vxEditNameULRus1.CSRRecordFilterByParent = false;
            this.vxEditNameULRus1.CSRRecordFilterByParent2 = false;
            this.vxEditNameULRus1.CSRRecordFilterField = "";
            this.vxEditNameULRus1.CSRRecordFilterField2 = "";
            this.vxEditNameULRus1.CSRRecordFilterValue1 = 0;
            this.vxEditNameULRus1.CSRRecordFilterValue2 = "";
            this.vxEditNameULRus1.CSRRecordName = "NameUL";
            this.vxEditNameULRus1.CSRRecordType = "";
            this.vxEditNameULRus1.CSRScipGVxod = false;
            this.vxEditNameULRus1.CSRSkipValidate = false;
            this.vxEditNameULRus1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditNameULRus1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditNameULRus1.Location = new System.Drawing.Point(0, 0);
            this.vxEditNameULRus1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditNameULRus1.Name = "vxEditNameULRus1";
            this.vxEditNameULRus1.Size = new System.Drawing.Size(676, 179);
            this.vxEditNameULRus1.TabIndex = 0;
            this.vxEditNameULRus1.ValueChanged += new System.EventHandler(this.vxEditNameULRus1_ValueChanged);
            // 
            // vxCapitalPartUL1
            // 
            this.vxCapitalPartUL1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxCapitalPartUL1.BackColor = System.Drawing.Color.DarkGray;
            this.vxCapitalPartUL1.BoldChild = false;
            this.vxCapitalPartUL1.CanBeEmpty = false;
            this.vxCapitalPartUL1.Colapsable = false;
            this.vxCapitalPartUL1.Colapsed = false;
            this.vxCapitalPartUL1.CSRAutoIncrementField = null;
            this.vxCapitalPartUL1.CSRCaption = "";
            this.vxCapitalPartUL1.CSRCaptionInvisible = false;
            this.vxCapitalPartUL1.CSRCaptionPoint = "";
            this.vxCapitalPartUL1.CSRCaptionPointSkip = false;
            this.vxCapitalPartUL1.CSRCaptionPointStart = 0;
            this.vxCapitalPartUL1.CSRReadOnly = false;
            this.vxCapitalPartUL1.CSRRecordFilterByParent = false;
            this.vxCapitalPartUL1.CSRRecordFilterByParent2 = false;
            this.vxCapitalPartUL1.CSRRecordFilterField = "";
            this.vxCapitalPartUL1.CSRRecordFilterField2 = "";
            this.vxCapitalPartUL1.CSRRecordFilterValue1 = 0;
            this.vxCapitalPartUL1.CSRRecordFilterValue2 = "";
            this.vxCapitalPartUL1.CSRRecordName = "";
            this.vxCapitalPartUL1.CSRRecordType = "";
            this.vxCapitalPartUL1.CSRScipGVxod = false;
            this.vxCapitalPartUL1.CSRSkipValidate = false;
            this.vxCapitalPartUL1.CsrStrSubCaption = @"Размер (указывается в процентах или в виде дроби - десятичной или простой)";
            this.vxCapitalPartUL1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxCapitalPartUL1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxCapitalPartUL1.Location = new System.Drawing.Point(0, 0);
            this.vxCapitalPartUL1.Margin = new System.Windows.Forms.Padding(4);
            this.vxCapitalPartUL1.Name = "vxCapitalPartUL1";
            this.vxCapitalPartUL1.Size = new System.Drawing.Size(603, 170);
            this.vxCapitalPartUL1.TabIndex = 1;
            // 
            // vxEditLeng1
            // 
            this.vxEditLeng1.AutoSize = true;
            this.vxEditLeng1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditLeng1.BackColor = System.Drawing.Color.DarkGray;
            this.vxEditLeng1.BoldChild = false;
            this.vxEditLeng1.CanBeEmpty = false;
            this.vxEditLeng1.Colapsable = false;
            this.vxEditLeng1.Colapsed = false;
            this.vxEditLeng1.CSRAutoIncrementField = null;
            this.vxEditLeng1.CSRCaption =
    "Сведения о наличии у юридического лица наименований на языках народов Российской Федерации и\r\n(или) на иностранных языках\r\n";
            this.vxEditLeng1.CSRCaptionInvisible = false;
            this.vxEditLeng1.CSRCaptionPoint = "1";
            this.vxEditLeng1.CSRCaptionPointSkip = false;
            this.vxEditLeng1.CSRCaptionPointStart = 0;
            this.vxEditLeng1.CSRReadOnly = false;
            this.vxEditLeng1.CSRRecordFilterByParent = false;
            this.vxEditLeng1.CSRRecordFilterByParent2 = false;
            this.vxEditLeng1.CSRRecordFilterField = "";
            this.vxEditLeng1.CSRRecordFilterField2 = "";
            this.vxEditLeng1.CSRRecordFilterValue1 = 0;
            this.vxEditLeng1.CSRRecordFilterValue2 = null;
            this.vxEditLeng1.CSRRecordName = "";
            this.vxEditLeng1.CSRRecordType = "CSRObjectUL";
            this.vxEditLeng1.CSRScipGVxod = false;
            this.vxEditLeng1.CSRSkipValidate = false;
            this.vxEditLeng1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditLeng1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditLeng1.Location = new System.Drawing.Point(0, 0);
            this.vxEditLeng1.Margin = new System.Windows.Forms.Padding(5);
            this.vxEditLeng1.Name = "vxEditLeng1";
            this.vxEditLeng1.ShowIscl = false;
            this.vxEditLeng1.Size = new System.Drawing.Size(1557, 110);
            this.vxEditLeng1.TabIndex = 0;
            // 
            // vxEditAdrFias1
            // 
            this.vxEditAdrFias1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditAdrFias1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditAdrFias1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.vxEditAdrFias1.BoldChild = false;
            this.vxEditAdrFias1.CanBeEmpty = false;
            this.vxEditAdrFias1.CausesValidation = false;
            this.vxEditAdrFias1.Colapsable = false;
            this.vxEditAdrFias1.Colapsed = false;
            this.vxEditAdrFias1.CSRAutoIncrementField = null;
            this.vxEditAdrFias1.CSRCaption = "Адрес юридического лица в пределах места нахождения юридического лица";
            this.vxEditAdrFias1.CSRCaptionInvisible = false;
            this.vxEditAdrFias1.CSRCaptionPoint = "6";
            this.vxEditAdrFias1.CSRCaptionPointSkip = false;
            this.vxEditAdrFias1.CSRCaptionPointStart = 0;
            this.vxEditAdrFias1.CSRReadOnly = false;
            this.vxEditAdrFias1.CSRRecordFilterByParent = false;
            this.vxEditAdrFias1.CSRRecordFilterByParent2 = false;
            this.vxEditAdrFias1.CSRRecordFilterField = "";
            this.vxEditAdrFias1.CSRRecordFilterField2 = "";
            this.vxEditAdrFias1.CSRRecordFilterValue1 = 0;
            this.vxEditAdrFias1.CSRRecordFilterValue2 = null;
            this.vxEditAdrFias1.CSRRecordName = "Adr";
            this.vxEditAdrFias1.CSRRecordType = "";
            this.vxEditAdrFias1.CSRScipGVxod = false;
            this.vxEditAdrFias1.CSRSkipValidate = false;
            this.vxEditAdrFias1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditAdrFias1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditAdrFias1.Location = new System.Drawing.Point(0, 541);
            this.vxEditAdrFias1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditAdrFias1.Name = "vxEditAdrFias1";
            this.vxEditAdrFias1.ShowSounAdr = true;
            this.vxEditAdrFias1.Size = new System.Drawing.Size(676, 348);
            this.vxEditAdrFias1.TabIndex = 43;
            // 
            // vxEditAdrFiasMN1
            // 
            this.vxEditAdrFiasMN1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditAdrFiasMN1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditAdrFiasMN1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.vxEditAdrFiasMN1.BoldChild = false;
            this.vxEditAdrFiasMN1.CanBeEmpty = false;
            this.vxEditAdrFiasMN1.CausesValidation = false;
            this.vxEditAdrFiasMN1.Colapsable = false;
            this.vxEditAdrFiasMN1.Colapsed = false;
            this.vxEditAdrFiasMN1.CSRAutoIncrementField = null;
            this.vxEditAdrFiasMN1.CSRCaption = "Место нахождения юридического лица";
            this.vxEditAdrFiasMN1.CSRCaptionInvisible = false;
            this.vxEditAdrFiasMN1.CSRCaptionPoint = "5";
            this.vxEditAdrFiasMN1.CSRCaptionPointSkip = false;
            this.vxEditAdrFiasMN1.CSRCaptionPointStart = 0;
            this.vxEditAdrFiasMN1.CSRReadOnly = false;
            this.vxEditAdrFiasMN1.CSRRecordFilterByParent = false;
            this.vxEditAdrFiasMN1.CSRRecordFilterByParent2 = false;
            this.vxEditAdrFiasMN1.CSRRecordFilterField = "";
            this.vxEditAdrFiasMN1.CSRRecordFilterField2 = "";
            this.vxEditAdrFiasMN1.CSRRecordFilterValue1 = 0;
            this.vxEditAdrFiasMN1.CSRRecordFilterValue2 = null;
            this.vxEditAdrFiasMN1.CSRRecordName = "AdrMN";
            this.vxEditAdrFiasMN1.CSRRecordType = "";
            this.vxEditAdrFiasMN1.CSRScipGVxod = false;
            this.vxEditAdrFiasMN1.CSRSkipValidate = false;
            this.vxEditAdrFiasMN1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditAdrFiasMN1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditAdrFiasMN1.Location = new System.Drawing.Point(0, 380);
            this.vxEditAdrFiasMN1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditAdrFiasMN1.Name = "vxEditAdrFiasMN1";
            this.vxEditAdrFiasMN1.Size = new System.Drawing.Size(676, 161);
            this.vxEditAdrFiasMN1.TabIndex = 44;
            // 
            // vxEditAdrRus1
            // 
            this.vxEditAdrRus1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditAdrRus1.BackColor = System.Drawing.Color.LightGray;
            this.vxEditAdrRus1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.vxEditAdrRus1.BoldChild = false;
            this.vxEditAdrRus1.CanBeEmpty = false;
            this.vxEditAdrRus1.CausesValidation = false;
            this.vxEditAdrRus1.Colapsable = false;
            this.vxEditAdrRus1.Colapsed = false;
            this.vxEditAdrRus1.CSRAutoIncrementField = null;
            this.vxEditAdrRus1.CSRCaption = "";
            this.vxEditAdrRus1.CSRCaptionInvisible = false;
            this.vxEditAdrRus1.CSRCaptionPoint = "2";
            this.vxEditAdrRus1.CSRCaptionPointSkip = false;
            this.vxEditAdrRus1.CSRCaptionPointStart = 0;
            this.vxEditAdrRus1.CSRReadOnly = false;
            this.vxEditAdrRus1.CSRRecordFilterByParent = false;
            this.vxEditAdrRus1.CSRRecordFilterByParent2 = false;
            this.vxEditAdrRus1.CSRRecordFilterField = "";
            this.vxEditAdrRus1.CSRRecordFilterField2 = "";
            this.vxEditAdrRus1.CSRRecordFilterValue1 = 0;
            this.vxEditAdrRus1.CSRRecordFilterValue2 = "";
            this.vxEditAdrRus1.CSRRecordName = "Adr.Adr";
            this.vxEditAdrRus1.CSRRecordType = "";
            this.vxEditAdrRus1.CSRScipGVxod = false;
            this.vxEditAdrRus1.CSRSkipValidate = false;
            this.vxEditAdrRus1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditAdrRus1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditAdrRus1.IsAdr14001 = false;
            this.vxEditAdrRus1.Location = new System.Drawing.Point(0, 998);
            this.vxEditAdrRus1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditAdrRus1.Name = "vxEditAdrRus1";
            this.vxEditAdrRus1.ShowSounAdr = true;
            this.vxEditAdrRus1.Size = new System.Drawing.Size(676, 338);
            this.vxEditAdrRus1.TabIndex = 1;
            // 
            // vxEditRecord3
            // 
            this.vxEditRecord3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord3.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditRecord3.BoldChild = false;
            this.vxEditRecord3.CanBeEmpty = true;
            this.vxEditRecord3.Colapsable = false;
            this.vxEditRecord3.Colapsed = false;
            this.vxEditRecord3.Controls.Add(this.vxEditString2);
            this.vxEditRecord3.CSRAutoIncrementField = null;
            this.vxEditRecord3.CSRCaption = "Адрес электронной почты";
            this.vxEditRecord3.CSRCaptionInvisible = false;
            this.vxEditRecord3.CSRCaptionPoint = "7";
            this.vxEditRecord3.CSRCaptionPointSkip = false;
            this.vxEditRecord3.CSRCaptionPointStart = 0;
            this.vxEditRecord3.CSRReadOnly = false;
            this.vxEditRecord3.CSRRecordFilterByParent = false;
            this.vxEditRecord3.CSRRecordFilterByParent2 = false;
            this.vxEditRecord3.CSRRecordFilterField = "";
            this.vxEditRecord3.CSRRecordFilterField2 = "";
            this.vxEditRecord3.CSRRecordFilterValue1 = 0;
            this.vxEditRecord3.CSRRecordFilterValue2 = null;
            this.vxEditRecord3.CSRRecordName = "Adr.Contact";
            this.vxEditRecord3.CSRRecordType = "";
            this.vxEditRecord3.CSRScipGVxod = false;
            this.vxEditRecord3.CSRSkipValidate = false;
            this.vxEditRecord3.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditRecord3.Location = new System.Drawing.Point(0, 889);
            this.vxEditRecord3.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord3.Name = "vxEditRecord3";
            this.vxEditRecord3.Size = new System.Drawing.Size(676, 53);
            this.vxEditRecord3.TabIndex = 47;
            // 
            // vxEditString2
            // 
            this.vxEditString2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditString2.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditString2.CanBeEmpty = false;
            this.vxEditString2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vxEditString2.CSRCaption = "E-mail";
            this.vxEditString2.CSRCaptionInvisible = false;
            this.vxEditString2.CSRCaptionPoint = "7.1";
            this.vxEditString2.CSRReadOnly = false;
            this.vxEditString2.CSRRecordFieldName = "EMail";
            this.vxEditString2.CSRRecordFilterByParent = false;
            this.vxEditString2.CSRRecordFilterByParent2 = false;
            this.vxEditString2.CSRRecordFilterField = "";
            this.vxEditString2.CSRRecordFilterField2 = "";
            this.vxEditString2.CSRRecordFilterValue1 = 0;
            this.vxEditString2.CSRRecordFilterValue2 = null;
            this.vxEditString2.CSRRecordName = "";
            this.vxEditString2.CSRRecordType = null;
            this.vxEditString2.CSRScipGVxod = false;
            this.vxEditString2.CSRSkipValidate = false;
            this.vxEditString2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditString2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditString2.Location = new System.Drawing.Point(14, 23);
            this.vxEditString2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditString2.MaxLen = 45;
            this.vxEditString2.Name = "vxEditString2";
            this.vxEditString2.Size = new System.Drawing.Size(662, 27);
            this.vxEditString2.TabIndex = 5;
            // 
            // vxEditRecord1
            // 
            this.vxEditRecord1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord1.BackColor = System.Drawing.Color.DarkGray;
            this.vxEditRecord1.BoldChild = false;
            this.vxEditRecord1.CanBeEmpty = true;
            this.vxEditRecord1.Colapsable = false;
            this.vxEditRecord1.Colapsed = false;
            this.vxEditRecord1.Controls.Add(this.vxEditCapitalSize1);
            this.vxEditRecord1.Controls.Add(this.vxEditCase2);
            this.vxEditRecord1.CSRAutoIncrementField = null;
            this.vxEditRecord1.CSRCaption = "Размер (уставного капитала / складочного капитала / уставного фонда  / паевого" +
    " фонда)  коммерческой организации ";
            this.vxEditRecord1.CSRCaptionInvisible = false;
            this.vxEditRecord1.CSRCaptionPoint = "8";
            this.vxEditRecord1.CSRCaptionPointSkip = false;
            this.vxEditRecord1.CSRCaptionPointStart = 0;
            this.vxEditRecord1.CSRReadOnly = false;
            this.vxEditRecord1.CSRRecordFilterByParent = false;
            this.vxEditRecord1.CSRRecordFilterByParent2 = false;
            this.vxEditRecord1.CSRRecordFilterField = null;
            this.vxEditRecord1.CSRRecordFilterField2 = "";
            this.vxEditRecord1.CSRRecordFilterValue1 = 0;
            this.vxEditRecord1.CSRRecordFilterValue2 = null;
            this.vxEditRecord1.CSRRecordName = "Capital";
            this.vxEditRecord1.CSRRecordType = "";
            this.vxEditRecord1.CSRScipGVxod = false;
            this.vxEditRecord1.CSRSkipValidate = false;
            this.vxEditRecord1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditRecord1.Location = new System.Drawing.Point(0, 942);
            this.vxEditRecord1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord1.Name = "vxEditRecord1";
            this.vxEditRecord1.Size = new System.Drawing.Size(676, 151);
            this.vxEditRecord1.TabIndex = 49;
            // 
            // vxEditCapitalSize1
            // 
            this.vxEditCapitalSize1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCapitalSize1.BackColor = System.Drawing.Color.LightGray;
            this.vxEditCapitalSize1.CanBeEmpty = false;
            this.vxEditCapitalSize1.CSRCaption = "Размер (рублей)";
            this.vxEditCapitalSize1.CSRCaptionInvisible = false;
            this.vxEditCapitalSize1.CSRCaptionPoint = "8.1";
            this.vxEditCapitalSize1.CSRReadOnly = false;
            this.vxEditCapitalSize1.CSRRecordFieldName = "Summa";
            this.vxEditCapitalSize1.CSRRecordFilterByParent = false;
            this.vxEditCapitalSize1.CSRRecordFilterByParent2 = false;
            this.vxEditCapitalSize1.CSRRecordFilterField = "";
            this.vxEditCapitalSize1.CSRRecordFilterField2 = "";
            this.vxEditCapitalSize1.CSRRecordFilterValue1 = 0;
            this.vxEditCapitalSize1.CSRRecordFilterValue2 = null;
            this.vxEditCapitalSize1.CSRRecordName = "";
            this.vxEditCapitalSize1.CSRRecordType = null;
            this.vxEditCapitalSize1.CSRScipGVxod = false;
            this.vxEditCapitalSize1.CSRSkipValidate = false;
            this.vxEditCapitalSize1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditCapitalSize1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditCapitalSize1.IncludeLiterals = true;
            this.vxEditCapitalSize1.InputMask = "nnn,nnn,nnn,nnn,nnn.nnnn";
            this.vxEditCapitalSize1.Location = new System.Drawing.Point(14, 119);
            this.vxEditCapitalSize1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditCapitalSize1.Mask = "nnn,nnn,nnn,nnn,nnn.nnnn";
            this.vxEditCapitalSize1.Name = "vxEditCapitalSize1";
            this.vxEditCapitalSize1.Size = new System.Drawing.Size(662, 29);
            this.vxEditCapitalSize1.TabIndex = 17;
            this.vxEditCapitalSize1.TextBoxLeft = 183;
            // 
            // vxEditCase2
            // 
            this.vxEditCase2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCase2.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditCase2.CanBeEmpty = false;
            this.vxEditCase2.CheckedIndex = -1;
            this.vxEditCase2.CSRCaption = "";
            this.vxEditCase2.CSRCaptionInvisible = false;
            this.vxEditCase2.CSRCaptionPoint = "";
            this.vxEditCase2.CSRReadOnly = false;
            this.vxEditCase2.CSRRecordFieldName = "IdVidKap";
            this.vxEditCase2.CSRRecordFilterByParent = false;
            this.vxEditCase2.CSRRecordFilterByParent2 = false;
            this.vxEditCase2.CSRRecordFilterField = "";
            this.vxEditCase2.CSRRecordFilterField2 = "";
            this.vxEditCase2.CSRRecordFilterValue1 = 0;
            this.vxEditCase2.CSRRecordFilterValue2 = "";
            this.vxEditCase2.CSRRecordName = "";
            this.vxEditCase2.CSRRecordType = "";
            this.vxEditCase2.CSRScipGVxod = false;
            this.vxEditCase2.CSRSkipValidate = false;
            this.vxEditCase2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditCase2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            valueListItem1.DataValue = 1M;
            valueListItem1.DisplayText = "1-уставного капитала";
            valueListItem2.DataValue = 2M;
            valueListItem2.DisplayText = "2-складочного капитала";
            valueListItem6.DataValue = 3M;
            valueListItem6.DisplayText = "3-уставного фонда";
            valueListItem7.DataValue = 5M;
            valueListItem7.DisplayText = "4- паевого фонда";
            this.vxEditCase2.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem6,
            valueListItem7,
            });
            this.vxEditCase2.Location = new System.Drawing.Point(14, 23);
            this.vxEditCase2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditCase2.MaskDetermination = "";
            this.vxEditCase2.Name = "vxEditCase2";
            this.vxEditCase2.Size = new System.Drawing.Size(662, 96);
            this.vxEditCase2.TabIndex = 15;
            // 
            // vxEditSvedULEGRUL161
            // 
            this.vxEditSvedULEGRUL161.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditSvedULEGRUL161.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditSvedULEGRUL161.BoldChild = false;
            this.vxEditSvedULEGRUL161.CanBeEmpty = true;
            this.vxEditSvedULEGRUL161.Colapsable = false;
            this.vxEditSvedULEGRUL161.Colapsed = false;
            this.vxEditSvedULEGRUL161.Controls.Add(this.vxEditStringDouble1);
            this.vxEditSvedULEGRUL161.CSRAutoIncrementField = null;
            this.vxEditSvedULEGRUL161.CSRCaption = "Сведения о держателе реестра акционеров акционерного общества";
            this.vxEditSvedULEGRUL161.CSRCaptionInvisible = false;
            this.vxEditSvedULEGRUL161.CSRCaptionPoint = "9";
            this.vxEditSvedULEGRUL161.CSRCaptionPointSkip = true;
            this.vxEditSvedULEGRUL161.CSRCaptionPointStart = 0;
            this.vxEditSvedULEGRUL161.CSRReadOnly = false;
            this.vxEditSvedULEGRUL161.CSRRecordFilterByParent = false;
            this.vxEditSvedULEGRUL161.CSRRecordFilterByParent2 = false;
            this.vxEditSvedULEGRUL161.CSRRecordFilterField = "IdVidObj";
            this.vxEditSvedULEGRUL161.CSRRecordFilterField2 = "";
            this.vxEditSvedULEGRUL161.CSRRecordFilterValue1 = 202;
            this.vxEditSvedULEGRUL161.CSRRecordFilterValue2 = null;
            this.vxEditSvedULEGRUL161.CSRRecordName = "RDA";
            this.vxEditSvedULEGRUL161.CSRRecordType = "";
            this.vxEditSvedULEGRUL161.CSRScipGVxod = false;
            this.vxEditSvedULEGRUL161.CSRSkipValidate = false;
            this.vxEditSvedULEGRUL161.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditSvedULEGRUL161.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditSvedULEGRUL161.Location = new System.Drawing.Point(0, 1093);
            this.vxEditSvedULEGRUL161.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditSvedULEGRUL161.Name = "vxEditSvedULEGRUL161";
            this.vxEditSvedULEGRUL161.Size = new System.Drawing.Size(676, 55);
            this.vxEditSvedULEGRUL161.TabIndex = 54;
            // 
            // vxEditINN1
            // 
            this.vxEditINN1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditINN1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditINN1.CanBeEmpty = false;
            this.vxEditINN1.CSRCaption = "ИНН";
            this.vxEditINN1.CSRCaptionInvisible = false;
            this.vxEditINN1.CSRCaptionPoint = "3";
            this.vxEditINN1.CSRReadOnly = false;
            this.vxEditINN1.CSRRecordFieldName = "INN";
            this.vxEditINN1.CSRRecordFilterByParent = false;
            this.vxEditINN1.CSRRecordFilterByParent2 = false;
            this.vxEditINN1.CSRRecordFilterField = "";
            this.vxEditINN1.CSRRecordFilterField2 = "";
            this.vxEditINN1.CSRRecordFilterValue1 = 0;
            this.vxEditINN1.CSRRecordFilterValue2 = null;
            this.vxEditINN1.CSRRecordName = "OldReg";
            this.vxEditINN1.CSRRecordType = null;
            this.vxEditINN1.CSRScipGVxod = false;
            this.vxEditINN1.CSRSkipValidate = false;
            this.vxEditINN1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditINN1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditINN1.IncludeLiterals = true;
            this.vxEditINN1.InputMask = "nnnnnnnnnn";
            this.vxEditINN1.Location = new System.Drawing.Point(0, 295);
            this.vxEditINN1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditINN1.Mask = "nnnnnnnnnn";
            this.vxEditINN1.Name = "vxEditINN1";
            this.vxEditINN1.Size = new System.Drawing.Size(676, 29);
            this.vxEditINN1.TabIndex = 48;
            this.vxEditINN1.TextBoxLeft = 183;
            // 
            // PreJuly2002EntityForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CSRRecordName = "UL";
            this.Name = "R17001";
            this.Size = new System.Drawing.Size(701, 948);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.vxEditMainList.Panel.ClientArea.ResumeLayout(false);
            this.vxEditMainList.Panel.ResumeLayout(false);
            this.vxEditMainList.ResumeLayout(false);
            this.ultraTabPageControl3.ResumeLayout(false);
            this.vxListUchrIUL110011.Panel.ResumeLayout(false);
            this.vxListUchrIUL110011.ResumeLayout(false);
            this.ultraTabPageControl4.ResumeLayout(false);
            this.vxListUchrFL110011.Panel.ResumeLayout(false);
            this.vxListUchrFL110011.ResumeLayout(false);
            this.ultraTabPageControl5.ResumeLayout(false);
            this.vxListUchrRF110011.Panel.ResumeLayout(false);
            this.vxListUchrRF110011.ResumeLayout(false);
            this.ultraTabPageControl6.ResumeLayout(false);
            this.vxEditMultiListPIF110011.Panel.ResumeLayout(false);
            this.vxEditMultiListPIF110011.ResumeLayout(false);
            this.ultraTabPageControl14.ResumeLayout(false);
            this.vxListInvestTov110011.Panel.ResumeLayout(false);
            this.vxListInvestTov110011.ResumeLayout(false);
            this.ultraTabPageControl7.ResumeLayout(false);
            this.vxEditMultiListDolgnFL110011.Panel.ResumeLayout(false);
            this.vxEditMultiListDolgnFL110011.ResumeLayout(false);
            this.ultraTabPageControl11.ResumeLayout(false);
            this.vxEditList1.Panel.ClientArea.ResumeLayout(false);
            this.vxEditList1.Panel.ResumeLayout(false);
            this.vxEditList1.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.vxEditListOKVED1.Panel.ResumeLayout(false);
            this.vxEditListOKVED1.ResumeLayout(false);
            this.ultraTabPageControl12.ResumeLayout(false);
            this.vxListZayav1516171.Panel.ResumeLayout(false);
            this.vxListZayav1516171.ResumeLayout(false);
            this.ultraTabPageControl13.ResumeLayout(false);
            this.vxEditListDoc1.Panel.ResumeLayout(false);
            this.vxEditListDoc1.ResumeLayout(false);
            this.ultraTabPageControl10.ResumeLayout(false);
            this.vxEditList2.Panel.ResumeLayout(false);
            this.vxEditList2.ResumeLayout(false);
            this.vxEditRecord2.ResumeLayout(false);
            this.vxEditRecord2.PerformLayout();
            this.vxEditRecord3.ResumeLayout(false);
            this.vxEditRecord3.PerformLayout();
            this.vxEditRecord1.ResumeLayout(false);
            this.vxEditRecord1.PerformLayout();
            this.vxEditSvedULEGRUL161.ResumeLayout(false);
            this.vxEditSvedULEGRUL161.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion //Windows Form Designer generated code
    }
}
