/*
 * Declares the column layouts of three tables, UL_LogReg, IP_LogReg and UL_LogReg_Inform, as
 * static readonly descriptor objects, each group paired with a DescTable built with
 * TablePrefix.None. The record classes in RecordLogReg.cs and RecordUL_LogReg_Inform.cs wrap these
 * descriptors in field objects, and mix them with descriptors from other Desc* classes. Each
 * descriptor is created once, when its class is first used. After that, every record instance that
 * wraps it shares the same object. Every date descriptor here passes the same lower and upper
 * bound, followed by DateTime.MinValue.
 */
using System;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
  /// <summary>
  /// Descriptors for UL_LogReg. RecordUL_LogReg takes its table description from here, and the
  /// abstract RecordLogReg builds many of the fields that both record kinds share from the fields
  /// below.
  /// </summary>
  public static class DescTableUL_LogReg
  {
    /// <summary>
    /// Passed by RecordUL_LogReg to its base constructor, so every such record is tied to the
    /// UL_LogReg table.
    /// </summary>
    public static readonly DescTable Description = new DescTable("UL_LogReg", "UL_LogReg", "КнигаГосРегЮЛ", "Сведения Книги учета государственной регистрации ЮЛ", TablePrefix.None);
    #region Поля

    /// <summary>
    /// RecordLogReg wraps this UL descriptor, so IP records also use it for their incoming number.
    /// </summary>
    public static readonly DescStringField NumVx
      = new DescStringField("NumVx", "NumVx", "НомВх",

                            "Входящий номер документов", 0, 50, "");

    /// <summary>
    /// The last argument, DateTime.MinValue, is earlier than the lower bound passed before it. This
    /// holds for every date descriptor in these tables, so an unset value can never equal a date
    /// inside the range.
    /// </summary>
    public static readonly DescDateField DtVx =
      new DescDateField("DtVx", "DtVx", "ДатаВх",

                        "Дата входящего", new DateTime(2002, 7, 1), new DateTime(3900, 7, 1), DateTime.MinValue);

    public static readonly DescDateField DTPOST =
        new DescDateField("ДатаПост", "DtPost", "ДатаПост",

                          "Дата получения документов (сведений) РО", new DateTime(2002, 7, 1), new DateTime(3900, 7, 1), DateTime.MinValue);

    /// <summary>
    /// This is the only descriptor in these tables that carries DescrFlags.Index. It is also tied
    /// to the CSRDict.SPRO1 dictionary, and its lower bound is 100.
    /// </summary>
    public static readonly DescLongFieldSpr IdRegorg
      = new DescLongFieldSpr("IdRegorg", "IdRegorg", "КодРегОрг",

                             "Код РО, внесшего запись Книгу учета", 100, 99999, 0, CSRDict.SPRO1, DescrFlags.Index);

    /// <summary>
    /// RecordLogReg wraps this long descriptor in an IntField, and both of its bounds fit in an
    /// int.
    /// </summary>
    public static readonly DescLongField Year =
      new DescLongField("Year", "Yr", "ГодКниги",

                        "Год ведения Книги учета государственной регистрации ЮЛ", 2002, 2099, 0);

    /// <summary>
    /// This is also wrapped in an IntField by RecordLogReg. The upper bound 999999999 is below
    /// int.MaxValue (2147483647), so it fits.
    /// </summary>
    public static readonly DescLongField IdVidKnigi
      = new DescLongField("IdVidKnigi", "IdVidKnigi", "РаздКниги",

                          "Раздел Книги учета государственной регистрации ЮЛ", 0, 999999999, 0);

    /// <summary>
    /// The upper bound 9999999999 is above int.MaxValue (2147483647). RecordLogReg therefore wraps
    /// it in a LongField, unlike Year and IdVidKnigi. The lower bound is 1, not 0.
    /// </summary>
    public static readonly DescLongField NumLog =
      new DescLongField("NumLog", "NumLog", "НомЗапРазд",

                        "Номер записи в указанном разделе  Книги учета государственной регистрации ЮЛ за указанный год",
                        1, 9999999999, 0);

    /// <summary>
    /// The third and fourth arguments are empty strings, as for PrzP. Most descriptors in this
    /// table carry a Cyrillic tag and a caption there.
    /// </summary>
    public static readonly DescDateField DtLog =
      new DescDateField("DtLog", "DtLog", "", "",
                        new DateTime(2002, 7, 1), new DateTime(3900, 7, 1), DateTime.MinValue);

    /// <summary>
    /// Paired with DtFile below, and both describe a file that was received. RecordLogReg wraps
    /// both, so they are shared by both record kinds.
    /// </summary>
    public static readonly DescStringField NameFile
      = new DescStringField("NameFile", "NameFile", "Файл",

                            "Имя файла (при поступлении сведений в электронном виде)", 0, 100, "");

    public static readonly DescDateField DtFile =
      new DescDateField("DtFile", "DtFile", "ДатаФайл",

                        "Дата формирования поступившего файла", new DateTime(2002, 7, 1), new DateTime(3900, 7, 1), DateTime.MinValue);

    /// <summary>
    /// Tied to the CSRDict.SpDokReg dictionary. RecordLogReg builds its IdVidResh, NumResh and
    /// DtResh from DescTableGResh, not from this descriptor or the two after it.
    /// </summary>
    public static readonly DescLongFieldSpr IDVIDRESH = new DescLongFieldSpr("IDVIDRESH", "IDVIDRESH", "ВидРеш",

                                                                         "Вид принятого решения по справочнику СВДРЕГ",
                                                                         0, 999999999, 0, CSRDict.SpDokReg);
    public static readonly DescStringField NUMRESH = new DescStringField("NUMRESH", "NUMRESH", "НомРеш", "Номер решения",
                                                                         0, 50, "");
    public static readonly DescDateField DtResh = new DescDateField("DtResh", "DtResh", "ДатаРеш",
                                                                        "Дата принятия решения", new DateTime(2002, 7, 1),
                                                                        new DateTime(3900, 7, 1), DateTime.MinValue);

    #region Обратившееся лицо

    /// <summary>
    /// RecordLogReg wraps Dolgn and the three name descriptors below, so both record kinds take
    /// these UL versions rather than the IP table's FAMDL, NAMEDL and OTCHDL.
    /// </summary>
    public static readonly DescStringField Dolgn =
      new DescStringField("Dolgn", "Dolgn", "ДолжнОтв",

                          "Должность ответственного лица, принявшего решение", 0, 150, "");

    public static readonly DescStringField FamDL = new DescStringField(
                                                                       "FamDL", "FamDL", "Фамилия", "Фамилия", 0, 50, "");

    public static readonly DescStringField NameDL = new DescStringField(
                                                                        "NameDL", "NameDL", "Имя", "Имя", 0, 50, "");

    public static readonly DescStringField OtchDL = new DescStringField(
                                                                        "OtchDL", "OtchDL", "Отчество", "Отчество", 0, 50, "");

    /// <summary>
    /// Here the identity document is a single string with bounds 0 and 100. The IP and Inform
    /// tables split it into IDDOKFL, SERDOK and NUMDOK, with bounds 0 and 25 for the strings.
    /// </summary>
    public static readonly DescStringField NUMDOK
      = new DescStringField("NUMDOK", "NUMDOK", "УдЛичнФЛ",

                            "Сведения о документе, удостоверяющем личность", 0, 100, "");


    public static readonly DescDateField DTDOK =
      new DescDateField("DTDOK", "DTDOK", "ДатаДок", "Дата принятия документа",
                        new DateTime(2002, 7, 1), new DateTime(3900, 7, 1), DateTime.MinValue);
    #endregion

    /// <summary>
    /// Declared with the same arguments as PrzP in DescTableIP_LogReg: an empty tag, an empty
    /// caption and bounds 0 and 999999999.
    /// </summary>
    public static readonly DescLongField PrzP
      = new DescLongField("PrzP", "PrzP", "",
                          "", 0, 999999999, 0);

    #region Дополнительно

    /// <summary>
    /// The column name is given in mixed case as RegNum. RecordLogReg wraps it as its RegNum field,
    /// and the bounds 0 and 15 match OsnRegNum.
    /// </summary>
    public static readonly DescStringField REGNUM
             = new DescStringField("RegNum", "RegNum", "ГРН",
                                   "Регистрационный номер внесенной записи", 0, 15, "");

    /// <summary>
    /// The caption repeats the tag. RecordLogReg takes its DtReg from DescTableGosReg instead.
    /// </summary>
    public static readonly DescDateField DTREG
             = new DescDateField("DTREG", "DTREG", "ДатаГРН", "ДатаГРН",
                                 new DateTime(2002, 7, 1), new DateTime(3900, 7, 1), DateTime.MinValue);

    /// <summary>
    /// The second argument is empty here and in SerSvid. Every other descriptor in this table
    /// passes a non-empty value there.
    /// </summary>
    public static readonly DescStringField NumSvid
      = new DescStringField("NumSvid", "", "НомерСвид",
                            "Номер выданного свидетельства, подтверждающего факт внесения записи в реестр", 0, 150, "");

    public static readonly DescStringField SerSvid
      = new DescStringField("SerSvid", "", "СерияСвид",
                            "Серия выданного свидетельства, подтверждающего факт внесения записи в реестр", 0, 150, "");

    /// <summary>
    /// Wrapped by RecordLogReg, so UL and IP records both carry it.
    /// </summary>
    public static readonly DescStringField OsnRegNum
      = new DescStringField("OsnRegNum", "OsnRegNum", "ОГРН", "ОГРН ЮЛ (номер регистрационного дела)",
                            0, 15, "");

    /// <summary>
    /// This is the only string descriptor in this table whose first bound is above zero (4).
    /// RecordUL_LogReg wraps it as NAMEP.
    /// </summary>
    public static readonly DescStringField NameP =
      new DescStringField("NAMEP", "NAMEP", "НаимПолнЮЛ",
                          "Полное наименование юридического лица", 4, 1000, "");

    /// <summary>
    /// The bounds here are 0 and 10, while the INN descriptors of the IP and Inform tables use 0
    /// and 12. Only RecordUL_LogReg wraps this descriptor and KPP below.
    /// </summary>
    public static readonly DescStringField INN
            = new DescStringField("INN", "INN", "ИННЮЛ", "ИНН юридического лица",
                                  0, 10, "");

    public static readonly DescStringField KPP
            = new DescStringField("KPP", "KPP", "КПП", "КПП юридического лица ",
                                  0, 9, "");


    #endregion

    #endregion
  }

  /// <summary>
  /// Descriptors for IP_LogReg. RecordIP_LogReg takes its table description and several fields from
  /// here. The table tag and caption are empty strings, as are those of many fields below.
  /// </summary>
  public static class DescTableIP_LogReg
  {
    public static readonly DescTable Description = new DescTable("IP_LogReg", "IP_LogReg", "", "", TablePrefix.None);

    #region Поля

    /// <summary>
    /// Unlike the UL DtVx, the second argument here is empty. RecordIP_LogReg assigns this
    /// descriptor to its inherited DtVx inside its constructor.
    /// </summary>
    public static readonly DescDateField DtVx =
             new DescDateField("DtVx", "", "ДатаВх",
                               "Дата входящего", new DateTime(2002, 7, 1), new DateTime(3900, 7, 1), DateTime.MinValue);

    public static readonly DescStringField OSNREGNUM
            = new DescStringField("OsnRegNum", "OsnRegNum", "УчредЮЛРос", "Основной государственный регистрационный номер", 0, 15, "");

    public static readonly DescStringField NUMISX
      = new DescStringField("NUMISX", "NUMISX", "", "", 0, 255, "");
    public static readonly DescDateField DTISX =
      new DescDateField("DTISX", "DTISX", "",
                        "", new DateTime(2002, 7, 1), new DateTime(3900, 7, 1), DateTime.MinValue);

    public static readonly DescStringField NAMEFILE = new DescStringField("NameFile", "NameFile", "", "",
                                                                          0, 100, "");
    public static readonly DescDateField DTFILE = new DescDateField("DtFile", "DtFile", "", "",
                                                                    new DateTime(2002, 7, 1), new DateTime(3900, 7, 1),
                                                                    DateTime.MinValue);

    /// <summary>
    /// KS, KOLCHAR, IDREGKORR and IdSpro take 999999999999999999 (eighteen nines) as their upper
    /// bound. This fits in a long, because long.MaxValue is about 9.22 × 10^18.
    /// </summary>
    public static readonly DescLongField KS =
      new DescLongField("KS", "KS", "",
                        "", 0, 999999999999999999, 0);

    public static readonly DescLongField KOLCHAR =
      new DescLongField("KOLCHAR", "KOLCHAR", "",
                        "", 0, 999999999999999999, 0);

    public static readonly DescLongField IDREGKORR =
      new DescLongField("IDREGKORR", "IDREGKORR", "",
                        "", 0, 999999999999999999, 0);

    public static readonly DescStringField REGNUMKORR = new DescStringField("REGNUMKORR", "REGNUMKORR", "", "",
                                                                        0, 15, "");

    public static readonly DescDateField DTREGKORR = new DescDateField("DTREGKORR", "DTREGKORR", "", "",
                                                                    new DateTime(2002, 7, 1), new DateTime(3900, 7, 1),
                                                                    DateTime.MinValue);

    #region Обратившееся лицо
    /// <summary>
    /// The name bounds here are 0 and 60, against 0 and 50 in UL. RecordLogReg wraps the UL
    /// versions for both record kinds.
    /// </summary>
    public static readonly DescStringField FAMDL = new DescStringField(
                                                                  "FamDL", "FamDL", "", "", 0, 60, "");

    public static readonly DescStringField NAMEDL = new DescStringField(
                                                                  "NameDL", "NameDL", "", "", 0, 60, "");

    public static readonly DescStringField OTCHDL = new DescStringField(
                                                                  "OtchDL", "OtchDL", "", "", 0, 60, "");

    public static readonly DescStringField DOLGN =
      new DescStringField("Dolgn", "Dolgn", "НаимДолжн",

                          "Наименование должности", 0, 150, "");

    /// <summary>
    /// RecordLogReg builds its NUMDOKOTPR and DTDOKOTPR fields from these two IP descriptors, so UL
    /// records hold them as well.
    /// </summary>
    public static readonly DescStringField NUMDOKOTPR =
             new DescStringField("NUMDOKOTPR", "NUMDOKOTPR", "", "",
                               0, 100, "");

    public static readonly DescDateField DTDOKOTPR =
             new DescDateField("DTDOKOTPR", "DTDOKOTPR", "", "",
                               new DateTime(2002, 7, 1), new DateTime(3900, 7, 1), DateTime.MinValue);
    #endregion

    public static readonly DescStringField ID_ORG = new DescStringField("ID_ORG", "ID_ORG", "", "",
                                                                        0, 50, "");

    /// <summary>
    /// Unlike NAME_ORG in the Inform table, this one carries a text in the third argument and
    /// leaves the caption empty.
    /// </summary>
    public static readonly DescStringField NAME_ORG = new DescStringField("NAME_ORG", "NAME_ORG", "Орган предоставивший документы для внесения", "",
                                                                        0, 255, "");

    /// <summary>
    /// FAMFL, NAMEFL and OTCHFL share the tag УчредФЛ and differ only in name and caption.
    /// RecordIP_LogReg builds its FamFL, NameFL and OtchFL from DescTableFL instead.
    /// </summary>
    public static readonly DescStringField FAMFL = new DescStringField(
                                                                  "FAMFL", "FAMFL", "УчредФЛ", "Фамилия", 0, 60, "");

    public static readonly DescStringField NAMEFL = new DescStringField(
                                                                  "NAMEFL", "NAMEFL", "УчредФЛ", "Имя", 0, 60, "");

    public static readonly DescStringField OTCHFL = new DescStringField(
                                                                  "OTCHFL", "OTCHFL", "УчредФЛ", "Отчество", 0, 60, "");

    public static readonly DescStringField INN
            = new DescStringField("INN", "INN", "УчредЮЛРос", "ИНН юридического лица",
                                  0, 12, "");

    /// <summary>
    /// A long descriptor that shares the tag УдЛичнФЛ with NUMDOK below.
    /// </summary>
    public static readonly DescLongField IDDOKFL
            = new DescLongField("IDDOKFL", "IDDOKFL", "УдЛичнФЛ", "Сведения о документе, удостоверяющем личность",
                                0, 999999999, 0);

    public static readonly DescStringField SERDOK
      = new DescStringField("SERDOK", "SERDOK", "СерДок", "Серия документа, удостоверяющего личность", 0, 25, "");

    public static readonly DescStringField NUMDOK
      = new DescStringField("NUMDOK", "NUMDOK", "УдЛичнФЛ", "Сведения о документе, удостоверяющем личность", 0, 25, "");


    public static readonly DescDateField DTDOK =
      new DescDateField("DTDOK", "DTDOK", "ДатаДок", "Дата принятия документа",
                        new DateTime(2002, 7, 1), new DateTime(3900, 7, 1), DateTime.MinValue);

    public static readonly DescStringField NAMEORG =
      new DescStringField("NAMEORG", "NAMEORG", "НаимИспОрг",
                          "Наименование органа, адрес которого является адресом (местом нахождения) юридического лица",
                          0, 255, "");

    public static readonly DescStringField KODORG =
      new DescStringField("KODORG", "KODORG", "КодПФ",
                          "Код территориального органа ПФ по справочнику СТОПФ", 0, 7, "");


    /// <summary>
    /// The second argument is Adres, not the column name. RecordIP_LogReg wraps this descriptor as
    /// AdressFL, and the Inform table's ADRES uses the same first argument, AdressFL.
    /// </summary>
    public static readonly DescStringField AdressFL = new DescStringField("AdressFL", "Adres", "Адрес",
                                                                              "Адрес Физлица", 0, 500, "");



    #region Служебные

    public static readonly DescLongField PrzP = new DescLongField("PrzP", "PrzP", "",
                                                                  "", 0, 999999999, 0);

    public static readonly DescLongField IdSpro =
      new DescLongField("IdSpro", "IdSpro", "", "",
                        0, 999999999999999999, 0);

    #endregion
    #endregion
  }

  /// <summary>
  /// Descriptors for UL_LogReg_Inform, the child table of each RecordUL_LogReg. Its person and
  /// organisation fields repeat those of IP_LogReg, with name bounds of 0 and 50 instead of 60.
  /// </summary>
  public static class DescTableUL_LogReg_Inform
  {
    /// <summary>
    /// Passed both to the LogReg_Inform table in RecordUL_LogReg and to the base constructor of
    /// RecordUL_LogReg_Inform.
    /// </summary>
    public static readonly DescTable Description = new DescTable("UL_LogReg_Inform", "UL_LogReg_Inform", "", "", TablePrefix.None);

    #region Поля

    /// <summary>
    /// Tied to the CSRDict.SpVidOtpr dictionary. RecordIP_LogReg and RecordUL_LogReg_Inform both
    /// wrap it in an IntField, and its upper bound 999999999 fits in an int.
    /// </summary>
    public static readonly DescLongFieldSpr IdVidOtpr =
       new DescLongFieldSpr("IdVidOtpr", "IdVidIinform", "",
                            "Вид заявителя", 0, 999999999, 0, CSRDict.SpVidOtpr);

    public static readonly DescStringField ID_ORG = new DescStringField("ID_ORG", "ID_ORG", "", "",
                                                                        0, 50, "");

    public static readonly DescStringField NAME_ORG = new DescStringField("NAME_ORG", "NAME_ORG", "", "",
                                                                        0, 255, "");

    public static readonly DescStringField FAMFL = new DescStringField(
                                                                  "FAMFL", "FAMFL", "УчредФЛ", "Фамилия", 0, 50, "");

    public static readonly DescStringField NAMEFL = new DescStringField(
                                                                  "NAMEFL", "NAMEFL", "УчредФЛ", "Имя", 0, 50, "");

    public static readonly DescStringField OTCHFL = new DescStringField(
                                                                  "OTCHFL", "OTCHFL", "УчредФЛ", "Отчество", 0, 50, "");

    public static readonly DescStringField INN
            = new DescStringField("INN", "INN", "УчредЮЛРос", "ИНН юридического лица",
                                  0, 12, "");

    public static readonly DescLongField IDDOKFL
            = new DescLongField("IDDOKFL", "IDDOKFL", "УдЛичнФЛ", "Сведения о документе, удостоверяющем личность",
                                0, 999999999, 0);

    public static readonly DescStringField SERDOK
      = new DescStringField("SERDOK", "SERDOK", "СерДок", "Серия документа, удостоверяющего личность", 0, 25, "");

    public static readonly DescStringField NUMDOK
      = new DescStringField("NUMDOK", "NUMDOK", "УдЛичнФЛ", "Сведения о документе, удостоверяющем личность", 0, 25, "");


    public static readonly DescDateField DTDOK =
      new DescDateField("DTDOK", "DTDOK", "ДатаДок", "Дата принятия документа",
                        new DateTime(2002, 7, 1), new DateTime(3900, 7, 1), DateTime.MinValue);

    public static readonly DescStringField NAMEORG =
      new DescStringField("NAMEORG", "NAMEORG", "НаимИспОрг",
                          "Наименование органа, адрес которого является адресом (местом нахождения) юридического лица", 0, 255, "");

    public static readonly DescStringField KODORG =
      new DescStringField("KODORG", "KODORG", "КодПФ", "Код территориального органа ПФ по справочнику СТОПФ", 0, 7, "");

    /// <summary>
    /// Its first argument, AdressFL, is the same as that of the AdressFL column in the IP table.
    /// </summary>
    public static readonly DescStringField ADRES = new DescStringField(
                                                                  "AdressFL", "AdressFL", "АдрИн", "Место нахождения  подразделения за пределами РФ", 0, 500, "");

    #endregion
  }
}
