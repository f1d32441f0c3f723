/*
 * Writes the OKVED codes typed on one sheet of the panel into BaseTable, used as a TableOKVED.
 * SaveList returns at once if listBox is empty, then calls DeleteListOkvedFromTable. Next it
 * replaces the single IdTYPE 1 record for the main code (ultraMaskedEdit69, status intAddOkved)
 * and for the excluded code (ultraMaskedEdit70, status intIsklOkved). It then walks the masked
 * edits in vxEditRecord2 and vxEditRecord5 and appends an IdTYPE 0 record for each code not yet in
 * the table with the same status, clearing the box of any code that is. IsOKVED2 chooses the
 * OKVED2 or the OKVED column throughout.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.CsrObjects;

// ReSharper disable once CheckNamespace
using Ixrivo.Lorrara.Csr.VxEditControls16;
namespace Ixrivo.Lorrara.Csr.VxEditControls16
{
    /// <summary>
    /// Panel for input OKVED into L
    /// </summary>
    public partial class VxEditListOKVED : VxEditListMultiList
    {
        /// <summary>showDubl: whether removed duplicates are reported (the timed save does not report them).</summary>
        new private void SaveList(bool showDubl = true)
        {
            // An empty listBox skips the whole save, so no records are deleted, replaced or
            // appended and the message never shows.
            if (listBox.Items.Count <= 0) return;

            //проверка на дубликаты

            bool HaveDubl = false;

            // Runs before any record is written, so the duplicate lookups further down see the
            // table as it stands after this call plus the records this method appends.
            DeleteListOkvedFromTable();
            
            // The four branches for the two single fields differ only in the column (OKVED2 or
            // OKVED), the status and Num. Num is 1 for the main code and 2 for the excluded one.
            if (IsOKVED2)
            {
                //обработка основного окведа 2
                if (ultraMaskedEdit69.Text != ".  ." && ultraMaskedEdit69.Text != "" &&
                    ultraMaskedEdit69.Text != "..") // стирает окведы равные вот такому .  . и две точки рядом
                {

                    // Only the first IdTYPE 1 record with this status is removed before a fresh
                    // one is appended. The old record is replaced, not edited.
                    RecordOKVED r1 =
                        (BaseTable as TableOKVED).FindAll(o => o.IdTYPE.Value == 1 && o.IdStatus.Value == intAddOkved)
                            .FirstOrDefault();
                    if (r1 != null)
                    {
                        (BaseTable as TableOKVED).Remove(r1);
                    }

                    // The main code is appended before the list loop runs. A list entry equal to
                    // it then counts as a duplicate against the intAddOkved records. That entry is
                    // cleared and HaveDubl is set.
                    r1 = BaseTable.Append() as RecordOKVED;
                    r1.IdTYPE.Value = 1;
                    r1.IdStatus.Value = intAddOkved;
                    r1.OKVED2.Value = ultraMaskedEdit69.Text;
                    r1.Num.Value = 1;
                    // Drops one trailing dot left by the mask, so "01.1." is stored as "01.1".
                    // Only the last character is checked, so "01.." keeps one dot.
                    if (r1.OKVED2.Value[r1.OKVED2.Value.Length - 1] == '.')
                    {
                        r1.OKVED2.Value = r1.OKVED2.Value.Remove(r1.OKVED2.Value.Length - 1);
                    }
                }
                else
                {
                    // An empty or placeholder field (".  .", "" or "..") leaves no IdTYPE 1 record
                    // for this status.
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


                if (ultraMaskedEdit69.Text != ".  ." && ultraMaskedEdit69.Text != "" &&
                    ultraMaskedEdit69.Text != "..") // стирает окведы равные вот такому .  . и две точки рядом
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
                    // Same steps as the OKVED2 branch above, with the code stored in the OKVED
                    // column instead.
                    r1.OKVED.Value = ultraMaskedEdit69.Text;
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

            // The excluded code follows the same replace-or-remove pattern with intIsklOkved. Its
            // record gets Num 2.
            if (IsOKVED2)
            {
                //обработка исключаемого окведа 2  
                if (ultraMaskedEdit70.Text != ".  ." && ultraMaskedEdit70.Text != "" &&
                    ultraMaskedEdit70.Text != "..") // стирает окведы равные вот такому .  . и две точки рядом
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
                    r1.OKVED2.Value = ultraMaskedEdit70.Text;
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
                if (ultraMaskedEdit70.Text != ".  ." && ultraMaskedEdit70.Text != "" &&
                    ultraMaskedEdit70.Text != "..") // стирает окведы равные вот такому .  . и две точки рядом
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
                    r1.OKVED.Value = ultraMaskedEdit70.Text;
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


            // Numbering for list entries starts at 112 per sheet plus 3. Sheet 0 starts at 3 and
            // sheet 1 starts at 115. One counter runs through both loops, so excluded codes
            // continue after the added ones. It rises only when a record is appended.
            int iCountNum = _numberList*112 + 3;
            // Controls are visited in the order of the Controls collection, which sets the Num
            // order of the appended records.
            foreach (Control c in vxEditRecord2.Controls)
            {
                // The type is matched by its exact name, so a subclass of UltraMaskedEdit is
                // skipped. Unlike the single fields, ".  ." is not in the skip list here.
                if (c.GetType().Name != "UltraMaskedEdit" || c.Text == ".." || c.Text == string.Empty) continue;
                curentOKVED = c.Text;
                // Trims one trailing dot, the same as the single fields, before the duplicate
                // lookup, so "01.1." and "01.1" count as the same code.
                if (curentOKVED[curentOKVED.Length - 1] == '.')
                {
                    curentOKVED = curentOKVED.Remove(curentOKVED.Length - 1);
                }
                // The lookup checks only the code and the status, not IdTYPE. The first of two
                // equal boxes is written and the second is cleared.
                if (IsOKVED2)
                {
                    //ищем дубликаты
                    if ((BaseTable as TableOKVED).Where(o => o.OKVED2.Value == curentOKVED && o.IdStatus.Value == intAddOkved).Count() <= 0)
                    {
                        // если не найден, то записываем
                        RecordOKVED r = BaseTable.Append() as RecordOKVED;
                        // IdTYPE 0 marks list entries, and IdTYPE 1 marks the single main and
                        // excluded codes above.
                        r.IdTYPE.Value = 0;
                        r.IdStatus.Value = intAddOkved;
                        r.OKVED2.Value = curentOKVED;
                        r.Num.Value = iCountNum;
                        iCountNum++;
                    }
                    else
                    {
                        // Clearing the box means the duplicate is not seen again on a later save.
                        // The flag only drives the message at the end.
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

            // Works like the loop above, but checks and writes with status intIsklOkved. The same
            // code may therefore be stored once as added and once as excluded.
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

            // The message shows only when a duplicate was found, the caller passed showDubl true
            // and VxEditDesign.InValidateTest is false.
            if (HaveDubl && showDubl && !VxEditDesign.InValidateTest)
            {
                MessageBox.Show(@"Внимание, на листе были удалены дубликаты ОКВЭД.");
            }
        }

















    }
}
