using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Справочник видов регистрации (внесения записи) (ЕГРЮЛ)
    /// </summary>
    public static class DescDictSpVidReg
    {
        /// <summary>
        /// Id
        /// </summary>
        public static readonly DescLongField IdVidReg = new DescLongField("IdVidReg", "IdVidReg", "", "", 0, 999999999, 0, DescrFlags.PrimaryKey);
        /// <summary>
        /// Код
        /// </summary>
        public static readonly DescStringField Kod = new DescStringField("Kod", "Kod", "", "", 0, 5, "");
        /// <summary>
        /// Код документа
        /// </summary>
        public static readonly DescStringField KodDok = new DescStringField("KodDok", "KodDok", "", "", 0, 20, "");
        /// <summary>
        /// код распоряжения по свидетельства
        /// </summary>
        public static readonly DescStringField KodRasp = new DescStringField("KodRasp", "KodRasp", "", "", 0, 10, "");
        /// <summary>
        /// Код свидетельтвоа
        /// </summary>
        public static readonly DescStringField KodSvid = new DescStringField("KodSvid", "KodSvid", "", "", 0, 10, "");
        /// <summary>
        /// наименование вида регистрации (сокращенное)
        /// </summary>
        public static readonly DescStringField NameReg = new DescStringField("NameReg", "NameReg", "", "", 0, 160, "");
        /// <summary>
        /// полное наименование вида регистрации
        /// </summary>
        public static readonly DescStringField NameRegP = new DescStringField("NameRegP", "NameRegP", "", "", 0, 510, "");
        /// <summary>
        /// наименование вида регистрации для СПВЗР
        /// </summary>
        public static readonly DescStringField NameRegS = new DescStringField("NameRegS", "NameRegS", "", "", 0, 700, "");
        /// <summary>
        /// Id - 
        /// </summary>
        public static readonly DescLongField IdPubl = new DescLongField("IdPubl", "IdPubl", "", "", 0, 999999999, 0);
        /// <summary>
        /// Статистическое количество ЮЛ
        /// </summary>
        public static readonly DescLongField Stat = new DescLongField("Stat", "Stat", "", "", 0, 999999999, 0);
        /// <summary>
        /// Статистическое количетсво ИП
        /// </summary>
        public static readonly DescLongField UR = new DescLongField("UR", "UR", "", "", 0, 999999999, 0);
        /// <summary>
        /// Id статуса регистрации
        /// </summary>
        public static readonly DescLongField IdStatus = new DescLongField("IdStatus", "IdStatus", "", "", 0, 999999999, 0);
        /// <summary>
        /// Id окончания регистрации
        /// </summary>
        public static readonly DescLongField IdEnd = new DescLongField("IdEnd", "IdEnd", "", "", 0, 999999999999999999, 0);
        /// <summary>
        /// Изменен ли вид счетчика
        /// </summary>
        public static readonly DescLongField IdVidSvid = new DescLongField("IdVidSvid", "IdVidSvid", "", "", 0, 999999999, 0);
        /// <summary>
        /// Id - вида изменения
        /// </summary>
        public static readonly DescLongField IdVidIzm = new DescLongField("IdVidIzm", "IdVidIzm", "", "", 0, 999999999, 0);
        /// <summary>
        /// id вида правоприемства
        /// </summary>
        public static readonly DescLongField IdVidPreem = new DescLongField("IdVidPreem", "IdVidPreem", "", "", 0, 999999999, 0);
        /// <summary>
        /// Тип регистрации
        /// </summary>
        public static readonly DescLongField TypeReg = new DescLongField("TypeReg", "TypeReg", "", "", 0, 999999999, 0);
        /// <summary>
        /// Ссылка на историю(не используем)
        /// </summary>
        public static readonly DescStringField Spvz = new DescStringField("Spvz", "Spvz", "", "", 0, 10, "");
        /// <summary>
        /// грн
        /// </summary>
        public static readonly DescLongField GRN = new DescLongField("GRN", "GRN", "", "", 0, 999999999, 0);
        /// <summary>
        /// Stored as a plain number from 0 to 999999999 with a default of 0, so a record that never
        /// sets it reads back as zero rather than as missing.
        /// </summary>
        public static readonly DescLongField PrSoob = new DescLongField("PrSoob", "PrSoob", "", "", 0, 999999999, 0);
        /// <summary>
        /// id вида книги
        /// </summary>
        public static readonly DescLongField IdVidKnigi = new DescLongField("IdVidKnigi", "IdVidKnigi", "", "", 0, 999999999, 0);
        /// <summary>
        /// id - решения,вносимого в реестр
        /// </summary>
        public static readonly DescLongField IdResh = new DescLongField("IdResh", "IdResh", "", "", 0, 999999999, 0);
        /// <summary>
        /// Наименование по решению
        /// </summary>
        public static readonly DescStringField NameRegR = new DescStringField("NameRegR", "NameRegR", "", "", 0, 510, "");
        /// <summary>
        /// Despite the Id prefix this is a string field of up to 10 characters, not a long.
        /// Comparing it with numeric ids needs a conversion, and an empty string is its default.
        /// </summary>
        public static readonly DescStringField IdVidDok = new DescStringField("IdVidDok", "IdVidDok", "", "", 0, 10, "");
        /// <summary>
        /// Признак МЕР/ГРН/ОБА
        /// </summary>
        public static readonly DescStringField PrzMy = new DescStringField("PrzMy", "PrzMy", "", "", 1, 1, "");
        /// <summary>
        /// Text of up to 10 characters with an empty default. It is declared right after PrzMy and
        /// before the Svzr pair, and sits beside IdVidDok with the same length limit.
        /// </summary>
        public static readonly DescStringField OutVidDok = new DescStringField("OutVidDok", "OutVidDok", "", "", 0, 10, "");
        /// <summary>
        /// Minimum and maximum length are both 6, so a stored value must be exactly six characters.
        /// The storage name is Svzr_In, which differs from the field name, so lookups by column
        /// must use the underscored form.
        /// </summary>
        public static readonly DescStringField SvzrIn = new DescStringField("SvzrIn", "Svzr_In", "", "", 6, 6, "");
        /// <summary>
        /// Like SvzrIn, this must be exactly six characters, and it is stored under the column name
        /// Svzr_Out rather than its field name.
        /// </summary>
        public static readonly DescStringField SvzrOut = new DescStringField("SvzrOut", "Svzr_Out", "", "", 6, 6, "");
        /// <summary>
        /// The field name IfnsAdr maps to the lower-case column ifns_adr. Renaming either side
        /// breaks the mapping.
        /// </summary>
        public static readonly DescLongField IfnsAdr = new DescLongField("IfnsAdr", "ifns_adr", "", "", 0, 999999999, 0);
        /// <summary>
        /// Numeric reference from 0 to 999999999. Zero is the default and stands for an unset
        /// value, because the field has no Nullable flag.
        /// </summary>
        public static readonly DescLongField IdPrichSn = new DescLongField("IdPrichSn", "IdPrichSn", "", "", 0, 999999999, 0);
        /// <summary>
        /// Наименование записи
        /// </summary>
        public static readonly DescStringField NAIMLZ = new DescStringField("NAIMLZ", "NAIMLZ", "", "", 0, 600, "");
        /// <summary>
        /// Параметр по которому владелец гос.ресурсов включается в реестр реорганизованных
        /// </summary>
        public static readonly DescLongField IP1 = new DescLongField("IP1", "IP1", "", "", 0, 999999999, 0);
        /// <summary>
        /// признак необходимости выгрузки формы 13.14
        /// </summary>
        public static readonly DescLongField InfGO = new DescLongField("InfGO", "InfGO", "", "признак необходимости выгрузки формы 13.14", 0, 1, 0);

        /// <summary>
        /// Поле в котором указывается в каких реестрах выполняется соответствие данного кода происходит при помощи инф признака  IP1
        /// </summary>
        
        public static readonly DescLongField VidReestr = new DescLongField("VidReestr", "VidReestr", "", "Вид реестра 1-егрюл 2- егирп 3- оба", 0, 3, 0);
        /// <summary>
        /// Flagged NotStore and given no storage name, so the value lives only in memory and is
        /// never written to the SpVidReg table.
        /// </summary>
        public static readonly DescLongField IdVx = new DescLongField("IdVx", "", "", "", 0, 999999999, 0, DescrFlags.NotStore);
        /// <summary>
        /// Вид таблички на которую распространяется регистрация
        /// </summary>
        public static readonly DescLongField IdVidTaby = new DescLongField("IdVidTaby", "IdVidTaby", "", "", 0, 999999999, 0);
        /// <summary>
        /// Вид сообщения на которое распространяется регистрация
        /// </summary>
        public static readonly DescLongField IdVidSved = new DescLongField("IdVidSved", "IdVidSved", "", "", 0, 999999999, 0);

        /// <summary>
        /// дескриптор словаря
        /// </summary>
        public static readonly DescDict Description = new DescDict("SpVidReg", @"SpVidReg", @"", "Справочник видов регистрации (внесения записи) (ЕГРЮЛ)",
                                                                                        "IdVidReg", false, "NameReg");
    }
}
