/*
 * Two static classes, DescTableVxodGDok and DescTableZaprPerson, each pair a DescTable built in
 * Description with a set of public static readonly field descriptors. Callers read the shape of a
 * record through these members, not through instances. C# runs each class's field initializers in
 * textual order, so Description is created before any field descriptor of the same class. Most
 * field constructors take two name strings, a third string and a caption. Then come two numbers or
 * dates and one more value. Some fields also add a CSRDict entry and DescrFlags.
 */
using System;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary> Сведения о документах, представленных при регистрации - DescTableVxodGDok </summary>
    public static class DescTableVxodGDok
    {
        /// <summary>
        /// Description passes DescrFlags.None explicitly along with TablePrefix.Vxod. The other
        /// tables in these files pass either DescrFlags.NotStore or no flags argument at all, with
        /// the same prefix.
        /// </summary>
        public static readonly DescTable Description = new DescTable("GDok", "VxodGDok",
                                "СведПредДок",                  // xml-элемент cобщения
                                "Сведения о  документах представленных при регистрации ",    // Описание 
                                DescrFlags.None, TablePrefix.Vxod);
        /// <summary>
        /// The first name string is "idVidDok" with a lowercase first letter, unlike the member
        /// IdVidDok, so anything matching descriptors by that string must use this spelling. Values
        /// are tied to CSRDict.SpDokReg, the same dictionary used by IdVidZapr in DescTableZaprDoc.
        /// </summary>
        public static readonly DescLongFieldSpr IdVidDok = new DescLongFieldSpr("idVidDok", "idVidDok", "", "", 0, 999999999, 0, CSRDict.SpDokReg);  // Вид документа ( 19 – копия документа, удостоверяющего личность представителя заявителя) _
        public static readonly DescLongField Num = new DescLongField("Num", "Num", "", "", 0, 999999999, 0); // Порядковый номер документа в пакете _
        public static readonly DescStringField NumDok = new DescStringField("NumDok", "NumDok", "", "", 0, 50, ""); // Номер документа _
        /// <summary>
        /// Of the three DtDok descriptors in these files, only this one passes DescrFlags.Nullable.
        /// It shares the same two DateTime values and DateTimeExtension.MinDbDate with the others.
        /// </summary>
        public static readonly DescDateField DtDok = new DescDateField("DtDok", "DtDok", "", "",  new DateTime(2002, 7, 1), new DateTime(3900, 7, 1), DateTimeExtension.MinDbDate, DescrFlags.Nullable); //дата выдачи документа  _
        public static readonly DescStringField NameDok = new DescStringField("NameDok", "NameDok", "", "", 0, 1000, ""); // Дополнительная информация о документе _
        /// <summary>
        /// The two name strings differ here: the first is "VidRed", the second "Redak". Values come
        /// from the CSRDict.SpVidRed dictionary.
        /// </summary>
        public static readonly DescLongFieldSpr VidRed = new DescLongFieldSpr("VidRed", "Redak", "", "", 0, 999999999, 0, CSRDict.SpVidRed); // Вид редакции документа _
        public static readonly DescStringField NameOrg = new DescStringField("NameOrg", "NameOrg", "", "", 0, 225, ""); // Организация, предоставившая документ _
        public static readonly DescLongField KolList = new DescLongField("KolList", "KolList", "", "", 0, 999999999, 0); // Количество листов документа _
        public static readonly DescStringField NameF = new DescStringField("NameF", "NameF", "", "", 0, 255, ""); // Наименование или фамилия	_
        public static readonly DescStringField NumDel = new DescStringField("NumDel", "NumDel", "", "", 0, 50, ""); // Номер дела в Рег.деле _
        public static readonly DescLongField VidPost = new DescLongField("VidPost", "VidPost", "", "", 0, 999999999, 0); // Вид поступления ( в бумажной/электронной форме) _
        public static readonly DescStringField VidDokText = new DescStringField("VidDokText", "VidDokText", "", "", 0, 255, ""); // Вид документа (текст) или Наименование гос. органа, удостоверившего подлинность эл-ой подписи  _
        /// <summary>
        /// IdUZD is a string field linked to a dictionary, CSRDict.SVUZD, and passes the same
        /// number twice, 5 and 5. TimePlat does the same with 5 and 5, and Lgota with 4 and 4.
        /// </summary>
        public static readonly DescStringFieldSpr IdUZD = new DescStringFieldSpr("IdUZD", "IdUZD", "", "Идентификатор юридически значимого действия", 5, 5, "", CSRDict.SVUZD); // Код вида юридически значимого действия _
        /// <summary>
        /// SumPlat is a DescFloatField whose third value is decimal.Zero, while the two numbers
        /// before it are integer literals.
        /// </summary>
        public static readonly DescFloatField SumPlat = new DescFloatField("SumPlat", "SumPlat", "", "Уплаченная сумма", 0, 999999999, decimal.Zero); // Фактическая сумма уплаты	 _
        public static readonly DescStringField TimePlat = new DescStringField("TimePlat", "TimePlat", "", "Время оплаты", 5, 5, "");   // Время платежа (часы-минуты-время по Гринвичу) 
        public static readonly DescStringField Lgota = new DescStringField("Lgota", "Lgota", "", "Льгота", 4, 4, ""); // Льгота, примененная при оплате госпошлины _
        public static readonly DescStringField KBK = new DescStringField("KBK", "KBK", "", "КБК", 0, 20, "");// Код бюджетной классификации	_
        public static readonly DescStringField OKATO = new DescStringField("OKATO", "OKATO", "", "ОКАТО", 0, 11, ""); // Код ОКАТО 
        public static readonly DescStringField INNGNIUCH = new DescStringField("INNGNIUCH", "INNGNIUCH", "", "ИНН органа администрирующего платёж", 0, 10, ""); // ИНН администратора платежа	_
        public static readonly DescStringField KPPGNIUCH = new DescStringField("KPPGNIUCH", "KPPGNIUCH", "", "КПП органа администрирующего платёж", 0, 11, ""); // КПП администратора платежа _
        public static readonly DescStringField GNIUCH = new DescStringField("GNIUCH", "GNIUCH", "", "", 0, 4, "");
        /// <summary>
        /// SumGP passes 999999999999999999, eighteen nines, far above the 999999999 given to
        /// SumPlat; the literal still fits in a signed 64-bit long.
        /// </summary>
        public static readonly DescFloatField SumGP = new DescFloatField("SumGP", "SumGP", "", "Требуемая сумма?", 0, 999999999999999999, decimal.Zero);  // Сумма гос. пошлины _
        public static readonly DescStringField INNGNIUCHplat = new DescStringField("INNGNIUCHplat", "INNGNIUCHplat", "", "", 0, 10, "");// ИНН плательщика	_
        public static readonly DescStringField KPPGNIUCHplat = new DescStringField("KPPGNIUCHplat", "KPPGNIUCHplat", "", "", 0, 11, "");// КПП плательщика _
        /// <summary>
        /// GUID is named "Guid" and takes "DocCUID" as its second string. The separate DocCUID
        /// string descriptor below uses "DocCUID" as its first string and is NotStore, so renaming
        /// one of these strings changes only one side of that pairing.
        /// </summary>
        public static readonly DescGuidField GUID = new DescGuidField("Guid", "DocCUID", "", "УН документа");
        /// <summary>
        /// GuidInv passes an empty second string and, unlike DocCUID, no NotStore flag.
        /// </summary>
        public static readonly DescGuidField GuidInv = new DescGuidField("GuidInv", "", "", "Инвентарный номер документа на бумаге");
        public static readonly DescStringField DocCUID = new DescStringField("DocCUID", "", "", "УН документа", 0, 50, "", DescrFlags.NotStore);
        // Дополнительные поля
        public static readonly DescStringField NaimBank = new DescStringField("NaimBank", "NaimBank", "", "Наименование банка ", 0, 1000, ""); // Наименование банка плательщика _ 
        /// <summary>
        /// The descriptor is named "Bic", not "BicBank", has an empty second string and is
        /// NotStore. NaimBank above, by contrast, has both name strings set and no flags.
        /// </summary>
        public static readonly DescStringField BicBank = new DescStringField("Bic", "", "", "БИК банка ", 0, 50, "", DescrFlags.NotStore); // БИК банка _ 

        public static readonly DescStringField KodOperat = new DescStringField("KodOperat", "KodOperat", "", "Код операции", 0, 20, ""); // Код операции _ 
        public static readonly DescStringField NumOperac = new DescStringField("NumOperac", "NumOperac", "", "Номер операции", 0, 20, ""); // Номер операции _ 
        public static readonly DescLongField IdTypeStor = new DescLongField ("IdTypeStor", "IdTypeStor", "", "Тип хранения документа", 0, 999999999, 0); // Тип хранения (постоянное, долговременное, временное ...) _ 

        /// <summary>
        /// IdZap and IdKorr pass 9000000000000000000 as the upper number, which fits in a signed
        /// 64-bit long, whose maximum is about 9.22e18. IdZap's lower number is 1000000 and
        /// IdKorr's is 0.
        /// </summary>
        public static readonly DescLongField IdZap = new DescLongField("IdZap", "", "", "Идентификатор первичного события о регистраци", 1000000, 9000000000000000000, 0); // Ссылка на документ - гос регистрация_ 
        public static readonly DescLongField IdKorr = new DescLongField("IdKorr", "", "", "Идентификатор события о корректировке/отмене данной записи", 0, 9000000000000000000, 0); // Ссылка на документ - гос регистрация _

        /// <summary>
        /// KolEkzempl is the only descriptor in this class with numbers 1 and 10 and a third value
        /// of 1. It is NotStore, as is IsGenerated, which passes 0 and 1.
        /// </summary>
        public static readonly DescLongField KolEkzempl = new DescLongField("KolEkzempl", "KolEkzempl", "", "Кол экземпляров документов", 1, 10, 1, DescrFlags.NotStore); // кол-во печатных экземпляров (не храниться) _ 
        public static readonly DescLongField IsGenerated = new DescLongField("IsGenerated", "", "", "Признак автомат генерации в сервисе", 0, 1, 0, DescrFlags.NotStore); // признак автоматической генерации - миграция _ 

        public static readonly DescStringField NameUL = new DescStringField("NameUL", "", "", "Наименование ЮЛ, к которому относится учредительный документ", 0, 1000, "", DescrFlags.NotStore); // Наименование ЮЛ для учредительного документа _ 

        /// <summary>
        /// The caption lists the codes 0, 20 to 23 and 30 to 33, all of which lie inside the 0 and
        /// 33 passed next.
        /// </summary>
        public static readonly DescLongField FenvalinTaskStatus = new DescLongField("FenvalinTaskStatus", "", "", "Состояние задачи документооборота 0 задача не ставилась 20 постзадача на хранение 21 пост задача на скан 22 пост залача на ввод 23 поставлена зад на скан и ввод 30 на хранении 31 отсканирован 32 введен 33 отсканирован и введен", 0, 33, 1); // состояние задачи в документообороте 1 - не обработка 0 - ставится задача _ 
        public static readonly DescStringField ESIA = new DescStringField("ESIA", "", "", "", 0, 20, "", DescrFlags.NotStore); // Идентификатор заявления

        /// <summary>
        /// SOUN, like Lgota, passes equal numbers (4 and 4), but it has an empty second string and
        /// no NotStore flag.
        /// </summary>
        public static readonly DescStringField SOUN = new DescStringField("SOUN", "", "", "Код инспекции  в который поступил документ или в которой сформирован", 4, 4, ""); 
    }

    /// <summary>Сведения о запрашиваемых лицах - DescTableZaprPerson
    /// </summary>
    public static class DescTableZaprPerson
    {
        /// <summary>
        /// Description uses the constructor form without a DescrFlags argument, with names "Zapr"
        /// and "E_Zaprul" and an empty third string.
        /// </summary>
        public static readonly DescTable Description = new DescTable("Zapr", "E_Zaprul", "", "Сведения о запрашиваемых лицах", TablePrefix.Vxod);

        /// <summary>
        /// OGRN's second string "OsnRegNum" differs from its member name. Most other fields here
        /// repeat the first string in the second, at most with a change of case (FamFL against
        /// FamFl).
        /// </summary>
        public static readonly DescStringField OGRN = new DescStringField("OGRN", "OsnRegNum", "", "ОГРН/ОГРНИП", 0, 15, "");
        public static readonly DescStringField NameP = new DescStringField("NameP", "NameP", "", "Полное наименование ЮЛ", 0, 1000, "");
        public static readonly DescLongField IsScaned = new DescLongField("IsScaned", "IsScaned", "", "", 0, 999, 0);
        public static readonly DescStringField INN = new DescStringField("INN", "INN", "", "ИНН ЮЛ/ИП", 0, 12, "");
        /// <summary>
        /// FamFL, NameFL, OtchFL, SerDok, NumDok, DtDok and NameOrg repeat the fields of
        /// DescTableZaprFL argument for argument, so a change to one set is not picked up by the
        /// other.
        /// </summary>
        public static readonly DescStringField FamFL = new DescStringField("FamFL", "FamFl", "", "Фамилия", 0, 100, "");
        public static readonly DescStringField NameFL = new DescStringField("NameFL", "NameFl", "", "Имя", 0, 100, "");
        public static readonly DescStringField OtchFL = new DescStringField("OtchFL", "OtchFl", "", "Отчество", 0, 100, "");
        public static readonly DescStringField SerDok = new DescStringField("SerDok", "SerDok", "", "Серия документа", 0, 25, "");
        public static readonly DescStringField NumDok = new DescStringField("NumDok", "NumDok", "", "Номер документа", 0, 25, "");
        public static readonly DescDateField DtDok = new DescDateField("DtDok", "DtDok", "", "Дата выдачи документа", new DateTime(2002, 7, 1), new DateTime(3900, 7, 1), DateTimeExtension.MinDbDate); 
        public static readonly DescStringField NameOrg = new DescStringField("NameOrg", "NameOrg", "", "Наименование органа, выдавшего документ", 0, 255, "");
        public static readonly DescLongField PersonType = new DescLongField("PersonType", "PersonType", "", "Тип лица", 0, 9, 0);
        public static readonly DescStringField NameS = new DescStringField("NameS", "NameS", "", "Сокращенное наименование ЮЛ", 0, 1000, "", DescrFlags.NotStore); // Наименование 
        /// <summary>
        /// NZA is declared as DescStringField but built as DescNZAField, so only the string
        /// descriptor's members are visible through it. It passes 11 twice. Apart from KPP,
        /// Birthday and Birthplace, it is the only field in this class with a non-empty third
        /// string.
        /// </summary>
        public static readonly DescStringField NZA = new DescNZAField("NZA", "", "0000001", "Основной номер записи об аккредитации (НЗА) филиала/представительства", 11, 11, "", DescrFlags.NotStore);

        public static readonly DescStringField KPP = new DescStringField("KPP", "KPP", "КПП", "КПП", 9, 9, "");
        /// <summary>
        /// Birthday passes null where the other date descriptors pass DateTimeExtension.MinDbDate,
        /// and it combines Nullable and NotStore with a bitwise OR. Its two DateTime values also
        /// differ from those of the DtDok descriptors.
        /// </summary>
        public static readonly DescDateField Birthday = new DescDateField("Birthday", "Birthday", "ДатаРожд", "Дата рождения", new DateTime(1900, 01, 01), new DateTime(2090, 01, 01), null, DescrFlags.Nullable | DescrFlags.NotStore);
        public static readonly DescStringField Birthplace = new DescStringField("Birthplace", "Birthplace", "МестоРожд", "Место рождения", 0, 255, "", DescrFlags.NotStore);
    }
}
