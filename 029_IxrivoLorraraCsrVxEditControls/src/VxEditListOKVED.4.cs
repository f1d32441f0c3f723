using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Infragistics.Win.UltraWinMaskedEdit;
using System.Resources;
using System.Linq;

namespace Ixrivo.Lorrara.Csr.VxEditControls
{
    /// <summary>
    /// Контрол для работы со справочником ОКВЭД.
    /// </summary>
    public partial class VxEditListOKVED : VxEditListMultiList
    {
        /// <summary>
        /// Обработчик события ValueChanged для события ввода основного ОКВЭД
        /// </summary>
        /// <param name="sender">Объект - источник события</param>
        /// <param name="e">Аргументы события</param>
        private void ultraMaskedEdit1_ValueChanged(object sender, EventArgs e)
        {
            // Set before any validation, so it reflects which field changed even when the code
            // turns out invalid: true for the main field, false for the additional one.
            IsDobav = true;
            if (IsOKVED2)
            {
                CsrObjects.StringFieldSpr OKVED = new CsrObjects.StringFieldSpr(DescTableOKVED.OKVED2);
                OKVED.Value = ((Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit)sender).Text;
                // The mask can leave up to two trailing separators, so the strip runs twice. For
                // example, "62.01.." becomes "62.01" before the lookup. This line reads the last
                // character, so it expects the text to be non-empty.
                if (OKVED.Value[OKVED.Value.Length - 1] == '.') OKVED.Value = OKVED.Value.Remove(OKVED.Value.Length - 1);
                if (OKVED.Value[OKVED.Value.Length - 1] == '.') OKVED.Value = OKVED.Value.Remove(OKVED.Value.Length - 1);

                // A main code is valid only if some reference record has DtEnd on or after DtVx
                // and the stripped code has at least 5 characters. Either failing condition marks
                // the field red.
                if (CSRDict.SpOKVED2.Where(o => o.OKVED.Value == OKVED.Value && o.DtEnd.Value >= DtVx).Count() == 0 || OKVED.Value.Length < 5)
                {

                    // A value reduced to a single dot is not marked red. Execution falls through,
                    // the colour is reset and the name lookup runs.
                    if (OKVED.Value != ".")
                    {
                        ((Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit)sender).Appearance.ForeColor = Color.Red;
                        _toolTip.SetToolTip((Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit)sender, "Код ОКВЭД не корректен.");
                        return;
                    }
                }
                ((Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit)sender).Appearance.ForeColor = Color.Empty;

                // This name lookup filters on DateTime.Now, not DtVx. A code accepted above may
                // therefore find no record here, and the tooltip then keeps its previous text.
                RecordSpOKVED2 curOKVED = CSRDict.SpOKVED2.Where(o => o.OKVED.Value == OKVED.Value && o.DtEnd.Value >= DateTime.Now).FirstOrDefault();
                if (curOKVED != null)
                    _toolTip.SetToolTip((Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit)sender, curOKVED.Name.ToString());
            }
            else
            {
                CsrObjects.StringFieldSpr OKVED = new CsrObjects.StringFieldSpr(DescTableOKVED.OKVED);
                OKVED.Value = ((Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit)sender).Text;
                if (OKVED.Value[OKVED.Value.Length - 1] == '.') OKVED.Value = OKVED.Value.Remove(OKVED.Value.Length - 1);
                if (OKVED.Value[OKVED.Value.Length - 1] == '.') OKVED.Value = OKVED.Value.Remove(OKVED.Value.Length - 1);

                // In the old edition, validity comes from the field's own Validate call rather
                // than a date filter. The 5-character minimum still applies.
                if ((OKVED.Validate(new List<ValidateError>(), "", false) == ValidateRes.Error) || OKVED.Value.Length < 5)
                {
                    if (OKVED.Value != ".")
                    {
                        ((Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit)sender).Appearance.ForeColor = Color.Red;
                        _toolTip.SetToolTip((Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit)sender, "Код ОКВЭД не корректен.");
                        return;
                    }
                }
                ((Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit)sender).Appearance.ForeColor = Color.Empty;

                // If no record matches, the tooltip is left unchanged.
                RecordSpOKVED curOKVED = CSRDict.SpOKVED.Where(o => o.OKVED.Value == OKVED.Value).FirstOrDefault();
                if (curOKVED != null)
                    _toolTip.SetToolTip((Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit)sender, curOKVED.NameP.ToString());
            }
        }

