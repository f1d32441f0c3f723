/*
 * Defines XML element types as rprXMLElement subclasses. Each constructor registers named
 * attributes with a regular-expression pattern and a boolean, and public fields hold child
 * elements built from a name, a required flag and a pattern. ПравЖитРФДок and СвИПТип override
 * CheckExt to require that exactly one of two alternative children has a non-blank Value. CheckExt
 * returns an empty string when that holds and a message otherwise. The three Файл types differ
 * only in the name given to their nested СвИПТип and register identical attributes.
 */
namespace Nabivalka
{

    public class УдЛичнТипР : rprXMLElement
    {
        public УдЛичнТипР(string myName, bool inRequired, string InPattern)
          : base(myName, inRequired, InPattern)
        {
            Attributes.Add("КодВидДок", new rprXMLAttribute("КодВидДок", "^[0-9]{2}$", true));
            Attributes.Add("НаимДок", new rprXMLAttribute("НаимДок", "^.{0,100}$", false));
            Attributes.Add("СерНомДок", new rprXMLAttribute("СерНомДок", "^.{1,25}$", true));
            // ДатаДок takes dd.mm.yyyy with a year from 1800 to 2099. Days 01–29 pass for any
            // month, 30 passes for every month but 02, and 31 passes only for 01, 03, 05, 07, 08,
            // 10 and 12. So 29.02.2023 passes, while 30.02.2000 and 31.04.2000 fail.
            Attributes.Add("ДатаДок", new rprXMLAttribute("ДатаДок", @"^(((0[1-9]{1}|[1-2]{1}[0-9]{1})\.(0[1-9]{1}|1[0-2]{1}))|((30)\.(01|0[3-9]{1}|1[0-2]{1}))|((31)\.(01|03|05|07|08|10|12)))\.(18[0-9]{2}|19[0-9]{2}|20[0-9]{2})$", true));
            Attributes.Add("ВыдДок", new rprXMLAttribute("ВыдДок", "^.{1,255}$", true));
            // КодВыдДок accepts either an empty string or exactly seven characters of any kind, so
            // "123-456" passes and "12345" fails.
            Attributes.Add("КодВыдДок", new rprXMLAttribute("КодВыдДок", "^$|^.{7}$", false));
        }
    }


    public class СрокРазрТип : rprXMLElement
    {
        public СрокРазрТип(string myName, bool inRequired, string InPattern)
          : base(myName, inRequired, InPattern)
        {
        }
    }
    public class ДатаДействТип : rprXMLElement
    {
        public ДатаДействТип(string myName, bool inRequired, string InPattern)
          : base(myName, inRequired, InPattern)
        {
        }
    }

    // ДОКУМЕНТ ПОДТВЕРЖДАЮЩИЙ ПРАВО НА ПРЕБЫВАНИЕ
    public class ПравЖитРФДок : rprXMLElement
    {
        /// <summary>
        /// Both alternatives are created as not required and with an empty pattern, so the
        /// either-or rule between them lives only in CheckExt.
        /// </summary>
        public СрокРазрТип СрокРазр = new СрокРазрТип("СрокРазр", false, "");
        public ДатаДействТип ДатаДейств = new ДатаДействТип("ДатаДейств", false, "");

        public ПравЖитРФДок(string myName, bool inRequired, string InPattern)
          : base(myName, inRequired, InPattern)
        {
            Attributes.Add("КодВидДок", new rprXMLAttribute("КодВидДок", "^[0-9]{2}$", true));
            Attributes.Add("СерНомДок", new rprXMLAttribute("СерНомДок", "^.{1,25}$", true));
            // This is the same date pattern as ДатаДок in УдЛичнТипР; the two are separate
            // literals, so changing one does not change the other.
            Attributes.Add("ДатаДок", new rprXMLAttribute("ДатаДок", @"^(((0[1-9]{1}|[1-2]{1}[0-9]{1})\.(0[1-9]{1}|1[0-2]{1}))|((30)\.(01|0[3-9]{1}|1[0-2]{1}))|((31)\.(01|03|05|07|08|10|12)))\.(18[0-9]{2}|19[0-9]{2}|20[0-9]{2})$", true));
            Attributes.Add("ВыдДок", new rprXMLAttribute("ВыдДок", "^.{1,255}$", true));
        }

