/*
 * Turns the XML enum for how the document is issued into the numeric IdVidIssue of the incoming
 * record. The two overloads take different enum types but apply the same mapping.
 */
using Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R;
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.VxConvertorXMLFormat
{
    public static class Des_СпВыдДок
    {
        public static void Des(ФайлДокументЗаявительСпВыдДок Сп, ref CSRObjectGVxod csrULObj)
        {
            // Item1 gives 1, Item2 gives 4 and Item3 gives 2. Any other value, such as one cast
            // from an unknown integer, falls back to 1.
            switch (Сп)
            {
                case ФайлДокументЗаявительСпВыдДок.Item1:
                    csrULObj.IdVidIssue.Value = 1;
                    break;
                case ФайлДокументЗаявительСпВыдДок.Item2:
                    csrULObj.IdVidIssue.Value = 4;
                    break;
                case ФайлДокументЗаявительСпВыдДок.Item3:
                    csrULObj.IdVidIssue.Value = 2;
                    break;
                default:
                    csrULObj.IdVidIssue.Value = 1;
                    break;
            }
        }

        /// <summary>
        /// Keep this mapping identical to the overload above.
        /// </summary>
        public static void Des(ФайлДокументСпВыдДок Сп, ref CSRObjectGVxod csrULObj)
        {
            switch (Сп)
            {
                case ФайлДокументСпВыдДок.Item1:
                    csrULObj.IdVidIssue.Value = 1;
                    break;
                case ФайлДокументСпВыдДок.Item2:
                    csrULObj.IdVidIssue.Value = 4;
                    break;
                case ФайлДокументСпВыдДок.Item3:
                    csrULObj.IdVidIssue.Value = 2;
                    break;
                default:
                    csrULObj.IdVidIssue.Value = 1;
                    break;
            }
        }
    }
}
