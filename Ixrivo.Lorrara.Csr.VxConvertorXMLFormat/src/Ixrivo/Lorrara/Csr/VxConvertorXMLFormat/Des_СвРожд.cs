/*
 * Copies birth date and birthplace from a birth block into either a RecordFL or a RecordIPFL, and
 * the two overloads have the same body. Each missing field appends its own error, but neither
 * check returns, so a missing date still lets the birthplace be written.
 */
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.VxConvertorXMLFormat
{
    public static class Des_СвРожд
    {
        public static void Des(Common_RO_R.СведРождТип сврожд, string wereIs, ref RecordFL csrFLRec, ref string errMes)
        {
            if (сврожд.ДатаРожд != null)
            {
                // Both values are set through AsString rather than Value.
                csrFLRec.Birthday.AsString = сврожд.ДатаРожд;
            }
            else
            {
                errMes += wereIs + "сбой в реквизите Дата рождения; ";

            }
            if (сврожд.МестоРожд != null)
            {
                csrFLRec.Birthplace.AsString = сврожд.МестоРожд;
            }
            else
            {
                errMes += wereIs + "сбой в реквизите Место рождения; ";
            }
        }

        /// <summary>
        /// Same logic for RecordIPFL, which is taken without ref.
        /// </summary>
        public static void Des(Common_RO_R.СведРождТип сврожд, string wereIs, RecordIPFL csrFLRec, ref string errMes)
        {
            if (сврожд.ДатаРожд != null)
            {
                csrFLRec.Birthday.AsString = сврожд.ДатаРожд;
            }
            else
            {
                errMes += wereIs + "сбой в реквизите Дата рождения; ";

            }
            if (сврожд.МестоРожд != null)
            {
                csrFLRec.Birthplace.AsString = сврожд.МестоРожд;
            }
            else
            {
                errMes += wereIs + "сбой в реквизите Место рождения; ";
            }
        }
    }
}
