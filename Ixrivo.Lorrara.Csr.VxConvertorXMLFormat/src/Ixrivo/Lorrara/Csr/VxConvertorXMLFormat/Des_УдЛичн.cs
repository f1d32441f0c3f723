/*
 * Maps an identity-document block onto either a RecordFL or a RecordDUL. The document-kind code is
 * resolved through CSRDict.SpDUL and that entry's Kod is stored. The series and number are then
 * normalised with DelDoubleSp, followed by the issue date, the issuer and the issuer code with
 * hyphens removed. A bad kind code or a failing series step appends to errMes and returns, leaving
 * later fields unset. A failing date is reported and the method carries on.
 */
using System;
using System.Linq;
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.VxConvertorXMLFormat
{
    public static class Des_УдЛичн
    {
        /// <summary>
        /// Trims both ends, then replaces double spaces until none remain, so each run of spaces
        /// collapses to one. For example, "  12  34   567 " becomes "12 34 567". Only space
        /// characters are collapsed, and a null input throws at Trim, which the callers' catch
        /// blocks turn into an error message.
        /// </summary>
        public static string DelDoubleSp(string sou)
        {
            string sTmp = sou.Trim();
            while (sTmp.Contains("  "))
            {
                sTmp = sTmp.Replace("  ", " ");
            }
            return sTmp;
        }

        public static void Des(Common_RO_R.УдЛичнФЛТип удличн, string wereIs, ref RecordFL csrFLRec, ref string errMes)
        {

            #region КодВидДок 

            // An empty code and an unknown code both produce the same message and stop the method.
            if (удличн.КодВидДок != "")
            {
                Ixrivo.Lorrara.Csr.CsrObjects.RecordSpDUL dul = (Ixrivo.Lorrara.Csr.CsrObjects.RecordSpDUL)Ixrivo.Lorrara.Csr.CsrObjects.CSRDict.SpDUL.GetRecordByKey(удличн.КодВидДок);
                if (dul != null)
                {
                    csrFLRec.IdDokFL.AsString = dul.Kod.Value;
                }
                else
                {
                    errMes += wereIs + "сбой в реквизите Код документа; ";
                    return;
                }
            }
            else
            {
                errMes += wereIs + "сбой в реквизите Код документа; ";
                return;
            }
            #endregion

            #region СерНомДок 

            try
            {
                // The try covers both DelDoubleSp and the setter, so any exception from either is
                // appended with its message text and ends the method.
                csrFLRec.NumDok.AsString = DelDoubleSp(удличн.СерНомДок);
            }
            catch (Exception e)
            {
                errMes += wereIs + "сбой в реквизите Серия и Номер документа - " + e.Message;
                return;
            }
            #endregion

            #region ДатаДок 
           
            try
            {
                // A date failure is reported but is not fatal, so the issuer fields below are
                // still written. This message omits the exception text.
                csrFLRec.DtDok.AsString = удличн.ДатаДок;
            }
            catch (Exception)
            {
                errMes += wereIs + "сбой в реквизите Дата выдачи документа; ";
            }

           #endregion

            #region ВыдДок 

            csrFLRec.NameOrg.Value = удличн.ВыдДок;

            #endregion

            #region КодВыдДок 

            if (удличн.КодВыдДок != null)
            {
                // Hyphens are stripped, so an issuer code such as "770-001" is stored as "770001".
                csrFLRec.KodOrg.Value = удличн.КодВыдДок.Replace("-", "");
            }
            
            #endregion
        }

        /// <summary>
        /// Same steps for a RecordDUL, except that a null КодВидДок is rejected along with an empty
        /// one before the lookup.
        /// </summary>
        public static void Des(Common_RO_R.УдЛичнФЛТип удличн, string wereIs, RecordDUL dul, ref string errMes)
        {

            #region КодВидДок

            if (удличн.КодВидДок != null && удличн.КодВидДок != "")
            {
                RecordSpDUL dul_doc = (RecordSpDUL)CSRDict.SpDUL.GetRecordByKey(удличн.КодВидДок);
                if (dul_doc != null)
                {
                    dul.IdDokFL.AsString = dul_doc.Kod.Value;
                }
                else
                {
                    errMes += wereIs + "сбой в реквизите Код документа; ";
                    return;
                }
            }
            else
            {
                errMes += wereIs + "сбой в реквизите Код документа; ";
                return;
            }
            #endregion

            #region СерНомДок 

            try
            {
                dul.NumDok.AsString = DelDoubleSp(удличн.СерНомДок);
            }
            catch (Exception e)
            {
                errMes += wereIs + "сбой в реквизите Серия и Номер документа - " + e.Message;
                return;
            }
            #endregion

            #region ДатаДок

            try
            {
                dul.DtDok.AsString = удличн.ДатаДок;
            }
            catch (Exception)
            {
                errMes += wereIs + "сбой в реквизите Дата выдачи документа; ";
            }

            #endregion

            #region ВыдДок

            dul.NameOrg.Value = удличн.ВыдДок;

            #endregion

            #region КодВыдДок

            if (удличн.КодВыдДок != null)
            {
                dul.KodOrg.Value = удличн.КодВыдДок.Replace("-", "");
            }

            #endregion
        }
    }
}
