/*
 * Edits Dolgn records of the legal entity, filtered to IdVidObj 103, with two blocks: the registry
 * data already held (FLBef) and the person data to be entered (FLObj). The reason chosen in
 * vxEditCase1 decides which blocks are collapsed, cleared or optional, and SetChildGVxod reapplies
 * that choice after each rebinding. The button lists the main entity's existing Dolgn records in a
 * context menu; picking one copies its number, name and INN into FLBef and rebinds through
 * SetChildGVxod.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.VxEditControls;
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL11.FormList
{
    public partial class vxEditMultiListSvedDolgFl14001 : VxEditListTable
    {
        public vxEditMultiListSvedDolgFl14001()
        {
            InitializeComponent();
        }
        public override bool  SetChildGVxod()
        {
 	            bool ret= base.SetChildGVxod();
 	            // The handler ignores its arguments, so passing nulls just reapplies the layout
 	            // rules to the value that was just bound.
 	            vxEditCase1_ValueChanged(null, null);
            return ret;
        }

        /// <summary>
        /// Отображение Полей в зависимости от операции
        /// </summary>
        private void vxEditCase1_ValueChanged(object sender, EventArgs e)
        {
            // The data values differ from the shown numbers: data 1 is shown as item 1, data 3 as
            // item 2 and data 2 as item 3. Any value outside 0 to 3 matches no case and leaves the
            // blocks as they were.
            Int64 Vstup = vxEditCase1.Field.AsInt;
            switch (Vstup)
            {
                case 0:
                    vxEditRecord1.Colapsed = false;
                    vxEditRecord1.CanBeEmpty = true;
                    vxEditFL1.Colapsed = false;
                    vxEditFL1.CanBeEmpty = false;
                    vxEditFL1.NeedAdr = true;
                    vxEditFL1.NeedDUL = true;
                    vxEditFL1.NeedFIO = true;
                    vxEditFL1.eDolgn.CanBeEmpty = false;
                    button1.Hide();
                    // Only for this registration kind may the reason itself stay unset.
                    if (GVxod.IdVidReg.Value == 100054) vxEditCase1.CanBeEmpty = true;
                    break;
                case 1:
                    vxEditRecord1.Colapsed = true;
                    vxEditRecord1.CanBeEmpty = true; ;
                    // The FLBef block is hidden and emptied, so stale registry data is not kept
                    // with this reason.
                    vxEditRecord1.Clear();
                    vxEditFL1.Colapsed = false;
                    vxEditFL1.CanBeEmpty = false;
                    vxEditFL1.NeedAdr = true;
                    vxEditFL1.NeedDUL = true;
                    vxEditFL1.NeedFIO = true;
                    vxEditFL1.eDolgn.CanBeEmpty = false;
                    button1.Hide();
                    break;
                case 3:
                    vxEditRecord1.Colapsed = false;
                    vxEditRecord1.CanBeEmpty = false;
                    vxEditFL1.Colapsed = true;
                    // Here FLBef is required and FLObj is hidden and emptied; the Need flags are
                    // not changed in this case.
                    vxEditFL1.Clear();
                    vxEditFL1.CanBeEmpty = true;
                    // The registry pick needs an input service, so the button is shown only when
                    // one exists.
                    button1.Visible = InputService != null;
                    break;
                case 2:
                    vxEditRecord1.Colapsed = false;
                    vxEditRecord1.CanBeEmpty = false;
                    vxEditFL1.CanBeEmpty = false;
                    vxEditFL1.Colapsed = false;
                    // With this reason FLObj stays visible, but its address, ID document, full
                    // name and position all become optional.
                    vxEditFL1.NeedAdr = false;
                    vxEditFL1.NeedDUL = false;
                    vxEditFL1.NeedFIO = false;
                    vxEditFL1.eDolgn.CanBeEmpty = true;
                    button1.Visible = InputService != null;
                    break;
            }

        }

        /// <summary>
        /// Выбор ФЛ из реестра
        /// </summary>
        private void button1_Click(object sender, EventArgs e)//Выбрать из реестра
        {
            Menu1.Items.Clear();
            // GetMainUL is called before GVxod.MainUl is read.
            GetMainUL();
            String message = "Нет действующих на дату входящего сведений";
            List<RecordDolgn> listItems = new List<RecordDolgn>();
            if (GVxod.MainUl ==null)
            {
                message = "Не найдено ЮЛ в базе";
            }
            else
            {
                // The same IdVidObj 103 filter as the form's own record list.
                listItems.AddRange(GVxod.MainUl.Dolgn.Where(r => r.IdVidObj.Value == 103));

                if (listItems != null && listItems.Any())
                {
                    foreach (RecordDolgn item in listItems)
                    {
                        ToolStripItem TSItem = Menu1.Items.Add(item.ToString() + " " + item.Dolgn);
                        // The source record travels in Tag and is read back by the click handler.
                        TSItem.Tag = item;
                        TSItem.Click += MenuItemSelectFromEgrul_Click;
                    }
                }
            }
            if (listItems == null || !listItems.Any())
            {
                // The message item gets no click handler, so choosing it does nothing.
                Menu1.Items.Add(message);
            }
            // The button sits inside vxEditFIO1, so its Left and Top are already in that control's
            // coordinates and place the menu just below it.
            Menu1.Show(vxEditFIO1, button1.Left, button1.Height + button1.Top);
        }

        /// <summary>
        /// Выбор ФЛ из реестра
        /// </summary>
        private void MenuItemSelectFromEgrul_Click(object sender, EventArgs e)
        {
            var rdolgn = ((ToolStripItem)sender).Tag as RecordDolgn;
            if (rdolgn == null) { return; }
            // Only the first linked FLObj is used.
            RecordFLObj recordFL = rdolgn.FLObj[0]; ;
            if (recordFL == null) { return; }

            RecordDolgn r = (RecordDolgn)Record;
            // The current record takes the chosen record's number, then FLBef receives its name
            // and INN.
            r.ChangeNum(rdolgn.Num.Value);
            r.FLBef.FamFL.Value = recordFL.FL.FamFL.Value;
            r.FLBef.NameFL.Value = recordFL.FL.NameFL.Value;
            r.FLBef.OtchFL.Value = recordFL.FL.OtchFL.Value;
            r.FLBef.INN.Value = recordFL.FL.INN.Value;
            // Rebinding refreshes the editors with the copied values and reapplies the reason
            // layout.
            SetChildGVxod();
        }

        private void Menu1_Opening(object sender, CancelEventArgs e)
        {

        }

        private void vxEditRecord1_Resize(object sender, EventArgs e)
        {
            if (button1 != null)
            {
                // Keeps the button 20 pixels from the right edge; for a width of 685 and a button
                // of 155, Left becomes 510.
                button1.Left = vxEditRecord1.Width - button1.Width - 20;
            }
        }
    }
}
