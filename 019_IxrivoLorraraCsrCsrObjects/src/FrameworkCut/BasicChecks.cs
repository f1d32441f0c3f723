using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>Вид проверяемого ИНН: ФЛ (12 цифр), ЮЛ (10 цифр), иностранного ЮЛ (10 цифр, начинается с 9909).</summary>
    public enum CheckInnTypeEnum { FInn, UInn, IUInn }

    /// <summary>Базовые проверки реквизитов (ИНН, ОГРН, ОГРНИП, НЗА, телефон, e-mail) и признаков ОПФ (ОКОПФ-2012).</summary>
    public static class BasicChecks
    {
        /// <summary>Значения-заглушки, которые считаются пустыми.</summary>
        public static readonly List<string> badstr = new List<string> { "-", "--", ".", "0", "НЕТ", "ОТСУТСТВУЕТ", "НЕ ИМЕЕТ" };

        static readonly int[] InnUL = { 2, 4, 10, 3, 5, 9, 4, 6, 8 };
        static readonly int[] InnFL11 = { 7, 2, 4, 10, 3, 5, 9, 4, 6, 8 };
        static readonly int[] InnFL12 = { 3, 7, 2, 4, 10, 3, 5, 9, 4, 6, 8 };

        static int InnDigit(string s, int[] w)
        {
            int sum = 0;
            for (int i = 0; i < w.Length; i++)
                sum += (s[i] - '0') * w[i];
            return sum % 11 % 10;
        }

        /// <summary>Проверка ИНН: 0 — верен, 1 — пуст, 2 — неверная длина, 3 — не только цифры, 4 — неверное контрольное число, 5 — не ИНН иностранного ЮЛ.</summary>
        public static int CheckINN(string inn, CheckInnTypeEnum type)
        {
            if (string.IsNullOrEmpty(inn))
                return 1;
            if (inn.Length != (type == CheckInnTypeEnum.FInn ? 12 : 10))
                return 2;
            if (!inn.All(char.IsDigit))
                return 3;
            if (type == CheckInnTypeEnum.IUInn && !inn.StartsWith("9909"))
                return 5;
            if (type == CheckInnTypeEnum.FInn)
                return InnDigit(inn, InnFL11) == inn[10] - '0' && InnDigit(inn, InnFL12) == inn[11] - '0' ? 0 : 4;
            return InnDigit(inn, InnUL) == inn[9] - '0' ? 0 : 4;
        }

        public static string ErrorToString(int code)
        {
            switch (code)
            {
                case 0: return "";
                case 1: return "ИНН не указан";
                case 2: return "Неверная длина ИНН";
                case 3: return "ИНН должен состоять только из цифр";
                case 4: return "Неверное контрольное число ИНН";
                case 5: return "ИНН иностранной организации должен начинаться с 9909";
                default: return "Ошибка проверки ИНН " + code;
            }
        }

        /// <summary>Номер из length цифр, контрольная цифра = (число из первых length-1 цифр mod modulo) mod 10. "" — верен, иначе текст ошибки.</summary>
        static string CheckNumber(string value, string name, int length, int modulo, string firstDigits)
        {
            if (string.IsNullOrEmpty(value))
                return name + " не указан";
            if (value.Length != length)
                return "Длина " + name + " должна быть " + length + " цифр";
            if (!value.All(char.IsDigit))
                return name + " должен состоять только из цифр";
            if (firstDigits != null && firstDigits.IndexOf(value[0]) < 0)
                return "Недопустимая первая цифра " + name;
            long num = long.Parse(value.Substring(0, length - 1));
            if (num % modulo % 10 != value[length - 1] - '0')
                return "Неверное контрольное число " + name;
            return "";
        }

        public static string CheckOGRN(string ogrn)
        {
            return CheckNumber(ogrn, "ОГРН", 13, 11, "15");
        }

        public static string CheckOGRNIP(string ogrnip)
        {
            return CheckNumber(ogrnip, "ОГРНИП", 15, 13, "3");
        }

        public static string CheckNZA(string nza)
        {
            return CheckNumber(nza, "НЗА", 11, 11, null);
        }

        /// <summary>Телефон: цифры, пробелы, +, -, скобки; не менее 5 цифр. "" — верен.</summary>
        public static string CheckPhone(string phone)
        {
            if (string.IsNullOrEmpty(phone))
                return "";
            if (!Regex.IsMatch(phone, @"^\+?[\d\s\-\(\)]+$"))
                return "Номер телефона может содержать только цифры, пробелы, знаки +, -, ( и )";
            return phone.Count(char.IsDigit) < 5 ? "Слишком короткий номер телефона" : "";
        }

        public static bool IsCorrectEMail(string email)
        {
            return !string.IsNullOrEmpty(email) && Regex.IsMatch(email, @"^[^@\s]+@[^@\s]+\.[^@\s]+$");
        }

        /// <summary>Исполнилось ли 14 лет на дату date (выдача паспорта).</summary>
        public static bool Is14Years(DateTime birthDate, DateTime date)
        {
            return birthDate.AddYears(14) <= date;
        }

        #region Признаки ОПФ по ОКОПФ-2012
        public static bool IsOOO(long opf) { return opf == 12300; }
        public static bool IsPublicAO(long opf) { return opf == 12247; }
        public static bool IsGeneralOrNonPublicAO(long opf) { return opf == 12200 || opf == 12267; }
        public static bool IsAO(long opf) { return IsPublicAO(opf) || IsGeneralOrNonPublicAO(opf); }
        /// <summary>Некоммерческие организации (2xxxx) и учреждения (7xxxx).</summary>
        public static bool IsNeCom(long opf) { return (opf >= 20000 && opf < 30000) || (opf >= 70000 && opf < 80000); }
        /// <summary>Фонды (704xx).</summary>
        public static bool IsGeneralFond(long opf) { return opf >= 70400 && opf < 70500; }
        /// <summary>Капитал делится на доли: ООО и хозяйственные товарищества (11xxx).</summary>
        public static bool IsNeedDolya(long opf) { return IsOOO(opf) || (opf >= 11000 && opf < 12000); }

        /// <summary>Код по ОКОПФ начинается с одного из префиксов.</summary>
        static bool StartsWith(long opf, params string[] prefixes) { return prefixes.Any(p => opf.ToString().StartsWith(p)); }
        public static bool Is6(long opf) { return StartsWith(opf, "6"); }
        public static bool Is11(long opf) { return StartsWith(opf, "11"); }
        public static bool Is14(long opf) { return StartsWith(opf, "14"); }
        public static bool Is13Or11(long opf) { return StartsWith(opf, "13", "11"); }
        public static bool Is14Or11(long opf) { return StartsWith(opf, "14", "11"); }
        public static bool Is12Or15Or19(long opf) { return StartsWith(opf, "12", "15", "19"); }
        #endregion
    }
}
