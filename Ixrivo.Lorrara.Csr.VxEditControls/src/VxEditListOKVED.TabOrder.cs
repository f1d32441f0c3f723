/*
 * Assigns keyboard tab order to one of two sets of 56 masked edits, and validates the main entries
 * when the first list item is selected. ReWriteTabIndex picks the set by addOkved (edits 1–56 or
 * 201–256) and the traversal by course. It reads intAddOkved and intIsklOkved, and ValidateChild
 * also uses intIsklOkved as a status value when it searches BaseTable. The SelectedIndexChanged
 * override stores the selected index in _selectIndex and forwards to the base handler only while
 * the list has items. ValidateChild may remove a record from BaseTable before it returns, so
 * calling it changes the table as well as checking it.
 */
using System;
using System.Windows.Forms;

using Ixrivo.Lorrara.Csr.VxEditControls16;
namespace Ixrivo.Lorrara.Csr.VxEditControls16
{
    /// <summary>
    /// Расширение свойств и поведения ListBox
    /// с использованием VxEditRecord 
    /// для редактирования списка ОКВЭД
    /// </summary>
    public partial class VxEditListOKVED : VxEditListMultiList
    {
        /// <summary>
        /// The 56 edits of a set form four blocks of fourteen (1–14, 15–28, 29–42, 43–56, or the
        /// same numbers plus 200), and tab stops 8 to 63 are handed out across them. Only the set
        /// chosen by addOkved is renumbered; the other set keeps whatever TabIndex values it
        /// already had. A course other than 1 or 2 changes nothing.
        /// </summary>
        private void ReWriteTabIndex(int course, bool addOkved)
        {
            // True renumbers edits 1–56 and false renumbers edits 201–256; both branches use the
            // same numbering pattern.
            if (addOkved)
            {
                // Course 1 goes across the blocks: edit k of block b (b counted from 0) gets 8 +
                // 4·(k−1) + b. For example, ultraMaskedEdit16 has k=2 and b=1, giving 8 + 4 + 1 =
                // 13, so tabbing runs 1, 15, 29, 43, then 2, 16, 30, 44, and so on.
                if (course == 1)
                {
                    ultraMaskedEdit1.TabIndex = 8;
                    ultraMaskedEdit15.TabIndex = 9;
                    // The third stop takes the value of intAddOkved instead of a literal. This
                    // edit sits between the literal stops 9 and 11 only when that field is greater
                    // than 9 and less than 11; any other value moves it elsewhere in the tab
                    // sequence.
                    ultraMaskedEdit29.TabIndex = intAddOkved;
                    ultraMaskedEdit43.TabIndex = 11;

                    ultraMaskedEdit2.TabIndex = 12;
                    ultraMaskedEdit16.TabIndex = 13;
                    ultraMaskedEdit30.TabIndex = 14;
                    ultraMaskedEdit44.TabIndex = 15;

                    ultraMaskedEdit3.TabIndex = 16;
                    ultraMaskedEdit17.TabIndex = 17;
                    ultraMaskedEdit31.TabIndex = 18;
                    ultraMaskedEdit45.TabIndex = 19;

                    // The thirteenth stop likewise takes intIsklOkved, which belongs between the
                    // literal stops 19 and 21. ValidateChild compares IdStatus against the same
                    // field, so changing it for one purpose also affects the other.
                    ultraMaskedEdit4.TabIndex = intIsklOkved;
                    ultraMaskedEdit18.TabIndex = 21;
                    ultraMaskedEdit32.TabIndex = 22;
                    ultraMaskedEdit46.TabIndex = 23;

                    ultraMaskedEdit5.TabIndex = 24;
                    ultraMaskedEdit19.TabIndex = 25;
                    ultraMaskedEdit33.TabIndex = 26;
                    ultraMaskedEdit47.TabIndex = 27;

                    ultraMaskedEdit6.TabIndex = 28;
                    ultraMaskedEdit20.TabIndex = 29;
                    ultraMaskedEdit34.TabIndex = 30;
                    ultraMaskedEdit48.TabIndex = 31;

                    ultraMaskedEdit7.TabIndex = 32;
                    ultraMaskedEdit21.TabIndex = 33;
                    ultraMaskedEdit35.TabIndex = 34;
                    ultraMaskedEdit49.TabIndex = 35;

                    ultraMaskedEdit8.TabIndex = 36;
                    ultraMaskedEdit22.TabIndex = 37;
                    ultraMaskedEdit36.TabIndex = 38;
                    ultraMaskedEdit50.TabIndex = 39;

                    ultraMaskedEdit9.TabIndex = 40;
                    ultraMaskedEdit23.TabIndex = 41;
                    ultraMaskedEdit37.TabIndex = 42;
                    ultraMaskedEdit51.TabIndex = 43;

                    ultraMaskedEdit10.TabIndex = 44;
                    ultraMaskedEdit24.TabIndex = 45;
                    ultraMaskedEdit38.TabIndex = 46;
                    ultraMaskedEdit52.TabIndex = 47;

                    ultraMaskedEdit11.TabIndex = 48;
                    ultraMaskedEdit25.TabIndex = 49;
                    ultraMaskedEdit39.TabIndex = 50;
                    ultraMaskedEdit53.TabIndex = 51;

                    ultraMaskedEdit12.TabIndex = 52;
                    ultraMaskedEdit26.TabIndex = 53;
                    ultraMaskedEdit40.TabIndex = 54;
                    ultraMaskedEdit54.TabIndex = 55;

                    ultraMaskedEdit13.TabIndex = 56;
                    ultraMaskedEdit27.TabIndex = 57;
                    ultraMaskedEdit41.TabIndex = 58;
                    ultraMaskedEdit55.TabIndex = 59;

                    // In the last row of course 1, the fourteenth edit of each block gets 60–63,
                    // the highest stops in the set.
                    ultraMaskedEdit14.TabIndex = 60;
                    ultraMaskedEdit28.TabIndex = 61;
                    ultraMaskedEdit42.TabIndex = 62;
                    ultraMaskedEdit56.TabIndex = 63;
                }
                else if (course == 2)
                {
                    // Course 2 goes through the edits in number order: edit n gets n + 7, so
                    // ultraMaskedEdit15 gets 22. The same two slots, here edits 3 and 13, take
                    // intAddOkved and intIsklOkved.
                    ultraMaskedEdit1.TabIndex = 8;
                    ultraMaskedEdit2.TabIndex = 9;
                    ultraMaskedEdit3.TabIndex = intAddOkved;
                    ultraMaskedEdit4.TabIndex = 11;

                    ultraMaskedEdit5.TabIndex = 12;
                    ultraMaskedEdit6.TabIndex = 13;
                    ultraMaskedEdit7.TabIndex = 14;
                    ultraMaskedEdit8.TabIndex = 15;

                    ultraMaskedEdit9.TabIndex = 16;
                    ultraMaskedEdit10.TabIndex = 17;
                    ultraMaskedEdit11.TabIndex = 18;
                    ultraMaskedEdit12.TabIndex = 19;

                    ultraMaskedEdit13.TabIndex = intIsklOkved;
                    ultraMaskedEdit14.TabIndex = 21;
                    ultraMaskedEdit15.TabIndex = 22;
                    ultraMaskedEdit16.TabIndex = 23;

                    ultraMaskedEdit17.TabIndex = 24;
                    ultraMaskedEdit18.TabIndex = 25;
                    ultraMaskedEdit19.TabIndex = 26;
                    ultraMaskedEdit20.TabIndex = 27;

                    ultraMaskedEdit21.TabIndex = 28;
                    ultraMaskedEdit22.TabIndex = 29;
                    ultraMaskedEdit23.TabIndex = 30;
                    ultraMaskedEdit24.TabIndex = 31;

                    ultraMaskedEdit25.TabIndex = 32;
                    ultraMaskedEdit26.TabIndex = 33;
                    ultraMaskedEdit27.TabIndex = 34;
                    ultraMaskedEdit28.TabIndex = 35;

                    ultraMaskedEdit29.TabIndex = 36;
                    ultraMaskedEdit30.TabIndex = 37;
                    ultraMaskedEdit31.TabIndex = 38;
                    ultraMaskedEdit32.TabIndex = 39;

                    ultraMaskedEdit33.TabIndex = 40;
                    ultraMaskedEdit34.TabIndex = 41;
                    ultraMaskedEdit35.TabIndex = 42;
                    ultraMaskedEdit36.TabIndex = 43;

                    ultraMaskedEdit37.TabIndex = 44;
                    ultraMaskedEdit38.TabIndex = 45;
                    ultraMaskedEdit39.TabIndex = 46;
                    ultraMaskedEdit40.TabIndex = 47;

                    ultraMaskedEdit41.TabIndex = 48;
                    ultraMaskedEdit42.TabIndex = 49;
                    ultraMaskedEdit43.TabIndex = 50;
                    ultraMaskedEdit44.TabIndex = 51;

                    ultraMaskedEdit45.TabIndex = 52;
                    ultraMaskedEdit46.TabIndex = 53;
                    ultraMaskedEdit47.TabIndex = 54;
                    ultraMaskedEdit48.TabIndex = 55;

                    ultraMaskedEdit49.TabIndex = 56;
                    ultraMaskedEdit50.TabIndex = 57;
                    ultraMaskedEdit51.TabIndex = 58;
                    ultraMaskedEdit52.TabIndex = 59;

                    ultraMaskedEdit53.TabIndex = 60;
                    ultraMaskedEdit54.TabIndex = 61;
                    ultraMaskedEdit55.TabIndex = 62;
                    ultraMaskedEdit56.TabIndex = 63;
                }
            }
            else
            {
                // Mirrors the addOkved branch for edits 201–256. Subtracting 200 from an edit
                // number gives the edit in the first set that receives the same TabIndex.
                if (course == 1)
                {
                    // Same across-the-blocks order as course 1 above, for example
                    // ultraMaskedEdit216 (k=2, b=1) gets 13.
                    ultraMaskedEdit201.TabIndex = 8;
                    ultraMaskedEdit215.TabIndex = 9;
                    ultraMaskedEdit229.TabIndex = intAddOkved;
                    ultraMaskedEdit243.TabIndex = 11;

                    ultraMaskedEdit202.TabIndex = 12;
                    ultraMaskedEdit216.TabIndex = 13;
                    ultraMaskedEdit230.TabIndex = 14;
                    ultraMaskedEdit244.TabIndex = 15;

                    ultraMaskedEdit203.TabIndex = 16;
                    ultraMaskedEdit217.TabIndex = 17;
                    ultraMaskedEdit231.TabIndex = 18;
                    ultraMaskedEdit245.TabIndex = 19;

                    ultraMaskedEdit204.TabIndex = intIsklOkved;
                    ultraMaskedEdit218.TabIndex = 21;
                    ultraMaskedEdit232.TabIndex = 22;
                    ultraMaskedEdit246.TabIndex = 23;

                    ultraMaskedEdit205.TabIndex = 24;
                    ultraMaskedEdit219.TabIndex = 25;
                    ultraMaskedEdit233.TabIndex = 26;
                    ultraMaskedEdit247.TabIndex = 27;

                    ultraMaskedEdit206.TabIndex = 28;
                    ultraMaskedEdit220.TabIndex = 29;
                    ultraMaskedEdit234.TabIndex = 30;
                    ultraMaskedEdit248.TabIndex = 31;

                    ultraMaskedEdit207.TabIndex = 32;
                    ultraMaskedEdit221.TabIndex = 33;
                    ultraMaskedEdit235.TabIndex = 34;
                    ultraMaskedEdit249.TabIndex = 35;

                    ultraMaskedEdit208.TabIndex = 36;
                    ultraMaskedEdit222.TabIndex = 37;
                    ultraMaskedEdit236.TabIndex = 38;
                    ultraMaskedEdit250.TabIndex = 39;

                    ultraMaskedEdit209.TabIndex = 40;
                    ultraMaskedEdit223.TabIndex = 41;
                    ultraMaskedEdit237.TabIndex = 42;
                    ultraMaskedEdit251.TabIndex = 43;

                    ultraMaskedEdit210.TabIndex = 44;
                    ultraMaskedEdit224.TabIndex = 45;
                    ultraMaskedEdit238.TabIndex = 46;
                    ultraMaskedEdit252.TabIndex = 47;

                    ultraMaskedEdit211.TabIndex = 48;
                    ultraMaskedEdit225.TabIndex = 49;
                    ultraMaskedEdit239.TabIndex = 50;
                    ultraMaskedEdit253.TabIndex = 51;

                    ultraMaskedEdit212.TabIndex = 52;
                    ultraMaskedEdit226.TabIndex = 53;
                    ultraMaskedEdit240.TabIndex = 54;
                    ultraMaskedEdit254.TabIndex = 55;

                    ultraMaskedEdit213.TabIndex = 56;
                    ultraMaskedEdit227.TabIndex = 57;
                    ultraMaskedEdit241.TabIndex = 58;
                    ultraMaskedEdit255.TabIndex = 59;

                    ultraMaskedEdit214.TabIndex = 60;
                    ultraMaskedEdit228.TabIndex = 61;
                    ultraMaskedEdit242.TabIndex = 62;
                    ultraMaskedEdit256.TabIndex = 63;
                }
                else if (course == 2)
                {
                    // Number order again: edit 200+n gets n + 7, so ultraMaskedEdit256 gets 63.
                    ultraMaskedEdit201.TabIndex = 8;
                    ultraMaskedEdit202.TabIndex = 9;
                    ultraMaskedEdit203.TabIndex = intAddOkved;
                    ultraMaskedEdit204.TabIndex = 11;

                    ultraMaskedEdit205.TabIndex = 12;
                    ultraMaskedEdit206.TabIndex = 13;
                    ultraMaskedEdit207.TabIndex = 14;
                    ultraMaskedEdit208.TabIndex = 15;

                    ultraMaskedEdit209.TabIndex = 16;
                    ultraMaskedEdit210.TabIndex = 17;
                    ultraMaskedEdit211.TabIndex = 18;
                    ultraMaskedEdit212.TabIndex = 19;

                    ultraMaskedEdit213.TabIndex = intIsklOkved;
                    ultraMaskedEdit214.TabIndex = 21;
                    ultraMaskedEdit215.TabIndex = 22;
                    ultraMaskedEdit216.TabIndex = 23;

                    ultraMaskedEdit217.TabIndex = 24;
                    ultraMaskedEdit218.TabIndex = 25;
                    ultraMaskedEdit219.TabIndex = 26;
                    ultraMaskedEdit220.TabIndex = 27;

                    ultraMaskedEdit221.TabIndex = 28;
                    ultraMaskedEdit222.TabIndex = 29;
                    ultraMaskedEdit223.TabIndex = 30;
                    ultraMaskedEdit224.TabIndex = 31;

                    ultraMaskedEdit225.TabIndex = 32;
                    ultraMaskedEdit226.TabIndex = 33;
                    ultraMaskedEdit227.TabIndex = 34;
                    ultraMaskedEdit228.TabIndex = 35;

                    ultraMaskedEdit229.TabIndex = 36;
                    ultraMaskedEdit230.TabIndex = 37;
                    ultraMaskedEdit231.TabIndex = 38;
                    ultraMaskedEdit232.TabIndex = 39;

                    ultraMaskedEdit233.TabIndex = 40;
                    ultraMaskedEdit234.TabIndex = 41;
                    ultraMaskedEdit235.TabIndex = 42;
                    ultraMaskedEdit236.TabIndex = 43;

                    ultraMaskedEdit237.TabIndex = 44;
                    ultraMaskedEdit238.TabIndex = 45;
                    ultraMaskedEdit239.TabIndex = 46;
                    ultraMaskedEdit240.TabIndex = 47;

                    ultraMaskedEdit241.TabIndex = 48;
                    ultraMaskedEdit242.TabIndex = 49;
                    ultraMaskedEdit243.TabIndex = 50;
                    ultraMaskedEdit244.TabIndex = 51;

                    ultraMaskedEdit245.TabIndex = 52;
                    ultraMaskedEdit246.TabIndex = 53;
                    ultraMaskedEdit247.TabIndex = 54;
                    ultraMaskedEdit248.TabIndex = 55;

                    ultraMaskedEdit249.TabIndex = 56;
                    ultraMaskedEdit250.TabIndex = 57;
                    ultraMaskedEdit251.TabIndex = 58;
                    ultraMaskedEdit252.TabIndex = 59;

                    ultraMaskedEdit253.TabIndex = 60;
                    ultraMaskedEdit254.TabIndex = 61;
                    ultraMaskedEdit255.TabIndex = 62;
                    ultraMaskedEdit256.TabIndex = 63;
                }
            }
        }

