/*
 * ValidateError records one validation or conversion problem as a numeric code, up to three
 * offending values, the field path and a dictionary name. ErrorText turns the code into a fixed
 * message, and ToString and ToShortString wrap that message with the path and values.
 * ValidateErrorList collects these errors, joins their texts one per line, and grades the whole
 * list through ValidateResult. Severity comes only from the code number: below 400, 400 to 599,
 * and 600 and above are read differently by ToString and ValidateResult. The flags constructor can
 * push a code out of its band by adding 1000.
 */
using System;
using System.Collections.Generic;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary> Ошибки валидации и конвертации данных объекта и передачи их контейнеру г/р объекта </summary>
    [Serializable()]
    public class ValidateError
    {
        /// <summary> Номер ошибки </summary>
        public int Kode = 0;
        /// <summary> Ключевое слово - описание ошибки </summary>
        public string Text;
        /// <summary> Значение, к-е привело к ошибке </summary>
        public string Value = "";
        /// <summary> Значение, к-е привело к ошибке (вторая составляющая) </summary>
        public string Value2 = "";
        /// <summary> Значение, к-е привело к ошибке (третья составляющая) </summary>
        public string Value3 = "";
        /// <summary> Путь к полю, к-е привело к ошибке </summary>
        public string Position = "";
        /// <summary> Имя справочника, к-е привело к ошибке </summary>
        public string DictName = "";
        /// <summary>
        /// Maps Kode to a fixed message; an unknown code gives "Ошибка &lt;code&gt;". Codes raised
        /// by 1000 in the flags constructor always fall into the default branch.
        /// </summary>
        public string ErrorText()
        {
            // Every case returns at once, so the order of the cases does not matter, even with
            // default first and 298 and 299 last. For example, Kode 103 gives the string-too-long
            // message and Kode 107 gives the date-too-late message.
            switch (Kode)
            {
                default:
                    // Reached for any code without its own case. The field initializer 0 gives
                    // "Ошибка 0", and a shifted code such as 1105 gives "Ошибка 1105".
                    return "Ошибка " + Kode.ToString();
                case 10:
                    return "Дубль уникального номера записи(ID) в таблице";
                case 100:
                    return "Поле не может быть пустым";
                case 101: 
                    return "Значение поля > максимально допустимого";
                case 102: 
                    return "Значение поля < минимально допустимого";
                case 103: 
                    return "Длина строки > максимально допустимой";
                case 104: 
                    return "Длина строки < минимально допустимой";
                case 105: 
                    return "Значение поля не найдено в справочнике";
                case 106: 
                    return "Значение поля не найдено в справочнике на определённую дату";
                case 107: 
                    return "Значение даты  > максимально допустимой";
                case 108: 
                    return "Значение даты < минимально допустимой";
                case 110: 
                    return "Некорректный системный номер объекта (<=0)";
                case 111:
                    return "Не найдены действующие сведения для актуального участника";
                case 112:
                    return "Не найдены действующие сведения для актуального должностного лица";

                case 120:
                    return "Нет актуальной записи о состоянии рег. дела";
                case 121:
                    return "Более 1 актуальной записи о состоянии рег. дела";
                case 122:
                    return "Не найдена запись о прекращении ЮЛ для статуса...";
                case 123:
                    return "Нет актуальной записи о наименовании ЮЛ";
                case 124:
                    return "Более 1 актуальной записи о наименовании ЮЛ";
                case 125:
                    return "Нет актуальной записи о рег. органе местонахождения дела";
                case 126:
                    return "Более 1 актуальной записи о рег. органе местонахождения дела";
                case 127:
                    return "Не найдена запись о присвоении ОГРН";
                case 128:
                    return "Нет актуальной записи об адресе";
                case 129:
                    return "Более 1 актуальной записи об адресе";
                case 130:
                    return "Программный сбой при формировании актуального состояния";
                case 135:
                    return "Нет актуальной записи о признаке КФХ";
                case 136:
                    return "Более 1 актуальной записи о признаке КФХ";
                case 138:
                    return "Нет актуальной записи о признаке принадлежности опасного производства";
                case 139:
                    return "Более 1 актуальной записи о признаке принадлежности опасного производства";
                case 140:
                    return "Значение поля Idreg на соответствует ни одной записи в Gosreg ";
                case 141:
                    return "Значение поля Idzap на соответствует ни одной записи в Gosreg ";
                case 142:
                    return "Значение поля IdKorr на соответствует ни одной записи в Gosreg ";

                // The 200 group covers person records and name-character checks. These codes are
                // still below 400, so ToString labels them as errors and ValidateResult grades
                // them as errors.
                case 200:
                    return "Нет актуальной записи о ФИО ИП";
                case 201:
                    return "Более 1 актуальной записи о ФИО";
                case 202:
                    return "Нет актуальной записи о документе удостоверяющем личность";
                case 203:
                    return "Более 1 актуальной записи о документе удостоверяющем личность";
                case 204:
                    return "Нет актуальной записи о Гражданстве";
                case 205:
                    return "Более 1 актуальной записи о Гражданстве";
                case 206:
                    return "Не найдена запись о присвоении ОГРНИП";
                case 207:
                    return "Поле может содержать только буквы русского алфавита (допустимы пробел, точка, дефис, запятая, апостроф и латинские буквы I и V)";
                case 208:
                    return "Не заполнено ФИО физ лица";
                case 209:
                    return "Поле не должно содержать латинские буквы (исключение - римские цифры)";
                case 210:
                    return "Поля ФИО не могут содержать точку, латинскую I, латинскую V в качестве первого или единственного символа";
                case 211:
                    return "Поля ФИО не могут содержать запятую, апостроф, слеш или дефис в качестве первого, последнего или единственного символа, а также закрывающую скобку первым или открывающую последним символом";
                case 212:
                    return "Поля ФИО не могут содержать задвоенные апострофы, дефисы, слеши, запятые, точки, скобки или пробелы";
                case 213:
                    return "В полях ФИО не допускается наличие идущих подряд символов апострофа, дефиса, слеша, скобки, запятой и точки (за исключением любой комбинации дефиса и открывающей скобки)";
                case 214:
                    return "В поле допускаются только латинские буквы";
                case 215:
                    return "Поля ФИО не могут содержать непарную скобку";
                case 221:
                    return "Поле не должно содержать символ переноса строки";
                case 222:
                    return "Вместо кавычек ёлочкой следует использовать обычные кавычки";

                case 300:
                    return "Нет актуальной записи о наименовании филиала";
                case 301:
                    return "Более 1 актуальной записи о наименовании филиала";
                case 302:
                    return "Не найдена запись о присвоении NZA";
                case 303:
                    return "Нет актуальной записи о начале деятельности филиала";
                case 304:
                    return "Более 1 актуальной записи о начале деятельности филиала";
                case 305:
                    return "Нет актуальной записи об иностранном лице";
                case 306:
                    return "Более 1 актуальной записи об иностранном лиц";

                // ToString labels codes 400 to 599 as warnings, but ValidateResult counts them as
                // errors when conv is true, so these codes can block or pass depending on the
                // caller.
                case 400:
                    return "Некорректный ИНН ИП";
                case 401:
                    return "Некорректный ИНН"; 
                case 402:
                    return "Некорректный ОГРН";
                case 403:
                    return "Некорректный ОГРНИП";
                case 404:
                    return "Нет актуальной записи об учете в налоговом органе";
                case 405:
                    return "Не определён ФИД лица";
                case 406: 
                    return "Некорректный КПП основного ЮЛ";
                case 407:
                    return "Некорректный НЗА";
                    
                case 431:
                    return "Отсутствует основной ОКВЭД после внесения в реестр";
                case 432:
                    return "Более 1го основного ОКВЭД после внесения в реестр";

                // Codes of 600 and above grade as warnings in both ToString and ValidateResult,
                // and the flags constructor never shifts them.
                case 600:
                    return "Некорректный ИНН ФЛ (Предупр)";
                case 601:
                    return "Некорректный ИНН ЮЛ (Предупр)";
                case 602:
                    return "Некорректный ОГРН (Предупр)";
                case 603:
                    return "Некорректный ОГРНИП (Предупр)";
                case 604:
                    return "Длина строки < допустимого (Предупр)";
                case 605:
                    return "Не определён ФИД ФЛ (Предупр)";
                case 606:
                    return "Не определён ФИД ЮЛ (Предупр)";
                case 616:
                    return "Значение поля не найдено в справочнике на указанную дату, но присутствует (Предупр)";

                case 620:
                    return "Сумма долей участников после внесения в реестр не равна капиталу ЮЛ ";
                case 621:
                    return "Сумма долей участников после внесения в реестр не равна 100% ";
                case 622:
                    return "Некорректный EMAIL (Предупр)";

                // Although they are listed last, 298 and 299 are below 400 and therefore grade as
                // errors.
                case 298:
                    return "Отсутствует обязательная запись (Record)";
                case 299:
                    return "Отсутствуют данные о ЮЛ";
            }
        }
        /// <summary>
        /// Leaves null for any value that is not passed, which replaces the "" initializers;
        /// ToString and ToShortString then concatenate nulls as empty text.
        /// </summary>
        public ValidateError(string position, int kode, string sLocalValue = null, string sServerValue = null, string value3 = null, string dictName = null)
        {
            // Neither constructor sets Text, so it stays null unless a caller assigns it; all
            // message text comes from ErrorText.
            Kode = kode;
            Value = sLocalValue;
            Value2 = sServerValue;
            Value3 = value3;
            Position = position;
            DictName = dictName;
        }
        /// <summary> Создание модифицированного объекта ошибки </summary>
        public ValidateError(DescrFlags flags, string position, int kode, string sLocalValue = null, string sServerValue = null, string value3 = null, string dictName = null)
        {
            // The raw code is kept unless the RealEgr test below replaces it. Codes of 600 and
            // above never move, so a warning stays a warning.
            Kode = kode;
            // For RealEgr, codes below 600 are moved up by 1000, for example 105 becomes 1105. The
            // result then counts as a warning in ValidateResult and prints generic text.
            if ((((int)flags) & ((int)DescrFlags.RealEgr)) > 0 && kode < 600)
                Kode = kode + 1000;
            Value = sLocalValue;
            Value2 = sServerValue;
            Value3 = value3;
            Position = position;
            DictName = dictName;
        }
        /// <summary>
        /// Example: Kode 103, Position "NumDok", Value "X" and no Value2 or Value3 give ". Ошибка:
        /// Длина строки &gt; максимально допустимой. Элемент: NumDok. Значение: X  ", which starts
        /// with ". " and ends with two spaces. A shifted code such as 1103 takes the warning label
        /// instead.
        /// </summary>
        public override string ToString()
        {
            // Codes below 400 are labelled as errors and all others as warnings. Value2 and Value3
            // are appended even when Value is empty, leaving trailing spaces.
            return (Kode < 400 ? ". Ошибка: " : ". Предупреждение: ") + ErrorText() + (string.IsNullOrEmpty(Position) ? "" : ". Элемент: " + Position) +(string.IsNullOrEmpty(Value) ? "" : ". Значение: ") + Value + " "+Value2+" "+Value3;
        }
        public string ToShortString()
        {
            // Unlike ToString, this leaves out the severity label and Position, and " Значение: "
            // has no leading dot. Example: Kode 100 with no values gives "Поле не может быть
            // пустым  " with two trailing spaces.
            return ErrorText() + (string.IsNullOrEmpty(Value) ? "" : " Значение: ") + Value + " " + Value2 + " " + Value3;
        }
    }
    
    /// <summary> Список ошибок валидации и конвертации данных объекта (сообщение контейнеру г/р объекта)</summary>
    [Serializable()]
    public class ValidateErrorList : List<ValidateError>
    {
        /// <summary>
        /// Puts one error per line; an empty list gives "".
        /// </summary>
        public override string ToString()
        {
            // The text is built by repeated concatenation, and every error, the last one included,
            // is followed by Environment.NewLine. Three errors therefore give three lines plus a
            // final line break.
            string Result = "";
            foreach (ValidateError E in this)
            {
                Result = Result + E.ToString() + Environment.NewLine;
            }
            return Result;
        }
        /// <summary>
        /// Uses each error's short form, so field positions and severity labels do not appear in
        /// this text.
        /// </summary>
        public string ToShortString()
        {
            string Result = "";
            foreach (ValidateError E in this)
            {
                Result = Result + E.ToShortString() + Environment.NewLine;
            }
            return Result;
        }
        /// <summary>
        /// Returns the worst grade found, with Ok for an empty list. Below 400 is an error;
        /// 400..599 is an error only when conv is true; anything else is a warning. The comparison
        /// relies on the ValidateRes enum ordering Ok &lt; Warning &lt; Error.
        /// </summary>
        public ValidateRes ValidateResult( bool conv)
        {
            ValidateRes result = ValidateRes.Ok;
            foreach (ValidateError E in this)
            {
                // Each error starts as a warning and becomes an error only through the test below.
                ValidateRes res = ValidateRes.Warning;
                // With conv false, a list of 100 and 405 grades as Error because of 100, and a
                // list holding only 405 grades as Warning; with conv true, 405 alone grades as
                // Error. A shifted code such as 1105 fails both tests and counts as a warning.
                if (E.Kode < 400 || (E.Kode < 600 && conv))
                    res = ValidateRes.Error;
                // Keeps the most severe grade seen so far. The loop does not stop early, so every
                // error is checked.
                if (res > result) result = res;
            }
            return result;
        }
    }
}
