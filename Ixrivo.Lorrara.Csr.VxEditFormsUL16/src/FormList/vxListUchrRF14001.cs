/*
 * Edits the participant records named "UchrRF" whose IdVidObj is 4, 5 or 6, and lets the user fill
 * the current record from the registry. The button opens a context menu of the main legal entity's
 * UchrRF records with IdVidObj below 7. When IdOtpr is 8, the menu also offers a blank entry.
 * Picking an item copies its number, name, region and identifiers into the record bound to
 * vxEditRecord1, then refreshes the child controls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.VxEditControls16;
using Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList
{
    public partial class vxListUchrRF14001 : VxEditListTable
    {
        public vxListUchrRF14001()
        {
            InitializeComponent();
        }

        #region Overrideds
        public override Boolean UpdateControl()
        {
            if (GVxod == null)
            {
                return false;
            }

            // The registry button is hidden whenever PrzPPDGR is true.
            button1.Visible = !GVxod.PrzPPDGR;

            return base.UpdateControl();
        }

        #endregion

        private void button1_Click(object sender, EventArgs e)
        {
            Menu1.Items.Clear();
            string choice = "Нет действующих на дату входящего сведений";
            // Called before GVxod.MainUl is read, because the menu is built from that value.
            GetMainUL();
            List<RecordUchrRF> lst = new List<RecordUchrRF>();
            if (GVxod.MainUl == null)
            {
                choice = ("Не найдено ЮЛ в базе");
            }
            else
            {
                lst.AddRange(GVxod.MainUl.UchrRF.Where(r => r.IdVidObj.Value < 7));
                foreach (var item in lst)
                {
                    var el = Menu1.Items.Add(item.ToString());
                    el.Tag = item;
                    el.Click += new System.EventHandler(MenuItemSelectFromEgrul_Click);
                }

                if (GVxod.IdOtpr.Value == 8)
                {
                    // Num 0 marks this entry as one that needs a newly allocated number in
                    // MenuItemSelectFromEgrul_Click.
                    var defaultUchr = new RecordUchrRF(GVxod.UL[0]);
                    defaultUchr.Num.Value = 0;

                    var el = Menu1.Items.Add("Учредитель не был ранее представлен(Отсутствует в реестре)");
                    el.Tag = defaultUchr;
                    el.Click += new System.EventHandler(MenuItemSelectFromEgrul_Click);
                }
            }

            // The message item gets no Tag or handler, so it does nothing when clicked. With
            // IdOtpr 8 and an empty list, it appears beside the blank entry.
            if (!lst.Any())
            {
                Menu1.Items.Add(choice);
            }

            Menu1.Show(vxEditRecord2, button1.Left, button1.Height + button1.Top);
        }

        private void MenuItemSelectFromEgrul_Click(object sender, EventArgs e)
        {
            var uchr = (sender as System.Windows.Forms.ToolStripItem)?.Tag as RecordUchrRF;
            if (uchr == null)
            {
                return;
            }

            var newInfo = (RecordUchrRF)vxEditRecord1.CSRRecord;

            var numToNew = uchr.Num.Value;
            if (numToNew == 0)
            {
                // New numbers start above one million. For example, a maximum Num of 5 gives 6,
                // which is raised to 1000001, while a maximum of 1000003 gives 1000004.
                numToNew = GVxod.UL[0].UchrRF.Max(r => r.Num.Value) + 1;
                if (numToNew < 1000000)
                {
                    numToNew = 1000001;
                }
            }

            newInfo.ChangeNum(numToNew);

            // Only values above 5 copy the earlier name; in this form's list that is 6, a
            // municipality.
            if (newInfo.IdVidObj.Value > 5)
            {
                newInfo.SobstvNameBef.Value = uchr.SobstvName.Value;
            }

            newInfo.SobstvRegion.Value = uchr.SobstvRegion.Value;

            if (uchr.Uchr.Any() && uchr.Uchr[0].RULObj.Any() && newInfo.Uchr.Any())
            {
                newInfo.Uchr[0].RULBef.OGRN.Value = uchr.Uchr[0].RULObj[0].RUL.OGRN.Value;
                newInfo.Uchr[0].RULBef.INN.Value = uchr.Uchr[0].RULObj[0].RUL.INN.Value;

                // The name is copied only when the copied OGRN is empty.
                if (newInfo.Uchr[0].RULBef.OGRN.IsEmpty())
                {
                    newInfo.Uchr[0].RULBef.NameP.Value = uchr.Uchr[0].RULObj[0].RUL.NameP.Value;
                }
            }

            vxEditRecord2.Control.SetChildGVxod();
            OnValueChanged(null);
        }
    }
}
