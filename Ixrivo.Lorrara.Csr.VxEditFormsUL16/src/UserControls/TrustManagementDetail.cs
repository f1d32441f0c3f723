/*
 * Edits one trust-management record and lets the user fill it from an existing registry entry.
 * UpdateControl shows the pick button only in certain states. A click finds the participant
 * matching the record's NumUchr in GVxod.MainUl and lists that participant's entries of the same
 * IdVidObj in Menu1. Picking an enabled item passes its Num to the record through ChangeNum.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.CommunicationContract;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.VxEditControls16;
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.SharedTypes;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls
{
    public partial class TrustManagementDetail : VxEditRecord
    {
        /// <summary>
        /// Marked ValidatorProperty; get and set pass straight through to _ListName with no checks.
        /// </summary>
        [ValidatorProperty]
        public string ListName
        {
            get { return _ListName; }
            set { _ListName = value; }
        }

        private string _ListName = "Г";

        public TrustManagementDetail()
        {
            InitializeComponent();

        }
        public override bool UpdateControl()
        {
            // CheckedIndex > 0 excludes both "nothing checked" (-1) and the first list item, so
            // the button appears only for the second or third option, and only when GVxod exists
            // and PrzPPDGR is false.
            bSelectZalog.Visible = GVxod != null && !GVxod.PrzPPDGR && vxEditCase2.CheckedIndex > 0;



            return base.UpdateControl();
        }

        private void bSelectZalog_Click(object sender, EventArgs e)
        {
            // Each failed lookup below replaces this text; it is shown only if no entries were
            // collected.
            var warnting = "Нет действующих на дату входящего сведений";
            Menu1.Items.Clear();
            GetMainUL();
            List<RecordUchrUpr> items = new List<RecordUchrUpr>();
            RecordUchrUpr curzalog = (RecordUchrUpr)(this.Record);

            if (GVxod.MainUl == null)
            {
                warnting = "Не найдено ЮЛ в базе";
            }
            else { 
            // A NumUchr of zero or less means no participant has been picked, so nothing is
            // listed.
            if (curzalog.NumUchr.Value <= 0)
            {
                warnting = "Выберите сначала участника из реестра";
            }
            else
            {
                // Matches participants with IdVidObj 3 and Num equal to NumUchr; if several match,
                // the last one wins, and none gives null.
                RecordUchr curulUchrFounder =
                    GVxod.MainUl.Uchr.Where(r => r.IdVidObj.Value == 3 && curzalog.NumUchr.Value == r.Num.Value).LastOrDefault();
                if (curulUchrFounder == null)
                {
                    warnting = "Сведения по выбранному участнику не найдены в актуальном состоянии ЮЛ";

                }
                else {
                    items.AddRange(curulUchrFounder.UchrUpr.Where(r => r.IdVidObj.Value == curzalog.IdVidObj.Value).OrderBy(r => r.Num.Value));

                    foreach (var fl in items)
                    {
                        string caption = "";
                        // Caption is the registration number, if a GosReg record exists for the
                        // entry's IdZap, then the start date if set. With neither, the item text
                        // is empty.
                        RecordGosReg gosreg = GVxod.MainUl.GosReg.GetByZap(fl.IdZap.Value).FirstOrDefault();
                        if (gosreg != null)
                            caption += gosreg.RegNum.Value + " ";
                        if (!fl.DtStartUpr.IsEmpty())
                            caption += " дата открытия насл " + fl.DtStartUpr.Value + "  ";
                        var menuItem = Menu1.Items.Add(caption.ToLower());
                        menuItem.Tag = fl;
                        // The entry that matches the current record's Num is shown bold and
                        // underlined.
                        if (curzalog.Num.Value == fl.Num.Value)
                        {
                            menuItem.Font = new System.Drawing.Font(menuItem.Font, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
                        }
                        // A registry entry whose Num, IdVidObj and NumUchr match a record in
                        // UL[0].UchrUpr is listed but disabled and gets no click handler,
                        // so it cannot be picked.
                        menuItem.Enabled = !this.GVxod.UL[0].UchrUpr.Any(r => r.Num.Value == fl.Num.Value && r.IdVidObj.Value == fl.IdVidObj.Value && r.NumUchr.Value == fl.NumUchr.Value);
                        if (menuItem.Enabled)
                        {
                            menuItem.Click += new EventHandler(MenuItemSelectFromEgrul_Click);
                        }
                    }
                }
            }
            }
            if (!items.Any())
            {
                Menu1.Items.Add(warnting);
            }
            // Opens the menu just below the button's left edge, in its parent's coordinates.
            Menu1.Show(bSelectZalog.Parent, bSelectZalog.Left, bSelectZalog.Height + bSelectZalog.Top);
        }

        void MenuItemSelectFromEgrul_Click(object sender, EventArgs e)
        {
            var fl = (sender as ToolStripItem).Tag as RecordUchrUpr;
            // Warning items have no Tag and no handler. For a picked entry, only its Num is handed
            // to ChangeNum on the edited record.
            if (fl == null) return;
            ((RecordUchrUpr)Record).ChangeNum(fl.Num.Value, 0);

            // The bold font marks that a pick was made; nothing in this class resets it.
            bSelectZalog.Font = new System.Drawing.Font(bSelectZalog.Font, System.Drawing.FontStyle.Bold);


        }
    }
}