        /// <summary>
        /// Переопределяем поведение listBox_SelectedIndexChanged, 
        /// для контроля заполнения обязательного поля
        /// Выполняется, если пользователь выбрал другой элемент списка
        /// </summary>
        public override void listBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The base handler is skipped while the list holds no items.
            if (listBox.Items.Count > 0)
            {
                base.listBox_SelectedIndexChanged(sender, e);
            }
            // This is stored on every call, even when the base handler was skipped. A WinForms
            // ListBox with no selection reports SelectedIndex as −1, so _selectIndex then holds
            // −1.
            _selectIndex = listBox.SelectedIndex;
        }

        /// <summary>
        /// Returns Ok with an empty message unless the first list item is selected, and every
        /// return path sets mes. With index 0 selected, it checks the main add entry
        /// (ultraMaskedEdit69). Depending on _csrIsOKVEDIskl, it then either also checks the main
        /// exclude entry (ultraMaskedEdit70) or removes a stored exclude record from BaseTable.
        /// </summary>
        public override CsrObjects.ValidateRes ValidateChild(out string mes)
        {
            // Any other index, including −1 for no selection, skips all checks and falls through
            // to Ok.
            if (listBox.SelectedIndex == 0)
            {
                // An entry passes if isOKvedOK accepts its text or if the related vxEditRecord is
                // disabled. When the record is disabled, the result of isOKvedOK does not matter.
                bool okAdd = (isOKvedOK(ultraMaskedEdit69.Text) || !vxEditRecord1.Enabled);
                // With exclusion allowed, both entries must pass. The add entry is tested first,
                // so when both fail only the add message is returned.
                if (_csrIsOKVEDIskl)
                {
                    // Same rule as okAdd, using ultraMaskedEdit70 and vxEditRecord6.
                    bool okRem = (isOKvedOK(ultraMaskedEdit70.Text) || !vxEditRecord6.Enabled);
                    if (!(okAdd && okRem))
                    {
                        if (!okAdd)
                        {
                            mes = "Основной ОКВЭД для добавления не корректен";
                            return CsrObjects.ValidateRes.Error;
                        }
                        else if (!okRem)
                        {
                            // Reached only when the add entry passed and the exclude entry failed.
                            mes = "Основной ОКВЭД для исключения не корректен";
                            return CsrObjects.ValidateRes.Error;
                        }
                    }
                }
                else
                {
                    //удаляем значение основного ОКВЭД на искл
                    CsrObjects.RecordOKVED delRec = ((CsrObjects.TableOKVED)BaseTable).Find(
                                                 (CsrObjects.RecordOKVED o) =>
                                                 o.IdTYPE.Value == 1 && 
                                                 o.IdStatus.Value == intIsklOkved);

                    // Find looks for a record with IdTYPE 1 whose IdStatus equals intIsklOkved,
                    // and the record it returns is removed; with no match the table is left as it
                    // was. The removal happens before the check below, so it takes effect even
                    // when validation then returns Error.
                    if (delRec != null) ((CsrObjects.TableOKVED)BaseTable).Remove(delRec);

                    // основной ОКВЭД на добав должен быть заполнен и плюс проверка, что поле заполнено корректно
                    if (!okAdd || ultraMaskedEdit69.Text.Trim() == ".  ."
                         || ultraMaskedEdit69.Text.Trim() == ".."
                         || ultraMaskedEdit69.Text.Trim() == "") 
                    {
                        // Reached when okAdd is false, or when the text after Trim is empty or is
                        // just the two dots, with or without the two spaces between them. This
                        // emptiness check also applies when vxEditRecord1 is disabled, because
                        // okAdd being true does not skip it.
                        mes = "Не введён основной ОКВЭД для добавления";
                        return CsrObjects.ValidateRes.Error;
                    }
                }
            }

            // Also reached when exclusion is allowed and both entries pass.
            mes = "";
            return CsrObjects.ValidateRes.Ok;
        }
    }
}
