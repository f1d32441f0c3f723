/*
 * Edits the single manager position record of type Dolgn, filtered by IdVidObj 113. The IdStatus
 * selector decides which of two blocks is shown and required: vxEditRecord1 holds the current data
 * (FLBef), and vxEditFL1 holds the new data (FLObj). button1 opens a menu of the main legal
 * entity's matching positions. Choosing one copies its number and the person's name and INN into
 * FLBef, then rebinds, which runs the selector handler again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.VxEditControls;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList
{
    /// <summary>
    /// Класс для редактирования записи при создании. Р14001 Лист М
    /// </summary>
    public partial class vxEditListUprFl14001 : VxEditListTable
    {
        public vxEditListUprFl14001()
        {
            InitializeComponent();
        }

        private void vxEditCase1_Load(object sender, EventArgs e)
        {

        }

        public override bool SetChildGVxod()
        {
            // The base binding runs first, then the handler sets visibility and required flags for
            // the loaded IdStatus. The handler ignores its arguments, so nulls are passed.
            var res = base.SetChildGVxod();

            vxEditCase1_ValueChanged(null, null);

            // This is set after the handler, so OGRNIP1 of the new data stays optional in every
            // case.
            vxEditFL1.eOGRNIP1.CanBeEmpty = true; // Управляющей организации
            return res;
        }

        /// <summary>
        /// разбор действий _case в зависимости от выбранного значения
        /// </summary>
        private void vxEditCase1_ValueChanged(object sender, EventArgs e)
        {
            // The value is the item's DataValue, not its list position: "2 – прекращение" stores 3
            // and "3 – изменение" stores 2.
            switch (vxEditCase1.Field.AsInt)
            {
                case 0: //Ничего не введено
                    // A collapsed block is cleared and made optional, so it keeps no stale data
                    // and is not required.
                    vxEditRecord1.Colapsed = true;
                    vxEditRecord1.Clear();
                    vxEditRecord1.CanBeEmpty = true;

                    vxEditFL1.Colapsed = true;
                    vxEditFL1.Clear();
                    vxEditFL1.CanBeEmpty = true;

                    this.button1.Hide();
                    break;
                case 1: // возложение полномочий
                    vxEditRecord1.Colapsed = true;
                    vxEditRecord1.CanBeEmpty = true;
                    vxEditRecord1.Clear();

                    vxEditFL1.Colapsed = false;
                    vxEditFL1.CanBeEmpty = false;

                    vxEditFL1.NeedAdr = true;
                    vxEditFL1.NeedDUL = true;
                    vxEditFL1.NeedFIO = true;

                    this.button1.Hide();
                    break;
                case 2: // Изменение сведений об управл.организации
                    vxEditRecord1.Colapsed = false;
                    vxEditRecord1.CanBeEmpty = false;
                    
                    // The registry lookup button is offered only when an input service is present.
                    this.button1.Visible = this.InputService != null;

                    vxEditFL1.Colapsed = false;
                    vxEditFL1.CanBeEmpty = false;

                    // On a change the new-data block stays required, but its FIO, address and
                    // identity document parts are not.
                    vxEditFL1.NeedAdr = false;
                    vxEditFL1.NeedDUL = false;
                    vxEditFL1.NeedFIO = false;

                    break;
                case 3: // прекращение полномочий
                    vxEditFL1.Colapsed = true;
                    vxEditFL1.CanBeEmpty = true;
                    vxEditFL1.Clear();

                    this.button1.Visible = this.InputService != null;

                    vxEditRecord1.Colapsed = false;
                    vxEditRecord1.CanBeEmpty = false;
                    break;
            }

            
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Вызов меню
            Menu1.Items.Clear();

            // из value list установим основное ЮЛ
            base.GetMainUL();

            var strNoData = "Нет действующих на дату входящего сведений";
            var dolgn = new List<RecordDolgn>();

            // Если ЮЛ найдено, выберем должности управляющего
            if (this.GVxod.MainUl == null)
            {
                strNoData = "Не найдено ЮЛ в базе";
            }
            else
            {
                // Выберем все должности управляющего
                dolgn.AddRange(this.GVxod.MainUl.Dolgn.Where(r => ((RecordRegObj)r).IdVidObj.Value == 113));

                // Вывод меню со всеми должностями
                foreach (var record in dolgn)
                {
                    var item = Menu1.Items.Add(record.ToString());
                    item.Tag = record;

                    item.Click += new EventHandler(MenuItemSelectFromEgrul_Click);
                }
            }

            // When no entity is found or it has no such positions, one item shows the message; it
            // has no Click handler, so choosing it does nothing.
            if (dolgn == null || !dolgn.Any())
                Menu1.Items.Add(strNoData);

            // The coordinates are in vxEditRecord1, the button's parent, so the menu opens just
            // below the button.
            Menu1.Show(vxEditRecord1, button1.Left, button1.Height + button1.Top);
        }

        private void MenuItemSelectFromEgrul_Click(object sender, EventArgs e)
        {
            var rdolgn = ((ToolStripItem)sender).Tag as RecordDolgn;

            if (rdolgn == null)
                return;

            // Only the first FLObj entry of the chosen position is used.
            var fl = rdolgn.FLObj[0];

            if (fl == null)
                return;

            // Создание и заполнение записи
            var dolgn = (RecordDolgn)Record;

            dolgn.ChangeNum(rdolgn.Num.Value); // номер на одинаковый

            // сведения о ФЛ 
            dolgn.FLBef.FamFL.Value = fl.FL.FamFL.Value;
            dolgn.FLBef.NameFL.Value = fl.FL.NameFL.Value;
            dolgn.FLBef.OtchFL.Value = fl.FL.OtchFL.Value;
            dolgn.FLBef.INN.Value = fl.FL.INN.Value;

            // Rebinding shows the copied values and reapplies the selector state.
            SetChildGVxod();
        }

        private void vxEditRecord1_Resize(object sender, EventArgs e)
        {
            if (this.button1 != null)
            {
                // This keeps a 20 px gap at the right edge. For example, a width of 608 and a
                // button width of 155 give Left = 433.
                this.button1.Left = this.vxEditRecord1.Width - this.button1.Width - 20;
            }
        }
    }
}
