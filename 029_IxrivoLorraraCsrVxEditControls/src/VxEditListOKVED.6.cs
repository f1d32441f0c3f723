using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.CsrObjects;

// ReSharper disable once CheckNamespace
namespace Ixrivo.Lorrara.Csr.VxEditControls
{
    /// <summary>
    /// Panel for input OKVED into L
    /// </summary>
    public partial class VxEditListOKVED : VxEditListMultiList
    {
        new private void SaveList()
        {
            // With no items in listBox nothing is deleted or written, and no warning appears.
            if (listBox.Items.Count <= 0) return;

            //проверка на дубликаты

            bool HaveDubl = false;

            // The duplicate checks below search the whole BaseTable. Any record with the same code
            // and status still in the table from an earlier save would make a fresh entry count as
            // a duplicate and get cleared.
            DeleteListOkvedFromTable();
            
            // IsOKVED2 chooses whether codes go to the OKVED2 column or the OKVED column. Both
            // branches are otherwise the same.
            if (IsOKVED2)
            {
                //обработка основного окведа 2
                if (ultraMaskedEdit57.Text != ".  ." && ultraMaskedEdit57.Text != "" &&
                    ultraMaskedEdit57.Text != "..") // стирает окведы равные вот такому .  . и две точки рядом
                {

                    // At most one main record per status is kept. An existing one is removed
                    // before a new one is appended, so saving again replaces the main code instead
                    // of adding another. Only the first match is removed.
                    RecordOKVED r1 =
                        (BaseTable as TableOKVED).FindAll(o => o.IdTYPE.Value == 1 && o.IdStatus.Value == intAddOkved)
                            .FirstOrDefault();
                    if (r1 != null)
                    {
                        (BaseTable as TableOKVED).Remove(r1);
                    }

                    // IdTYPE 1 marks the main code and IdTYPE 0 marks list entries. Num 1 is the
                    // main added code and Num 2 the main excluded code.
                    r1 = BaseTable.Append() as RecordOKVED;
                    r1.IdTYPE.Value = 1;
                    r1.IdStatus.Value = intAddOkved;
                    r1.OKVED2.Value = ultraMaskedEdit57.Text;
                    r1.Num.Value = 1;
                    // The text is non-empty here because the condition above rules out "".
                    if (r1.OKVED2.Value[r1.OKVED2.Value.Length - 1] == '.')
                    {
                        r1.OKVED2.Value = r1.OKVED2.Value.Remove(r1.OKVED2.Value.Length - 1);
                    }
                }
                else
                {
                    RecordOKVED r2 =
                        (BaseTable as TableOKVED).FindAll(o => o.IdTYPE.Value == 1 && o.IdStatus.Value == intAddOkved)
                            .FirstOrDefault();
                    if (r2 != null)
                    {
                        (BaseTable as TableOKVED).Remove(r2);
                    }
                }
            }
            else
            {


                if (ultraMaskedEdit57.Text != ".  ." && ultraMaskedEdit57.Text != "" &&
                    ultraMaskedEdit57.Text != "..") // стирает окведы равные вот такому .  . и две точки рядом
                {

                    RecordOKVED r1 =
                        (BaseTable as TableOKVED).FindAll(o => o.IdTYPE.Value == 1 && o.IdStatus.Value == intAddOkved)
                            .FirstOrDefault();
                    if (r1 != null)
                    {
                        (BaseTable as TableOKVED).Remove(r1);
                    }

                    r1 = BaseTable.Append() as RecordOKVED;
                    r1.IdTYPE.Value = 1;
                    r1.IdStatus.Value = intAddOkved;
                    r1.OKVED.Value = ultraMaskedEdit57.Text;
                    r1.Num.Value = 1;
                    if (r1.OKVED.Value[r1.OKVED.Value.Length - 1] == '.')
                    {
                        r1.OKVED.Value = r1.OKVED.Value.Remove(r1.OKVED.Value.Length - 1);
                    }
                }
                else
                {
                    RecordOKVED r3 =
                        (BaseTable as TableOKVED).FindAll(o => o.IdTYPE.Value == 1 && o.IdStatus.Value == intAddOkved)
                            .FirstOrDefault();
                    if (r3 != null)
                    {
                        (BaseTable as TableOKVED).Remove(r3);
                    }
                }
            }

            if (IsOKVED2)
            {
                //обработка исключаемого окведа 2  
                if (ultraMaskedEdit58.Text != ".  ." && ultraMaskedEdit58.Text != "" &&
                    ultraMaskedEdit58.Text != "..") // стирает окведы равные вот такому .  . и две точки рядом
                {
                    RecordOKVED r1 =
                        (BaseTable as TableOKVED).FindAll(o => o.IdTYPE.Value == 1 && o.IdStatus.Value == intIsklOkved)
                            .FirstOrDefault();
                    if (r1 != null)
                    {
                        (BaseTable as TableOKVED).Remove(r1);
                    }
                    r1 = BaseTable.Append() as RecordOKVED;
                    r1.IdTYPE.Value = 1;
                    r1.IdStatus.Value = intIsklOkved;
                    r1.OKVED2.Value = ultraMaskedEdit58.Text;
                    r1.Num.Value = 2;
                    if (r1.OKVED2.Value[r1.OKVED2.Value.Length - 1] == '.')
                    {
                        r1.OKVED2.Value = r1.OKVED2.Value.Remove(r1.OKVED2.Value.Length - 1);
                    }
                }
                else
                {
                    RecordOKVED r2 =
                        (BaseTable as TableOKVED).FindAll(o => o.IdTYPE.Value == 1 && o.IdStatus.Value == intIsklOkved)
                            .FirstOrDefault();
                    if (r2 != null)
                    {
                        (BaseTable as TableOKVED).Remove(r2);
                    }
                }
            }
            else
            {
                //обработка исключаемого окведа
                if (ultraMaskedEdit58.Text != ".  ." && ultraMaskedEdit58.Text != "" &&
                    ultraMaskedEdit58.Text != "..") // стирает окведы равные вот такому .  . и две точки рядом
                {

                    RecordOKVED r1 =
                        (BaseTable as TableOKVED).FindAll(o => o.IdTYPE.Value == 1 && o.IdStatus.Value == intIsklOkved)
                            .FirstOrDefault();
                    if (r1 != null)
                    {
                        (BaseTable as TableOKVED).Remove(r1);
                    }
                    r1 = BaseTable.Append() as RecordOKVED;
                    r1.IdTYPE.Value = 1;
                    r1.IdStatus.Value = intIsklOkved;
                    r1.OKVED.Value = ultraMaskedEdit58.Text;
                    r1.Num.Value = 2;
                    if (r1.OKVED.Value[r1.OKVED.Value.Length - 1] == '.')
                    {
                        r1.OKVED.Value = r1.OKVED.Value.Remove(r1.OKVED.Value.Length - 1);
                    }
                }
                else
                {
                    RecordOKVED r2 =
                        (BaseTable as TableOKVED).FindAll(o => o.IdTYPE.Value == 1 && o.IdStatus.Value == intIsklOkved)
                            .FirstOrDefault();
                    if (r2 != null)
                    {
                        (BaseTable as TableOKVED).Remove(r2);
                    }
                }
            }

            // запись полного окведа УЛ
            var curentOKVED = string.Empty;


            #region Для обычного окведа


            // List records are numbered from here. Each page gets a block of 112 numbers, offset
            // by 3 so they start after Num 1 and 2 used by the main added and excluded codes. For
            // example, _numberList 0 starts at 3 and _numberList 2 starts at 227. The counter is
            // shared by both loops, so excluded codes continue the numbering after the added ones.
            int iCountNum = _numberList*112 + 3;
            foreach (Control c in vxEditRecord2.Controls)
            {
                // Only ".." and empty text are skipped here; the main-code fields also skip ".
                // .". Controls are matched by type name, so a subclass of UltraMaskedEdit is not
                // picked up.
                if (c.GetType().Name != "UltraMaskedEdit" || c.Text == ".." || c.Text == string.Empty) continue;
                curentOKVED = c.Text;
                // The trailing dot is dropped before the duplicate search so that "01.1." and
                // "01.1" compare equal. Text is non-empty here because of the filter above.
                if (curentOKVED[curentOKVED.Length - 1] == '.')
                {
                    curentOKVED = curentOKVED.Remove(curentOKVED.Length - 1);
                }
                if (IsOKVED2)
                {
                    //ищем дубликаты
                    if ((BaseTable as TableOKVED).Where(o => o.OKVED2.Value == curentOKVED && o.IdStatus.Value == intAddOkved).Count() <= 0)
                    {
                        // если не найден, то записываем
                        RecordOKVED r = BaseTable.Append() as RecordOKVED;
                        r.IdTYPE.Value = 0;
                        r.IdStatus.Value = intAddOkved;
                        r.OKVED2.Value = curentOKVED;
                        r.Num.Value = iCountNum;
                        iCountNum++;
                    }
                    else
                    {
                        // The duplicate is removed from the form as well as from the table, and
                        // HaveDubl triggers one warning after both loops.
                        c.Text = string.Empty;
                        HaveDubl = true;
                    }
                }
                else
                {
                    //ищем дубликаты
                    if ((BaseTable as TableOKVED).Where(o => o.OKVED.Value == curentOKVED && o.IdStatus.Value == intAddOkved).Count() <= 0)
                    {
                        // если не найден, то записываем
                        RecordOKVED r = BaseTable.Append() as RecordOKVED;
                        r.IdTYPE.Value = 0;
                        r.IdStatus.Value = intAddOkved;
                        r.OKVED.Value = curentOKVED;
                        r.Num.Value = iCountNum;
                        iCountNum++;
                    }
                    else
                    {
                        c.Text = string.Empty;
                        HaveDubl = true;
                    }
                }
            }

            foreach (Control c in vxEditRecord5.Controls)
            {
                if (c.GetType().Name != "UltraMaskedEdit" || c.Text == ".." || c.Text == string.Empty) continue;
                curentOKVED = c.Text;
                if (curentOKVED[curentOKVED.Length - 1] == '.')
                {
                    curentOKVED = curentOKVED.Remove(curentOKVED.Length - 1);
                }
                if (IsOKVED2)
                {
                    //ищем дубликаты
                    if ((BaseTable as TableOKVED).Where(o => o.OKVED2.Value == curentOKVED && o.IdStatus.Value == intIsklOkved).Count() <= 0)
                    {
                        // если не найден, то записываем
                        RecordOKVED r = BaseTable.Append() as RecordOKVED;
                        r.IdTYPE.Value = 0;
                        r.IdStatus.Value = intIsklOkved;
                        r.OKVED2.Value = curentOKVED;
                        r.Num.Value = iCountNum;
                        iCountNum++;
                    }
                    else
                    {
                        c.Text = string.Empty;
                        HaveDubl = true;
                    }
                }
                else
                {
                    //ищем дубликаты
                    if ((BaseTable as TableOKVED).Where(o => o.OKVED.Value == curentOKVED && o.IdStatus.Value == intIsklOkved).Count() <= 0)
                    {
                        // если не найден, то записываем
                        RecordOKVED r = BaseTable.Append() as RecordOKVED;
                        r.IdTYPE.Value = 0;
                        r.IdStatus.Value = intIsklOkved;
                        r.OKVED.Value = curentOKVED;
                        r.Num.Value = iCountNum;
                        iCountNum++;
                    }
                    else
                    {
                        c.Text = string.Empty;
                        HaveDubl = true;
                    }
                }
            }

            #endregion

            // The warning is suppressed while VxEditDesign.InValidateTest is set.
            if (HaveDubl && !VxEditDesign.InValidateTest)
            {
                MessageBox.Show(@"Внимание, на листе были удалены дубликаты ОКВЭД.");
            }
        }