        /// <summary>
        /// Обработчик события ValueChanged для события ввода дополнительного ОКВЭД
        /// </summary>
        /// <param name="sender">Объект - источник события</param>
        /// <param name="e">Аргументы события</param>
        private void ultraMaskedEdit2_ValueChanged(object sender, EventArgs e)
        {
            // Marks the additional field as the one being edited.
            IsDobav = false;
            if (IsOKVED2)
            {
                CsrObjects.StringFieldSpr OKVED = new CsrObjects.StringFieldSpr(DescTableOKVED.OKVED2);
                OKVED.Value = ((Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit)sender).Text;
                if (OKVED.Value[OKVED.Value.Length - 1] == '.') OKVED.Value = OKVED.Value.Remove(OKVED.Value.Length - 1);
                if (OKVED.Value[OKVED.Value.Length - 1] == '.') OKVED.Value = OKVED.Value.Remove(OKVED.Value.Length - 1);

                // The additional code has no date or length check; any record with the same code
                // counts as valid.
                if (CSRDict.SpOKVED2.Where(o => o.OKVED.Value == OKVED.Value).Count() == 0 && OKVED.Value != ".")
                {
                        ((Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit)sender).Appearance.ForeColor = Color.Red;
                        _toolTip.SetToolTip((Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit)sender, "Код ОКВЭД не корректен.");
                        return;
                }
                ((Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit)sender).Appearance.ForeColor = Color.Empty;

                // When several records share the code, the last one in the list supplies the name.
                RecordSpOKVED2 curOKVED = CSRDict.SpOKVED2.Where(o => o.OKVED.Value == OKVED.Value).LastOrDefault();
                if (curOKVED != null)
                    _toolTip.SetToolTip((Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit)sender, curOKVED.Name.ToString());
            }
            else
            {
                CsrObjects.StringFieldSpr OKVED = new CsrObjects.StringFieldSpr(DescTableOKVED.OKVED);
                OKVED.Value = ((Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit)sender).Text;
                if (OKVED.Value[OKVED.Value.Length - 1] == '.') OKVED.Value = OKVED.Value.Remove(OKVED.Value.Length - 1);
                if (OKVED.Value[OKVED.Value.Length - 1] == '.') OKVED.Value = OKVED.Value.Remove(OKVED.Value.Length - 1);

                // The old-edition additional code skips the 5-character minimum that the main
                // field enforces.
                if ((OKVED.Validate(new List<ValidateError>(), "", false) == ValidateRes.Error) && OKVED.Value != ".")
                {
                    ((Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit)sender).Appearance.ForeColor = Color.Red;
                    _toolTip.SetToolTip((Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit)sender, "Код ОКВЭД не корректен.");
                    return;
                }

                ((Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit)sender).Appearance.ForeColor = Color.Empty;

                RecordSpOKVED curOKVED = CSRDict.SpOKVED.Where(o => o.OKVED.Value == OKVED.Value).FirstOrDefault();
                if (curOKVED != null)
                    _toolTip.SetToolTip((Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit)sender, curOKVED.NameP.ToString());
            }
        }

        /// <summary>
        /// Returns true for a blank mask or a code that passes Validate. Unlike the ValueChanged
        /// handlers, it rejects a value reduced to a single dot.
        /// </summary>
        private bool isOKvedOK(string strOkved)
        {
            // These are the texts of an unfilled mask. Trim runs first, so text made only of
            // spaces also counts as blank.
            if (strOkved.Trim() == ".  ." || strOkved.Trim()== ".." || strOkved.Trim() == "")
                return true;
            if (IsOKVED2)
            {
                CsrObjects.StringFieldSpr OKVED = new CsrObjects.StringFieldSpr(DescTableOKVED.OKVED2);
                OKVED.Value = strOkved;
                // IsEmpty guards the index, because stripping two dots can leave nothing.
                if (!OKVED.IsEmpty() && OKVED.Value[OKVED.Value.Length - 1] == '.')
                OKVED.Value = OKVED.Value.Remove(OKVED.Value.Length - 1);
                if (!OKVED.IsEmpty() && OKVED.Value[OKVED.Value.Length - 1] == '.')
                OKVED.Value = OKVED.Value.Remove(OKVED.Value.Length - 1);
                // Only Validate is used here, so neither the reference-list date nor the
                // 5-character minimum applies in this method.
                if ((OKVED.Validate(new List<ValidateError>(), "", false) == ValidateRes.Error) || OKVED.Value == ".")//если символов 1, то не пробовать. Иначе при вводе всей цепочки будет ошибка
                {
                    return false;
                }
            }
            else
            {
                CsrObjects.StringFieldSpr OKVED = new CsrObjects.StringFieldSpr(DescTableOKVED.OKVED);
                OKVED.Value = strOkved;
                if (!OKVED.IsEmpty() && OKVED.Value[OKVED.Value.Length - 1] == '.')
                OKVED.Value = OKVED.Value.Remove(OKVED.Value.Length - 1);
                if (!OKVED.IsEmpty() && OKVED.Value[OKVED.Value.Length - 1] == '.')
                OKVED.Value = OKVED.Value.Remove(OKVED.Value.Length - 1);
                if ((OKVED.Validate(new List<ValidateError>(), "", false) == ValidateRes.Error) || OKVED.Value == ".")
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Overwrite mode with the caret at the start lets typing replace the mask placeholders
        /// from the first position instead of inserting before them.
        /// </summary>
        private void TextBox_Enter(object sender, System.EventArgs e)
        {
            ((Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit)sender).InsertMode = false;
            ((Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit)sender).SelectionStart = 0;
        }
    }
}
