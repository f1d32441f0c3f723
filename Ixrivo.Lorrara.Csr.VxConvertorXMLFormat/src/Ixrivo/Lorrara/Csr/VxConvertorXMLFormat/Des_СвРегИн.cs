/*
 * Writes a foreign legal entity's registration data into a RecordIUL. The ОКСМ country code is
 * resolved through CSRDict.SpOKSM and parsed to int, then the registration date, number,
 * registering body and address are copied. The two checked steps run first and return on failure,
 * so a bad country code or a missing date leaves every later field unset.
 */
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.VxConvertorXMLFormat
{
    public static class Des_СвРегИн
    {
        /// <summary>
        /// IUL is taken by ref, which lets callers pass the field of a collection element such as
        /// zal.IULObj[0].IUL directly.
        /// </summary>
        public static void Des(Common_RO_R.СвРегИнТип срн,
                            string wereIs,
                            ref RecordIUL IUL,
                            ref string errMes)
        {
            #region ОКСМ

            if (срн.ОКСМ != null)
            {
                RecordSpOKSM oksm = CSRDict.SpOKSM.GetRecordByKey(срн.ОКСМ);
                if (oksm != null)
                {
                    IUL.IdOKSM.Value = int.Parse(oksm.Kod.Value);
                }
                else
                {
                    errMes += wereIs + "сбой в реквизите Код ОКСМ; ";
                    return;
                }
            }

            #endregion

            #region ДатаРег

            // Unlike РегНомер, НаимРегОрг and АдрСтр, the date is required, and a null adds an
            // error and returns.
            if (срн.ДатаРег != null)
            {
                IUL.DtReg.AsString = срн.ДатаРег;
            }
            else
            {
                errMes += wereIs + "сбой в реквизите Дата регистрации; ";
                return ;
            }
            #endregion

            #region РегНомер

            if (срн.РегНомер != null)
            {
                IUL.RegNum.Value = срн.РегНомер;
            }
            #endregion

            #region НаимРегОрг

            if (срн.НаимРегОрг != null)
            {
                IUL.RegOrg.Value = срн.НаимРегОрг;
            }
            #endregion

            #region АдрСтр

            if (срн.АдрСтр != null)
            {
                IUL.InAdr.Value = срн.АдрСтр;
            }
            #endregion
        }
    }
}