        /// <summary>
        /// This resets text, text colour, tooltip and background on every record panel so the page
        /// shows no leftover marks.
        /// </summary>
        new private void ClearControl()
        {
            foreach (Control c in vxEditRecord2.Controls)
            {
                if (c.GetType().Name == "UltraMaskedEdit")
                {
                    c.Text = "";
                    ((Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit)c).Appearance.ForeColor = System.Drawing.Color.Black;
                    _toolTip.SetToolTip(c, "");
                }
            }

            foreach (Control c in vxEditRecord5.Controls)
            {
                if (c.GetType().Name == "UltraMaskedEdit")
                {
                    c.Text = "";
                    ((Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit)c).Appearance.ForeColor = System.Drawing.Color.Black;
                    _toolTip.SetToolTip(c, "");
                }
            }
            vxEditRecord4.BackColor = NormalBackColor;
            vxEditRecord3.BackColor = NormalBackColor;
            vxEditRecord1.BackColor = NormalBackColor;
            vxEditRecord2.BackColor = NormalBackColor;
            vxEditRecord5.BackColor = NormalBackColor;
            vxEditRecord6.BackColor = NormalBackColor;
        }

        void VxEditListOKVED_Leave(object sender, EventArgs e)
        {
            // The first Leave after initialisation is ignored, so nothing is saved on it.
            if (_isFirstInicial)
            {
                _isFirstInicial = false;
                return;
            }
            SaveList();
        }





