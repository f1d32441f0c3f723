/*
 * Edits one share-pledge record (RecordUchrZalogDolya) and lets the user pick an existing pledge
 * for it from a popup menu. The layout holds a status choice, the contract block with a notary, a
 * pledgee table and a pledge-management table. UpdateControl decides whether the pick button is
 * shown. A click on the button calls GetMainUL, reads pledges from GVxod.MainUl filtered by the
 * current record's IdVidObj, NumUchr and GRNZalog, and lists them in Menu1 with each pledge stored
 * in its item's Tag. Picking an enabled item reads that Tag and passes the pledge's Num to the
 * current record through ChangeNum.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.VxEditControls16;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using System.Drawing;
using System.Linq;
using System.Collections.Generic;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls
{
    public class VxZalogDop : VxEditRecord
    {
        /// <summary>
        /// Owns Menu1, which is created with this container, and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private VxEditRecord vxEditRecord1;
        private VxEditFLSmallNoInn vxEditFLSmall1;
        private VxEditDate vxEditDate1;
        private VxEditString vxEditString1;
        private VxEditCase vxEditCase2;
        private VxEditRecordTable vxEditRecorderj;
        private VxEditRecordTable vxEditRecordTable2;
        private PledgeeInfoForm vxZalogDerj1;
        private VxZalogDopUpr vxZalogDopUpr1;
        private System.Windows.Forms.Button bSelectZalog;
        /// <summary>
        /// Rebuilt on every click of bSelectZalog; each pledge item keeps its RecordUchrZalogDolya
        /// in Tag.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip Menu1;

        public VxZalogDop()
        {
            InitializeComponent();
        }
        public override bool UpdateControl()
        {
            // The button is hidden when there is no GVxod or when GVxod.PrzPPDGR is set.
            bSelectZalog.Visible = GVxod != null && !GVxod.PrzPPDGR;
            return base.UpdateControl();
        }
        /// <summary>
        /// GVxod is dereferenced without a null check here; the button is only visible when
        /// UpdateControl saw GVxod non-null with PrzPPDGR false.
        /// </summary>
        private void bSelectZalog_Click(object sender, EventArgs e)
        {
            // This default text is shown only when no pledge was listed; each failing branch below
            // overwrites it with a more specific reason.
            var message = "Нет действующих на дату входящего сведений";
            // Items from an earlier click are removed first, so the menu lists only the current
            // result.
            Menu1.Items.Clear();
            GetMainUL();
            var l = new List<RecordUchrZalogDolya>();


            // Record must be a RecordUchrZalogDolya, otherwise this cast throws
            // InvalidCastException.
            var curzalog = (RecordUchrZalogDolya)Record;
            if (GVxod.MainUl == null)
            {
                message = "Не найдено ЮЛ в базе";
            }
            else if (curzalog.NumUchr.Value <= 0 && curzalog.IdVidObj.Value != 401)
            {
                // For example, NumUchr 0 with IdVidObj 3 stops here, while IdVidObj 401 skips this
                // check because its pledges are read without NumUchr.
                message = "Выберите сначала участника из реестра";
            }
            else
            {
                // When GRNZalog is empty, idzap is not used, because every filter first checks
                // curzalog.GRNZalog.IsEmpty().
                long idzap = 0;
                if (  !curzalog.GRNZalog.IsEmpty())
                {
                    // The first state-registry entry whose RegNum equals GRNZalog supplies IdZap,
                    // and pledges are matched to it through their own IdZap.
                    var rec = GVxod.MainUl.GosReg.FirstOrDefault(r=>r.RegNum.Value == curzalog.GRNZalog.Value);
                    if (rec != null)
                    {
                        idzap = rec.IdZap.Value;
                    }
                    else
                    {
                        // idzap stays 0 here, so the filters below keep only pledges whose IdZap
                        // is 0, and usually the list ends up empty and this message is shown.
                        message = "Запись " + curzalog.GRNZalog.Value + "Не найдена в ЮЛ";
                    }
                }


                // Example: IdVidObj 2 and NumUchr 5 select the Uchr entry with IdVidObj 2 and Num
                // 5, then its pledges with IdVidObj 2; IdVidObj 401 reads MainUl.UchrZalogDolya
                // directly.
                if (curzalog.IdVidObj.Value != 401)
                {
                    // IdVidObj values below 4 are looked up in Uchr, all others in UchrRF; both
                    // lookups use the same filter.
                    if (curzalog.IdVidObj.Value < 4 )//IdvidObj
                    {
                        // LastOrDefault picks the last participant that matches when several share
                        // the kind and number.
                        var uchr = GVxod.MainUl.Uchr.Where(r => r.IdVidObj.Value == curzalog.IdVidObj.Value
                            && curzalog.NumUchr.Value == r.Num.Value).LastOrDefault();
                        if (uchr == null)
                        {
                            message = "Сведения по выбранному участнику не найдены в актуальном состоянии ЮЛ";
                        }
                        else
                        {
                            // Sorting by Num makes the menu follow pledge numbers.
                            l.AddRange(uchr.UchrZalogDolya.Where(r => r.IdVidObj.Value == curzalog.IdVidObj.Value 
                            && (curzalog.GRNZalog.IsEmpty() || r.IdZap.Value == idzap) ).OrderBy(r => r.Num.Value));
                        }
                    }
                    else
                    {
                        var uchr = GVxod.MainUl.UchrRF.Where(r => r.IdVidObj.Value == curzalog.IdVidObj.Value
                            && curzalog.NumUchr.Value == r.Num.Value).LastOrDefault();
                        if (uchr == null)
                        {
                            message = "Сведения по выбранному участнику не найдены в актуальном состоянии ЮЛ";
                        }
                        else
                        {
                            l.AddRange(uchr.UchrZalogDolya.Where(r => r.IdVidObj.Value == curzalog.IdVidObj.Value
                                && (curzalog.GRNZalog.IsEmpty() || r.IdZap.Value == idzap)).OrderBy(r => r.Num.Value));
                        }
                    }
                }
                else
                {
                    l.AddRange(GVxod.MainUl.UchrZalogDolya.Where(r => r.IdVidObj.Value == 401
                        && ( curzalog.GRNZalog.IsEmpty() || r.IdZap.Value == idzap)).OrderBy(r => r.Num.Value));
                }



                // Each caption is the registry number, contract number, term, then the first entry
                // of FLObj, RULObj, IULObj and ZalogoDerjatel on new lines; only index 0 of each
                // is shown.
                foreach (var fl in l)
                {
                    var caption = "";
                    // With no registry entry for the pledge's IdZap, the caption simply starts
                    // with the contract part.
                    var reg = GVxod.MainUl.GosReg.GetByZap(fl.IdZap.Value).FirstOrDefault();
                    if (reg != null)
                        caption += reg.RegNum.Value + " ";
                    if (!fl.NomDogovor.IsEmpty()) caption += "дог №" + fl.NomDogovor + "  ";
                    if (!fl.Srok.IsEmpty()) 
                        caption += fl.Srok.Value + "  ";
                    if (fl.FLObj.Any())
                        caption += "   " + System.Environment.NewLine + fl.FLObj[0].FL;
                    if (fl.RULObj.Any())
                        caption += "   " + System.Environment.NewLine+ fl.RULObj[0].RUL;
                    if (fl.IULObj.Any())
                        caption += "   " + System.Environment.NewLine + fl.IULObj[0].IUL;
                    if (fl.ZalogoDerjatel.Any())
                        caption += "   " + System.Environment.NewLine + fl.ZalogoDerjatel[0];

                    // Items are lower-cased, so item text does not match the register casing.
                    var item = Menu1.Items.Add(caption.ToLower());
                    item.Tag = fl;
                    // The pledge whose Num equals the current record's Num is shown bold and
                    // underlined.
                    if (curzalog.Num.Value == fl.Num.Value)
                    {
                        // The new Font is built from the item's current font, so only the style
                        // changes.
                        item.Font = new Font(item.Font, FontStyle.Bold | FontStyle.Underline);
                    }
                    // A pledge already present in GVxod.UL[0] with the same Num, IdVidObj and
                    // NumUchr is shown but disabled, so the same registry pledge cannot be picked
                    // twice.
                    item.Enabled = !GVxod.UL[0].UchrZalogDolya.Any(r => r.Num.Value == fl.Num.Value 
                       && r.IdVidObj.Value == fl.IdVidObj.Value && r.NumUchr.Value == fl.NumUchr.Value );
                    if (item.Enabled)
                    {
                        // Only enabled items get the click handler, so a disabled item does
                        // nothing even if clicked.
                        item.Click += new EventHandler(MenuItemSelectFromEgrul_Click);
                    }

                    

                }


            }
            // Whatever message the last branch set is shown only when nothing was listed; for
            // example, a null MainUl gives "Не найдено ЮЛ в базе". This line has no Tag and no
            // click handler.
            if (!l.Any())
            {
                Menu1.Items.Add(message);
            }
            // The menu opens directly under the button, in the button parent's coordinates.
            Menu1.Show(bSelectZalog.Parent, bSelectZalog.Left, bSelectZalog.Height +bSelectZalog.Top );
        }
        /// <summary>
        /// Only the chosen pledge's Num is passed on, through ChangeNum on the current record.
        /// </summary>
        private void MenuItemSelectFromEgrul_Click(object sender, EventArgs e)
        {
            // A menu item whose Tag is not a pledge, such as the message line, is ignored.
            var selzalog = ((ToolStripItem)sender).Tag as RecordUchrZalogDolya ;
            if (selzalog == null) return;

            ((RecordUchrZalogDolya)Record).ChangeNum(selzalog.Num.Value, 0);
            // A bold button shows that a registry pledge has been picked.
            bSelectZalog.Font = new System.Drawing.Font(bSelectZalog.Font, System.Drawing.FontStyle.Bold);
        }

        /// <summary>
        /// Disposing components also disposes Menu1, which was created inside that container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The four blocks are docked Top, and the SetChildIndex calls at the end set their
        /// stacking order. The control binds to "Uchr.UchrZalogDolya" with filter fields Num and
        /// IdVidObj. The children bind DtDogovor, NomDogovor (upper case, at most 50 characters),
        /// IdStatus, Notary, ZalogoDerjatel and ZalogUpr. In the status list, the text starting "2"
        /// stores 3 and the text starting "3" stores 2.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            this.vxEditRecord1 = new VxEditRecord();
            this.bSelectZalog = new System.Windows.Forms.Button();
            this.vxEditFLSmall1 = new VxEditFLSmallNoInn();
            this.vxEditDate1 = new VxEditDate();
            this.vxEditString1 = new VxEditString();
            this.vxEditCase2 = new VxEditCase();
            this.vxEditRecorderj = new VxEditRecordTable();
            this.vxZalogDerj1 = new PledgeeInfoForm();
            this.vxEditRecordTable2 = new VxEditRecordTable();
            this.vxZalogDopUpr1 = new VxZalogDopUpr();
            this.Menu1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.vxEditRecord1.SuspendLayout();
            this.vxEditRecorderj.SuspendLayout();
            this.vxEditRecordTable2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lCaption
            // 
            this.lCaption.Location = new System.Drawing.Point(32, 4);
            this.lCaption.Size = new System.Drawing.Size(479, 16);
            this.lCaption.Text = "Сведения о залоге доли или части доли участника общества с ограниченной ответственностью";
            // 
            // vxEditRecord1
            // 
            this.vxEditRecord1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord1.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
            this.vxEditRecord1.BoldChild = false;
            this.vxEditRecord1.CanBeEmpty = false;
            this.vxEditRecord1.Colapsable = false;
            this.vxEditRecord1.Colapsed = false;
            this.vxEditRecord1.Controls.Add(this.bSelectZalog);
            this.vxEditRecord1.Controls.Add(this.vxEditFLSmall1);
            this.vxEditRecord1.Controls.Add(this.vxEditDate1);
            this.vxEditRecord1.Controls.Add(this.vxEditString1);
            this.vxEditRecord1.CSRAutoIncrementField = null;
            this.vxEditRecord1.CSRCaption = "Сведения о договоре залога";
            this.vxEditRecord1.CSRCaptionInvisible = false;
            this.vxEditRecord1.CSRCaptionPoint = "1.1";
            this.vxEditRecord1.CSRCaptionPointSkip = true;
            this.vxEditRecord1.CSRCaptionPointStart = 0;
            this.vxEditRecord1.CSRReadOnly = false;
            this.vxEditRecord1.CSRRecordFilterByParent = false;
            this.vxEditRecord1.CSRRecordFilterByParent2 = false;
            this.vxEditRecord1.CSRRecordFilterField = "";
            this.vxEditRecord1.CSRRecordFilterField2 = "";
            this.vxEditRecord1.CSRRecordFilterValue1 = 0L;
            this.vxEditRecord1.CSRRecordFilterValue2 = "";
            this.vxEditRecord1.CSRRecordName = "";
            this.vxEditRecord1.CSRRecordType = "";
            this.vxEditRecord1.CSRScipGVxod = false;
            this.vxEditRecord1.CSRSkipValidate = false;
            this.vxEditRecord1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditRecord1.Location = new System.Drawing.Point(14, 95);
            this.vxEditRecord1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord1.Name = "vxEditRecord1";
            this.vxEditRecord1.Size = new System.Drawing.Size(1645, 187);
            this.vxEditRecord1.TabIndex = 32;
            // 
            // bSelectZalog
            // 
            this.bSelectZalog.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.bSelectZalog.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            this.bSelectZalog.Location = new System.Drawing.Point(766, 25);
            this.bSelectZalog.Name = "bSelectZalog";
            this.bSelectZalog.Size = new System.Drawing.Size(207, 23);
            this.bSelectZalog.TabIndex = 32;
            this.bSelectZalog.Text = "Выбрать залог из реестра ";
            this.bSelectZalog.UseVisualStyleBackColor = true;
            this.bSelectZalog.Visible = false;
            this.bSelectZalog.Click += new System.EventHandler(this.bSelectZalog_Click);
            // 
            // vxEditFLSmall1
            // 
            this.vxEditFLSmall1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditFLSmall1.BackColor = System.Drawing.Color.LightGray;
            this.vxEditFLSmall1.BoldChild = false;
            this.vxEditFLSmall1.CanBeEmpty = false;
            this.vxEditFLSmall1.Colapsable = false;
            this.vxEditFLSmall1.Colapsed = false;
            this.vxEditFLSmall1.CSRAutoIncrementField = null;
            this.vxEditFLSmall1.CSRCaption = "Сведения о нотариусе, удостоверившем договор залога";
            this.vxEditFLSmall1.CSRCaptionInvisible = false;
            this.vxEditFLSmall1.CSRCaptionPoint = "";
            this.vxEditFLSmall1.CSRCaptionPointSkip = false;
            this.vxEditFLSmall1.CSRCaptionPointStart = 0;
            this.vxEditFLSmall1.CSRReadOnly = false;
            this.vxEditFLSmall1.CSRRecordFilterByParent = false;
            this.vxEditFLSmall1.CSRRecordFilterByParent2 = false;
            this.vxEditFLSmall1.CSRRecordFilterField = "";
            this.vxEditFLSmall1.CSRRecordFilterField2 = "";
            this.vxEditFLSmall1.CSRRecordFilterValue1 = 0L;
            this.vxEditFLSmall1.CSRRecordFilterValue2 = "";
            this.vxEditFLSmall1.CSRRecordName = "Notary";
            this.vxEditFLSmall1.CSRRecordType = "";
            this.vxEditFLSmall1.CSRScipGVxod = false;
            this.vxEditFLSmall1.CSRSkipValidate = false;
            this.vxEditFLSmall1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditFLSmall1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditFLSmall1.Location = new System.Drawing.Point(22, 77);
            this.vxEditFLSmall1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditFLSmall1.Name = "vxEditFLSmall1";
            this.vxEditFLSmall1.Size = new System.Drawing.Size(1623, 107);
            this.vxEditFLSmall1.TabIndex = 7;
            // 
            // vxEditDate1
            // 
            this.vxEditDate1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditDate1.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
            this.vxEditDate1.CanBeEmpty = false;
            this.vxEditDate1.CSRCaption = "Дата договора залога";
            this.vxEditDate1.CSRCaptionInvisible = false;
            this.vxEditDate1.CSRCaptionPoint = "";
            this.vxEditDate1.CSRReadOnly = false;
            this.vxEditDate1.CSRRecordFieldName = "DtDogovor";
            this.vxEditDate1.CSRRecordFilterByParent = false;
            this.vxEditDate1.CSRRecordFilterByParent2 = false;
            this.vxEditDate1.CSRRecordFilterField = "";
            this.vxEditDate1.CSRRecordFilterField2 = "";
            this.vxEditDate1.CSRRecordFilterValue1 = 0L;
            this.vxEditDate1.CSRRecordFilterValue2 = "";
            this.vxEditDate1.CSRRecordName = "";
            this.vxEditDate1.CSRRecordType = null;
            this.vxEditDate1.CSRScipGVxod = false;
            this.vxEditDate1.CSRSkipValidate = false;
            this.vxEditDate1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditDate1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditDate1.Location = new System.Drawing.Point(22, 50);
            this.vxEditDate1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditDate1.Name = "vxEditDate1";
            this.vxEditDate1.Size = new System.Drawing.Size(1623, 27);
            this.vxEditDate1.TabIndex = 6;
            // 
            // vxEditString1
            // 
            this.vxEditString1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditString1.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
            this.vxEditString1.CanBeEmpty = false;
            this.vxEditString1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vxEditString1.CSRCaption = "Номер договора залога";
            this.vxEditString1.CSRCaptionInvisible = false;
            this.vxEditString1.CSRCaptionPoint = "";
            this.vxEditString1.CSRReadOnly = false;
            this.vxEditString1.CSRRecordFieldName = "NomDogovor";
            this.vxEditString1.CSRRecordFilterByParent = false;
            this.vxEditString1.CSRRecordFilterByParent2 = false;
            this.vxEditString1.CSRRecordFilterField = "";
            this.vxEditString1.CSRRecordFilterField2 = "";
            this.vxEditString1.CSRRecordFilterValue1 = 0L;
            this.vxEditString1.CSRRecordFilterValue2 = "";
            this.vxEditString1.CSRRecordName = "";
            this.vxEditString1.CSRRecordType = null;
            this.vxEditString1.CSRScipGVxod = false;
            this.vxEditString1.CSRSkipValidate = false;
            this.vxEditString1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditString1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditString1.Location = new System.Drawing.Point(22, 23);
            this.vxEditString1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditString1.MaxLen = 50;
            this.vxEditString1.Name = "vxEditString1";
            this.vxEditString1.Size = new System.Drawing.Size(1623, 27);
            this.vxEditString1.TabIndex = 5;
            // 
            // vxEditCase2
            // 
            this.vxEditCase2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCase2.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
            this.vxEditCase2.CanBeEmpty = false;
            this.vxEditCase2.CheckedIndex = -1;
            this.vxEditCase2.CheckedNumHide = false;
            this.vxEditCase2.CSRCaption = " ";
            this.vxEditCase2.CSRCaptionInvisible = false;
            this.vxEditCase2.CSRCaptionPoint = " ";
            this.vxEditCase2.CSRReadOnly = false;
            this.vxEditCase2.CSRRecordFieldName = "IdStatus";
            this.vxEditCase2.CSRRecordFilterByParent = false;
            this.vxEditCase2.CSRRecordFilterByParent2 = false;
            this.vxEditCase2.CSRRecordFilterField = "";
            this.vxEditCase2.CSRRecordFilterField2 = "";
            this.vxEditCase2.CSRRecordFilterValue1 = 0L;
            this.vxEditCase2.CSRRecordFilterValue2 = "";
            this.vxEditCase2.CSRRecordName = "";
            this.vxEditCase2.CSRRecordType = null;
            this.vxEditCase2.CSRScipGVxod = false;
            this.vxEditCase2.CSRSkipValidate = false;
            this.vxEditCase2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditCase2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            valueListItem1.DataValue = 1m;
            valueListItem1.DisplayText = "1 – возникновение залога";
            valueListItem2.DataValue = 3m;
            valueListItem2.DisplayText = "2 – погашение залога";
            valueListItem3.DataValue = 2m;
            valueListItem3.DisplayText = "3 – изменение сведений о залоге";
            this.vxEditCase2.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.vxEditCase2.Location = new System.Drawing.Point(14, 23);
            this.vxEditCase2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditCase2.MaskDetermination = "";
            this.vxEditCase2.Name = "vxEditCase2";
            this.vxEditCase2.Size = new System.Drawing.Size(1645, 72);
            this.vxEditCase2.TabIndex = 31;
            // 
            // vxEditRecorderj
            // 
            this.vxEditRecorderj.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecorderj.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
            this.vxEditRecorderj.BoldChild = false;
            this.vxEditRecorderj.CanBeEmpty = false;
            this.vxEditRecorderj.Colapsable = false;
            this.vxEditRecorderj.Colapsed = false;
            this.vxEditRecorderj.Controls.Add(this.vxZalogDerj1);
            this.vxEditRecorderj.CSRAutoIncrementField = "Num";
            this.vxEditRecorderj.CSRCaption = "Сведения о залогодержателе";
            this.vxEditRecorderj.CSRCaptionInvisible = false;
            this.vxEditRecorderj.CSRCaptionPoint = "1.2";
            this.vxEditRecorderj.CSRCaptionPointSkip = false;
            this.vxEditRecorderj.CSRCaptionPointStart = 0;
            this.vxEditRecorderj.CSRReadOnly = false;
            this.vxEditRecorderj.CSRRecordFilterByParent = false;
            this.vxEditRecorderj.CSRRecordFilterByParent2 = false;
            this.vxEditRecorderj.CSRRecordFilterField = "";
            this.vxEditRecorderj.CSRRecordFilterField2 = "";
            this.vxEditRecorderj.CSRRecordFilterValue1 = 0L;
            this.vxEditRecorderj.CSRRecordFilterValue2 = null;
            this.vxEditRecorderj.CSRRecordName = "ZalogoDerjatel";
            this.vxEditRecorderj.CSRRecordType = "";
            this.vxEditRecorderj.CSRScipGVxod = false;
            this.vxEditRecorderj.CSRSkipValidate = false;
            this.vxEditRecorderj.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecorderj.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditRecorderj.Location = new System.Drawing.Point(14, 282);
            this.vxEditRecorderj.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecorderj.Name = "vxEditRecorderj";
            this.vxEditRecorderj.Size = new System.Drawing.Size(1645, 1612);
            this.vxEditRecorderj.TabIndex = 33;
            // 
            // vxZalogDerj1
            // 
            this.vxZalogDerj1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxZalogDerj1.BackColor = System.Drawing.Color.LightGray;
            this.vxZalogDerj1.BoldChild = false;
            this.vxZalogDerj1.CanBeEmpty = false;
            this.vxZalogDerj1.Colapsable = false;
            this.vxZalogDerj1.Colapsed = false;
            this.vxZalogDerj1.CSRAutoIncrementField = "Num";
            this.vxZalogDerj1.CSRCaption = "Сведения о залогодержателе";
            this.vxZalogDerj1.CSRCaptionInvisible = true;
            this.vxZalogDerj1.CSRCaptionPoint = "";
            this.vxZalogDerj1.CSRCaptionPointSkip = false;
            this.vxZalogDerj1.CSRCaptionPointStart = 0;
            this.vxZalogDerj1.CSRReadOnly = false;
            this.vxZalogDerj1.CSRRecordFilterByParent = false;
            this.vxZalogDerj1.CSRRecordFilterByParent2 = false;
            this.vxZalogDerj1.CSRRecordFilterField = "";
            this.vxZalogDerj1.CSRRecordFilterField2 = "";
            this.vxZalogDerj1.CSRRecordFilterValue1 = 0L;
            this.vxZalogDerj1.CSRRecordFilterValue2 = "";
            this.vxZalogDerj1.CSRRecordName = "";
            this.vxZalogDerj1.CSRRecordType = "";
            this.vxZalogDerj1.CSRScipGVxod = false;
            this.vxZalogDerj1.CSRSkipValidate = false;
            this.vxZalogDerj1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxZalogDerj1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxZalogDerj1.Location = new System.Drawing.Point(26, 19);
            this.vxZalogDerj1.Margin = new System.Windows.Forms.Padding(4);
            this.vxZalogDerj1.Name = "vxZalogDerj1";
            this.vxZalogDerj1.Size = new System.Drawing.Size(1619, 1590);
            this.vxZalogDerj1.TabIndex = 11;
            // 
            // vxEditRecordTable2
            // 
            this.vxEditRecordTable2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecordTable2.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
            this.vxEditRecordTable2.BoldChild = false;
            this.vxEditRecordTable2.CanBeEmpty = false;
            this.vxEditRecordTable2.Colapsable = false;
            this.vxEditRecordTable2.Colapsed = false;
            this.vxEditRecordTable2.Controls.Add(this.vxZalogDopUpr1);
            this.vxEditRecordTable2.CSRAutoIncrementField = "Num";
            this.vxEditRecordTable2.CSRCaption = "Сведения об управлении залогом";
            this.vxEditRecordTable2.CSRCaptionInvisible = false;
            this.vxEditRecordTable2.CSRCaptionPoint = "1.3";
            this.vxEditRecordTable2.CSRCaptionPointSkip = false;
            this.vxEditRecordTable2.CSRCaptionPointStart = 0;
            this.vxEditRecordTable2.CSRReadOnly = false;
            this.vxEditRecordTable2.CSRRecordFilterByParent = false;
            this.vxEditRecordTable2.CSRRecordFilterByParent2 = false;
            this.vxEditRecordTable2.CSRRecordFilterField = "";
            this.vxEditRecordTable2.CSRRecordFilterField2 = "";
            this.vxEditRecordTable2.CSRRecordFilterValue1 = 0L;
            this.vxEditRecordTable2.CSRRecordFilterValue2 = null;
            this.vxEditRecordTable2.CSRRecordName = "ZalogUpr";
            this.vxEditRecordTable2.CSRRecordType = "";
            this.vxEditRecordTable2.CSRScipGVxod = false;
            this.vxEditRecordTable2.CSRSkipValidate = false;
            this.vxEditRecordTable2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecordTable2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditRecordTable2.Location = new System.Drawing.Point(14, 1894);
            this.vxEditRecordTable2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecordTable2.Name = "vxEditRecordTable2";
            this.vxEditRecordTable2.Size = new System.Drawing.Size(1645, 1237);
            this.vxEditRecordTable2.TabIndex = 34;
            // 
            // vxZalogDopUpr1
            // 
            this.vxZalogDopUpr1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxZalogDopUpr1.BackColor = System.Drawing.Color.LightGray;
            this.vxZalogDopUpr1.BoldChild = false;
            this.vxZalogDopUpr1.CanBeEmpty = false;
            this.vxZalogDopUpr1.Colapsable = false;
            this.vxZalogDopUpr1.Colapsed = false;
            this.vxZalogDopUpr1.CSRAutoIncrementField = null;
            this.vxZalogDopUpr1.CSRCaption = "Сведения о залоге доли или части доли участника общества с ограниченной ответственностью";
            this.vxZalogDopUpr1.CSRCaptionInvisible = true;
            this.vxZalogDopUpr1.CSRCaptionPoint = "";
            this.vxZalogDopUpr1.CSRCaptionPointSkip = false;
            this.vxZalogDopUpr1.CSRCaptionPointStart = 0;
            this.vxZalogDopUpr1.CSRReadOnly = false;
            this.vxZalogDopUpr1.CSRRecordFilterByParent = false;
            this.vxZalogDopUpr1.CSRRecordFilterByParent2 = false;
            this.vxZalogDopUpr1.CSRRecordFilterField = "";
            this.vxZalogDopUpr1.CSRRecordFilterField2 = "";
            this.vxZalogDopUpr1.CSRRecordFilterValue1 = 0L;
            this.vxZalogDopUpr1.CSRRecordFilterValue2 = "";
            this.vxZalogDopUpr1.CSRRecordName = "";
            this.vxZalogDopUpr1.CSRRecordType = "";
            this.vxZalogDopUpr1.CSRScipGVxod = false;
            this.vxZalogDopUpr1.CSRSkipValidate = false;
            this.vxZalogDopUpr1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxZalogDopUpr1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxZalogDopUpr1.Location = new System.Drawing.Point(26, 19);
            this.vxZalogDopUpr1.Margin = new System.Windows.Forms.Padding(4);
            this.vxZalogDopUpr1.Name = "vxZalogDopUpr1";
            this.vxZalogDopUpr1.Size = new System.Drawing.Size(1619, 1215);
            this.vxZalogDopUpr1.TabIndex = 11;
            // 
            // Menu1
            // 
            this.Menu1.Font = new System.Drawing.Font("Arial Narrow", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            this.Menu1.Name = "Menu1";
            this.Menu1.Size = new System.Drawing.Size(61, 4);
            // 
            // VxZalogDop
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.Controls.Add(this.vxEditRecordTable2);
            this.Controls.Add(this.vxEditRecorderj);
            this.Controls.Add(this.vxEditRecord1);
            this.Controls.Add(this.vxEditCase2);
            this.CSRCaption = "Сведения о залоге доли или части доли участника общества с ограниченной ответственностью";
            this.CSRRecordFilterField = "Num";
            this.CSRRecordFilterField2 = "IdVidObj";
            this.CSRRecordFilterValue1 = 1L;
            this.CSRRecordFilterValue2 = "1";
            this.CSRRecordName = "Uchr.UchrZalogDolya";
            this.CSRRecordType = "CSRObjectUL";
            this.Name = "VxZalogDop";
            this.Size = new System.Drawing.Size(1659, 3134);
            this.Controls.SetChildIndex(this.lCaption, 0);
            this.Controls.SetChildIndex(this.checkBox1, 0);
            this.Controls.SetChildIndex(this.lPoint, 0);
            this.Controls.SetChildIndex(this.vxEditCase2, 0);
            this.Controls.SetChildIndex(this.vxEditRecord1, 0);
            this.Controls.SetChildIndex(this.vxEditRecorderj, 0);
            this.Controls.SetChildIndex(this.vxEditRecordTable2, 0);
            this.vxEditRecord1.ResumeLayout(false);
            this.vxEditRecord1.PerformLayout();
            this.vxEditRecorderj.ResumeLayout(false);
            this.vxEditRecorderj.PerformLayout();
            this.vxEditRecordTable2.ResumeLayout(false);
            this.vxEditRecordTable2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
