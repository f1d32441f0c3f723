/*
 * Validates an OKVED code typed into the masked edit whenever its value changes. When IsOKVED2 is
 * set, the code is checked against the OKVED2 directory and its end dates; otherwise the field's
 * own validation is used. Invalid input turns the text red and shows an error tooltip, while valid
 * input restores the colour and shows the matching entry's name as the tooltip.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Infragistics.Win.UltraWinMaskedEdit;
using System.Resources;
using System.Linq;

using Ixrivo.Lorrara.Csr.VxEditControls16;
namespace Ixrivo.Lorrara.Csr.VxEditControls16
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
            // This is set on every change, before validation runs, so it is true even when the
            // code turns out invalid.
            IsDobav = true;
            if (IsOKVED2)
            {
                // The field here only holds and trims the typed text, because in this branch
                // validity comes from the directory lookup below.
                CsrObjects.StringFieldSpr OKVED = new CsrObjects.StringFieldSpr(DescTableOKVED.OKVED2);
                OKVED.Value = ((Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit)sender).Text;
                // The mask can leave up to two trailing separators, so the strip runs twice. For
                // example, "62.01.." becomes "62.01" before the lookup.
                if (OKVED.Value.Length > 0 && OKVED.Value[OKVED.Value.Length - 1] == '.') OKVED.Value = OKVED.Value.Remove(OKVED.Value.Length - 1);
                if (OKVED.Value.Length > 0 && OKVED.Value[OKVED.Value.Length - 1] == '.') OKVED.Value = OKVED.Value.Remove(OKVED.Value.Length - 1);

                // The code is rejected if no OKVED2 entry with exactly this code has DtEnd on or
                // after DtVx, or if it is shorter than five characters. For example, "62.0" fails
                // on length alone.
                if (CSRDict.SpOKVED2.Where(o => o.OKVED.Value == OKVED.Value && o.DtEnd.Value >= DtVx).Count() == 0 || OKVED.Value.Length < 5)
                {

                    // A value of exactly "." is exempt, so it skips the red marking and falls
                    // through to the colour reset.
                    if (OKVED.Value != ".")
                    {
                        ((Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit)sender).Appearance.ForeColor = Color.Red;
                        _toolTip.SetToolTip((Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit)sender, "Код ОКВЭД не корректен.");
                        return;
                    }
                }
                ((Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit)sender).Appearance.ForeColor = Color.Empty;

                // This lookup compares against DateTime.Now instead of DtVx, so a code accepted
                // above can find no entry here. In that case the tooltip keeps its previous text.
                RecordSpOKVED2 curOKVED = CSRDict.SpOKVED2.Where(o => o.OKVED.Value == OKVED.Value && o.DtEnd.Value >= DateTime.Now).FirstOrDefault();
                if (curOKVED != null)
                    _toolTip.SetToolTip((Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit)sender, curOKVED.Name.ToString());
            }
            else
            {
                CsrObjects.StringFieldSpr OKVED = new CsrObjects.StringFieldSpr(DescTableOKVED.OKVED);
                OKVED.Value = ((Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit)sender).Text;
                if (OKVED.Value.Length > 0 && OKVED.Value[OKVED.Value.Length - 1] == '.') OKVED.Value = OKVED.Value.Remove(OKVED.Value.Length - 1);
                if (OKVED.Value.Length > 0 && OKVED.Value[OKVED.Value.Length - 1] == '.') OKVED.Value = OKVED.Value.Remove(OKVED.Value.Length - 1);

                // Errors from Validate go into a new list that is then discarded, so only the
                // Error result and the five-character minimum decide.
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

                // The older directory is matched by code alone, with no end-date filter, and its
                // NameP becomes the tooltip.
                RecordSpOKVED curOKVED = CSRDict.SpOKVED.Where(o => o.OKVED.Value == OKVED.Value).FirstOrDefault();
                if (curOKVED != null)
                    _toolTip.SetToolTip((Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit)sender, curOKVED.NameP.ToString());
            }
        }



    }
}