        /// <summary>
        /// The two conditions cannot both hold and set the same message. The result is empty only
        /// when exactly one of СрокРазр and ДатаДейств has a Value that is not null, empty or
        /// whitespace. For example, a value of "  " in both counts as both blank and returns the
        /// message.
        /// </summary>
        public override string CheckExt()
        {
            string result = "";
            if (string.IsNullOrWhiteSpace(СрокРазр.Value) && string.IsNullOrWhiteSpace(ДатаДейств.Value))
            {
                result = "Должен быть указан либо СрокРазр, либо ДатаДейств";
            }
            if (!string.IsNullOrWhiteSpace(СрокРазр.Value) && !string.IsNullOrWhiteSpace(ДатаДейств.Value))
            {
                result = "Должен быть указан либо СрокРазр, либо ДатаДейств";
            }
            return result;
        }
    }

    // ДОКУМЕНТ
    public class ДокИнФЛТип : rprXMLElement
    {

        /// <summary>
        /// Both children are constructed with inRequired set to true.
        /// </summary>
        public УдЛичнИнТипР УЛДокИн = new УдЛичнИнТипР("УЛДокИн", true, "");
        public ПравЖитРФДок ПравЖитРФ = new ПравЖитРФДок("ПравЖитРФ", true, "");
        public ДокИнФЛТип(string myName, bool inRequired, string InPattern)
          : base(myName, inRequired, InPattern)
        {
        }
    }
    public class ДопОКВЭДТип : rprXMLElement
    {

        public ДопОКВЭДТип(string myName, bool inRequired, string InPattern)
          : base(myName, inRequired, InPattern)
        {
        }
    }
    public class СвОКВЭДТип : rprXMLElement
    {

        /// <summary>
        /// Additional codes are held in a rprXMLMultiElement rather than a single element and are
        /// not required.
        /// </summary>
        public rprXMLMultiElement ДопОКВЭД = new rprXMLMultiElement("ДопОКВЭД", false, "");

        public СвОКВЭДТип(string myName, bool inRequired, string InPattern)
          : base(myName, inRequired, InPattern)
        {
            // ОснОКВЭД is two digits followed by one or two dot-separated groups, the last of one
            // or two digits. So "62.0", "62.01" and "62.01.1" pass, while "62" and "62.0.1" fail.
            Attributes.Add("ОснОКВЭД", new rprXMLAttribute("ОснОКВЭД", @"^[0-9]{2}\.[0-9]{1}$|^[0-9]{2}\.[0-9]{2}$|^[0-9]{2}\.[0-9]{2}\.[0-9]{1}$|^[0-9]{2}\.[0-9]{2}\.[0-9]{2}$", true));
        }
    }
    public class СвИПТип : rprXMLElement
    {
        public ФИОТип ФИОРус = new ФИОТип("ФИОРус", true, "");
        public ФИОТип ФИОЛат = new ФИОТип("ФИОЛат", false, "");
        public СведРождТип СвРожд = new СведРождТип("СвРожд", true, "");
        public ГражданТип СвГражд = new ГражданТип("СвГражд", true, "");
        public АдрРФТипР АдрМЖРФ = new АдрРФТипР("АдрМЖРФ", true, "");
        public КонтактТип Контакт = new КонтактТип("Контакт", false, "");
        /// <summary>
        /// УдЛичнФЛ and ДокИнФЛ are both optional here because CheckExt demands exactly one of
        /// them.
        /// </summary>
        public УдЛичнТипР УдЛичнФЛ = new УдЛичнТипР("УдЛичнФЛ", false, "");
        public ДокИнФЛТип ДокИнФЛ = new ДокИнФЛТип("ДокИнФЛ", false, "");

