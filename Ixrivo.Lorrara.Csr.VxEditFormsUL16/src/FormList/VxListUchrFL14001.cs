/*
 * Drives the founder sheet built by the designer. It shows the registry-selection button only when
 * the incoming document's PrzPPDGR flag is off. The button builds a popup menu of the main legal
 * entity's individual founders (IdVidObj 3), optionally filtered by the INN typed in the sheet.
 * Picking an item renumbers the edited founder record, copies the person's name and INN into its
 * FLBef part, then refreshes the child controls. The click and toggle handlers read GVxod without
 * checking it, so it must be set before they run.
 */
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.VxEditControls16;
using System;
using System.Collections.Generic;
using System.Linq;
namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList
{
    public partial class VxListUchrFL14001 : VxEditListTable
    {
        public VxListUchrFL14001()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            return;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            return;
        }

        public override bool UpdateControl()
        {
            // With no incoming document the method returns false and leaves the button as it is;
            // otherwise it sets visibility and defers to the base refresh.
            if (GVxod == null)
            {
                return false;
            }
            button1.Visible = !GVxod.PrzPPDGR;
            return base.UpdateControl();
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            // Clearing first drops the items and their handlers from any earlier click before the
            // list is rebuilt.
            Menu1.Items.Clear();
            GetMainUL();
            // This is the default text for an empty list; it is replaced when no main legal entity
            // is found.
            string none_deistv_na_dateVhoda = "Нет действующих на дату входящего сведений";
            var flList = new List<RecordUchr>();

            if (GVxod.MainUl == null)
            {
                none_deistv_na_dateVhoda = "Не найдено ЮЛ в базе";
            }
            else
            {
                // An empty INN field lists every individual founder with at least one FLObj entry;
                // otherwise only those whose first FLObj INN matches the text exactly. Both lists
                // sort by surname, then name, then patronymic.
                if (string.IsNullOrEmpty(vxEditINN2_1.Text))
                    flList.AddRange(GVxod.MainUl.Uchr
                        .Where(r => r.IdVidObj.Value == 3 && r.FLObj.Any())
                        .OrderBy(r => r.FLObj[0].FL.FamFL.Value).ThenBy(r => r.FLObj[0].FL.NameFL.Value)
                        .ThenBy(r => r.FLObj[0].FL.OtchFL.Value));
                else
                    flList.AddRange(GVxod.MainUl.Uchr
                        .Where(r => r.IdVidObj.Value == 3 && r.FLObj.Any() && r.FLObj[0].FL.INN.Value == vxEditINN2_1.Text)
                        .OrderBy(r => r.FLObj[0].FL.FamFL.Value).ThenBy(r => r.FLObj[0].FL.NameFL.Value)
                        .ThenBy(r => r.FLObj[0].FL.OtchFL.Value));

                foreach (var fl in flList)
                {
                    var caption = string.Empty;
                    if (fl.FLObj.RecordCount() > 0)
                        caption = fl.FLObj[0].ToString();
                    else
                        caption = fl.ToString();
                    var t = Menu1.Items.Add(caption);
                    t.Tag = fl;
                    // An item is disabled when the first UL of the document already holds a
                    // founder with the same Num and IdVidObj; only enabled items get the click
                    // handler.
                    t.Enabled = !GVxod.UL[0].Uchr.Any(r => r.Num.Value == fl.Num.Value
                        && r.IdVidObj.Value == fl.IdVidObj.Value);
                    if (t.Enabled)
                    {
                        t.Click += this.MenuItemSelectFromEgrul_Click;
                    }
                }

                // When IdOtpr is 8, an extra entry carries a new record with Num 0, which the
                // selection handler treats as needing a fresh number.
                if (GVxod.IdOtpr.Value == 8)
                {
                    var r = new RecordUchr(GVxod.UL[0]);
                    r.Num.Value = 0;

                    var t = Menu1.Items.Add("Учредитель не был ранее представлен(Отсутствует в реестре)");
                    t.Tag = r;
                    t.Click += this.MenuItemSelectFromEgrul_Click;
                }
            }

            // The placeholder text is added whenever flList is empty, even if the Num 0 entry was
            // added above.
            if (!flList.Any())
            {
                Menu1.Items.Add(none_deistv_na_dateVhoda);
            }

            // The menu opens just below the button, in vxEditRecord2 coordinates.
            Menu1.Show(vxEditRecord2, button1.Left, button1.Height + button1.Top);
        }

        private void MenuItemSelectFromEgrul_Click(object sender, EventArgs e)
        {
            var item = sender as System.Windows.Forms.ToolStripItem;

            if (item == null) return;

            var fl = item.Tag as RecordUchr;

            if (fl == null) return;

            var founderNum = fl.Num.Value;
            var flObj = fl.FLObj[0];

            // A missing person entry is only let through for the Num 0 entry, because that entry
            // has no name to copy.
            if (flObj == null && founderNum != 0) return;

            var uchrXML = (RecordUchr)vxEditRecord1.CSRRecord;

            if (founderNum == 0)
            {
                // A new number is one above the current maximum, but never below 1000001. For
                // example, a maximum of 5 gives 1000001, and a maximum of 1000004 gives 1000005.
                founderNum = GVxod.UL[0].Uchr.Max(r => r.Num.Value) + 1;

                if (founderNum < 1000000)
                    founderNum = 1000001;
            }
            uchrXML.ChangeNum(founderNum, 0);

            // Only numbers below 1000000 copy the name and INN into FLBef; generated numbers leave
            // FLBef untouched.
            if (founderNum < 1000000)
            {

                uchrXML.FLBef.FamFL.Value = flObj.FL.FamFL.Value;
                uchrXML.FLBef.NameFL.Value = flObj.FL.NameFL.Value;
                uchrXML.FLBef.OtchFL.Value = flObj.FL.OtchFL.Value;
                uchrXML.FLBef.INN.Value = flObj.FL.INN.Value;
            }

            // The updated record is pushed to vxEditRecord2's children before the value change is
            // raised.
            vxEditRecord2.Control.SetChildGVxod();
            OnValueChanged(null);

            return;
        }

        private void vxEditRecord2_ColapsedChange(object sender, EventArgs e)
        {
            // The button stays hidden while this section is collapsed or PrzPPDGR is set.
            button1.Visible = !GVxod.PrzPPDGR && !vxEditRecord2.Colapsed;
        }

        private void vxEditCase1_ValueChanged(object sender, EventArgs e)
        {
            button1.Visible = !GVxod.PrzPPDGR && !vxEditRecord2.Colapsed;
        }
    }
}
