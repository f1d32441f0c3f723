/*
 * Fills a RecordDRez from a residence-document block. КодВидДок is mapped to IdDokRez. The number,
 * issue date, issuer and end date are then copied without any null checks, in contrast to the
 * optional-field handling in the other mappers here.
 */
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.VxConvertorXMLFormat
{
    public static class Des_ПравЖитРФ
    {
        public static void Des(Common_RO_R.ПравЖитРФТип пр, string wereIs, RecordDRez pr, ref string errMes)
        {
            #region КодВидДок

            switch (пр.КодВидДок)
            {
                // Item1 maps to 12 and Item2 to 15, and any other value falls back to 12.
                case Common_RO_R.ПравЖитРФТипКодВидДок.Item1:
                    pr.IdDokRez.Value = 12;
                    break;
                case Common_RO_R.ПравЖитРФТипКодВидДок.Item2:
                    pr.IdDokRez.Value = 15;
                    break;
                default:
                    pr.IdDokRez.Value = 12;
                    break;
            }

            #endregion

            #region НомДок

            pr.NumDok.Value = пр.НомДок;

            #endregion

            #region ДатаДок

            // Both dates go through AsString, while the number and issuer go into Value.
            pr.DtDok.AsString = пр.ДатаДок;

            #endregion

            #region ВыдДок

            pr.NameOrg.Value = пр.ВыдДок;

            #endregion

            #region СрокДейств

            pr.DtEndDok.AsString = пр.СрокДейств;
            
            #endregion
        }
    }
}
