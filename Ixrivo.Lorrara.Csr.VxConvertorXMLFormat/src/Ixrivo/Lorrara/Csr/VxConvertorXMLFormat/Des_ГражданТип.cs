/*
 * Copies a citizenship block from the XML model into a RecordCitizen. The КодГражд enum becomes an
 * integer in IdVidCitizen. When an ОКСМ code is present, it is looked up in CSRDict.SpOKSM and
 * that entry's Kod text is parsed into IdOKSM.
 */
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.VxConvertorXMLFormat
{
    public static class Des_ГражданТип
    {
        public static void Des(Common_RO_R.ГражданТип гр, RecordCitizen ci, ref string errMes)
        {
            // КодГражд 
            #region КодГражд
            switch (гр.КодГражд)
            {
                // Item1, Item2 and Item3 map to 1, 2 and 3, and any other enum value falls back to
                // 1, the same as Item1.
                case Common_RO_R.ГражданТипКодГражд.Item1:
                    ci.IdVidCitizen.Value = 1;
                    break;
                case Common_RO_R.ГражданТипКодГражд.Item2:
                    ci.IdVidCitizen.Value = 2;
                    break;
                case Common_RO_R.ГражданТипКодГражд.Item3:
                    ci.IdVidCitizen.Value = 3;
                    break;
                default:
                    ci.IdVidCitizen.Value = 1;
                    break;
            }
            #endregion

            #region ОКСМ

            if (гр.ОКСМ != null)
            {
                // A missing dictionary entry is reported through errMes rather than thrown. The
                // message has no location prefix because this overload takes no wereIs. int.Parse
                // still throws if the found Kod is not a whole number.
                RecordSpOKSM oksm = CSRDict.SpOKSM.GetRecordByKey(гр.ОКСМ);
                if (oksm != null)
                {
                    ci.IdOKSM.Value = int.Parse(oksm.Kod.Value);
                }
                else
                {
                    errMes += "сбой в реквизите Код ОКСМ; ";
                    return;
                }
            }

            #endregion
        }
    }
}
