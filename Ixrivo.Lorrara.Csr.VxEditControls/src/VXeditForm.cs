/*
 * A tabbed editor control for a CSRObjectGVxod record. Each tab page of tabControl holds child
 * VxEditBaseControl editors, and this control passes them the same GVxod, InputService and Record,
 * then asks them whether they are empty and whether they validate. SetGVxod binds the base control
 * first, then SetChildGVxod binds the children on enabled, visible tabs, bolds tabs that hold data
 * and adds list counts to their captions. When tabs switch, the outgoing page is validated and the
 * user may cancel the switch; the incoming page is bound, and its lists take the form label from
 * the main list. SaveAndValidate fills header fields from the first object of the chosen registry
 * kind, and Validate prunes the UL object's linked tables before asking every child to validate.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.CommunicationContract;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Infragistics.Win.UltraWinTabControl;


using Ixrivo.Lorrara.Csr.VxEditControls16;
namespace Ixrivo.Lorrara.Csr.VxEditControls
{
    public class VxEditForm : VxEditBaseControl
    {
        /// <summary>
        /// InitializeComponent sets CSRRecordType to "CSRObjectGVxod". In the designer an empty
        /// type is replaced by the DescCSRObject.DescCSRVxod name and the constructor stops there.
        /// Otherwise the property is assigned its own value, so its setter runs once more with the
        /// current type.
        /// </summary>
        public VxEditForm()
        {
            InitializeComponent();
            if (VxEditDesign.InDesign || this.DesignMode)
                if (CSRRecordType == "")
                {
                    CSRRecordType = DescCSRObject.DescCSRVxod.Name;
                    return;
                }
            CSRRecordType = CSRRecordType;
        }

        /// <summary>
        /// Disposing the designer container also disposes contextMenu1, which was created on that
        /// container, before the base control is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.vxEditMainList = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditList();
            this.tabControl = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.contextMenu1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.формаToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ultraTabPageControl1.SuspendLayout();
            this.vxEditMainList.Panel.SuspendLayout();
            this.vxEditMainList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.contextMenu1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.vxEditMainList);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(607, 536);
            this.ultraTabPageControl1.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.UltraTabPageControl1ControlAdded);
            // 
            // vxEditMainList
            // 
            this.vxEditMainList.BackColor = System.Drawing.Color.Coral;
            this.vxEditMainList.CanBeEmpty = false;
            this.vxEditMainList.CaptionPointStart = 0;
            this.vxEditMainList.CSRAutoIncrementField = null;
            this.vxEditMainList.CSRCaption = "lCaption Заявление\r\nо государственной регистрации юридического лица при создании\r\n" +
                ""; 
            this.vxEditMainList.CSRisAutoDock = true;
            this.vxEditMainList.CSRRecordFilterByParent = false;
            this.vxEditMainList.CSRRecordFilterByParent2 = false;
            this.vxEditMainList.CSRRecordFilterField = "";
            this.vxEditMainList.CSRRecordFilterField2 = "";
            this.vxEditMainList.CSRRecordFilterValue1 = 0;
            this.vxEditMainList.CSRRecordFilterValue2 = "";
            this.vxEditMainList.CSRRecordName = "";
            this.vxEditMainList.CSRRecordType = "";
            this.vxEditMainList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxEditMainList.Location = new System.Drawing.Point(0, 0);
            this.vxEditMainList.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditMainList.Name = "vxEditMainList";
            // 
            // vxEditMainList.Panel
            // 
            this.vxEditMainList.Panel.AutoScroll = true;
            this.vxEditMainList.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.vxEditMainList.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxEditMainList.Panel.Location = new System.Drawing.Point(0, 35);
            this.vxEditMainList.Panel.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditMainList.Panel.Name = "Panel";
            this.vxEditMainList.Panel.Size = new System.Drawing.Size(607, 501);
            this.vxEditMainList.Panel.TabIndex = 1;
            this.vxEditMainList.Size = new System.Drawing.Size(607, 536);
            this.vxEditMainList.TabIndex = 0;
            this.vxEditMainList.VxForm = "lVxForm Форма Р11001";
            this.vxEditMainList.VxInfo = "lVxInfo Вх № 2104 от 22.04.2003";
            this.vxEditMainList.VxList = "lVxList Лист В";
            // 
            // tabControl
            // 
            this.tabControl.ContextMenuStrip = this.contextMenu1;
            this.tabControl.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabControl.Controls.Add(this.ultraTabPageControl1);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabControl.Size = new System.Drawing.Size(611, 562);
            this.tabControl.TabIndex = 0;
            appearance1.BackColor = System.Drawing.Color.White;
            this.tabControl.TabListButtonAppearance = appearance1;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Форма";
            this.tabControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1});
            this.tabControl.SelectedTabChanging += new Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventHandler(this.TabControlSelectedTabChanging);
            this.tabControl.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.tabControl_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(607, 536);
            // 
            // contextMenu1
            // 
            this.contextMenu1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.формаToolStripMenuItem});
            this.contextMenu1.Name = "contextMenu1";
            this.contextMenu1.Size = new System.Drawing.Size(113, 26);
            this.contextMenu1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenu1_Opening);
            // 
            // формаToolStripMenuItem
            // 
            this.формаToolStripMenuItem.Name = "формаToolStripMenuItem";
            this.формаToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.формаToolStripMenuItem.Text = "Форма";
            this.формаToolStripMenuItem.Click += new System.EventHandler(this.формаToolStripMenuItem_Click);
            // 
            // VxEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl);
            this.CSRRecordType = "CSRObjectGVxod";
            this.Name = "VxEditForm";
            this.Size = new System.Drawing.Size(611, 562);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.vxEditMainList.Panel.ResumeLayout(false);
            this.vxEditMainList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.contextMenu1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components;

        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private UltraTabPageControl ultraTabPageControl1;
        /// <summary>
        /// Every method below walks tabControl.Tabs and the controls on each TabPage. Tab 0 holds
        /// vxEditMainList, whose lVxForm text the other pages copy.
        /// </summary>
        public UltraTabControl tabControl;
        public VxEditList vxEditMainList;
        /// <summary>
        /// Makes SetChildGVxod select the first tab only on its first call. Later calls leave the
        /// selection to the comment-tab rule and the user.
        /// </summary>
        private bool FirstTime = true;
        private ContextMenuStrip contextMenu1;
        private ToolStripMenuItem формаToolStripMenuItem;

        /// <summary>
        /// Fills the header fields only when no GSob record has a RegNum, which includes an empty
        /// GSob. VidReestr picks the source: 1 for UL, 2 for IP, 4 for FP. Any other value copies
        /// nothing. It then returns Validate's message when the result is not Ok, or an empty
        /// string.
        /// </summary>
        public override string SaveAndValidate()
        {
            string Mes = "";
            if (GVxod.GSob.All(rr => rr.RegNum.IsEmpty()))
            {
                if (GVxod.VidReestr.Value == 1 && GVxod.UL.Count > 0)
                {
                    GVxod.OGRN.Value = GVxod.UL[0].OGRN.Value;
                    // For UL and FP the id is copied only when it is above 100000000, so a smaller
                    // id leaves IdObj as it was. The IP branch always copies its id.
                    if (GVxod.UL[0].Id.Value > 100000000)
                        GVxod.IdObj.Value = GVxod.UL[0].Id.Value;
                    GVxod.NameFIO.Value = GVxod.UL[0].NameP.Value;
                    // Only the first address is used, and Any() guards the [0] index. SOUN and UNO
                    // are copied only when its Prz_MD is above zero.
                    if (GVxod.UL[0].Adr.Any() && GVxod.UL[0].Adr[0].Adr.Prz_MD.Value > 0)
                    {
                        GVxod.IdSOUN.AsString = GVxod.UL[0].Adr[0].SOUN.Value;
                        GVxod.IdSOUNUNO.AsString = GVxod.UL[0].Adr[0].UNO.Value;
                    }
                }
                if (GVxod.VidReestr.Value == 2 && GVxod.IP.Count > 0)
                {
                    GVxod.OGRN.Value = GVxod.IP[0].OGRNIP.Value;
                    GVxod.IdObj.Value = GVxod.IP[0].Id.Value;
                    // Joins FamFL, NameFL and OtchFL with single spaces, so an empty part leaves a
                    // doubled space in NameFIO.
                    GVxod.NameFIO.Value = GVxod.IP[0].FamFL.Value + " " + GVxod.IP[0].NameFL.Value + " " + GVxod.IP[0].OtchFL.Value;
                    if (GVxod.IP[0].Adr.Any() && GVxod.IP[0].Adr[0].Adr.Prz_MD.Value > 0)
                    {
                        GVxod.IdSOUN.AsString = GVxod.IP[0].Adr[0].SOUN.Value;
                        GVxod.IdSOUNUNO.AsString = GVxod.IP[0].Adr[0].UNO.Value;
                    }
                }
                if (GVxod.VidReestr.Value == 4 && GVxod.FP.Count > 0)
                {
                    GVxod.OGRN.Value = GVxod.FP[0].NZA.Value;
                    if (GVxod.FP[0].Id.Value > 100000000)
                        GVxod.IdObj.Value = GVxod.FP[0].Id.Value;
                    GVxod.NameFIO.Value = GVxod.FP[0].NameP.Value;
                }
            }
            ValidateRes vr = Validate(out Mes);

            if (vr != ValidateRes.Ok)
            {
                return Mes;
            }

            return "";
        }
        /// <summary>
        /// Called by SetGVxod after the base binding. It binds children tab by tab and collects
        /// their errors instead of stopping at the first one.
        /// </summary>
        public override bool SetChildGVxod()
        {
            if (FirstTime)
                tabControl.SelectedTab = tabControl.Tabs[0];
            FirstTime = false;

            foreach (UltraTab tab in tabControl.Tabs)
            {
                // The comment tab is shown only when an InputService exists. It becomes the
                // selected tab when any comment has text and this control's Name does not contain
                // "VxCreate". Its visibility is set before the check below, so a hidden comment
                // tab is not bound.
                if (!(VxEditDesign.InDesign || this.DesignMode) && (tab.Text == "Комментарии" || tab.Text == "Комментарий"))
                {
                    tab.Visible = InputService != null;
                    if (GVxod != null)
                    {
                        if (GVxod.Comment.Any(rc => !rc.Text.IsEmpty()) && Name.IndexOf("VxCreate") < 0)
                            tabControl.SelectedTab = tab;
                    }
                }
                // Parsed as (Enabled && Visible) || design mode, so in the designer every tab is
                // bound, including disabled or hidden ones.
                if (tab.Enabled && tab.Visible || (VxEditDesign.InDesign || this.DesignMode))
                {
                    bool IsEmpty = true;
                    int listCount = 0;
                    for (int j = 0; j < tab.TabPage.Controls.Count; j++)
                    {
                        // Nested VxEditForm controls are skipped, so a form placed on a page is
                        // not rebound through this loop.
                        if (!(tab.TabPage.Controls[j] is VxEditForm) &&
                            tab.TabPage.Controls[j] is VxEditBaseControl)
                        {
                            var pp = (VxEditBaseControl)tab.TabPage.Controls[j];
                            // A failing child does not stop the loop. Its GVxodSetError is
                            // appended to Error and the next child is still bound.
                            if (!pp.SetGVxod(this.GVxod, InputService, Record))
                                Error += pp.GVxodSetError + Environment.NewLine;
                            if (!pp.IsEmpty())
                                IsEmpty = false;

                            // If a page holds several VxEditListMultiList controls, the count of
                            // the last one is used.
                            if (pp is VxEditListMultiList)
                                listCount = ((VxEditListMultiList)pp).ListCount();
                        }
                    }
                    // Bold marks a tab with at least one non-empty child.
                    tab.Appearance.FontData.Bold = IsEmpty ? Infragistics.Win.DefaultableBoolean.False : Infragistics.Win.DefaultableBoolean.True;
                    if (!VxEditDesign.InValidateTest)
                        tab.Text = TabName(tab.Text, listCount);
                }
            }
            // Error is appended to but never cleared in this method, so text already in it also
            // makes the result false.
            if (string.IsNullOrEmpty(Error))
                return true;
            return false;
        }

        public bool CsrCaptionAutoSet { get; set; }
        public override bool SetGVxod(CSRObjectGVxod gVxod, IVxInputService inputService, Record record)
        {
            // With CsrCaptionAutoSet on, the main list caption is replaced by the IdVidReg text
            // whenever the record has one.
            if (CsrCaptionAutoSet && gVxod != null && !gVxod.IdVidReg.IsEmpty())
            {
                vxEditMainList.CSRCaption = gVxod.IdVidReg.ToString();
            }
            // When the base binding fails, the children are not touched and false is returned.
            if (!base.SetGVxod(gVxod, inputService, record))
                return false;
            return SetChildGVxod();
        }

        public override void SetTestValue()
        {
            // Unlike binding and validation, this reaches every tab whatever its state and every
            // VxEditBaseControl on it, nested VxEditForm controls included.
            foreach (UltraTab tab in tabControl.Tabs)
            {
                for (int j = 0; j < tab.TabPage.Controls.Count; j++)
                {
                    if (tab.TabPage.Controls[j] is VxEditBaseControl)
                    {
                        ((VxEditBaseControl)tab.TabPage.Controls[j]).SetTestValue();
                    }
                }
            }
        }


        /// <summary>
        /// преобразование имени вкладки, добавление количества листов
        /// </summary>
        private string TabName(string s, int count)
        {
            // Cuts the caption at its first '(' and trims it, dropping an old count. A '(' at
            // index 0 is kept, because idx must be above 0.
            int idx = s.IndexOf('(');
            if (idx > 0)
                s = s.Remove(idx).Trim();

            // For example, "Tab(2)" with count 5 gives "Tab(5)". With count 0, or in design mode,
            // it gives "Tab".
            if (count > 0 && !DesignMode && !InDesign)
                return s + '(' + count.ToString() + ')';
            else return s.TrimEnd();
        }


        //Обработка переключения закладок на форме

        private void TabControlSelectedTabChanging(object sender, SelectedTabChangingEventArgs e)
        {

            //Перед переключением проверяем закладку и отображаем  результат

            UltraTab tab_old = this.tabControl.SelectedTab;
            // The outgoing tab is checked only at run time and only with a record loaded.
            if (tab_old != null && GVxod != null && !VxEditDesign.InDesign && !DesignMode)
            {
                bool IsEmpty = true;
                int listCount = 0; // количество на странице в листах

                for (int j = 0; j < tab_old.TabPage.Controls.Count; j++)
                {
                    if (tab_old.TabPage.Controls[j] is VxEditBaseControl)
                    {
                        var pp = (VxEditBaseControl)tab_old.TabPage.Controls[j];
                        if (!pp.IsEmpty())
                            IsEmpty = false;
                        if (pp is VxEditListMultiList)
                            listCount = ((VxEditListMultiList)pp).ListCount();

                        string MesError;
                        // проверка вкладки
                        ValidateRes Res = pp.Validate(out MesError);
                        // The dialog is suppressed during a validation test. Any answer but No
                        // cancels the switch and returns at once, so the old tab stays selected
                        // and its label is not refreshed. No moves on to the next control and lets
                        // the switch go through.
                        if (Res != ValidateRes.Ok && !VxEditDesign.InValidateTest)
                            if (
                                MessageBox.Show(
                                    "Ошибка(и) заполнения: " + Environment.NewLine + MesError + Environment.NewLine + " Исправите? ",
                                    "Внимание", MessageBoxButtons.YesNo) != DialogResult.No)
                            {
                                e.Cancel = true;
                                return;
                            }
                    }
                }
                // отображение ярлычка закладки
                tab_old.Appearance.FontData.Bold = IsEmpty ? Infragistics.Win.DefaultableBoolean.False : Infragistics.Win.DefaultableBoolean.True;
                // Clears any fixed tab width before the caption changes length.
                tab_old.FixedWidth = 0;
                tab_old.Text = TabName(tab_old.Text, listCount);
            }

            if (e.Tab == null)
                return;


            UltraTab tab = e.Tab;
            // Hooks the incoming page's ControlAdded event. The handler acts only in the designer.
            tab.TabPage.ControlAdded += UltraTabPageControl1ControlAdded;

            if (GVxod == null)
            {
                if (VxEditDesign.InDesign || this.DesignMode)
                {
                    // In the designer with no record, reassigning CSRRecordType runs its setter
                    // again.
                    CSRRecordType = CSRRecordType;
                }
            }
            string errs = "";
            if (GVxod != null)
            {
                for (int j = 0; j < tab.TabPage.Controls.Count; j++)
                {
                    if (tab.TabPage.Controls[j] is VxEditBaseControl)
                    {
                        var pp = (VxEditBaseControl)tab.TabPage.Controls[j];
                        // Nested forms are skipped here, and errors are collected in Error just as
                        // in SetChildGVxod.
                        if (!(pp is VxEditForm) && !pp.SetGVxod(this.GVxod, InputService, Record))
                            Error += pp.GVxodSetError + Environment.NewLine;
                    }

                    // Every list on the page gets the CSRisEgrip flag and the lVxForm text of the
                    // first control on tab 0. The cast expects that control to be a VxEditList,
                    // which is vxEditMainList.
                    if (tab.TabPage.Controls[j] is VxEditList)
                    {
                        ((VxEditList)tab.TabPage.Controls[j]).CSRisEgrip = this.CSRisEgrip;
                        ((VxEditList)tab.TabPage.Controls[j]).lVxForm.Text = ((VxEditList)tabControl.Tabs[0].TabPage.Controls[0]).lVxForm.Text;

                        // Pages after the first show their tab caption without the count as
                        // VxList: "Tab(2)" gives "Tab".
                        if (tab.Index > 0)
                            ((VxEditList)tab.TabPage.Controls[j]).VxList = TabName(tab.Text, 0);
                    }
                }
            }
            if (errs != "" && !VxEditDesign.InDesign && !this.DesignMode)
                throw new ApplicationException("Ошибка заполнения " + errs);
        }
        private void UltraTabPageControl1ControlAdded(object sender, ControlEventArgs e)
        {
            // Only in the designer: a dropped VxEditList fills the page, and any VxEditBaseControl
            // is bound to the current GVxod at once.
            if (VxEditDesign.InDesign || this.DesignMode)
            {
                if (e.Control is VxEditList)
                {
                    (e.Control as VxEditList).Dock = DockStyle.Fill;
                }
                if (e.Control is VxEditBaseControl)
                {
                    (e.Control as VxEditBaseControl).SetGVxod(GVxod, InputService, Record);
                }
            }
        }

        /// <summary>
        /// Returns false at the first non-empty child on an enabled, visible tab, or on any tab in
        /// the designer. Nested VxEditForm children are asked too, and a control with no such
        /// children counts as empty.
        /// </summary>
        public override bool IsEmpty()
        {
            foreach (UltraTab tab in tabControl.Tabs)
            {
                if (tab.Enabled && tab.Visible || (VxEditDesign.InDesign || this.DesignMode))
                {

                    for (int j = 0; j < tab.TabPage.Controls.Count; j++)
                    {
                        if (tab.TabPage.Controls[j] is VxEditBaseControl)
                        {
                            var pp = (VxEditBaseControl)tab.TabPage.Controls[j];
                            if (!pp.IsEmpty())
                                return false;
                        }
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// A record a block of the form added and nothing was entered into: besides the object's kind and number (the
        /// keys that link it) its fields are empty or default, and so are its records and the records of its tables.
        /// </summary>
        static bool Untouched(Record r, int lev = 0)
        {
            // keys is set only for a RecordRegObj, whose Num and IdVidObj fields are then exempt
            // from the test. Past depth 20 the result is false, so a deeply nested record counts
            // as touched and is kept. A record with no fields, records or tables counts as
            // untouched.
            var keys = r as RecordRegObj;
            return lev <= 20 && r.Fields.All(f => keys != null && (f == keys.Num || f == keys.IdVidObj) || f.IsEmpty() || f.IsDefault())
                && r.Records.Values.All(s => Untouched(s, lev + 1))
                && (!(r is CSRObject o) || o.Tables.Values.All(t => Enumerable.Range(0, t.RecordCount()).All(i => Untouched(t.GetRecord(i), lev + 1))));
        }

        /// <summary>
        /// Runs in a fixed order: pruning and checks on the UL object's linked tables, then the
        /// main-list emptiness check, then each child's own Validate. The first two stages return
        /// Error without reaching the children. GVxod must already be bound.
        /// </summary>
        public override ValidateRes Validate(out string mes)
        {
            // With CSRSkipValidate set, nothing is pruned and no child is asked.
            if (CSRSkipValidate)
            {
                mes = "";
                return ValidateRes.Ok;
            }
            mes = "";
            #region Сначала корректируем связанные таблицы удалением

            // All pruning works on the first UL record only, and only when UL has one.
            if (GVxod.UL.RecordCount() > 0)
            {
                var ul = GVxod.UL[0];
                // ФЛ
                foreach (var r in ul.FLObj.ToList())
                {
                    // Once a row has FL data, other rows with the same Num and IdVidObj but no FL
                    // are dropped. The filled row itself stays, since its FL is not empty.
                    if (!r.FL.IsEmpty())
                        ul.FLObj.RemoveAll(rr => rr.FL.IsEmpty() && rr.Num.Value == r.Num.Value && rr.IdVidObj.Value == r.IdVidObj.Value);
                    // For kinds 100 to 199, a link whose Num and kind match no Dolgn record gets
                    // Num 0. RULObj and IULObj follow the same rule below.
                    if (r.IdVidObj.Value >= 100 && r.IdVidObj.Value < 200)
                    {
                        if (!ul.Dolgn.Any(r2 => r2.Num.Value == r.Num.Value && r2.IdVidObj.Value == r.IdVidObj.Value))
                        {
                            r.Num.Value = 0;
                        }
                    }
                }


                // Должность лица
                foreach (var r in ul.RULObj)
                    if (r.IdVidObj.Value >= 100 && r.IdVidObj.Value < 200)
                    {
                        if (!ul.Dolgn.Any(r2 => r2.Num.Value == r.Num.Value && r2.IdVidObj.Value == r.IdVidObj.Value))
                        {
                            r.Num.Value = 0;
                        }
                    }
                // Должность лица
                foreach (var r in ul.IULObj)
                    if (r.IdVidObj.Value >= 100 && r.IdVidObj.Value < 200)
                    {
                        if (!ul.Dolgn.Any(r2 => r2.Num.Value == r.Num.Value && r2.IdVidObj.Value == r.IdVidObj.Value))
                        {
                            r.Num.Value = 0;
                        }
                    }

                // A share row keeps its Num only when a Uchr or UchrRF record has the same Num and
                // kind.
                foreach (var d in ul.UchrDolya)
                {
                    if (!ul.Uchr.Any(r => r.Num.Value == d.Num.Value && r.IdVidObj.Value == d.IdVidObj.Value))
                    {
                        if (!ul.UchrRF.Any(r => r.Num.Value == d.Num.Value && r.IdVidObj.Value == d.IdVidObj.Value))
                            d.Num.Value = 0;
                    }
                }
                // Called after the renumbering above and before the loop below reads each record's
                // Used flag.
                ul.MarckLinckedTables(false);

                #endregion

                #region Проверка принадлежности записи

                // Only tables whose first record is a RecordRegObj are scanned. The cast below
                // takes every record in them as one.
                foreach (var tab in ul.Tables.Where(r => r.Value.RecordCount() > 0 && r.Value.GetRecord(0) as RecordRegObj != null))
                {

                    // i advances only when a record stays, because RemoveAt shifts the next record
                    // into slot i. With records a, b, c and b removed at i = 1, c is checked next
                    // at i = 1.
                    for (int i = 0; i < tab.Value.RecordCount(); )
                    {
                        RecordRegObj rr = (RecordRegObj)tab.Value.GetRecord(i);
                        // A record whose kind fails validation is reported and removed.
                        if (rr.IdVidObj.Validate(new List<ValidateError>(), "", false) == ValidateRes.Error)
                        {
                            mes += "Некорректный вид обьекта " + rr.IdVidObj.AsString + " в  " + rr.ObjName + " - " + rr.Description.Annotation;
                            tab.Value.RemoveAt(i);
                        }
                        else if (Untouched(rr))
                        {
                            // a record a block of the form added and nothing was entered into goes without a word
                            tab.Value.RemoveAt(i);
                        }
                        else if ((rr.Num.IsEmpty() || (!rr.Used && (tab.Key == ul.RULObj.ObjName() || tab.Key == ul.IULObj.ObjName()
                            || tab.Key == ul.FLObj.ObjName() || tab.Key == ul.AdrObj.ObjName() || tab.Key == ul.ContactObj.ObjName())))
                            // the entity's own contacts and addresses of kinds 703, 450, 580 are linked to no record (as the v16 forms' rule has it)
                            && rr.IdVidObj.Value != 703 && rr.IdVidObj.Value != 450 && rr.IdVidObj.Value != 580)
                        {
                            // A record is dropped as unlinked when its Num is empty, or when it is
                            // not Used in the RULObj, IULObj, FLObj, AdrObj or ContactObj table,
                            // unless its kind is one of the three exempted above.
                            mes += "Не привязанные данные в  " + rr.ObjName + " -" + rr.IdVidObj + "- " + rr.Description.Annotation;
                            tab.Value.RemoveAt(i);
                        }
                        else i++;
                    }
                }
                #endregion

                #region Проверка дублей не должно быть

                // Records with Num 0 are not checked. Each record in a duplicated Num and kind
                // pair adds the message again, so two equal records add it twice.
                foreach (var f in ul.Fil.Where(r => r.Num.Value > 0))
                {
                    if (ul.Fil.Count(r => r.Num.Value == f.Num.Value && r.IdVidObj.Value == f.IdVidObj.Value) > 1)
                    {
                        mes += "Некорректно заполнен лист филиалов - дубли при изменении/исключении , невозможно внесение в реестр";
                    }
                }
                foreach (var f in ul.Uchr.Where(r => r.Num.Value > 0))
                {
                    if (ul.Uchr.Count(r => r.Num.Value == f.Num.Value && r.IdVidObj.Value == f.IdVidObj.Value) > 1)
                    {
                        mes += "Некорректно заполнен лист участников - дубли при изменении/исключении, невозможно внесение в реестр";
                    }
                }
                foreach (var f in ul.Dolgn.Where(r => r.Num.Value > 0))
                {
                    if (ul.Dolgn.Count(r => r.Num.Value == f.Num.Value && r.IdVidObj.Value == f.IdVidObj.Value) > 1)
                    {
                        mes += "Некорректно заполнен лист должностных лиц - дубли при изменении/исключении, невозможно внесение в реестр";
                    }
                }
            }
            #endregion
            // Pruning messages end validation here with Error. Records removed above stay removed.
            if (mes != "")
            {
                mes = "Найдены ошибки при заполнении формы проверьте введённые данные :" + mes;
                return ValidateRes.Error;
            }
            // An empty main list fails the form even if other tabs hold data.
            if (vxEditMainList.IsEmpty())
            {
                mes = "Форма не заполнена";
                return ValidateRes.Error;
            }
            mes = "";

            // res keeps the highest value in ValidateRes order, starting from Ok. The messages of
            // all children are joined with line breaks, even when the result stays Ok.
            var res = ValidateRes.Ok;
            foreach (UltraTab tab in tabControl.Tabs)
            {
                // Uses the same tab filter as SetChildGVxod and IsEmpty.
                if (tab.Enabled && tab.Visible || (VxEditDesign.InDesign || this.DesignMode))
                {

                    for (int j = 0; j < tab.TabPage.Controls.Count; j++)
                    {
                        if (tab.TabPage.Controls[j] is VxEditBaseControl)
                        {
                            var pp = (VxEditBaseControl)tab.TabPage.Controls[j];
                            string Mes;
                            var res2 = pp.Validate(out Mes);

                            if (res < res2)
                                res = res2;
                            if (Mes != "")
                            {
                                mes += Mes + Environment.NewLine;
                            }
                        }
                    }
                }
            }
            return res;
        }
        // При смене вкладок отображение 
        protected void tabControl_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            //Изменение размера ведёт к отображению элементов
            UltraTab tab = this.tabControl.SelectedTab;

            // Each selection adds one pixel to the width of every VxEditBaseControl on the page.
            // Nothing changes while no record is loaded.
            if (tab != null && GVxod != null)
            {
                for (int j = 0; j < tab.TabPage.Controls.Count; j++)
                {
                    if (tab.TabPage.Controls[j] is VxEditBaseControl)
                    {
                        var pp = (VxEditBaseControl)tab.TabPage.Controls[j];
                        pp.Width = pp.Width + 1;
                    }
                }
            }
        }



        private void формаToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Tag holds the tab index stored by contextMenu1_Opening. The designer item has no
            // Tag, but Opening removes it before the menu shows.
            tabControl.SelectedTab = tabControl.Tabs[(int)((ToolStripMenuItem)sender).Tag];
        }

        private void contextMenu1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The menu is rebuilt on every opening, and the designer item is cleared with the
            // rest.
            contextMenu1.Items.Clear();
            foreach (var tab in tabControl.Tabs)
            {
                for (int i = 0; i < tab.TabPage.Controls.Count; i++)
                {
                    // Adds one item per VxEditList, so a page with two lists gets two items that
                    // both select it.
                    if (tab.TabPage.Controls[i] is VxEditList)
                    {
                        VxEditList tt = tab.TabPage.Controls[i] as VxEditList;
                        string s = tt.CSRCaption.Replace(Environment.NewLine, "  ").Trim();
                        // For example, a 130-character caption, after line breaks become double
                        // spaces and trimming, keeps its first 100 characters plus "...", 103 in
                        // all.
                        if (s.Length > 100)
                            s = s.Substring(0, 100) + "...";
                        // The item text is the tab caption, a space, then the list caption.
                        ToolStripItem item = contextMenu1.Items.Add(tab.Text + ' ' + s);
                        item.Tag = tab.Index;
                        item.Click += формаToolStripMenuItem_Click;
                    }
                }
            }
        }
    }
}
