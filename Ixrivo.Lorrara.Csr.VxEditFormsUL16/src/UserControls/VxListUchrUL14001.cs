/*
 * Edits one participant record using the layout built in the designer. A button, shown only when
 * GVxod.PrzPPDGR is false, first calls GetMainUL and then fills a context menu from
 * GVxod.MainUl.Uchr with records that have the current record's IdVidObj. Choosing a menu item
 * gives the current record that item's Num, or a new one, and copies the identifying fields into
 * RULBef or IULBef.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.VxEditControls16;
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls
{
    public partial class VxListUchrUL14001 : VxEditListTable
    {
        public VxListUchrUL14001()
        {
            InitializeComponent();
        }

        private void vxEditCase2_ValueChanged(object sender, EventArgs e)
        {

        }

        public override bool UpdateControl()
        {
            // With no GVxod, this returns false and skips base.UpdateControl.
            if (GVxod == null)
            {
                return false;
            }
            button2.Visible = !GVxod.PrzPPDGR;
            return base.UpdateControl();
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        private void vxEditSvedULEGRULName1_Resize(object sender, EventArgs e)
        {
            // Keeps the button 20 pixels from the right edge. For example, a width of 600 and a
            // button width of 135 give Left = 445.
            if (button2 != null) button2.Left = vxEditSvedULEGRULName2_1.Width - button2.Width - 20;
        }

        private void VxListUchrUL14001_Panel_PaintClient(object sender, PaintEventArgs e)
        {

        }

        private void button2_Click(object sender, EventArgs e)
        {
            Menu1.Items.Clear();
            GetMainUL();

            string info = "Нет действующих на дату входящего сведений";
            List<RecordUchr> Items = new List<RecordUchr>();
            // When MainUl is null, no items are listed, so only the info text appears in the menu.
            if (GVxod.MainUl == null)
            {
                info = "Не найдено ЮЛ в базе";
            }
            else
            {
                RecordUchr carentrec = (RecordUchr)vxEditRecord1.CSRRecord;
                // Only records with the same IdVidObj as the edited record, and with at least one
                // RUL or IUL object, are offered.
                Items.AddRange(GVxod.MainUl.Uchr.Where(r => r.IdVidObj.Value == carentrec.IdVidObj.Value &&
                    (r.RULObj.Any() || r.IULObj.Any())));
                foreach (RecordUchr fl in Items)
                {
                    string txt = string.Empty;
                    if (fl.RULObj.Any())
                    {
                        txt = fl.RULObj[0].RUL.OGRN.ToString() + " - " + fl.RULObj[0].RUL.NameP.ToString();
                    }
                    else if (fl.IULObj.Any())
                    {
                        txt = fl.IULObj[0].IUL.INN.ToString() + " - " + fl.IULObj[0].IUL.NameP.ToString();
                    }
                    else txt = fl.ToString();
                    ToolStripItem tim1 = Menu1.Items.Add(txt);
                    tim1.Tag = fl;
                    // An item is disabled when UL[0].Uchr already has a record with the same Num
                    // and IdVidObj. Disabled items get no click handler.
                    tim1.Enabled = !GVxod.UL[0].Uchr.Any(r => r.Num.Value == fl.Num.Value && r.IdVidObj.Value == fl.IdVidObj.Value);
                    if (tim1.Enabled)
                    {
                        tim1.Click += MenuItemSelectFromEgrul_Click;
                    }
                }

                // For IdOtpr 8, an extra item with Num 0 is added. It is not put into Items, so
                // the info line still shows when Items is empty.
                if (GVxod.IdOtpr.Value == 8)
                {
                    RecordUchr fl = new RecordUchr(GVxod.UL[0]);
                    fl.Num.Value = 0;
                    ToolStripItem tim1 = Menu1.Items.Add("Учредитель не был ранее представлен(Отсутствует в реестре)");
                    tim1.Tag = fl;
                    tim1.Click += MenuItemSelectFromEgrul_Click;
                }
            }

            if (!Items.Any())
            {
                Menu1.Items.Add(info);
            }
            Menu1.Show(vxEditRecord2, button2.Left, button2.Height + button2.Top);
        }

        private void MenuItemSelectFromEgrul_Click(object sender, EventArgs e)
        {
            // Menu entries that only show the info text have no Tag, so clicking them does
            // nothing.
            RecordUchr fl = ((ToolStripItem)sender).Tag as RecordUchr;
            if (fl == null)
                return;

            RecordUchr thisrecord = (RecordUchr)vxEditRecord1.CSRRecord;

            int NUM = fl.Num.Value;
            // Num 0 means a new number. Take the largest Num in UL[0].Uchr plus one, and raise it
            // to 1000001 if it is lower. For example, a maximum of 5 gives 1000001, and a maximum
            // of 1000003 gives 1000004.
            if (NUM == 0)
            {
                NUM = GVxod.UL[0].Uchr.Max(r => r.Num.Value) + 1;
                if (NUM < 1000000) NUM = 1000001;
            }

            // The record is renumbered before any fields are copied into it.
            thisrecord.ChangeNum(NUM, 0);

            //copy uchr data from egrul
            if (fl.RULObj.Any())
            {
                RecordRULObj ruo1 = fl.RULObj[0];

                if (ruo1 == null)
                    return;

                // Only OGRN and INN are copied for a Russian entity. NameP and INN are copied for
                // a foreign one, and both blocks run if both lists are filled.
                thisrecord.RULBef.OGRN.Value = ruo1.RUL.OGRN.Value;
                thisrecord.RULBef.INN.Value = ruo1.RUL.INN.Value;
            }

            if (fl.IULObj.Any())
            {
                RecordIULObj iuo1 = fl.IULObj[0];

                if (iuo1 == null)
                    return;

                thisrecord.IULBef.NameP.Value = iuo1.IUL.NameP.Value;
                thisrecord.IULBef.INN.Value = iuo1.IUL.INN.Value;
            }

            // After copying, calls SetChildGVxod on the record's control and then signals a value
            // change.
            vxEditRecord2.Control.SetChildGVxod();
            OnValueChanged(null);
        }
    }
}
