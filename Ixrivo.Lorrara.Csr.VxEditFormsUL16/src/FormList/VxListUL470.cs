/*
 * Lets the user fill the edited foreign-founder record from a founder of the main legal entity.
 * The button builds a context menu from the main entity's founders of kind 2 that have an IULObj
 * entry. Choosing an item copies its number and IUL fields into the current record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.VxEditControls16;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList
{
    public partial class VxListUL470 : VxEditListTable
    {
        public VxListUL470()
        {
            InitializeComponent();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Menu1.Items.Clear();
            // GetMainUL runs before GVxod.MainUl is read. A null result picks the not-found
            // caption.
            GetMainUL();
            var caption = @"Нет действующих на дату входящего сведений";
            var notFoundNds = new List<RecordUchr>();
            if (GVxod.MainUl == null)
                caption = @"Не найдено ЮЛ в базе";
            else
            {
                notFoundNds.AddRange(GVxod.MainUl.Uchr.Where(r => r.IdVidObj.Value == 2 && r.IULObj.Any()));

                foreach (var fl in notFoundNds)
                {
                    var s = string.Empty;
                    if (fl.IULObj.Any())
                    {
                        s = fl.IULObj[0].IUL.INN + @" - " + fl.IULObj[0].IUL.NameP;
                    }
                    else
                    {
                        s = fl.ToString();
                    }
                    var m = Menu1.Items.Add(s);
                    m.Tag = fl;
                    // The item is disabled when UL[0] already holds a founder with the same Num
                    // and IdVidObj, and only enabled items get the click handler, so one founder
                    // cannot be picked twice.
                    m.Enabled = !GVxod.UL[0].Uchr.Any(r => r.Num.Value == fl.Num.Value && r.IdVidObj.Value == fl.IdVidObj.Value);
                    if (m.Enabled)
                        m.Click += MenuItemSelectFromEgrul_Click;
                }
            }
            // Adds a placeholder item when no founder was listed, so the menu never opens empty.
            if (!notFoundNds.Any())
            {
                Menu1.Items.Add(caption);
            }
            Menu1.Show(vxEditRecord2, button2.Left, button2.Height + button2.Top);
        }
        private void MenuItemSelectFromEgrul_Click(object sender, EventArgs e)
        {
            var r = ((System.Windows.Forms.ToolStripItem)sender).Tag as RecordUchr;
            if (r == null) return;
            var record = (RecordUchr)CSRRecord;
            // Status 3 matches the IdStatus filter value this list is set to.
            record.IdStatus.Value = 3;
            var founderNum = r.Num.Value;
            // A zero number becomes the current maximum plus one, but at least 1000001. A maximum
            // of 5 gives 6, which is raised to 1000001; a maximum of 1000003 gives 1000004.
            if (founderNum == 0)
            {
                founderNum = GVxod.UL[0].Uchr.Max(x => x.Num.Value) + 1;
                if (founderNum < 1000000) founderNum = 1000001;
            }
            record.ChangeNum(founderNum, 0);
            if (r.IULObj.Any())
            {
                var i = r.IULObj[0];
                if (i == null) return;
                record.IULBef.NameP.Value = i.IUL.NameP.Value;
                record.IULBef.INN.Value = i.IUL.INN.Value;
                record.IULBef.IdOKSM.Value = i.IUL.IdOKSM.Value;
            }
            // Refreshes the child controls from the updated record, then raises the value change.
            vxEditRecord2.Control.SetChildGVxod();
            OnValueChanged(null);
        }
    }
}
