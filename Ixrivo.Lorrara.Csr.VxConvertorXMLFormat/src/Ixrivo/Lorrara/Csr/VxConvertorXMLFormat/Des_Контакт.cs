/*
 * Copies phone and email from the XML contact into the record, leaving a field unchanged where the
 * XML value is null.
 */
using Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R;
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.VxConvertorXMLFormat
{
    public static class Des_Контакт
    {
        public static void Des(КонтактТип Кон, ref RecordContact con)
        {
            if (Кон.НомТел != null)
                con.Telefon.Value = Кон.НомТел;
            if (Кон.Email != null)
                con.EMail.Value = Кон.Email;
        }
    }
}
