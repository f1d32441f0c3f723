/*
 * Compares organisation details from the XML with those already entered, and copies them into
 * records. Check adds one message to errMes for each of ОГРН, ИНН and full name that still differs
 * after trimming spaces. The Des overloads copy all three fields unconditionally, nulls included,
 * and trim nothing.
 */
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R;
using System;

namespace Ixrivo.Lorrara.Csr.VxConvertorXMLFormat
{
    public static class Des_СвЮЛТип
    {
        public static void Check(СвЮЛТип СвЮЛ, ref CSRObjectUL csrULObj, ref string errMes)
        {
            try
            {
                if (csrULObj.OGRN.Value.Trim() != СвЮЛ.ОГРН.Trim())
                    errMes += " Значение реквизита ОГРН, введённое на приёме входящего, не совпадает с введёнными в АИС-3 «Налог-ЦОД»; ";
                if (csrULObj.INN.Value.Trim() != СвЮЛ.ИННЮЛ.Trim())
                    errMes += " Значение реквизита ИНН, введённое на приёме входящего, не совпадает с введёнными в АИС-3 «Налог-ЦОД»; ";
                if (csrULObj.NameP.Value.Trim() != СвЮЛ.НаимЮЛПолн.Trim())
                    errMes += " Значение реквизита Полное наименование, введённое на приёме входящего, не совпадает с введёнными в АИС-3 «Налог-ЦОД»; ";
            }
            catch (OutOfMemoryException)
            {
                // Out-of-memory and stack-overflow are passed on unchanged rather than turned into
                // a message.
                throw;
            }
            catch (StackOverflowException)
            {
                throw;
            }
            catch (Exception ex)
            {
                // Any other failure, such as a null value on either side, ends the comparison
                // early. Later fields are not checked, and one general message is added instead.
                errMes += "Cбой при сверке данных XML с данными, введёнными при регистрации входящего." + Environment.NewLine +
                    "Текст ошибки: " + ex.Message + Environment.NewLine + "Вышлите разработчикам выгрузку входящего.";
            }
        }

        public static void Des(СвЮЛТип СвЮЛ, ref RecordRULBef uch)
        {
            uch.OGRN.Value = СвЮЛ.ОГРН;
            uch.INN.Value = СвЮЛ.ИННЮЛ;
            uch.NameP.Value = СвЮЛ.НаимЮЛПолн;
        }

        public static void Des(СвЮЛТип СвЮЛ, ref RecordRUL uch)
        {
            uch.OGRN.Value = СвЮЛ.ОГРН;
            uch.INN.Value = СвЮЛ.ИННЮЛ;
            uch.NameP.Value = СвЮЛ.НаимЮЛПолн;
        }
        public static void Des(СвЮЛТип СвЮЛ, ref RecordGOtpr uch)
        {
            uch.OGRN.Value = СвЮЛ.ОГРН;
            uch.INN.Value = СвЮЛ.ИННЮЛ;
            uch.NameP.Value = СвЮЛ.НаимЮЛПолн;
        }
    }
}
