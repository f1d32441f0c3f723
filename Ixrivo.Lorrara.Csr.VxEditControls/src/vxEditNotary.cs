/*
 * Fills the notary record from a lookup: the button handler searches InputService with the bound
 * record's current values, lists each match as a context-menu item tagged with its record, and the
 * item handler copies the chosen record's six fields into the bound record before calling
 * SetChildGVxod.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.CsrObjects;

using Ixrivo.Lorrara.Csr.VxEditControls16;
namespace Ixrivo.Lorrara.Csr.VxEditControls
{
    public partial class vxEditNotary : VxEditRecord
    {
        public vxEditNotary()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Clearing first keeps items from an earlier click from piling up.
            Menu1.Items.Clear();
            if (InputService == null) return;

            var Lst = new List<RecordNotary>();
            var NotFoundMessage = string.Empty;
            var notary = (RecordNotary)Record;

            // A search runs only if some field is specific enough, e.g. a 12-character INN or a
            // surname of 4+ characters; otherwise the list stays empty and the not-found item is
            // shown.
            if ((notary.INN.Value.Length == 12 || notary.FamFL.Value.Length > 3 || notary.NameFL.Value.Length > 3 || notary.OtchFL.Value.Length > 3 || notary.Dolg.Value.Length > 5 || notary.NameOrg.Value.Length > 5) && notary != null)
            {
                Lst = InputService.GetNotary(notary, notary.Num.Value);

            }

            if (Lst == null || !Lst.Any())
            {
                NotFoundMessage = "нотариус не найден по заданным параметрам";
                Menu1.Items.Add(NotFoundMessage);
            }
            else
            {
                foreach (var protokol10 in Lst)
                {
                    var item = Menu1.Items.Add(protokol10.INN.Value + " " + protokol10.FamFL.Value + " " + protokol10.NameFL.Value + " " + protokol10.OtchFL.Value + " ");
                    // The tag carries the matched record to the selection handler.
                    item.Tag = protokol10;
                    item.Click += MenuItemSelectFromEgrul_Click;
                }
            }

            // The coordinates are relative to vxEditRecord1, which holds button1, so the menu
            // opens just below the button.
            Menu1.Show(vxEditRecord1, button1.Left, button1.Height + button1.Top);
        }

        private void MenuItemSelectFromEgrul_Click(object sender, EventArgs e)
        {
            var protokol = ((ToolStripItem)sender).Tag as RecordNotary;
            if (protokol == null) return;

            var notary = (RecordNotary)Record;
            notary.INN.Value = protokol.INN.Value;
            notary.FamFL.Value = protokol.FamFL.Value;
            notary.NameFL.Value = protokol.NameFL.Value;
            notary.OtchFL.Value = protokol.OtchFL.Value;
            notary.Dolg.Value = protokol.Dolg.Value;
            notary.NameOrg.Value = protokol.NameOrg.Value;
            SetChildGVxod();
        }
    }
}
