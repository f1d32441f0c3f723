/*
 * Static helpers for filling export types; one maps an issue-method code to its enum value and
 * reports codes it does not know.
 */
using System;
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R
{
    public static class FillSmth
    {
        public static ФайлДокументЗаявительСпВыдДок FillIss(int iss, ref string err)
        {
            // The codes do not map in order: 4 gives Item2 and 2 gives Item3.
            switch (iss)
            {
                case 1:
                    return ФайлДокументЗаявительСпВыдДок.Item1;
                case 4:
                    return ФайлДокументЗаявительСпВыдДок.Item2;
                case 2:
                    return ФайлДокументЗаявительСпВыдДок.Item3;
            }
            // Any other code, such as 0 or 3, appends a message and falls back to Item1.
            err += "Не опознан способ выдачи документов" + Environment.NewLine;
            return ФайлДокументЗаявительСпВыдДок.Item1;
        }



        public static void ФайлДокументСвЮЛУчрЮЛРос(ref CSRObjectGVxod csrObj, ref string err)
        {
        }
    }
}