        public СвИПТип(string myName, bool inRequired, string inPattern)
          : base(myName, inRequired, inPattern)
        {
            // ИННФЛ is twelve digits whose first two are not both zero: "012345678901" passes,
            // while "001234567890" and an eleven-digit value fail.
            Attributes.Add("ИННФЛ", new rprXMLAttribute("ИННФЛ", "^([0-9]{1}[1-9]{1}|[1-9]{1}[0-9]{1})[0-9]{10}$", true));
            // Пол accepts only the single character 1 or 2.
            Attributes.Add("Пол", new rprXMLAttribute("Пол", "^(1|2)$", false));
        }

        /// <summary>
        /// The same exactly-one rule is applied to УдЛичнФЛ and ДокИнФЛ: a blank УдЛичнФЛ with a
        /// filled ДокИнФЛ returns "", while filling both or neither returns the message.
        /// </summary>
        public override string CheckExt()
        {
            string result = "";
            if (string.IsNullOrWhiteSpace(УдЛичнФЛ.Value) && string.IsNullOrWhiteSpace(ДокИнФЛ.Value))
            {
                result = "Должен быть указан либо УдЛичнФЛ, либо ДокИнФЛ";
            }
            if (!string.IsNullOrWhiteSpace(УдЛичнФЛ.Value) && !string.IsNullOrWhiteSpace(ДокИнФЛ.Value))
            {
                result = "Должен быть указан либо УдЛичнФЛ, либо ДокИнФЛ";
            }
            return result;
        }
    }
    public class СпВыдДокТип : rprXMLElement
    {

        public СпВыдДокТип(string myName, bool inRequired, string InPattern)
          : base(myName, inRequired, InPattern)
        {
        }
    }

    public class Файл21001Тип : rprXMLElement
    {
        /// <summary>
        /// The nested СвИПТип is named "Документ21001Тип", not after the field; Файл21002Тип and
        /// Файл27002Тип pass their own names.
        /// </summary>
        public СвИПТип Документ = new СвИПТип("Документ21001Тип", true, "");
        /// <summary>
        /// This calls the two-argument base constructor, so no pattern is given for the file
        /// element itself.
        /// </summary>
        public Файл21001Тип(string myName, bool inRequired)
          : base(myName, inRequired)
        {
            Attributes.Add("ИдФайл", new rprXMLAttribute("ИдФайл", "^.{1,100}$", true));
            Attributes.Add("ВерсПрог", new rprXMLAttribute("ВерсПрог", "^.{1,40}$", true));
            // ВерсФорм is checked against the pattern "^5.01$", which the value 5.01 matches.
            Attributes.Add("ВерсФорм", new rprXMLAttribute("ВерсФорм", "^5.01$", true));
        }
    }
    public class Файл21002Тип : rprXMLElement
    {
        public СвИПТип Документ = new СвИПТип("Документ21002Тип", true, "");
        public Файл21002Тип(string myName, bool inRequired)
          : base(myName, inRequired)
        {
            Attributes.Add("ИдФайл", new rprXMLAttribute("ИдФайл", "^.{1,100}$", true));
            Attributes.Add("ВерсПрог", new rprXMLAttribute("ВерсПрог", "^.{1,40}$", true));
            Attributes.Add("ВерсФорм", new rprXMLAttribute("ВерсФорм", "^5.01$", true));
        }
    }
    public class Файл27002Тип : rprXMLElement
    {
        public СвИПТип Документ = new СвИПТип("Документ27002Тип", true, "");
        public Файл27002Тип(string myName, bool inRequired)
          : base(myName, inRequired)
        {
            Attributes.Add("ИдФайл", new rprXMLAttribute("ИдФайл", "^.{1,100}$", true));
            Attributes.Add("ВерсПрог", new rprXMLAttribute("ВерсПрог", "^.{1,40}$", true));
            Attributes.Add("ВерсФорм", new rprXMLAttribute("ВерсФорм", "^5.01$", true));
        }
    }
}
