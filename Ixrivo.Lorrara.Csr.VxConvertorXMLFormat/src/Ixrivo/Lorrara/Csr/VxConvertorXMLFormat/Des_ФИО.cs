/*
 * Copies surname, first name and optional patronymic from an ФИОТип into five kinds of person
 * record. The overloads are identical and differ only in the target type and whether it is taken
 * by ref. Фамилия and Имя are assigned without null checks. Отчество is written only when present,
 * so a value already in the record is kept when the source has none.
 */
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.VxConvertorXMLFormat
{
    public static class Des_ФИО
    {
        public static void Des(Common_RO_R.ФИОТип фио, ref RecordFL csrFLRec)
        {
            csrFLRec.FamFL.Value = фио.Фамилия;
            csrFLRec.NameFL.Value = фио.Имя;
            if (фио.Отчество != null)
            {
                csrFLRec.OtchFL.Value = фио.Отчество;
            }
        }

        public static void Des(Common_RO_R.ФИОТип фио, ref RecordFLBef a)
        {
            a.FamFL.Value = фио.Фамилия;
            a.NameFL.Value = фио.Имя;
            if (фио.Отчество != null)
            {
                a.OtchFL.Value = фио.Отчество;
            }
        }

        public static void Des(Common_RO_R.ФИОТип фио, ref RecordFLShort a)
        {
            a.FamFL.Value = фио.Фамилия;
            a.NameFL.Value = фио.Имя;
            if (фио.Отчество != null)
            {
                a.OtchFL.Value = фио.Отчество;
            }
        }

        /// <summary>
        /// RecordNotary is taken without ref, unlike the other four targets, and Des_Подпис passes
        /// its notary record here.
        /// </summary>
        public static void Des(Common_RO_R.ФИОТип фио, RecordNotary a)
        {
            a.FamFL.Value = фио.Фамилия;
            a.NameFL.Value = фио.Имя;
            if (фио.Отчество != null)
            {
                a.OtchFL.Value = фио.Отчество;
            }
        }

        public static void Des(Common_RO_R.ФИОТип фио, ref CSRObjectIP a)
        {
            a.FamFL.Value = фио.Фамилия;
            a.NameFL.Value = фио.Имя;
            if (фио.Отчество != null)
            {
                a.OtchFL.Value = фио.Отчество;
            }
        }
    }
}
