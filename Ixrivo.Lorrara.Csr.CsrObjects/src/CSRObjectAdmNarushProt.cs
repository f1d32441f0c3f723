/*
 * Declares the protocol record for administrative violation cases, the decree record nested inside
 * it, and the static descriptor sets both are built from. Each record field is constructed from a
 * static descriptor, so the first use of CSRObjectAdmNarushProt runs the static constructors of
 * DescrAdmNarushProt and DescrAdmNarushPost, and every instance shares the same descriptor
 * objects. The instance constructors then register fields and nested records with the Record base
 * in call order. The serialization constructor builds that full structure before DeSerialize fills
 * it. Each descriptor carries the Name and OldName column texts that the field reading code
 * matches against.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Описание дескриптора объекта (стр.1.3)
    /// </summary>
    [Serializable]
    public class CSRObjectAdmNarushProt : Record
    {
        /// <summary>
        /// Уникальный идентификатор
        /// </summary>
        public readonly LongField id = new LongField(DescrAdmNarushProt.Id);

        /// <summary>
        /// Номер протокола из файла
        /// </summary>
        public readonly LongField IDPROT = new LongField(DescrAdmNarushProt.IDPROT);

        /// <summary>
        /// Вид протокола (Протокол/Жалоба/Неуплата)
        /// </summary>
        public readonly LongField VIDPROT = new LongField(DescrAdmNarushProt.VIDPROT);


        /// <summary>
        /// Порядковый номер в журнале
        /// </summary>
        public readonly LongField NUMP = new LongField(DescrAdmNarushProt.NUMP);

        /// <summary>
        /// Вид базы
        /// </summary>
        public readonly LongField ISEGRIP = new LongField(DescrAdmNarushProt.ISEGRIP);

        /// <summary>
        /// Год протокола
        /// </summary>
        public readonly LongField YR = new LongField(DescrAdmNarushProt.YR);

        /// <summary>
        /// FL
        /// </summary>
        public RecordFL SvedFL = new RecordFL(DescrAdmNarushProt.DescSvedFL);

        /// <summary>
        /// Вид должности
        /// </summary>
        public readonly LongFieldSpr VIDDOLG = new LongFieldSpr(DescrAdmNarushProt.VIDDOLG);

        /// <summary>
        /// Должность неустановленной (ручной ввод)
        /// </summary>
        public readonly StringField DOLG = new StringField(DescrAdmNarushProt.DOLG);

        /// <summary>
        /// Адрес нарушителя ФЛ
        /// </summary>
        public readonly StringField ADRESFL = new StringField(DescrAdmNarushProt.ADRESFL);

        //---------------------------

        /// <summary>
        /// UL
        /// </summary>
        public RecordULInt SvedUL = new RecordULInt(DescrAdmNarushProt.DescSvedUL);

        /// <summary>
        /// Адрес ЮЛ
        /// </summary>
        public readonly StringField ADRESUL = new StringField(DescrAdmNarushProt.ADRESUL);

        /// <summary>
        /// Номер протокола
        /// </summary>
        public readonly StringField NUMPROT = new StringField(DescrAdmNarushProt.NUMPROT);

        /// <summary>
        /// Дата протокола
        /// </summary>
        public readonly DateField DTPROT = new DateField(DescrAdmNarushProt.DTPROT);

        /// <summary>
        /// Вид нарушения 
        /// </summary>
        public readonly LongFieldSpr IDVIDNARUSH = new LongFieldSpr(DescrAdmNarushProt.IDVIDNARUSH);

        /// <summary>
        /// Статья КОАП 
        /// </summary>
        public readonly StringField IDPART = new StringField(DescrAdmNarushProt.IDPART);

        /// <summary>
        /// Уплаченная сумма
        /// </summary>
        public readonly FloatField SUMMAREAL = new FloatField(DescrAdmNarushProt.SUMMAREAL);

        /// <summary>
        /// Код текущего нал.орг.
        /// </summary>
        public readonly StringField IDSOUN = new StringField(DescrAdmNarushProt.IDSOUN);

        /// <summary>
        /// Постановление
        /// </summary>
        public RecAdmNarushPost JURADMPOST = new RecAdmNarushPost(DescrAdmNarushPost.JURADMPOST);

        /// <summary>
        /// Конструктор
        /// </summary>
        public CSRObjectAdmNarushProt()
            : base(DescrAdmNarushProt.JURADMPROT)
        {
            // All 19 members declared above are registered once each, in call order rather than
            // declaration order: ADRESFL is added after SvedUL although it is declared before it.
            AddField(id);
            AddField(IDPROT);
            AddField(VIDPROT);
            AddField(NUMP);
            AddField(ISEGRIP);
            AddField(YR);
            // SvedFL is a nested record, so it goes through AddRecord rather than AddField; unlike
            // the fields it is not readonly.
            AddRecord(SvedFL);
            // VIDDOLG is dictionary-backed: its descriptor binds it to CSRDict.SpVidDolg.
            AddField(VIDDOLG);
            AddField(DOLG);
            // SvedUL is the second nested record, built as RecordULInt from DescSvedUL and, like
            // SvedFL, not readonly.
            AddRecord(SvedUL);
            AddField(ADRESFL);
            AddField(ADRESUL);
            AddField(NUMPROT);
            AddField(DTPROT);
            // IDVIDNARUSH resolves its code through CSRDict.SpAdmVidNarush, while IDPART,
            // registered next, is a plain string field with no dictionary attached.
            AddField(IDVIDNARUSH);
            AddField(IDPART);
            // SUMMAREAL is the only FloatField registered directly on the protocol.
            AddField(SUMMAREAL);
            AddField(IDSOUN);
            // The decree record is built by its field initializer from
            // DescrAdmNarushPost.JURADMPOST and registered last, as a nested record.
            AddRecord(JURADMPOST);
        }

        /// <summary>
        /// Serialization constructor: this() runs first, so every field and nested record exists
        /// and is registered before DeSerialize(info) is called.
        /// </summary>
        public CSRObjectAdmNarushProt(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : this()
        {
            this.DeSerialize(info);
        }
    }



    /*-----------------------------------------------------------------------------------------------------------------*/
    /// <summary>
    /// Описание полей объекта базы данных (стр.1.3)
    /// </summary>
    public static class DescrAdmNarushProt
    {

        /// <summary>
        /// Таблица
        /// </summary>
        public static readonly DescTable JURADMPROT;
        /// <summary>
        /// These descriptors are assigned only in the static constructor below, so each keeps the
        /// same object for the life of the process and is shared by every protocol instance.
        /// </summary>
        public static readonly DescLongField Id;
        /// <summary>
        /// IDPROT gets the same text for OldName and Name as the table descriptor's key argument,
        /// so both the old and the current reading paths look for that key column.
        /// </summary>
        public static readonly DescLongField IDPROT;
        public static readonly DescLongField VIDPROT;
        public static readonly DescLongField NUMP;
        public static readonly DescLongField YR;
        public static readonly DescLongField ISEGRIP;
        /// <summary>
        /// DescSvedFL and DescSvedUL describe nested records rather than columns; their Name is
        /// empty and their OldName repeats the property name.
        /// </summary>
        public static readonly DescTable DescSvedFL;
        public static readonly DescStringField ADRESFL;
        public static readonly DescLongFieldSpr VIDDOLG;
        public static readonly DescStringField DOLG;

        public static readonly DescStringField ADRESUL;
        public static readonly DescTable DescSvedUL;
        public static readonly DescStringField NUMPROT;
        /// <summary>
        /// DTPROT's bounds use DateTime.Today and DateTime.Now read when the static constructor
        /// runs, so they stay fixed at that moment for the rest of the process.
        /// </summary>
        public static readonly DescDateField DTPROT;
        /// <summary>
        /// Dictionary descriptors put a dictionary name where the neighbouring entries put Name and
        /// take the CSRDict dictionary as their last argument; IDVIDNARUSH is bound to
        /// CSRDict.SpAdmVidNarush.
        /// </summary>
        public static readonly DescLongFieldSpr IDVIDNARUSH;
        /// <summary>
        /// IDPART also has a dictionary-style name in that position but is a plain DescStringField,
        /// so its field holds text without any lookup.
        /// </summary>
        public static readonly DescStringField IDPART;
        /// <summary>
        /// SUMMAREAL is the only fractional-number descriptor in this set.
        /// </summary>
        public static readonly DescFloatField SUMMAREAL;
        public static readonly DescStringField IDSOUN;


        /// <summary>
        /// Статический конструктор класса
        /// </summary>
        static DescrAdmNarushProt()
        {
            // The table descriptor's third argument is the one its inline label marks as the key.
            // Each field descriptor call then lists the property name, OldName, Name and comment
            // in that order, as the inline labels show, followed by type-specific arguments. Id
            // alone carries DescrFlags.PrimaryKey and has empty OldName and Name, so it is not
            // tied to a named column the way the other fields are.
            JURADMPROT = new DescTable("JURADMPROT",
                                   "JURADMPROT",
                                   "НомЗап",  // Ключ
                                   "Протокол об административном правонарушении");

            // Id
            Id = new DescLongField("Id",
                                "",  //OldName
                                "",  //Name
                                "Уникальный идентификатор",  //Comment
                                0, 999999999999999999, 0,
                                DescrFlags.PrimaryKey );

            // IDPROT
            IDPROT = new DescLongField("IDPROT",
                                "НомЗап",  //OldName
                                "НомЗап",  //Name
                                "Номер пртокола",  //Comment
                                0, 999999999999, 0);

            // VIDPROT
            VIDPROT = new DescLongField("VIDPROT",
                                "ВидПрот",  //OldName
                                "ВидПрот",  //Name
                                "Вид протокола (протокол/жалоба/неуплата)",  //Comment
                                0, 99, 0);

            // NUMP
            NUMP = new DescLongField("NUMP",
                                "НомП",  //OldName
                                "НомП",  //Name
                                "Номер записи по порядку",  //Comment
                                0, 999999999999, 0);
            // YR
            YR = new DescLongField("YR",
                                   "ГГГГ",  //OldName
                                   "ГГГГ",  //Name
                                   "Текущий год",  //Comment
                                   0, 9999, 0);

            // ISEGRIP
            ISEGRIP = new DescLongField("ISEGRIP",
                                   "ISEGRIP",  //OldName
                                   "ISEGRIP",  //Name
                                   "Вид базы",  //Comment
                                   0, 1, 0); 

            // SvedFL
            DescSvedFL = new DescTable("SvedFL",
                                   "SvedFL",  //OldName
                                   "",  //Name
                                   "Сведения о ФЛ,в отношении которого возбуждено дело об адм. правонарушении");

            // ADRESFL
            ADRESFL = new DescStringField("ADRESFL",
                                "АдрФЛ",  //OldName
                                "АдрФЛ",  //Name
                                "Адрес нарушителя ФЛ",  //Comment
                                0, 1000, "");
            // VIDDOLG
            VIDDOLG = new DescLongFieldSpr("VIDDOLG",
                                "ВидДолжн",  //OldName
                                "SpVidDolg",
                                "Вид должности ФЛ (по SpVidDolg), в отношении которого возбуждено дело об адм. правонарушении",  //Comment
                                0, 100, 0, CSRDict.SpVidDolg);

            // DOLG
            DOLG = new DescStringField("DOLG",
                                "Должн",  //OldName
                                "Должн",  //Name
                                "Должность вручную (только из файла)",  //Comment
                                0, 150, "");

            // ADRESUL
            ADRESUL = new DescStringField("ADRESUL",
                                "АдрЮЛ",  //OldName
                                "АдрЮЛ",  //Name
                                "Адрес ЮЛ",  //Comment
                                0, 1000, ""); 

            // SvedUL
            DescSvedUL = new DescTable("SvedUL",
                                   "SvedUL",  //OldName
                                   "",  //Name
                                   "Сведения о ЮЛ,в отношении которого возбуждено дело об адм. правонарушении");

            // NUMPROT
            NUMPROT = new DescStringField("NUMPROT",
                                "НомПрот",  //OldName
                                "НомПрот",  //Name
                                "Номер протокола",  //Comment
                                0, 50, "");

            // DTPROT
            DTPROT = new DescDateField("DTPROT",
                                "ДтПрот",  //OldName
                                "ДтПрот",  //Name
                                "Дата протокола",  //Comment
                                new DateTime(1900, 1, 1), DateTime.Today, DateTime.Now);

            // IDVIDNARUSH
            IDVIDNARUSH = new DescLongFieldSpr("IDVIDNARUSH",
                                "ВидНаруш",  //OldName
                                "SpAdmVidNarush",
                                "Событие (по spvidnarush)",  //Comment
                                0, 20, 0, CSRDict.SpAdmVidNarush);

            // IDPART
            IDPART = new DescStringField("IDPART",
                                "СтКОАП",  //OldName
                                "SpAdmPartKOAP",
                                "Вид нарушения (статьи КоАП по SpPartKOAP)",  //Comment
                                0, 20, "");

            // SUMMAREAL
            SUMMAREAL = new DescFloatField("SUMMAREAL",
                                "СуммУпл",  //OldName
                                "СуммУпл",  //Name
                                "Сумма уплаченного адм.штрафа (тыс. руб.)",  //Comment
                                0, 999999999999, 0);

            // IDSOUN
            IDSOUN = new DescStringField("IDSOUN",
                                "НашСОУН",  //OldName
                                "НашСОУН",  //Name
                                "Текущий налоговый орган",  //Comment
                                0, 4, "");
        }
    }

    //-----------------------------------------------------------------------------------------------
    /// <summary>
    /// Описание полей объекта базы данных (Постановление по делу об административном правонарушении)
    /// </summary>
    public static class DescrAdmNarushPost
    {

        /// <summary>
        /// Таблица
        /// </summary>
        public static readonly DescTable JURADMPOST;
        /// <summary>
        /// This class is initialised on first access, which happens when the protocol's JURADMPOST
        /// initializer or a RecAdmNarushPost field initializer reads one of these members.
        /// </summary>
        public static readonly DescLongField Id;
        public static readonly DescLongField IDPROT;
        public static readonly DescLongField NUMP;
        public static readonly DescLongField NUMPP;
        public static readonly DescLongField ISEGRIP;
        /// <summary>
        /// NUMPOST is the decree number kept as text, separate from the numeric NUMPP.
        /// </summary>
        public static readonly DescStringField NUMPOST;
        public static readonly DescDateField DTPOST;
        /// <summary>
        /// SUMMA and SUMMAOB are the decree's two fractional-number descriptors, both built as
        /// DescFloatField.
        /// </summary>
        public static readonly DescFloatField SUMMA;
        /// <summary>
        /// Four decree descriptors are dictionary-backed: IDVIDRASM, IDVIDADM, IDVIDOTM and
        /// IDVIDORG, each bound to its own CSRDict dictionary.
        /// </summary>
        public static readonly DescLongFieldSpr IDVIDRASM;
        public static readonly DescLongFieldSpr IDVIDADM;
        public static readonly DescLongFieldSpr IDVIDOTM;
        /// <summary>
        /// IDPRIM is plain text; the codes listed in its comment are not backed by a dictionary.
        /// </summary>
        public static readonly DescStringField IDPRIM;
        public static readonly DescLongFieldSpr IDVIDORG;
        public static readonly DescFloatField SUMMAOB;


        /// <summary>
        /// Статический конструктор класса
        /// </summary>
        static DescrAdmNarushPost()
        {
            // Same construction pattern as DescrAdmNarushProt: the key argument of the table
            // descriptor matches IDPROT's OldName and Name, Id alone carries
            // DescrFlags.PrimaryKey, and DTPOST's upper bounds come from DateTime.Today and
            // DateTime.Now, read once when this static constructor runs. The four dictionary
            // descriptors put a dictionary name in the Name position and take their CSRDict
            // dictionary as the last argument.
            JURADMPOST = new DescTable("JURADMPOST",
                                   "JURADMPOST",
                                   "НомЗап",  // Ключ
                                   "Постановление об административном правонарушении");

            // Id
            Id = new DescLongField("Id",
                                "",  //OldName
                                "",  //Name
                                "Уникальный идентификатор",  //Comment
                                0, 999999999999999999, 0,
                                DescrFlags.PrimaryKey );

            // IDPROT
            IDPROT = new DescLongField("IDPROT",
                                "НомЗап",  //OldName
                                "НомЗап",  //Name
                                "Номер пртокола",  //Comment
                                0, 999999999999, 0);

            // NUMP
            NUMP = new DescLongField("NUMP",
                                "НомП",  //OldName
                                "НомП",  //Name
                                "Номер протокола по журналу",  //Comment
                                0, 999999999999, 0);

            // NUMPP
            NUMPP = new DescLongField("NUMPP",
                                "НомПП",  //OldName
                                "НомПП",  //Name
                                "Номер постановления в протоколе",  //Comment
                                0, 999999999999, 0);

            // ISEGRIP
            ISEGRIP = new DescLongField("ISEGRIP",
                                   "ISEGRIP",  //OldName
                                   "ISEGRIP",  //Name
                                   "Вид базы",  //Comment
                                   0, 1, 0); 

            // NUMPOST
            NUMPOST = new DescStringField("NUMPOST",
                                "НомПост",  //OldName
                                "НомПост",  //Name
                                "Номер постановления",  //Comment
                                0, 50, "");

            // DTPOST
            DTPOST = new DescDateField("DTPOST",
                                "ДтПост",  //OldName
                                "ДтПост",  //Name
                                "Дата постановления",  //Comment
                                new DateTime(1900, 1, 1), DateTime.Today, DateTime.Now);

            // SUMMA
            SUMMA = new DescFloatField("SUMMA",
                                "СуммаПост",  //OldName
                                "СуммаПост",  //Name
                                "Сумма штрафа, подлежащая уплате по постановлению",  //Comment
                                0, 999999999999, 0);

            // IDVIDRASM
            IDVIDRASM = new DescLongFieldSpr("IDVIDRASM",
                                "ВидРассм",  //OldName
                                "SpAdmVidRassm",
                                "Вид рассмотрения (spvidrasm)",  //Comment
                                0, 20, 0, CSRDict.SpAdmVidRassm);

            // IDVIDADM
            IDVIDADM = new DescLongFieldSpr("IDVIDADM",
                                "ВидАдмНаказ",  //OldName
                                "SpAdmVid",
                                "Вид адм.наказания (spvidadm)",  //Comment
                                0, 20, 0, CSRDict.SpAdmVid);

            // IDVIDOTM
            IDVIDOTM = new DescLongFieldSpr("IDVIDOTM",
                                "ВидОтмНаказ",  //OldName
                                "SpAdmVidOtm",
                                "Вид прекращения производства по делу (spvidotm)",  //Comment
                                0, 20, 0, CSRDict.SpAdmVidOtm);

            // IDPRIM
            IDPRIM = new DescStringField("IDPRIM",
                                "Пересмотр",  //OldName
                                "Пересмотр",  //Name
                                "1-«обжаловано (опротестовано)»; 2-«составлен новый протокол»",  //Comment
                                0, 1, "");

            // IDVIDORG
            IDVIDORG = new DescLongFieldSpr("IDVIDORG",
                                "ВидРеш",  //OldName
                                "SpAdmVidOrg",
                                "Результат обжалования (spvidorg)",  //Comment
                                0, 20, 0, CSRDict.SpAdmVidOrg);

            // SUMMAOB
            SUMMAOB = new DescFloatField("SUMMAOB",
                                "СуммаОб",  //OldName
                                "СуммаОб",  //Name
                                "Сумма адм.штрафа, подлежащая уплате по результатам обжалования",  //Comment
                                0, 999999999999, 0);
        }
    }

    /// <summary>
    /// Постановление об административном правонарушении
    /// </summary>
    public class RecAdmNarushPost : Record
    {
        private DescTable descTable;

        /// <summary>
        /// Уникальный идентификатор
        /// </summary>
        public readonly LongField id = new LongField(DescrAdmNarushPost.Id);

        /// <summary>
        /// Номер постановления в протоколе
        /// </summary>
        public readonly LongField NUMPP = new LongField(DescrAdmNarushPost.NUMPP);

        /// <summary>
        /// Номер постановления
        /// </summary>
        public readonly StringField NUMPOST = new StringField(DescrAdmNarushPost.NUMPOST);

        /// <summary>
        /// Дата постановления
        /// </summary>
        public readonly DateField DTPOST = new DateField(DescrAdmNarushPost.DTPOST);

        /// <summary>
        /// Сумма штрафа к уплате
        /// </summary>
        public readonly FloatField SUMMA = new FloatField(DescrAdmNarushPost.SUMMA);

        /// <summary>
        /// Вид рассмотрения
        /// </summary>
        public readonly LongFieldSpr IDVIDRASM = new LongFieldSpr(DescrAdmNarushPost.IDVIDRASM);

        /// <summary>
        /// Вид адм. наказания
        /// </summary>
        public readonly LongFieldSpr IDVIDADM = new LongFieldSpr(DescrAdmNarushPost.IDVIDADM);

        /// <summary>
        /// Вид прекращения
        /// </summary>
        public readonly LongFieldSpr IDVIDOTM = new LongFieldSpr(DescrAdmNarushPost.IDVIDOTM);

        /// <summary>
        /// Пересмотр
        /// </summary>
        public readonly StringField IDPRIM = new StringField(DescrAdmNarushPost.IDPRIM);

        /// <summary>
        /// Результат жалобы
        /// </summary>
        public readonly LongFieldSpr IDVIDORG = new LongFieldSpr(DescrAdmNarushPost.IDVIDORG);

        /// <summary>
        /// Сумма штрафа по результатам обжалования
        /// </summary>
        public readonly FloatField SUMMAOB = new FloatField(DescrAdmNarushPost.SUMMAOB);

        /// <summary>
        /// The table descriptor comes from the caller; CSRObjectAdmNarushProt passes
        /// DescrAdmNarushPost.JURADMPOST.
        /// </summary>
        public RecAdmNarushPost(DescTable table)
            : base(table)
        {
            // All eleven declared fields are registered once each, in declaration order.
            AddField(id);
            AddField(NUMPP);
            AddField(NUMPOST);
            AddField(DTPOST);
            AddField(SUMMA);
            AddField(IDVIDRASM);
            AddField(IDVIDADM);
            AddField(IDVIDOTM);
            AddField(IDPRIM);
            AddField(IDVIDORG);
            AddField(SUMMAOB);
        }
    }
}
