/*
 * Checks the ОКВЭД codes typed into masked edit fields and lets the user pick a code from the
 * classifier through a chain of pop-up menus. On each value change the field is colored and given
 * a tooltip with the code's name, and timer1 is armed so that its next tick saves the list once. A
 * left double-click resets `_levelCurrentOkved` and remembers the target field, then `ShowMenu`
 * lists one level of the classifier. Each menu click either ends the walk or opens the next level,
 * writing the chosen code into the field once the level is above 3. `IsOKVED2` picks the old or
 * the current classifier throughout, and `IsDobav` and `razd` narrow what `GetListOkved2` returns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;
using Infragistics.Win.UltraWinMaskedEdit;

namespace Ixrivo.Lorrara.Csr.VxEditControls16
{
    public partial class VxEditListOKVED : VxEditListMultiList
    {
        #region События
        private void ultraMaskedEdit2_ValueChanged(object sender, EventArgs e)
        {
            // Only the text of the sender is used, so this handler suits any `UltraMaskedEdit` it
            // is attached to.
            dopData(((UltraMaskedEdit)sender), sender, e);
        }
        /// <summary>
        /// Выполняет некоторые дополнительные действия при смене значения элемента ввода для ОКВЭД.
        /// </summary>
        /// <param name="ultraMaskedEdit">Элемент ввода.</param>
        private void dopData(UltraMaskedEdit ultraMaskedEdit, object sender, EventArgs e)
        {
            // Clears the flag that `GetListOkved2` reads, so a later menu walk started from typing
            // does not keep the date filter.
            IsDobav = false;
            StringFieldSpr Okved = new StringFieldSpr(IsOKVED2 ? DescTableOKVED.OKVED2 : DescTableOKVED.OKVED) { Value = ultraMaskedEdit.Text };
            // The mask can leave up to two trailing dots, as in "01.1." or "01..", and both checks
            // strip them so the lookup compares the bare code.
            if (!string.IsNullOrEmpty(Okved.Value) && Okved.Value[Okved.Value.Length - 1] == '.') // точку в конце не показываем
            {
                Okved.Value = Okved.Value.Remove(Okved.Value.Length - 1);
            }
            if (!string.IsNullOrEmpty(Okved.Value) && Okved.Value[Okved.Value.Length - 1] == '.') // еще одну точку в конце не показываем
            {
                Okved.Value = Okved.Value.Remove(Okved.Value.Length - 1);
            }

            // An empty field counts as valid. It gets a white background and no tooltip. An old
            // (ОКВЭД) code is checked by the field's own validation against SpOKVED.
            if ((IsOKVED2 ? CSRDict.SpOKVED2.Count(o => o.OKVED.Value == Okved.Value) == 0
                    : Okved.Validate(new List<ValidateError>(), "", false) == ValidateRes.Error) && (Okved.Value != ""))
            {
                ((Control)sender).BackColor = ErrorEditColor(ValidateRes.Error);
                // The tooltip replaces the code's name, so a field left invalid shows only this
                // message.
                _toolTip.SetToolTip(ultraMaskedEdit, @"Код ОКВЭД некорректен.");
            }
            else 
            {
                ((Control)sender).BackColor = ErrorEditColor(ValidateRes.Ok);
                if (Okved.Value != "")
                {
                    // Duplicate codes can exist in SpOKVED2, so the last matching record supplies
                    // the name. The old list uses the first match.
                    var TmpRec2Name = (from o in CSRDict.SpOKVED2 where o.OKVED.Value == Okved.Value select o).LastOrDefault();
                    var TmpRecName = CSRDict.SpOKVED.FirstOrDefault(o => o.OKVED.Value == Okved.Value);
                    // Both lookups run every time, but only the one for the active classifier sets
                    // the tooltip. A valid code with no matching record keeps its previous
                    // tooltip.
                    if (IsOKVED2 && TmpRec2Name != null)
                    {
                        _toolTip.SetToolTip(ultraMaskedEdit, TmpRec2Name.Name.ToString());
                    }
                    else if (!IsOKVED2 && TmpRecName != null)
                    {
                        _toolTip.SetToolTip(ultraMaskedEdit, TmpRecName.NameP.ToString());
                    }
                }
                else
                    _toolTip.SetToolTip(ultraMaskedEdit, "");
            }
            // Arms the timer so that `timer1_Tick` saves the list once after the edit.
            timer1.Enabled = true;
            
        }
        /// <summary>
        /// Проверка корректности ОКВЭД
        /// </summary>
        /// <param name="strOkved"></param>
        /// <returns></returns>

        private bool isOKvedOK(string strOkved)
        {
            // Blank input and the mask's empty literals (".  ." and "..") count as valid, so an
            // untouched field passes.
            if (strOkved.Trim() == ".  ." || strOkved.Trim() == ".." || strOkved.Trim() == "")
                return true;
            StringFieldSpr Okved = new StringFieldSpr(IsOKVED2 ? DescTableOKVED.OKVED2 : DescTableOKVED.OKVED) { Value = strOkved };
            if (!Okved.IsEmpty() && Okved.Value[Okved.Value.Length - 1] == '.') // точку в конце не показываем
            {
                Okved.Value = Okved.Value.Remove(Okved.Value.Length - 1);
            }
            if (!string.IsNullOrEmpty(Okved.Value) && Okved.Value[Okved.Value.Length - 1] == '.') // еще одну точку в конце не показываем
            {
                Okved.Value = Okved.Value.Remove(Okved.Value.Length - 1);
            }
            // A value reduced to a single "." is rejected even if field validation passes. With a
            // mask input of "..." two dots are stripped and "." remains.
            if (Okved.Validate(new List<ValidateError>(), "", false) == ValidateRes.Error || Okved.Value == ".")
                return false;
            return true;
        }

        /// <summary>
        /// Выделения текстового блока при входе для ввода
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextBox_Enter(object sender, EventArgs e)
        {
           ((UltraMaskedEdit)sender).InsertMode = false;
           ((UltraMaskedEdit)sender).SelectionStart = 0;
        }
        
        /// <summary>
        /// Цвет в зависимости от ошибки
        /// </summary>
        /// <param name="err"></param>
        /// <returns></returns>

        private Color ErrorEditColor(ValidateRes err)
        {
            // Valid fields get a plain white background. Any other result takes its color from
            // `ErrorColor`.
            if (err == ValidateRes.Ok)
                return Color.White;
            return ErrorColor(err);
        }
        
        #endregion
        /// <summary>
        /// Очистка данных
        /// </summary>
        
        private void ClearControl()
        {
            // Matches the exact runtime type name, so only fields of that class are cleared, not
            // other child controls or derived types.
            foreach (Control c in vxEditRecord2.Controls)
                if (c.GetType().Name == "UltraMaskedEdit")
                {
                    c.Text = "";
                    c.BackColor = ErrorEditColor(ValidateRes.Ok);
                    ((UltraMaskedEdit)c).Appearance.ForeColor = Color.Black;
                    _toolTip.SetToolTip(c, "");
                }
            foreach (Control c in vxEditRecord5.Controls)
                if (c.GetType().Name == "UltraMaskedEdit")
                {
                    c.Text = "";
                    c.BackColor = ErrorEditColor(ValidateRes.Ok);
                    ((UltraMaskedEdit)c).Appearance.ForeColor = Color.Black;
                    _toolTip.SetToolTip(c, "");
                }
            // The background of every record panel is reset, including panels whose fields were
            // not cleared above.
            vxEditRecord4.BackColor = NormalBackColor;
            vxEditRecord3.BackColor = NormalBackColor;
            vxEditRecord1.BackColor = NormalBackColor;
            vxEditRecord2.BackColor = NormalBackColor;
            vxEditRecord5.BackColor = NormalBackColor;
            vxEditRecord6.BackColor = NormalBackColor;
        }

        private void VxEditListOKVED_Leave(object sender, EventArgs e)
        {


            // The first Leave after setup only drops the flag, so the list is saved with true from
            // the second Leave onward.
            if (_isFirstInicial)
                // устанавливаем флаг - больше не заходить сюда
                _isFirstInicial = false;
            else
                SaveList(true);
        }

       
        private void ultraMaskedEdit49_KeyDown(object sender, KeyEventArgs e)
        {
            // Space or Enter moves focus to the next field, like Tab.
            if (e.KeyCode == Keys.Space || 
                e.KeyCode == Keys.Return 
                )
                SendKeys.SendWait("{TAB}");

        }

        //***********************************************************


        //   формирование списк из справочника

        //***********************************************************
        private void ultraMaskedEdit1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Level 0 makes the next `ShowMenu` start from the top of the classifier.
                _levelCurrentOkved = 0;
                _currentChangeControl = (Control)sender;
                // With this flag set, `GetListOkved2` keeps only codes whose DtStart..DtEnd range
                // holds DtVx. The handler below clears it and gets duplicate removal instead.
                IsDobav = true;
                ShowMenu(string.Empty);
            }
        }

        private void ultraMaskedEdit2_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                _levelCurrentOkved = 0;
                _currentChangeControl = (Control)sender;
                IsDobav = false;
                ShowMenu(string.Empty);
            }
        }

        private void MenuItemSelectFromEgrul_Click(object sender, EventArgs e)
        {
            // Tags are compared by reference with the marker objects set in `ShowMenu`. Cancel
            // empties the target field, and "Готово" keeps what has already been written.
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
            var jsonRecord = ((ToolStripItem)sender).Tag as RecordSpOKVED;
            if (jsonRecord == null)
                return;
            // Codes chosen at levels 1 to 3 only move the walk down, and from level 4 onward each
            // pick is written to the field. For the old list the next level is keyed by Kod, not
            // by the code.
            if (_levelCurrentOkved > 3)
            {
                _currentChangeControl.Text = jsonRecord.OKVED.Value;
            }
            Menu1.Close();
            // At level 6 one more `ShowMenu` runs, so the walk can go to level 7.
            if (_levelCurrentOkved <= 6)
            {
                ShowMenu(jsonRecord.Kod.Value);
            }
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
            var jsonRecord = ((ToolStripItem)sender).Tag as RecordSpOKVED2;
            if (jsonRecord == null)
                return;

            // Remembers the section so that every later level is filtered to it.
            razd = jsonRecord.Razdel.Value;
            if (_levelCurrentOkved > 3)
            {
                // Trace: section → level 2 "01" → level 3 "01.1" → level 4 "01.11", which is the
                // first pick written to the field. Its code is then the prefix for level 5.
                _currentChangeControl.Text = jsonRecord.OKVED.Value;
            }
            Menu1.Close();
            if (_levelCurrentOkved <= 6)
            {
                ShowMenu(jsonRecord.OKVED.Value);
            }
        }

        private void ShowMenu(string kod)
        {
            // Items are cleared first so that handlers from the previous level do not stay in the
            // menu.
            Menu1.Items.Clear();
            // The old list (ОКВЭД) is walked by Kod through MenuItemSelectFromEgrul_Click, the
            // current one (ОКВЭД2) by the code through MenuItemSelectFromEgrul_Click_2.
            var okvedRecords = IsOKVED2 ? GetListOkved2(kod).Select(o => Tuple.Create(o.Name.Value, (object)o)).ToList()
                : GetListOkved(kod).Select(o => Tuple.Create(o.Name.Value, (object)o)).ToList();
            EventHandler click = IsOKVED2 ? MenuItemSelectFromEgrul_Click_2 : MenuItemSelectFromEgrul_Click;
            // If the next level is empty, no menu opens and the field keeps the last written code.
            if (okvedRecords.Count > 0)
            {
                foreach (var okved in okvedRecords)
                {
                    var menuItem = Menu1.Items.Add(okved.Item1);
                    menuItem.Tag = okved.Item2;
                    menuItem.Click += click;
                }
                var addOkvedMenuItem = Menu1.Items.Add("Готово");
                addOkvedMenuItem.Tag = strSelectItem;
                addOkvedMenuItem.Click += click;
                var cancelMenuItem = Menu1.Items.Add("Отмена");
                cancelMenuItem.Tag = strCancelItem;
                cancelMenuItem.Click += click;
                // Opens the menu just below the target field, at its right edge, in the parent's
                // coordinates.
                Menu1.Show(_currentChangeControl.Parent, _currentChangeControl.Right, _currentChangeControl.Height + _currentChangeControl.Top);
            }
        }

        /// <summary>
        /// Each pass moves `_levelCurrentOkved` down one level, and the pass count sets the digit
        /// count matched. Empty levels are skipped until one has records or level 6 is reached.
        /// </summary>
        private List<RecordSpOKVED2> GetListOkved2(string kod)
        {
            List<RecordSpOKVED2> resRecords = new List<RecordSpOKVED2>();
            int i = 0;
            do
            {
                _levelCurrentOkved++;
                // Level 1 returns the section rows, which have an empty code. Deeper levels match
                // codes of that many digits (dots ignored) in section `razd` that start with
                // `kod`. With an empty `kod` every code of that length passes.
                if (_levelCurrentOkved == 1)
                    resRecords = (from o in CSRDict.SpOKVED2 where o.OKVED.Value == "" select o).ToList();
                else
                    if (IsDobav)
                        resRecords = (CSRDict.SpOKVED2.Where(o =>
                            o.OKVED.Value != null &&
                            o.Razdel.Value == razd &&
                            o.OKVED.Value.Replace(".", string.Empty).Length == _levelCurrentOkved &&
                            o.OKVED.Value.Substring(0, kod.Length) == kod &&
                            DtVx >= o.DtStart.Value &&
                            DtVx <= o.DtEnd.Value)).ToList();
                    else
                    {
                        // Here there is no date filter, so several dated rows can share a code.
                        // The loop below thins them out.
                        resRecords = (CSRDict.SpOKVED2.Where(o =>
                            o.OKVED.Value != null &&
                            o.Razdel.Value == razd &&
                            o.OKVED.Value.Replace(".", string.Empty).Length == _levelCurrentOkved &&
                            o.OKVED.Value.Substring(0, kod.Length) == kod)).ToList();
                        // удаляем повторы
                        if (resRecords.Count > 1)
                        {
                            for (i = 0; i < resRecords.Count(); i++)
                            {
                                for (int n = 0; n < i; n++)
                                {
                                    // When a row at i repeats an earlier row at n, the earlier one
                                    // is removed and the scan moves to the next i.
                                    if (resRecords[i].OKVED.Value == resRecords[n].OKVED.Value)
                                    {
                                        resRecords.RemoveAt(n);
                                        break;
                                    }
                                }
                            }
                        }
                    }
            } while (resRecords.Count == 0 && _levelCurrentOkved < 6);

            // The level reached stays in `_levelCurrentOkved` and decides how the next menu click
            // is handled.
            return resRecords;
        }


        private void VxEditListOKVED_Panel_Leave(object sender, EventArgs e)
        {
            // Leaving the panel saves with true, the same as leaving the control after its first
            // Leave.
            SaveList(true);
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            SaveList(false);
            // The timer is disabled after one tick, so each change produces one save.
            timer1.Enabled = false;
        }

        private void ultraMaskedEdit_MouseDown(object sender, MouseEventArgs e)
        {
            ((UltraMaskedEdit)sender).InsertMode = false;
            // When the field is empty or holds only the mask dots, the caret goes to the start so
            // that typing fills the first position.
            if (((UltraMaskedEdit)sender).Text == "" || ((UltraMaskedEdit)sender).Text == "..")
            {
                ((UltraMaskedEdit)sender).SelectionStart = 0;
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // `components` is null when the designer created no components that need disposing.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