        void ultraMaskedEdit49_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space || e.KeyCode == Keys.Return)
            {
                // Space or Enter moves focus on by simulating Tab. SendWait waits until the key
                // has been processed.
                SendKeys.SendWait("{TAB}");
            }
        }


        private void ultraMaskedEdit1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            // A double-click starts a new pick from the top level. IsDobav is true for added-code
            // fields and false for excluded ones.
            _levelCurrentOkved = 0;
            _currentChangeControl = ((Control) sender);
            IsDobav = true;
            ShowMenu(string.Empty);
        }

        private void ultraMaskedEdit2_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            _levelCurrentOkved = 0;
            _currentChangeControl = ((Control)sender);
            IsDobav = false;
            ShowMenu(string.Empty);
        }



        private void MenuItemSelectFromEgrul_Click(object sender, EventArgs e)
        {
            // Tags are compared by reference, so only the exact strCancelItem instance matches.
            // Cancel clears the field being edited.
            if (((ToolStripItem)sender).Tag == (object)strCancelItem)
            {
                Menu1.Close();
                _currentChangeControl.Text = string.Empty;
                return;
            }

            // "Готово" closes the menu and keeps whatever code is already in the field.
            if (((ToolStripItem)sender).Tag == (object)strSelectItem)
            {
                Menu1.Close();
                return;
            }

            RecordSpOKVED rE = ((ToolStripItem)sender).Tag as RecordSpOKVED;
            if (rE == null)
                return;
            // The code is written into the field only when _levelCurrentOkved is above 2. Upper
            // levels just open the next menu.
            if (_levelCurrentOkved > 2)
                _currentChangeControl.Text = rE.OKVED.Value;

            Menu1.Close();

            // The old edition descends by Kod, while the new edition descends by the OKVED value.
            if (_levelCurrentOkved <= 6)
                ShowMenu(rE.Kod.Value);
        }

        private void MenuItemSelectFromEgrul_Click_2(object sender, EventArgs e)
        {
            if (((ToolStripItem)sender).Tag == (object)strCancelItem)
            {
                Menu1.Close();
                _currentChangeControl.Text = string.Empty;
                return;
            }

            if (((ToolStripItem)sender).Tag == (object)strSelectItem)
            {
                Menu1.Close();
                return;
            }

            RecordSpOKVED2 rE2 = ((ToolStripItem)sender).Tag as RecordSpOKVED2;
            if (rE2 == null)
                return;
            
            // razd keeps the Razdel of the last item picked.
            razd = rE2.Razdel.Value;
            if (_levelCurrentOkved > 2)
                _currentChangeControl.Text = rE2.OKVED.Value;

            Menu1.Close();

            if (_levelCurrentOkved <= 6)
                ShowMenu(rE2.OKVED.Value);
        }

        private void ShowMenu(string kod)
        {
            // Items are rebuilt on every level, and each new item gets its own Click handler.
            Menu1.Items.Clear();             

            if (IsOKVED2)
            {
                List<RecordSpOKVED2> ListOkved2 = GetListOkved2(kod);
                // When the list is null or empty no menu is shown, so the pick ends with the last
                // code written to the field.
                if (ListOkved2 != null && ListOkved2.Count > 0)
                {
                    foreach (RecordSpOKVED2 rE in ListOkved2)
                    {
                        var item = Menu1.Items.Add(rE.Name.Value);
                        item.Tag = rE;
                        item.Click += MenuItemSelectFromEgrul_Click_2;
                    }

                    var itemSel = Menu1.Items.Add("Готово");
                    itemSel.Tag = strSelectItem;
                    itemSel.Click += MenuItemSelectFromEgrul_Click_2;

                    var itemCancel = Menu1.Items.Add("Отмена");
                    itemCancel.Tag = strCancelItem;
                    itemCancel.Click += MenuItemSelectFromEgrul_Click_2;

                    // The menu opens under the field's right edge, in the parent's coordinates.
                    Menu1.Show(_currentChangeControl.Parent, _currentChangeControl.Right,
                               _currentChangeControl.Height + _currentChangeControl.Top);
                }
            }
            else
            {                        



                List<RecordSpOKVED> ListOkved = GetListOkved(kod);
                if (ListOkved != null && ListOkved.Count > 0)
                {
                    foreach (RecordSpOKVED rE in ListOkved)
                    {
                        var item = Menu1.Items.Add(rE.Name.Value);
                        item.Tag = rE;
                        item.Click += MenuItemSelectFromEgrul_Click;
                    }

                    var itemSel = Menu1.Items.Add("Готово");
                    itemSel.Tag = strSelectItem;
                    itemSel.Click += MenuItemSelectFromEgrul_Click;

                    var itemCancel = Menu1.Items.Add("Отмена");
                    itemCancel.Tag = strCancelItem;
                    itemCancel.Click += MenuItemSelectFromEgrul_Click;

                    Menu1.Show(_currentChangeControl.Parent, _currentChangeControl.Right,
                               _currentChangeControl.Height + _currentChangeControl.Top);
                }
            }
        }
    }
}
