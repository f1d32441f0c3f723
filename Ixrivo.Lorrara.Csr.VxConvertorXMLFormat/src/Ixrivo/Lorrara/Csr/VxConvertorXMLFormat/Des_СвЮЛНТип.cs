/*
 * Copies organisation details from an XML block into several record types, one overload each. ОГРН
 * and ИНН are written only when present, so earlier values survive. The IUL overload takes no
 * ОГРН.
 */
using Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R;
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.VxConvertorXMLFormat
{
    public static class Des_СвЮЛНТип
    {
        public static void Des(СвЮЛНТип СвЮЛ, ref RecordRUL RUL)
        {
            if (СвЮЛ.ОГРН != null)
                RUL.OGRN.Value = СвЮЛ.ОГРН;
            if (СвЮЛ.ИННЮЛ != null)
                RUL.INN.Value = СвЮЛ.ИННЮЛ;
            // The full name is always assigned, so a null name in the XML clears the name already
            // in the record.
            RUL.NameP.Value = СвЮЛ.НаимЮЛПолн;
        }

        public static void Des(СвЮЛНТип СвЮЛ, ref RecordIUL IUL)
        {
            if (СвЮЛ.ИННЮЛ != null)
                IUL.INN.Value = СвЮЛ.ИННЮЛ;
            IUL.NameP.Value = СвЮЛ.НаимЮЛПолн;
        }

        public static void Des(СвЮЛНТип СвЮЛ, ref RecordRULBef RUL)
        {
            if (СвЮЛ.ОГРН != null)
                RUL.OGRN.Value = СвЮЛ.ОГРН;
            if (СвЮЛ.ИННЮЛ != null)
                RUL.INN.Value = СвЮЛ.ИННЮЛ;
            RUL.NameP.Value = СвЮЛ.НаимЮЛПолн;
        }

        public static void Des(СвЮЛНТип СвЮЛ, ref RecordGOtpr otpr)
        {
            if (СвЮЛ.ОГРН != null)
                otpr.OGRN.Value = СвЮЛ.ОГРН;
            if (СвЮЛ.ИННЮЛ != null)
                otpr.INN.Value = СвЮЛ.ИННЮЛ;
            otpr.NameP.Value = СвЮЛ.НаимЮЛПолн;
        }
    }
}
