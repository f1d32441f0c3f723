using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>Вид проверяемого ИНН: ФЛ (12 цифр), ЮЛ (10 цифр), иностранного ЮЛ (10 цифр, начинается с 9909).</summary>
    /// <summary>Вид ИНН: ФЛ, ЮЛ, иностранной организации (9909…); NonResident_9Digit — организации, российской или иностранной
    /// (9909…): проверяется как ИНН ЮЛ или как ИНН иностранной организации по первым цифрам.</summary>
    public enum CheckInnTypeEnum { FInn, UInn, IUInn, NonResident_9Digit }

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

        /// <summary>Коды результата CheckINN (вызывающие сравнивают с ними int-результат).</summary>
        public enum CheckInnResultEnum
        {
            Ok = 0,
            /// <summary>ИНН не указан (для иностранной организации допустимо).</summary>
            Empty = 1,
            /// <summary>Не только цифры или длина ни 10, ни 12.</summary>
            Syntax = 3,
            /// <summary>Неверное контрольное число ИНН ФЛ.</summary>
            CheckSumCheckFL = 4,
            /// <summary>ИНН иностранной организации не начинается с 9909.</summary>
            NotForeign = 5,
            /// <summary>Длина ИНН другого вида субъекта (10 цифр у ФЛ — это ИНН ЮЛ; 12 цифр у ЮЛ).</summary>
            NotForCurrentSubjectType = 7,
            /// <summary>Неверное контрольное число ИНН ЮЛ.</summary>
            CheckSumCheck = 8,
            /// <summary>Неверное контрольное число ИНН иностранной организации.</summary>
            CheckSumCheckIUL = 9
        }

        /// <summary>Проверка ИНН; результат — код CheckInnResultEnum (0 — верен).</summary>
        public static int CheckINN(string inn, CheckInnTypeEnum type)
        {
            if (string.IsNullOrEmpty(inn))
                return (int)CheckInnResultEnum.Empty;
            if (!inn.All(char.IsDigit) || (inn.Length != 10 && inn.Length != 12))
                return (int)CheckInnResultEnum.Syntax;
            if (type == CheckInnTypeEnum.NonResident_9Digit)
                type = inn.StartsWith("9909") ? CheckInnTypeEnum.IUInn : CheckInnTypeEnum.UInn;
            if (inn.Length != (type == CheckInnTypeEnum.FInn ? 12 : 10))
                return (int)CheckInnResultEnum.NotForCurrentSubjectType;
            if (type == CheckInnTypeEnum.IUInn && !inn.StartsWith("9909"))
                return (int)CheckInnResultEnum.NotForeign;
            if (type == CheckInnTypeEnum.FInn)
                return InnDigit(inn, InnFL11) == inn[10] - '0' && InnDigit(inn, InnFL12) == inn[11] - '0' ? 0 : (int)CheckInnResultEnum.CheckSumCheckFL;
            if (InnDigit(inn, InnUL) == inn[9] - '0')
                return 0;
            return (int)(type == CheckInnTypeEnum.IUInn ? CheckInnResultEnum.CheckSumCheckIUL : CheckInnResultEnum.CheckSumCheck);
        }

        public static string ErrorToString(int code)
        {
            switch ((CheckInnResultEnum)code)
            {
                case CheckInnResultEnum.Ok: return "";
                case CheckInnResultEnum.Empty: return "ИНН не указан";
                case CheckInnResultEnum.Syntax: return "ИНН должен состоять из 10 или 12 цифр";
                case CheckInnResultEnum.CheckSumCheckFL: return "Неверное контрольное число ИНН физического лица";
                case CheckInnResultEnum.NotForeign: return "ИНН иностранной организации должен начинаться с 9909";
                case CheckInnResultEnum.NotForCurrentSubjectType: return "ИНН не соответствует виду субъекта (ЮЛ — 10 цифр, ФЛ — 12 цифр)";
                case CheckInnResultEnum.CheckSumCheck: return "Неверное контрольное число ИНН юридического лица";
                case CheckInnResultEnum.CheckSumCheckIUL: return "Неверное контрольное число ИНН иностранной организации";
                default: return "Ошибка проверки ИНН " + code;
            }
        }

        /// <summary>
        /// Номер из length цифр, контрольная цифра = (число из первых length-1 цифр mod modulo) mod 10. "" — верен, иначе текст ошибки;
        /// ошибки длины и символов начинаются с "Неверная длина" / "… содержит символы" (вызывающие считают их ошибками, прочие — предупреждениями).
        /// </summary>
        static string CheckNumber(string value, string name, int length, int modulo, string firstDigits, string firstDigitsMessage)
        {
            if (string.IsNullOrEmpty(value))
                return name + " не указан";
            if (!value.All(char.IsDigit))
                return name + " содержит символы, отличные от цифр";
            if (value.Length != length)
                return "Неверная длина " + name + " (должно быть " + length + " цифр)";
            if (firstDigits != null && firstDigits.IndexOf(value[0]) < 0)
                return firstDigitsMessage;
            long leadingDigits = long.Parse(value.Substring(0, length - 1));
            if (leadingDigits % modulo % 10 != value[length - 1] - '0')
                return "Неверный контрольный разряд " + name;
            return "";
        }

        public static string CheckOGRN(string ogrn)
        {
            return CheckNumber(ogrn, "ОГРН", 13, 11, "15", "ОГРН должен начинаться с единицы или пятерки");
        }

        public static string CheckOGRNIP(string ogrnip)
        {
            return CheckNumber(ogrnip, "ОГРНИП", 15, 13, "3", "ОГРНИП должен начинаться с тройки");
        }

        public static string CheckNZA(string nza)
        {
            return CheckNumber(nza, "НЗА", 11, 11, null, null);
        }

        /// <summary>ГРН записи ЕГРЮЛ (13 цифр, контрольный разряд как у ОГРН); номер ОГРН (первая цифра 1 или 5) ГРН записи не является.</summary>
        public static string CheckGRN_Only(string grn)
        {
            return CheckNumber(grn, "ГРН", 13, 11, "26789", "ГРН должен начинаться с цифры 2, 6, 7, 8 или 9");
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
        /// <summary>Учредители — только РФ, субъект РФ или муниципальное образование: унитарные предприятия (65xxx) и учреждения, созданные ими (751xx, 752xx, 754xx).</summary>
        public static bool IsRF(long opf) { return StartsWith(opf, "65", "751", "752", "754"); }
        /// <summary>Из IsRF — учреждения: права учредителя осуществляет сам учредитель, сведения об органе (п.5 листа) можно не заполнять.</summary>
        public static bool IsRF_andP5CanBeEmpty(long opf) { return IsRF(opf) && StartsWith(opf, "75"); }
        #endregion

        #region Проверки кодов ОКВЭД (сообщения — для перечня "При работе с кодами ОКВЭД выявлены следующие ошибки")
        static string Quoted(IEnumerable<string> codes) { return string.Join(" ", codes.Select(c => "\"" + c + "\"")); }

        static List<RecordDolyaOKVED> DolyaRows(TableDolyaOKVED t, int idStatus) { return t.Where(r => r.IdStatus.Value == idStatus && !r.OKVED2.IsEmpty()).ToList(); }

        /// <summary>Код ОКВЭД с данным статусом указан не более одного раза.</summary>
        public static bool CheckDolyaOkvedDoubles(TableDolyaOKVED t, int idStatus, out string msg)
        {
            var doubles = DolyaRows(t, idStatus).GroupBy(r => r.OKVED2.Value).Where(g => g.Count() > 1).Select(g => g.Key).ToList();
            msg = doubles.Any() ? "Коды указаны повторно: " + Quoted(doubles) + ";" : "";
            return !doubles.Any();
        }

        /// <summary>Не указаны одновременно группировка и входящий в неё код (например, 01.11 и 01.11.1).</summary>
        public static bool CheckDolyaOkvedTree(TableDolyaOKVED t, int idStatus, out string msg)
        {
            var codes = DolyaRows(t, idStatus).Select(r => r.OKVED2.Value).Distinct().ToList();
            var inner = codes.Where(c => codes.Any(g => c.Length > g.Length && c.StartsWith(g))).ToList();
            msg = inner.Any() ? "Коды входят в указанные группировки: " + Quoted(inner) + ";" : "";
            return !inner.Any();
        }

        /// <summary>Сумма долей видов деятельности не больше 100%.</summary>
        public static bool CheckDolyaOkvedSum100(TableDolyaOKVED t, int idStatus, out string msg)
        {
            decimal sum = DolyaRows(t, idStatus).Sum(r => r.DoliaProc.AsFloat);
            msg = sum > 100 ? "Сумма долей видов деятельности (" + sum + "%) превышает 100%;" : "";
            return sum <= 100;
        }

        /// <summary>Указанные доли покрывают не менее 80% (предупреждение; без указанных долей не проверяется).</summary>
        public static bool CheckDolyaOkvedSum80(TableDolyaOKVED t, int idStatus, out string msg)
        {
            var rows = DolyaRows(t, idStatus).Where(r => !r.DoliaProc.IsEmpty()).ToList();
            decimal sum = rows.Sum(r => r.DoliaProc.AsFloat);
            bool ok = !rows.Any() || sum >= 80;
            msg = ok ? "" : "Сумма долей указанных видов деятельности (" + sum + "%) менее 80%;";
            return ok;
        }

        /// <summary>Доля основного вида деятельности (IdTYPE 1) среди добавляемых кодов — наибольшая.</summary>
        public static bool CheckOkvedOsn(TableDolyaOKVED t, out string msg)
        {
            var rows = DolyaRows(t, (int)ModeStatusOKVED.ADD);
            var osn = rows.FirstOrDefault(r => r.IdTYPE.Value == (int)ModeTypeOKVED.MAIN);
            var bigger = osn == null ? new List<RecordDolyaOKVED>() : rows.Where(r => r.DoliaProc.AsFloat > osn.DoliaProc.AsFloat).ToList();
            msg = bigger.Any() ? "Доля основного вида деятельности \"" + osn.OKVED2.Value + "\" меньше доли кодов " + Quoted(bigger.Select(r => r.OKVED2.Value)) + ";" : "";
            return !bigger.Any();
        }

        /// <summary>Добавляемый код не указан и в сведениях о видах деятельности, и в долях; основной вид деятельности указан только в одном из них.</summary>
        public static bool CheckOkvedDoubles(TableOKVED t, TableDolyaOKVED d, out string msg)
        {
            int add = (int)ModeStatusOKVED.ADD, main = (int)ModeTypeOKVED.MAIN;
            var okved = t.Where(r => r.IdStatus.Value == add && !r.OKVED2.IsEmpty()).ToList();
            var dolya = DolyaRows(d, add);
            var doubles = okved.Select(r => r.OKVED2.Value).Intersect(dolya.Select(r => r.OKVED2.Value)).ToList();
            msg = doubles.Any() ? "Коды указаны и в сведениях о видах деятельности, и в долях видов деятельности: " + Quoted(doubles) + ";" : "";
            if (okved.Any(r => r.IdTYPE.Value == main) && dolya.Any(r => r.IdTYPE.Value == main))
                msg += " Код основного вида деятельности указан повторно;";
            msg = msg.Trim();
            return msg == "";
        }
        #endregion
    }
}
