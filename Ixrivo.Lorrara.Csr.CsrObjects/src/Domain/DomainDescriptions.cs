/*
 * Declares metadata for registry tables and their columns as static readonly descriptor objects,
 * grouped into static classes. A DescTable describes a table; DescLongField, DescStringField,
 * DescDateField, DescFloatField and DescGuidField describe columns, and the Spr variants also take
 * a CSRDict member as their last argument. No method runs here. Each object is built by a static
 * field initializer; C# runs a class's initializers in textual order before any of its static
 * fields is first used. No initializer reads another field of its own class, so members can be
 * reordered freely. The same column or table name often recurs across classes as a separate
 * instance, sometimes with different limits or prefixes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Column descriptors whose captions speak of an incoming application (incoming and outgoing
    /// numbers, dates of receipt and issue, applicant name, contact details), plus the child tables
    /// attached to it. Long columns here pass 0 and 999999999999999999 as their numeric pair,
    /// except IdVidPred. That upper number is 10^18 − 1, below long.MaxValue of
    /// 9,223,372,036,854,775,807, so it fits a 64-bit integer with roughly nine times headroom. The
    /// child table descriptors from Notary to Comment pass TablePrefix.Vxod; Оbjection38001Ref
    /// passes no prefix.
    /// </summary>
    public static class DescTableGVxod
    {
        /// <summary>
        /// The lower number passed is 0, unlike DescBase.Num, which passes a negative lower bound.
        /// A negative record identifier therefore lies outside the range this descriptor states.
        /// </summary>
        public static readonly DescLongField Id = new DescLongField("Id", "Id", "", "Идентификатор записи", 0, 999999999999999999, 0);
        public static readonly DescLongField IdObj = new DescLongField("IdObj", "IdObj", "", "Идентификатор объекта", 0, 999999999999999999, 0);
        public static readonly DescLongField VidReestr = new DescLongField("VidReestr", "VidReestr", "", "Вид реестра", 0, 999999999999999999, 0);
        /// <summary>
        /// DescLongFieldSpr takes the same seven leading arguments as DescLongField and then a
        /// CSRDict member, here SpVidReg. Other descriptors in this file named IdVidReg, such as
        /// DescTableOldRegUL.IdVidReg, are plain long fields with no dictionary argument.
        /// </summary>
        public static readonly DescLongFieldSpr IdVidReg = new DescLongFieldSpr("IdVidReg", "IdVidReg", "", "Вид регистрации", 0, 999999999999999999, 0, CSRDict.SpVidReg);
        public static readonly DescLongField IdVidPost = new DescLongField("IdVidPost", "IdVidPost", "", "Вид поступления документов", 0, 999999999999999999, 0);
        /// <summary>
        /// The upper number is 999999999, nine digits rather than the eighteen its neighbours pass.
        /// A value of 1,000,000,000 fits the stated range of IdVidPost but lies one above the
        /// stated range of this column.
        /// </summary>
        public static readonly DescLongField IdVidPred = new DescLongField("IdVidPred", "IdVidPred", "", "Вид представления заявления", 0, 999999999, 0);
        /// <summary>
        /// String columns pass a minimum of 0, a maximum, and "" as default; here the maximum is
        /// 255. DescTableОbjection38001 has a NumVx of its own with the same name and caption but a
        /// maximum of 50.
        /// </summary>
        public static readonly DescStringField NumVx = new DescStringField("NumVx", "NumVx", "", "Входящий номер", 0, 255, "");
        /// <summary>
        /// Date columns in this file share one pattern: a lower bound in 1900, an upper bound in
        /// 3900, null as default, and DescrFlags.Nullable. The default is null rather than the 1900
        /// bound, so an unset value and the earliest allowed date are different values.
        /// </summary>
        public static readonly DescDateField DtVx = new DescDateField("DtVx", "DtVx", "", "Дата входящего документа", new DateTime(1900, 1, 1), new DateTime(3900, 7, 1), null, DescrFlags.Nullable);
        public static readonly DescDateField DtPost = new DescDateField("DtPost", "DtPost", "", "Дата поступления", new DateTime(1900, 1, 1), new DateTime(3900, 7, 1), null, DescrFlags.Nullable);
        public static readonly DescStringField NumIsx = new DescStringField("NumIsx", "NumIsx", "", "Исходящий номер", 0, 255, "");
        public static readonly DescDateField DtIsx = new DescDateField("DtIsx", "DtIsx", "", "Дата исходящего документа", new DateTime(1900, 1, 1), new DateTime(3900, 7, 1), null, DescrFlags.Nullable);
        /// <summary>
        /// SOUNRO is a free string of up to 255 characters with no dictionary attached. The
        /// tax-office columns just below take a long code tied to CSRDict.SOUN1 instead.
        /// </summary>
        public static readonly DescStringField SOUNRO = new DescStringField("SOUNRO", "SOUNRO", "", "Код регистрирующего органа", 0, 255, "");
        /// <summary>
        /// IdSOUN and IdSOUNUNO below both bind to CSRDict.SOUN1, so both refer to the same
        /// dictionary. IdSOUNOld, though captioned as a former tax office code, is a plain
        /// DescLongField with no dictionary argument.
        /// </summary>
        public static readonly DescLongFieldSpr IdSOUN = new DescLongFieldSpr("IdSOUN", "IdSOUN", "", "Код налогового органа", 0, 999999999999999999, 0, CSRDict.SOUN1);
        public static readonly DescLongFieldSpr IdSOUNUNO = new DescLongFieldSpr("IdSOUNUNO", "IdSOUNUNO", "", "Код налогового органа по месту учёта", 0, 999999999999999999, 0, CSRDict.SOUN1);
        public static readonly DescLongField IdSOUNOld = new DescLongField("IdSOUNOld", "IdSOUNOld", "", "Код прежнего налогового органа", 0, 999999999999999999, 0);
        public static readonly DescLongField IdMFC = new DescLongField("IdMFC", "IdMFC", "", "Код МФЦ", 0, 999999999999999999, 0);
        /// <summary>
        /// OGRN and INN here allow 255 characters. The same names in DescTableGOtpr allow 15 and
        /// 12, so a value that passes this descriptor's length limit can still exceed those.
        /// </summary>
        public static readonly DescStringField OGRN = new DescStringField("OGRN", "OGRN", "", "ОГРН", 0, 255, "");
        public static readonly DescStringField INN = new DescStringField("INN", "INN", "", "ИНН", 0, 255, "");
        /// <summary>
        /// Holds either a name or a full name in one column, per its caption, within the
        /// 255-character limit shared by most strings in this class.
        /// </summary>
        public static readonly DescStringField NameFIO = new DescStringField("NameFIO", "NameFIO", "", "Наименование или ФИО заявителя", 0, 255, "");
        /// <summary>
        /// IdOtpr is declared again, with the same name, caption and bounds, in DescTableGOtpr. The
        /// two are separate instances, and changing one leaves the other as is.
        /// </summary>
        public static readonly DescLongField IdOtpr = new DescLongField("IdOtpr", "IdOtpr", "", "Способ отправки", 0, 999999999999999999, 0);
        public static readonly DescStringField EMail = new DescStringField("EMail", "EMail", "", "Адрес электронной почты", 0, 255, "");
        public static readonly DescStringField OtprTel = new DescStringField("OtprTel", "OtprTel", "", "Телефон заявителя", 0, 255, "");
        public static readonly DescLongField IdVidIssue = new DescLongField("IdVidIssue", "IdVidIssue", "", "Способ выдачи документов", 0, 999999999999999999, 0);
        public static readonly DescDateField DtIssue = new DescDateField("DtIssue", "DtIssue", "", "Дата выдачи документов", new DateTime(1900, 1, 1), new DateTime(3900, 7, 1), null, DescrFlags.Nullable);
        public static readonly DescLongField IdStatusProv = new DescLongField("IdStatusProv", "IdStatusProv", "", "Состояние проверки", 0, 999999999999999999, 0);
        /// <summary>
        /// CountRazd1 and CountRazd2 are plain counts of sheets with 0 as default. A default of 0
        /// does not distinguish "no sheets" from "not filled in".
        /// </summary>
        public static readonly DescLongField CountRazd1 = new DescLongField("CountRazd1", "CountRazd1", "", "Количество листов раздела 1", 0, 999999999999999999, 0);
        public static readonly DescLongField CountRazd2 = new DescLongField("CountRazd2", "CountRazd2", "", "Количество листов раздела 2", 0, 999999999999999999, 0);
        public static readonly DescLongField PrichPodListBR14024 = new DescLongField("PrichPodListBR14024", "PrichPodListBR14024", "", "Причина подачи листа Б Р14024", 0, 999999999999999999, 0);
        public static readonly DescLongField InbringingOrder = new DescLongField("InbringingOrder", "InbringingOrder", "", "Порядок внесения сведений", 0, 999999999999999999, 0);
        public static readonly DescLongField United = new DescLongField("United", "United", "", "Признак объединённого заявления", 0, 999999999999999999, 0);
        public static readonly DescLongField VidCharter = new DescLongField("VidCharter", "VidCharter", "", "Вид устава", 0, 999999999999999999, 0);
        public static readonly DescStringField ListO130014 = new DescStringField("ListO130014", "ListO130014", "", "Номера листов О Р13014", 0, 255, "");
        public static readonly DescStringField InternetUID = new DescStringField("InternetUID", "InternetUID", "", "Идентификатор интернет-заявки", 0, 255, "");
        /// <summary>
        /// VersionId and NewForm (below) are both plain long columns with default 0. Their captions
        /// speak of a format version and a form version, so they are two separate values, not one.
        /// </summary>
        public static readonly DescLongField VersionId = new DescLongField("VersionId", "VersionId", "", "Версия формата", 0, 999999999999999999, 0);
        public static readonly DescLongField NewForm = new DescLongField("NewForm", "NewForm", "", "Версия формы", 0, 999999999999999999, 0);
        /// <summary>
        /// Three DescTable instances in this file use the name Notary: this one with
        /// TablePrefix.Vxod, DescTableNotary.Description with no prefix, and DescTableUchr.Notary
        /// with no prefix. Only the prefix argument distinguishes their constructor calls, apart
        /// from DescTableUchr's identical caption.
        /// </summary>
        public static readonly DescTable Notary = new DescTable("Notary", "Notary", "", "Сведения о лице, засвидетельствовавшем подпись", TablePrefix.Vxod);
        public static readonly DescTable GKorr = new DescTable("GKorr", "GKorr", "", "Исправляемые записи", TablePrefix.Vxod);
        public static readonly DescTable GSob = new DescTable("GSob", "GSob", "", "Записи, внесённые по заявлению", TablePrefix.Vxod);
        /// <summary>
        /// GSost and GSostHist are two tables with captions for the application's states and the
        /// history of those states. Both pass the Vxod prefix like the other child tables above.
        /// </summary>
        public static readonly DescTable GSost = new DescTable("GSost", "GSost", "", "Состояния заявления", TablePrefix.Vxod);
        public static readonly DescTable GSostHist = new DescTable("GSostHist", "GSostHist", "", "История состояний заявления", TablePrefix.Vxod);
        /// <summary>
        /// The columns after this descriptor (IdSostReg, DtSost, Text, DtComment, FIODL and the
        /// commented IdDL) carry captions for state and comment data. They are declared in this
        /// class beside the GSost and Comment table descriptors rather than in classes of their
        /// own.
        /// </summary>
        public static readonly DescTable Comment = new DescTable("Comment", "Comment", "", "Комментарии к заявлению", TablePrefix.Vxod);
        public static readonly DescLongField IdSostReg = new DescLongField("IdSostReg", "IdSostReg", "", "Состояние регистрации", 0, 999999999999999999, 0);
        public static readonly DescDateField DtSost = new DescDateField("DtSost", "DtSost", "", "Дата состояния", new DateTime(1900, 1, 1), new DateTime(3900, 7, 1), null, DescrFlags.Nullable);
        /// <summary>
        /// Text allows 4000 characters, about fifteen times the 255 used by most strings in this
        /// file. DescTableОbjection38001.Text passes the same 4000.
        /// </summary>
        public static readonly DescStringField Text = new DescStringField("Text", "Text", "", "Текст", 0, 4000, "");
        public static readonly DescDateField DtComment = new DescDateField("DtComment", "DtComment", "", "Дата комментария", new DateTime(1900, 1, 1), new DateTime(3900, 7, 1), null, DescrFlags.Nullable);
        /// <summary>
        /// FIODL stores the official's full name as text up to 255 characters, alongside the
        /// numeric IdDL declared after it. DescTableVGA has a FIODL of its own with the same
        /// caption and limit.
        /// </summary>
        public static readonly DescStringField FIODL = new DescStringField("FIODL", "FIODL", "", "ФИО должностного лица", 0, 255, "");
        /// <summary>Должностное лицо — автор комментария (0 — комментарий заявителя, его показывает форма).</summary>
        public static readonly DescLongField IdDL = new DescLongField("IdDL", "IdDL", "", "Идентификатор должностного лица", 0, 999999999999999999, 0);
        /// <summary>
        /// Both the member name and the two name strings begin with the Cyrillic letter О, not
        /// Latin O. A lookup that spells the name with Latin O compares unequal to these strings.
        /// DescTableОbjection38001 uses the same Cyrillic first letter.
        /// </summary>
        public static readonly DescTable Оbjection38001Ref = new DescTable("Оbjection38001Ref", "Оbjection38001Ref", "", "Возражение (Р38001)");
    }

    /// <summary>
    /// The applicant table: Description names the table GOtpr with the UL prefix, and the columns
    /// follow. Its INN and OGRN pass maximum lengths of 12 and 15, tighter than the 255 that
    /// DescTableGVxod passes for columns of the same names.
    /// </summary>
    public static class DescTableGOtpr
    {
        public static readonly DescTable Description = new DescTable("GOtpr", "GOtpr", "", "Заявители", TablePrefix.UL);
        /// <summary>
        /// IdVidOtpr is bound to CSRDict.SpVidOtpr. IdOtpr on the next line is a plain long with no
        /// dictionary, although the two names differ only by "Vid".
        /// </summary>
        public static readonly DescLongFieldSpr IdVidOtpr = new DescLongFieldSpr("IdVidOtpr", "IdVidOtpr", "", "Вид заявителя", 0, 999999999999999999, 0, CSRDict.SpVidOtpr);
        public static readonly DescLongField IdOtpr = new DescLongField("IdOtpr", "IdOtpr", "", "Способ отправки", 0, 999999999999999999, 0);
        /// <summary>
        /// The full name of an applicant allows 1000 characters, four times the 255 that
        /// DescTableGVxod.NameFIO allows for the applicant name it records.
        /// </summary>
        public static readonly DescStringField NameP = new DescStringField("NameP", "NameP", "", "Полное наименование", 0, 1000, "");
        /// <summary>
        /// A 12-character value meets this maximum exactly, and a 13-character one is one over.
        /// DescTableUchetNO.INN passes 12 as well, while DescTableNotary.INN,
        /// DescTablePreem.INNPreemAO and DescTableFIL.INNNZA pass 12, 10 and 10.
        /// </summary>
        public static readonly DescStringField INN = new DescStringField("INN", "INN", "", "ИНН", 0, 12, "");
        /// <summary>
        /// OGRN allows 15 characters here, whereas DescTablePreem.OGRNPreemAO and
        /// DescTableULActual.OGRN pass 13.
        /// </summary>
        public static readonly DescStringField OGRN = new DescStringField("OGRN", "OGRN", "", "ОГРН", 0, 15, "");
        /// <summary>
        /// UprUL passes an empty caption, so anything that shows this descriptor's caption shows
        /// nothing for it.
        /// </summary>
        public static readonly DescTable UprUL = new DescTable("UprUL", "UprUL", "", "", TablePrefix.UL);
    }

    /// <summary>
    /// Holds one long column with a recognition-task state caption. The class declares no
    /// DescTable, so the table it belongs to is not named here.
    /// </summary>
    public static class DescTableVxodGDokExt
    {
        public static readonly DescLongField FenvalinTaskStatus = new DescLongField("FenvalinTaskStatus", "FenvalinTaskStatus", "", "Состояние задания распознавания", 0, 999999999999999999, 0);
    }

    /// <summary>
    /// Column descriptors with captions about the person who witnessed a signature, plus a
    /// DescTable named Notary that passes no TablePrefix. The three FLVrio name parts each allow
    /// 120 characters.
    /// </summary>
    public static class DescTableNotary
    {
        public static readonly DescTable Description = new DescTable("Notary", "Notary", "", "Сведения о лице, засвидетельствовавшем подпись");
        /// <summary>
        /// IdVidNotary is a plain long column with no dictionary argument, unlike the Spr fields
        /// that bind kind codes to a CSRDict member elsewhere in the file.
        /// </summary>
        public static readonly DescLongField IdVidNotary = new DescLongField("IdVidNotary", "IdVidNotary", "", "Вид лица, засвидетельствовавшего подпись", 0, 999999999999999999, 0);
        public static readonly DescStringField INN = new DescStringField("INN", "INN", "", "ИНН", 0, 12, "");
        /// <summary>
        /// FamFLVrio, NameFLVrio and OtchFLVrio split a name into surname, first name and
        /// patronymic with 120 characters each, 360 in total. DescTableFLBase.FIO holds a whole
        /// name in one column of 400.
        /// </summary>
        public static readonly DescStringField FamFLVrio = new DescStringField("FamFLVrio", "FamFLVrio", "", "Фамилия временно исполняющего обязанности нотариуса", 0, 120, "");
        public static readonly DescStringField NameFLVrio = new DescStringField("NameFLVrio", "NameFLVrio", "", "Имя временно исполняющего обязанности нотариуса", 0, 120, "");
        public static readonly DescStringField OtchFLVrio = new DescStringField("OtchFLVrio", "OtchFLVrio", "", "Отчество временно исполняющего обязанности нотариуса", 0, 120, "");
        public static readonly DescStringField Dolg = new DescStringField("Dolg", "Dolg", "", "Должность", 0, 255, "");
        public static readonly DescStringField NameOrg = new DescStringField("NameOrg", "NameOrg", "", "Наименование организации", 0, 1000, "");
        /// <summary>
        /// The notarial registration number allows 50 characters, and the blank series and number
        /// on the next lines allow 20 each.
        /// </summary>
        public static readonly DescStringField DocRegNum = new DescStringField("DocRegNum", "DocRegNum", "", "Регистрационный номер нотариального действия", 0, 50, "");
        public static readonly DescStringField DocBlankSer = new DescStringField("DocBlankSer", "DocBlankSer", "", "Серия бланка", 0, 20, "");
        public static readonly DescStringField DocBlankNum = new DescStringField("DocBlankNum", "DocBlankNum", "", "Номер бланка", 0, 20, "");
        public static readonly DescDateField DtZaver = new DescDateField("DtZaver", "DtZaver", "", "Дата засвидетельствования", new DateTime(1900, 1, 1), new DateTime(3900, 7, 1), null, DescrFlags.Nullable);
    }

    /// <summary>
    /// The class name and the table name strings start with the Cyrillic letter О, matching
    /// DescTableGVxod.Оbjection38001Ref. Code that builds the name with Latin O produces a
    /// different string.
    /// </summary>
    public static class DescTableОbjection38001
    {
        /// <summary>
        /// The table descriptor passes no TablePrefix. Its NumVx allows 50 characters, against 255
        /// for the NumVx in DescTableGVxod.
        /// </summary>
        public static readonly DescTable Description = new DescTable("Оbjection38001", "Оbjection38001", "", "Возражение (Р38001)");
        public static readonly DescStringField NumVx = new DescStringField("NumVx", "NumVx", "", "Входящий номер", 0, 50, "");
        public static readonly DescDateField DtVx = new DescDateField("DtVx", "DtVx", "", "Дата входящего документа", new DateTime(1900, 1, 1), new DateTime(3900, 7, 1), null, DescrFlags.Nullable);
        /// <summary>
        /// Sved, VidFL, Object, Reason and DistinctUL are plain long columns with default 0 and no
        /// dictionary. Any coded values they hold are not tied to a CSRDict member by these
        /// descriptors.
        /// </summary>
        public static readonly DescLongField Sved = new DescLongField("Sved", "Sved", "", "Вид сведений", 0, 999999999999999999, 0);
        public static readonly DescLongField VidFL = new DescLongField("VidFL", "VidFL", "", "Вид лица", 0, 999999999999999999, 0);
        public static readonly DescLongField Object = new DescLongField("Object", "Object", "", "Предмет возражения", 0, 999999999999999999, 0);
        public static readonly DescLongField Reason = new DescLongField("Reason", "Reason", "", "Причина возражения", 0, 999999999999999999, 0);
        public static readonly DescLongField DistinctUL = new DescLongField("DistinctUL", "DistinctUL", "", "Признак лица, представившего возражение", 0, 999999999999999999, 0);
        public static readonly DescStringField Text = new DescStringField("Text", "Text", "", "Текст", 0, 4000, "");
    }

    /// <summary>
    /// Columns shared by many object tables: FID, a dictionary-bound object kind, the record number
    /// Num, and Id. Num passes a negative lower bound; the other columns here pass 0.
    /// </summary>
    public static class DescBase
    {
        /// <summary>
        /// FID uses the same eighteen-digit upper bound as the other long identifiers, so any value
        /// up to 10^18 − 1 lies in range.
        /// </summary>
        public static readonly DescLongField FID = new DescLongField("FID", "FID", "", "Идентификатор ФИД", 0, 999999999999999999, 0);
        /// <summary>
        /// IdVidObj here passes default 0. DescTableFIL.IdVidObj shares the name, caption and
        /// dictionary but passes a non-zero default; the two are separate instances.
        /// </summary>
        public static readonly DescLongFieldSpr IdVidObj = new DescLongFieldSpr("IdVidObj", "IdVidObj", "", "Вид объекта", 0, 999999999999999999, 0, CSRDict.SpVidObj);
        /// <summary>Номер объекта; новые объекты клиент нумерует отрицательными (-1, -2, … — автоинкремент Validator.AppendTable).</summary>
        public static readonly DescLongField Num = new DescLongField("Num", "Num", "", "Номер записи", -999999999999999999, 999999999999999999, 0);
        /// <summary>
        /// Id here passes 0 as lower bound, so unlike Num in this class it does not admit the
        /// negative numbers described for new objects.
        /// </summary>
        public static readonly DescLongField Id = new DescLongField("Id", "Id", "", "Идентификатор записи", 0, 999999999999999999, 0);
    }

    /// <summary>
    /// Holds only columns, with no DescTable. IzmOGRNIP allows 15 characters; the two dates follow
    /// the file's nullable date pattern.
    /// </summary>
    public static class DescTableFLBef
    {
        public static readonly DescStringField IzmOGRNIP = new DescStringField("IzmOGRNIP", "IzmOGRNIP", "", "ОГРНИП до изменения", 0, 15, "");
        public static readonly DescDateField DtRegOGRNIP = new DescDateField("DtRegOGRNIP", "DtRegOGRNIP", "", "Дата присвоения ОГРНИП", new DateTime(1900, 1, 1), new DateTime(3900, 7, 1), null, DescrFlags.Nullable);
        public static readonly DescDateField DtStartDV = new DescDateField("DtStartDV", "DtStartDV", "", "Дата начала действия", new DateTime(1900, 1, 1), new DateTime(3900, 7, 1), null, DescrFlags.Nullable);
    }

    /// <summary>
    /// The legal-entity address table. Its two tax-office columns are strings tied to
    /// CSRDict.SOUN1, and the table descriptor sits between them and Id_Addr. Declaration order has
    /// no effect here because no initializer reads another field.
    /// </summary>
    public static class DescTableULAdr
    {
        /// <summary>
        /// SOUN and UNO take a string code bound to CSRDict.SOUN1, while DescTableGVxod.IdSOUN and
        /// IdSOUNUNO take a long code bound to the same dictionary. A value moved between these
        /// columns changes type.
        /// </summary>
        public static readonly DescStringFieldSpr SOUN = new DescStringFieldSpr("SOUN", "SOUN", "", "Код налогового органа", 0, 255, "", CSRDict.SOUN1);
        public static readonly DescStringFieldSpr UNO = new DescStringFieldSpr("UNO", "UNO", "", "Код налогового органа по месту учёта", 0, 255, "", CSRDict.SOUN1);
        /// <summary>
        /// The two name strings differ, Adr and ULAdr, unlike most descriptors here, which repeat
        /// one name twice. Code keyed on one of them does not match the other.
        /// </summary>
        public static readonly DescTable Description = new DescTable("Adr", "ULAdr", "", "Адрес юридического лица", TablePrefix.UL);
        /// <summary>
        /// Id_Addr is a string of up to 50 characters, not a long like the other Id columns. An
        /// address identifier is therefore compared as text.
        /// </summary>
        public static readonly DescStringField Id_Addr = new DescStringField("Id_Addr", "Id_Addr", "", "Идентификатор адреса", 0, 50, "");
    }

    /// <summary>
    /// Describes two tables: Description, named RUL with no prefix, and DescriptionObj, named
    /// RULObj with the UL prefix. Both share the column descriptors listed in the class.
    /// </summary>
    public static class DescTableRUL
    {
        public static readonly DescTable Description = new DescTable("RUL", "RUL", "", "Российское юридическое лицо");
        public static readonly DescStringField OGRN = new DescStringField("OGRN", "OGRN", "", "ОГРН", 0, 255, "");
        public static readonly DescStringField INN = new DescStringField("INN", "INN", "", "ИНН", 0, 255, "");
        /// <summary>
        /// NameFrom and NameP both carry the caption for a full name, with maxima of 1000 and 255.
        /// A name of 300 characters fits NameFrom but not NameP.
        /// </summary>
        public static readonly DescStringField NameFrom = new DescStringField("NameFrom", "NameFrom", "", "Полное наименование", 0, 1000, "");
        public static readonly DescStringField NameFrom2 = new DescStringField("NameFrom2", "NameFrom2", "", "Сокращённое наименование", 0, 1000, "");
        public static readonly DescStringField NameFromEng = new DescStringField("NameFromEng", "NameFromEng", "", "Наименование на латинице", 0, 1000, "");
        /// <summary>
        /// The country code is a plain long, while DescTableIUL.IdOKSM binds a country code to
        /// CSRDict.SpOKSM.
        /// </summary>
        public static readonly DescLongField IdGRCodeCountry = new DescLongField("IdGRCodeCountry", "IdGRCodeCountry", "", "Код страны регистрации", 0, 999999999999999999, 0);
        public static readonly DescTable DescriptionObj = new DescTable("RULObj", "RULObj", "", "Российские юридические лица", TablePrefix.UL);
        public static readonly DescLongFieldSpr IdOPF = new DescLongFieldSpr("IdOPF", "IdOPF", "", "Код организационно-правовой формы", 0, 999999999999999999, 0, CSRDict.SpOPF);
        public static readonly DescStringField NameP = new DescStringField("NameP", "NameP", "", "Полное наименование", 0, 255, "");
        public static readonly DescDateField DtReg = new DescDateField("DtReg", "DtReg", "", "Дата регистрации", new DateTime(1900, 1, 1), new DateTime(3900, 7, 1), null, DescrFlags.Nullable);
        /// <summary>
        /// RegNumSt passes an empty caption. The IdULOsn column below does the same.
        /// </summary>
        public static readonly DescStringField RegNumSt = new DescStringField("RegNumSt", "RegNumSt", "", "", 0, 255, "");
        /// <summary>
        /// IdRegOrg binds to CSRDict.SPRO1, as do the registering-organ columns in
        /// DescTableStatusUL, DescTableSTREG, DescTableIPUL and DescTableOldRegUL.
        /// </summary>
        public static readonly DescLongFieldSpr IdRegOrg = new DescLongFieldSpr("IdRegOrg", "IdRegOrg", "", "Код регистрирующего органа", 0, 999999999999999999, 0, CSRDict.SPRO1);
        public static readonly DescLongField IdULOsn = new DescLongField("IdULOsn", "IdULOsn", "", "", 0, 999999999999999999, 0);
    }

    /// <summary>
    /// Like DescTableRUL, this class declares two tables: Description (IUL, no prefix) at its end
    /// and DescriptionObj (IULObj, UL prefix) in the middle. The columns, from INN to NameFilIUL,
    /// sit around them.
    /// </summary>
    public static class DescTableIUL
    {
        public static readonly DescStringField INN = new DescStringField("INN", "INN", "", "ИНН", 0, 255, "");
        /// <summary>
        /// Name1 allows 1000 characters, while NameP and NameLat below allow 255, so the same name
        /// fits one column and not the others once it passes 255.
        /// </summary>
        public static readonly DescStringField Name1 = new DescStringField("Name1", "Name1", "", "Наименование", 0, 1000, "");
        public static readonly DescLongFieldSpr IdOKSM = new DescLongFieldSpr("IdOKSM", "IdOKSM", "", "Код страны по ОКСМ", 0, 999999999999999999, 0, CSRDict.SpOKSM);
        public static readonly DescDateField DateMatch = new DescDateField("DateMatch", "DateMatch", "", "Дата сведений", new DateTime(1900, 1, 1), new DateTime(3900, 7, 1), null, DescrFlags.Nullable);
        public static readonly DescTable DescriptionObj = new DescTable("IULObj", "IULObj", "", "Иностранные юридические лица", TablePrefix.UL);
        public static readonly DescStringField NameP = new DescStringField("NameP", "NameP", "", "Полное наименование", 0, 255, "");
        public static readonly DescStringField NameLat = new DescStringField("NameLat", "NameLat", "", "Наименование на латинице", 0, 255, "");
        public static readonly DescDateField DtReg = new DescDateField("DtReg", "DtReg", "", "Дата регистрации", new DateTime(1900, 1, 1), new DateTime(3900, 7, 1), null, DescrFlags.Nullable);
        public static readonly DescStringField RegNum = new DescStringField("RegNum", "RegNum", "", "Регистрационный номер", 0, 255, "");
        /// <summary>
        /// KodNP carries the caption for a taxpayer code in the country of registration;
        /// DescTableOldRegUL.KodNP repeats the name and caption as a separate instance.
        /// </summary>
        public static readonly DescStringField KodNP = new DescStringField("KodNP", "KodNP", "", "Код налогоплательщика в стране регистрации", 0, 255, "");
        public static readonly DescStringField RegOrg = new DescStringField("RegOrg", "RegOrg", "", "", 0, 255, "");
        public static readonly DescStringField InAdr = new DescStringField("InAdr", "InAdr", "", "Адрес за пределами РФ", 0, 255, "");
        /// <summary>
        /// NZA here allows 255 characters, whereas DescTableFIL.NZA, with the same caption, allows
        /// 11.
        /// </summary>
        public static readonly DescStringField NZA = new DescStringField("NZA", "NZA", "", "Номер записи об аккредитации", 0, 255, "");
        public static readonly DescStringField NameFilIUL = new DescStringField("NameFilIUL", "NameFilIUL", "", "", 0, 255, "");
        public static readonly DescTable Description = new DescTable("IUL", "IUL", "", "Иностранное юридическое лицо");
    }

    /// <summary>
    /// Two columns common to person records: the full name in one string of up to 400 characters,
    /// and a citizenship code as a plain long.
    /// </summary>
    public static class DescTableFLBase
    {
        public static readonly DescStringField FIO = new DescStringField("FIO", "FIO", "", "Фамилия, имя, отчество", 0, 400, "");
        public static readonly DescLongField IdGrCodePoll = new DescLongField("IdGrCodePoll", "IdGrCodePoll", "", "Код гражданства", 0, 999999999999999999, 0);
    }

    /// <summary>
    /// The branch table: Description passes Fil and FIL as its two names, which differ only in
    /// letter case. A case-sensitive comparison treats them as different strings; a
    /// case-insensitive one does not. FilBef passes no prefix and an empty caption.
    /// </summary>
    public static class DescTableFIL
    {
        public static readonly DescStringField NameP = new DescStringField("NameP", "NameP", "", "Полное наименование", 0, 1000, "");
        public static readonly DescTable Description = new DescTable("Fil", "FIL", "", "Филиалы и представительства", TablePrefix.UL);
        /// <summary>
        /// The status binds to CSRDict.SpSostFIL, a different dictionary from the SpStatUch used by
        /// the status columns of DescTableUchr, DescTableClosedSved and DescTableCharter.
        /// </summary>
        public static readonly DescLongFieldSpr IdStatus = new DescLongFieldSpr("IdStatus", "IdStatus", "", "Состояние записи", 0, 999999999999999999, 0, CSRDict.SpSostFIL);
        /// <summary>
        /// The accreditation record number allows 11 characters, and INNNZA and KPPNZA below allow
        /// 10 and 9. A 12-character INN does not fit INNNZA, although DescTableUchetNO.INN allows
        /// 12.
        /// </summary>
        public static readonly DescStringField NZA = new DescStringField("NZA", "NZA", "", "Номер записи об аккредитации", 0, 11, "");
        public static readonly DescDateField DtNZA = new DescDateField("DtNZA", "DtNZA", "", "Дата записи об аккредитации", new DateTime(1900, 1, 1), new DateTime(3900, 7, 1), null, DescrFlags.Nullable);
        public static readonly DescStringField INNNZA = new DescStringField("INNNZA", "INNNZA", "", "ИНН по сведениям об аккредитации", 0, 10, "");
        public static readonly DescStringField KPPNZA = new DescStringField("KPPNZA", "KPPNZA", "", "КПП по сведениям об аккредитации", 0, 9, "");
        public static readonly DescTable FilBef = new DescTable("FilBef", "FilBef", "", "");
        /// <summary>Вид: 100080 — филиал (по умолчанию), 100081 — представительство; связанные записи (адрес, ограничение доступа) создаются только при заданном виде.</summary>
        public static readonly DescLongFieldSpr IdVidObj = new DescLongFieldSpr("IdVidObj", "IdVidObj", "", "Вид объекта", 0, 999999999999999999, 100080, CSRDict.SpVidObj);
    }

    /// <summary>
    /// Founder data. Description (Uchr) and DescriptionRF (UchrRF) carry the UL prefix, and so do
    /// FLBef, RULBef and IULBef. Notary passes no prefix and repeats the name of the other Notary
    /// tables. VidObjUpr is the one field in the class that passes a flag.
    /// </summary>
    public static class DescTableUchr
    {
        public static readonly DescTable Description = new DescTable("Uchr", "Uchr", "", "Учредители (участники) юридического лица", TablePrefix.UL);
        public static readonly DescLongFieldSpr IdStatus = new DescLongFieldSpr("IdStatus", "IdStatus", "", "Состояние записи", 0, 999999999999999999, 0, CSRDict.SpStatUch);
        /// <summary>
        /// NUchrRF is a plain long numbering founders that are public bodies.
        /// DescTableUchrZalogDolya and DescTableUchrUpr have NumUchr columns instead, with a
        /// different name.
        /// </summary>
        public static readonly DescLongField NUchrRF = new DescLongField("NUchrRF", "NUchrRF", "", "Номер учредителя - публичного образования", 0, 999999999999999999, 0);
        public static readonly DescTable FLBef = new DescTable("FLBef", "FLBef", "", "", TablePrefix.UL);
        public static readonly DescTable RULBef = new DescTable("RULBef", "RULBef", "", "", TablePrefix.UL);
        public static readonly DescTable IULBef = new DescTable("IULBef", "IULBef", "", "", TablePrefix.UL);
        public static readonly DescStringField SobstvName = new DescStringField("SobstvName", "SobstvName", "", "Наименование публичного образования", 0, 1000, "");
        public static readonly DescStringField SobstvNameBef = new DescStringField("SobstvNameBef", "SobstvNameBef", "", "Прежнее наименование публичного образования", 0, 1000, "");
        /// <summary>
        /// SobstvRegion allows 2 characters, so a region code such as "77" fits and any
        /// three-character code exceeds it.
        /// </summary>
        public static readonly DescStringField SobstvRegion = new DescStringField("SobstvRegion", "SobstvRegion", "", "Код региона публичного образования", 0, 2, "");
        public static readonly DescStringField NameDogovor = new DescStringField("NameDogovor", "NameDogovor", "", "Наименование договора", 0, 1000, "");
        /// <summary>
        /// DateDogovor and DateDogovorBef, like SobstvName and SobstvNameBef above, pair a current
        /// value with a previous one in two separate columns.
        /// </summary>
        public static readonly DescDateField DateDogovor = new DescDateField("DateDogovor", "DateDogovor", "", "Дата договора", new DateTime(1900, 1, 1), new DateTime(3900, 7, 1), null, DescrFlags.Nullable);
        public static readonly DescDateField DateDogovorBef = new DescDateField("DateDogovorBef", "DateDogovorBef", "", "Прежняя дата договора", new DateTime(1900, 1, 1), new DateTime(3900, 7, 1), null, DescrFlags.Nullable);
        public static readonly DescTable Notary = new DescTable("Notary", "Notary", "", "Сведения о лице, засвидетельствовавшем подпись");
        public static readonly DescTable DescriptionRF = new DescTable("UchrRF", "UchrRF", "", "Учредители - публичные образования", TablePrefix.UL);
        /// <summary>
        /// Passes a non-zero default where the class's other long fields pass 0, and adds
        /// DescrFlags.NotStore. Both values pass to the descriptor unchanged, so readers of
        /// VidObjUpr get this default.
        /// </summary>
        public static readonly DescLongField VidObjUpr = new DescLongField("VidObjUpr", "VidObjUpr", "", "Вид объекта доверительного управления", 0, 999999999999999999, 680, DescrFlags.NotStore);
    }

    /// <summary>
    /// Share columns for two tables, Description (UchrDolya) and DescriptionPrav (UchrDolyaPrav),
    /// both with the UL prefix. The captions describe a share in three forms: a percentage, a
    /// decimal fraction, and a numerator/denominator pair. For one third, the pair reads 1 and 3,
    /// the percentage about 33.33, and the decimal about 0.3333.
    /// </summary>
    public static class DescTableUchrDolya
    {
        public static readonly DescTable Description = new DescTable("UchrDolya", "UchrDolya", "", "Доли в уставном капитале", TablePrefix.UL);
        public static readonly DescTable DescriptionPrav = new DescTable("UchrDolyaPrav", "UchrDolyaPrav", "", "Объём прав участника", TablePrefix.UL);
        /// <summary>
        /// Float columns pass 0 and 999999999999999 (10^15 − 1, fifteen digits) as bounds, three
        /// digits fewer than the long columns, and null with Nullable as default, unlike the long
        /// columns' 0.
        /// </summary>
        public static readonly DescFloatField Summa = new DescFloatField("Summa", "Summa", "", "Номинальная стоимость (руб.)", 0, 999999999999999, null, DescrFlags.Nullable);
        public static readonly DescLongField SummaChisl = new DescLongField("SummaChisl", "SummaChisl", "", "Числитель номинальной стоимости", 0, 999999999999999999, 0);
        /// <summary>
        /// SummaZnam and DoliaZnam default to 0, so a fraction built from a default numerator and
        /// denominator reads 0/0. Code that divides by either denominator has to check for zero
        /// first.
        /// </summary>
        public static readonly DescLongField SummaZnam = new DescLongField("SummaZnam", "SummaZnam", "", "Знаменатель номинальной стоимости", 0, 999999999999999999, 0);
        public static readonly DescFloatField DoliaProc = new DescFloatField("DoliaProc", "DoliaProc", "", "Размер доли в процентах", 0, 999999999999999, null, DescrFlags.Nullable);
        public static readonly DescFloatField DoliaDes = new DescFloatField("DoliaDes", "DoliaDes", "", "Размер доли в десятичной дроби", 0, 999999999999999, null, DescrFlags.Nullable);
        public static readonly DescLongField DoliaChisl = new DescLongField("DoliaChisl", "DoliaChisl", "", "Числитель доли", 0, 999999999999999999, 0);
        public static readonly DescLongField DoliaZnam = new DescLongField("DoliaZnam", "DoliaZnam", "", "Знаменатель доли", 0, 999999999999999999, 0);
        /// <summary>
        /// PravDescr passes an empty caption; its 255-character limit matches the default string
        /// size of this file.
        /// </summary>
        public static readonly DescStringField PravDescr = new DescStringField("PravDescr", "PravDescr", "", "", 0, 255, "");
    }

    /// <summary>
    /// The access-restriction table: one table descriptor and a status column bound to
    /// CSRDict.SpStatUch.
    /// </summary>
    public static class DescTableClosedSved
    {
        public static readonly DescTable Description = new DescTable("ClosedSved", "ClosedSved", "", "Ограничение доступа к сведениям", TablePrefix.UL);
        public static readonly DescLongFieldSpr IdStatus = new DescLongFieldSpr("IdStatus", "IdStatus", "", "Состояние записи", 0, 999999999999999999, 0, CSRDict.SpStatUch);
    }

    /// <summary>
    /// The pledge-of-shares table (UL prefix) and two child tables, DescriptionDerj and
    /// DescriptionUpr, which pass no prefix. Each child's two name strings differ:
    /// ZalogoDerjatel/UchrZalogDolyaDerj and ZalogUpr/UchrZalogDolyaUpr.
    /// </summary>
    public static class DescTableUchrZalogDolya
    {
        public static readonly DescTable Description = new DescTable("UchrZalogDolya", "UchrZalogDolya", "", "Залог долей", TablePrefix.UL);
        public static readonly DescLongField NumUchr = new DescLongField("NumUchr", "NumUchr", "", "Номер учредителя", 0, 999999999999999999, 0);
        /// <summary>
        /// GRNZalog is a 15-character string. DescTablePreem.Grn12003 uses the same length, whereas
        /// DescTableInvalidity.GRNChange is a long.
        /// </summary>
        public static readonly DescStringField GRNZalog = new DescStringField("GRNZalog", "GRNZalog", "", "ГРН записи о залоге", 0, 15, "");
        /// <summary>
        /// Srok holds the term of the encumbrance as free text of up to 1000 characters, not as a
        /// date or a number.
        /// </summary>
        public static readonly DescStringField Srok = new DescStringField("Srok", "Srok", "", "Срок обременения", 0, 1000, "");
        public static readonly DescStringField NomDogovor = new DescStringField("NomDogovor", "NomDogovor", "", "Номер договора", 0, 255, "");
        public static readonly DescDateField DtDogovor = new DescDateField("DtDogovor", "DtDogovor", "", "Дата договора", new DateTime(1900, 1, 1), new DateTime(3900, 7, 1), null, DescrFlags.Nullable);
        /// <summary>
        /// Like DescTableUchr.VidObjUpr, this passes a non-zero default, here 570, and
        /// DescrFlags.NotStore. The two share the same shape but have different defaults.
        /// </summary>
        public static readonly DescLongField VidObjDerj = new DescLongField("VidObjDerj", "VidObjDerj", "", "Вид объекта держателей", 0, 999999999999999999, 570, DescrFlags.NotStore);
        public static readonly DescTable DescriptionDerj = new DescTable("ZalogoDerjatel", "UchrZalogDolyaDerj", "", "Залогодержатели доли");
        public static readonly DescTable DescriptionUpr = new DescTable("ZalogUpr", "UchrZalogDolyaUpr", "", "Управляющие залогом доли");
    }

    /// <summary>
    /// The trust-management table with a founder number, a start date and a child table. The
    /// child's names are Derjatel and UchrUprDerj, and it passes no prefix.
    /// </summary>
    public static class DescTableUchrUpr
    {
        public static readonly DescTable Description = new DescTable("UchrUpr", "UchrUpr", "", "Доверительное управление долями", TablePrefix.UL);
        public static readonly DescLongField NumUchr = new DescLongField("NumUchr", "NumUchr", "", "Номер учредителя", 0, 999999999999999999, 0);
        public static readonly DescDateField DtStartUpr = new DescDateField("DtStartUpr", "DtStartUpr", "", "Дата начала управления", new DateTime(1900, 1, 1), new DateTime(3900, 7, 1), null, DescrFlags.Nullable);
        public static readonly DescTable DescriptionDerj = new DescTable("Derjatel", "UchrUprDerj", "", "Доверительные управляющие долей");
    }

    /// <summary>
    /// The table of persons who act without power of attorney. It has two dictionary-bound kind
    /// columns, SpVidDolg and SpVidUpr, and a position name of up to 1000 characters.
    /// </summary>
    public static class DescTableDolgn
    {
        public static readonly DescTable Description = new DescTable("Dolgn", "Dolgn", "", "Лица, действующие без доверенности", TablePrefix.UL);
        public static readonly DescLongFieldSpr IdVidDolg = new DescLongFieldSpr("IdVidDolg", "IdVidDolg", "", "Вид должностного лица", 0, 999999999999999999, 0, CSRDict.SpVidDolg);
        public static readonly DescLongFieldSpr IdVidUpr = new DescLongFieldSpr("IdVidUpr", "IdVidUpr", "", "Вид управляющего", 0, 999999999999999999, 0, CSRDict.SpVidUpr);
        /// <summary>
        /// DescTableVGA also declares a Dolgn with the same caption but a maximum of 255; a
        /// 300-character position fits here and not there.
        /// </summary>
        public static readonly DescStringField Dolgn = new DescStringField("Dolgn", "Dolgn", "", "Наименование должности", 0, 1000, "");
    }

    /// <summary>
    /// The successor table. The numeric suffix in the start-of-reorganization columns is part of
    /// their names, and the two publication dates are told apart by _1 and _2.
    /// </summary>
    public static class DescTablePreem
    {
        public static readonly DescTable Description = new DescTable("Preem", "Preem", "", "Правопреемство", TablePrefix.UL);
        public static readonly DescLongField VidReorg = new DescLongField("VidReorg", "VidReorg", "", "Вид реорганизации", 0, 999999999999999999, 0);
        public static readonly DescStringField Grn12003 = new DescStringField("Grn12003", "Grn12003", "", "ГРН записи о начале реорганизации", 0, 15, "");
        public static readonly DescDateField DtGrn12003 = new DescDateField("DtGrn12003", "DtGrn12003", "", "Дата записи о начале реорганизации", new DateTime(1900, 1, 1), new DateTime(3900, 7, 1), null, DescrFlags.Nullable);
        public static readonly DescDateField DtPubl12003_1 = new DescDateField("DtPubl12003_1", "DtPubl12003_1", "", "Дата первой публикации о реорганизации", new DateTime(1900, 1, 1), new DateTime(3900, 7, 1), null, DescrFlags.Nullable);
        public static readonly DescDateField DtPubl12003_2 = new DescDateField("DtPubl12003_2", "DtPubl12003_2", "", "Дата второй публикации о реорганизации", new DateTime(1900, 1, 1), new DateTime(3900, 7, 1), null, DescrFlags.Nullable);
        public static readonly DescStringField NamePreemAO = new DescStringField("NamePreemAO", "NamePreemAO", "", "Наименование АО-правопреемника", 0, 1000, "");
        /// <summary>
        /// INNPreemAO allows 10 characters and OGRNPreemAO allows 13, fixed widths matching
        /// DescTableULActual's INN maximum of 10 and OGRN maximum of 13.
        /// </summary>
        public static readonly DescStringField INNPreemAO = new DescStringField("INNPreemAO", "INNPreemAO", "", "ИНН АО-правопреемника", 0, 10, "");
        public static readonly DescStringField OGRNPreemAO = new DescStringField("OGRNPreemAO", "OGRNPreemAO", "", "ОГРН АО-правопреемника", 0, 13, "");
    }

    /// <summary>
    /// Declares only a table descriptor (RDA, UL prefix) and no column descriptors.
    /// </summary>
    public static class DescTableRDA
    {
        public static readonly DescTable Description = new DescTable("RDA", "RDA", "", "Выпуски ценных бумаг", TablePrefix.UL);
    }

    /// <summary>
    /// Tax-registration data. DescriptionIP, DescriptionUL and DescriptionFP pass the same name
    /// UchetNO and the same caption, so the TablePrefix argument is the one difference among them.
    /// DescriptionFilUL names FilUchetNO with an empty caption.
    /// </summary>
    public static class DescTableUchetNO
    {
        public static readonly DescTable DescriptionFilUL = new DescTable("FilUchetNO", "FilUchetNO", "", "", TablePrefix.UL);
        public static readonly DescLongField Id = new DescLongField("Id", "Id", "", "Идентификатор записи", 0, 999999999999999999, 0);
        public static readonly DescStringField INN = new DescStringField("INN", "INN", "", "ИНН", 0, 12, "");
        /// <summary>
        /// KPP allows 9 characters; a nine-digit code meets the limit exactly. DescTableFIL.KPPNZA
        /// passes the same 9.
        /// </summary>
        public static readonly DescStringField KPP = new DescStringField("KPP", "KPP", "", "КПП", 0, 9, "");
        public static readonly DescLongFieldSpr IdSOUN = new DescLongFieldSpr("IdSOUN", "IdSOUN", "", "Код налогового органа", 0, 999999999999999999, 0, CSRDict.SOUN1);
        public static readonly DescDateField DtPost = new DescDateField("DtPost", "DtPost", "", "Дата поступления", new DateTime(1900, 1, 1), new DateTime(3900, 7, 1), null, DescrFlags.Nullable);
        /// <summary>
        /// Two similarly named reason codes differ in kind: KodPrichPost is a string bound to
        /// CSRDict.SPPUNO, while KodPrichSn is a plain string. Both allow 10 characters.
        /// </summary>
        public static readonly DescStringFieldSpr KodPrichPost = new DescStringFieldSpr("KodPrichPost", "KodPrichPost", "", "Код причины постановки на учёт", 0, 10, "", CSRDict.SPPUNO);
        public static readonly DescDateField DtSn = new DescDateField("DtSn", "DtSn", "", "Дата снятия с учёта", new DateTime(1900, 1, 1), new DateTime(3900, 7, 1), null, DescrFlags.Nullable);
        public static readonly DescStringField KodPrichSn = new DescStringField("KodPrichSn", "KodPrichSn", "", "Код причины снятия с учёта", 0, 10, "");
        public static readonly DescTable DescriptionIP = new DescTable("UchetNO", "UchetNO", "", "Учёт в налоговом органе", TablePrefix.IP);
        public static readonly DescTable DescriptionUL = new DescTable("UchetNO", "UchetNO", "", "Учёт в налоговом органе", TablePrefix.UL);
        public static readonly DescTable DescriptionFP = new DescTable("UchetNO", "UchetNO", "", "Учёт в налоговом органе", TablePrefix.FP);
    }

    /// <summary>
    /// Economic-activity codes. Three table descriptors pass the same OKVED name and caption and
    /// differ only in prefix. The two code columns bind to separate dictionaries, SpOKVED and
    /// SpOKVED2, and both allow 8 characters.
    /// </summary>
    public static class DescTableOKVED
    {
        /// <summary>
        /// Eight characters fit a code written as two digits, dot, two digits, dot, two digits,
        /// with none to spare. Any longer form is over the limit.
        /// </summary>
        public static readonly DescStringFieldSpr OKVED = new DescStringFieldSpr("OKVED", "OKVED", "", "Код ОКВЭД", 0, 8, "", CSRDict.SpOKVED);
        public static readonly DescStringFieldSpr OKVED2 = new DescStringFieldSpr("OKVED2", "OKVED2", "", "Код ОКВЭД 2", 0, 8, "", CSRDict.SpOKVED2);
        /// <summary>
        /// IdTYPE is a plain long whose caption marks a row as main or additional. No dictionary is
        /// attached, so the allowed codes are not listed by this descriptor.
        /// </summary>
        public static readonly DescLongField IdTYPE = new DescLongField("IdTYPE", "IdTYPE", "", "Тип сведений (основной/дополнительный)", 0, 999999999999999999, 0);
        public static readonly DescLongFieldSpr IdStatus = new DescLongFieldSpr("IdStatus", "IdStatus", "", "Состояние записи", 0, 999999999999999999, 0, CSRDict.SpSostOkved);
        public static readonly DescTable DescriptionIP = new DescTable("OKVED", "OKVED", "", "Виды экономической деятельности", TablePrefix.IP);
        public static readonly DescTable DescriptionUL = new DescTable("OKVED", "OKVED", "", "Виды экономической деятельности", TablePrefix.UL);
        public static readonly DescTable DescriptionFP = new DescTable("OKVED", "OKVED", "", "Виды экономической деятельности", TablePrefix.FP);
        /// <summary>Начало применения ОКВЭД2 (ОК 029-2014) при регистрации: заявления с этой даты несут коды OKVED2, до неё — OKVED.</summary>
        public static readonly DateTime DtOkved2Start = new DateTime(2016, 7, 11);
    }

    /// <summary>
    /// Activity shares: a code column bound to SpOKVED2 and a percentage float. The two tables each
    /// pass DOLYA_OKVED and DolyaOKVED as their names, and they differ only in prefix (IP and UL).
    /// </summary>
    public static class DescTableDolyaOKVED
    {
        public static readonly DescStringFieldSpr OKVED2 = new DescStringFieldSpr("OKVED2", "OKVED2", "", "Код ОКВЭД 2", 0, 8, "", CSRDict.SpOKVED2);
        public static readonly DescFloatField DoliaProc = new DescFloatField("DoliaProc", "DoliaProc", "", "Размер доли в процентах", 0, 999999999999999, null, DescrFlags.Nullable);
        public static readonly DescTable DescriptionIP = new DescTable("DOLYA_OKVED", "DolyaOKVED", "", "Доли видов деятельности", TablePrefix.IP);
        public static readonly DescTable DescriptionUL = new DescTable("DOLYA_OKVED", "DolyaOKVED", "", "Доли видов деятельности", TablePrefix.UL);
    }

    /// <summary>
    /// The charter-capital table. It repeats the Summa, SummaChisl and SummaZnam shape of
    /// DescTableUchrDolya as separate instances, and adds a kind column bound to CSRDict.SpVidCap,
    /// a change-kind long and three nullable dates.
    /// </summary>
    public static class DescTableCapital
    {
        public static readonly DescTable Description = new DescTable("Capital", "Capital", "", "Уставный капитал", TablePrefix.UL);
        public static readonly DescLongFieldSpr IdVidKap = new DescLongFieldSpr("IdVidKap", "IdVidKap", "", "Вид капитала", 0, 999999999999999999, 0, CSRDict.SpVidCap);
        public static readonly DescFloatField Summa = new DescFloatField("Summa", "Summa", "", "Номинальная стоимость (руб.)", 0, 999999999999999, null, DescrFlags.Nullable);
        public static readonly DescLongField SummaChisl = new DescLongField("SummaChisl", "SummaChisl", "", "Числитель номинальной стоимости", 0, 999999999999999999, 0);
        public static readonly DescLongField SummaZnam = new DescLongField("SummaZnam", "SummaZnam", "", "Знаменатель номинальной стоимости", 0, 999999999999999999, 0);
        /// <summary>
        /// Idvidizm is spelled with a lower-case v and i, unlike IdVidKap above; the name string
        /// passed matches that spelling exactly.
        /// </summary>
        public static readonly DescLongField Idvidizm = new DescLongField("Idvidizm", "Idvidizm", "", "Вид изменения капитала", 0, 999999999999999999, 0);
        public static readonly DescDateField DtResh = new DescDateField("DtResh", "DtResh", "", "Дата решения", new DateTime(1900, 1, 1), new DateTime(3900, 7, 1), null, DescrFlags.Nullable);
        public static readonly DescDateField DtPubl = new DescDateField("DtPubl", "DtPubl", "", "Дата публикации", new DateTime(1900, 1, 1), new DateTime(3900, 7, 1), null, DescrFlags.Nullable);
        /// <summary>
        /// DtPubl and DtPubl2 follow the same pairing as DescTablePreem's two publication dates,
        /// with a second column for a repeated publication.
        /// </summary>
        public static readonly DescDateField DtPubl2 = new DescDateField("DtPubl2", "DtPubl2", "", "Дата повторной публикации", new DateTime(1900, 1, 1), new DateTime(3900, 7, 1), null, DescrFlags.Nullable);
    }

    /// <summary>
    /// The reorganizing entity's charter capital table, with one extra long column IDDDUL.
    /// </summary>
    public static class DescTableCapitalSelf
    {
        public static readonly DescTable Description = new DescTable("CapitalSelf", "CapitalSelf", "", "Уставный капитал реорганизуемого ЮЛ", TablePrefix.UL);
        public static readonly DescLongField IDDDUL = new DescLongField("IDDDUL", "IDDDUL", "", "Код документа", 0, 999999999999999999, 0);
    }

    /// <summary>
    /// Declares only a table descriptor, with an empty caption and the UL prefix.
    /// </summary>
    public static class DescTableULCapitalClear
    {
        public static readonly DescTable Description = new DescTable("ULCapitalClear", "ULCapitalClear", "", "", TablePrefix.UL);
    }

    /// <summary>
    /// Declares a table descriptor and a kind column bound to CSRDict.SpVidCapitalDegrade.
    /// </summary>
    public static class DescTableULCapitalDegrade
    {
        public static readonly DescTable Description = new DescTable("ULCapitalDegrade", "ULCapitalDegrade", "", "", TablePrefix.UL);
        public static readonly DescLongFieldSpr IdVid = new DescLongFieldSpr("IdVid", "IdVid", "", "Вид", 0, 999999999999999999, 0, CSRDict.SpVidCapitalDegrade);
    }

    /// <summary>
    /// Name data for a legal entity. NameP and NameF allow 1000 characters and NameC allows 510.
    /// Two legal-form columns bind to SpOPF and OKOPF12, and two name/language pairs, NameN with
    /// IdLangN and NameI with IdLangI, both use CSRDict.SpLang.
    /// </summary>
    public static class DescTableNameUL
    {
        public static readonly DescTable Description = new DescTable("NameUL", "NameUL", "", "Наименование юридического лица", TablePrefix.UL);
        public static readonly DescStringField NameP = new DescStringField("NameP", "NameP", "", "Полное наименование", 0, 1000, "");
        /// <summary>
        /// The short name allows 510 characters, exactly twice the file's common 255 limit.
        /// </summary>
        public static readonly DescStringField NameC = new DescStringField("NameC", "NameC", "", "Сокращённое наименование", 0, 510, "");
        public static readonly DescStringField NameF = new DescStringField("NameF", "NameF", "", "Фирменное наименование", 0, 1000, "");
        public static readonly DescLongFieldSpr IdOPF = new DescLongFieldSpr("IdOPF", "IdOPF", "", "Код организационно-правовой формы", 0, 999999999999999999, 0, CSRDict.SpOPF);
        public static readonly DescLongFieldSpr OKOPF12 = new DescLongFieldSpr("OKOPF12", "OKOPF12", "", "Код ОКОПФ", 0, 999999999999999999, 0, CSRDict.OKOPF12);
        /// <summary>
        /// NameN and NameI pass empty captions, as do their language columns IdLangN and IdLangI.
        /// </summary>
        public static readonly DescStringField NameN = new DescStringField("NameN", "NameN", "", "", 0, 255, "");
        public static readonly DescLongFieldSpr IdLangN = new DescLongFieldSpr("IdLangN", "IdLangN", "", "", 0, 999999999999999999, 0, CSRDict.SpLang);
        public static readonly DescStringField NameI = new DescStringField("NameI", "NameI", "", "", 0, 255, "");
        public static readonly DescLongFieldSpr IdLangI = new DescLongFieldSpr("IdLangI", "IdLangI", "", "", 0, 999999999999999999, 0, CSRDict.SpLang);
    }

    /// <summary>
    /// Documents filed at registration: one date, a Guid column, and three GDok table descriptors
    /// that differ only in prefix.
    /// </summary>
    public static class DescTableGDok
    {
        public static readonly DescDateField DtDok = new DescDateField("DtDok", "DtDok", "", "Дата документа", new DateTime(1900, 1, 1), new DateTime(3900, 7, 1), null, DescrFlags.Nullable);
        /// <summary>
        /// DescGuidField takes four string arguments and no bounds, default or flags, unlike the
        /// other field types in this file.
        /// </summary>
        public static readonly DescGuidField Guid = new DescGuidField("Guid", "Guid", "", "Глобальный идентификатор");
        public static readonly DescTable DescriptionIp = new DescTable("GDok", "GDok", "", "Документы, представленные при регистрации", TablePrefix.IP);
        public static readonly DescTable DescriptionUl = new DescTable("GDok", "GDok", "", "Документы, представленные при регистрации", TablePrefix.UL);
        public static readonly DescTable DescriptionFP = new DescTable("GDok", "GDok", "", "Документы, представленные при регистрации", TablePrefix.FP);
    }

    /// <summary>
    /// Licence data with IP and UL tables and no captions on the tables. Dt_Start, Dt_End and
    /// Dt_Nach are three separate nullable dates, with underscores that are part of their names.
    /// </summary>
    public static class DescTableLicenz
    {
        public static readonly DescLongField IdLic = new DescLongField("IdLic", "IdLic", "", "Идентификатор лицензии", 0, 999999999999999999, 0);
        public static readonly DescStringField NumLic = new DescStringField("NumLic", "NumLic", "", "Номер лицензии", 0, 100, "");
        public static readonly DescDateField DtLic = new DescDateField("DtLic", "DtLic", "", "Дата лицензии", new DateTime(1900, 1, 1), new DateTime(3900, 7, 1), null, DescrFlags.Nullable);
        public static readonly DescDateField Dt_Start = new DescDateField("Dt_Start", "Dt_Start", "", "Дата начала действия лицензии", new DateTime(1900, 1, 1), new DateTime(3900, 7, 1), null, DescrFlags.Nullable);
        public static readonly DescDateField Dt_End = new DescDateField("Dt_End", "Dt_End", "", "Дата окончания действия лицензии", new DateTime(1900, 1, 1), new DateTime(3900, 7, 1), null, DescrFlags.Nullable);
        public static readonly DescStringField LicOrg = new DescStringField("LicOrg", "LicOrg", "", "Лицензирующий орган", 0, 1000, "");
        public static readonly DescDateField Dt_Nach = new DescDateField("Dt_Nach", "Dt_Nach", "", "Дата начала действия", new DateTime(1900, 1, 1), new DateTime(3900, 7, 1), null, DescrFlags.Nullable);
        /// <summary>
        /// idDok starts with a lower-case i and holds a document identifier as a 50-character
        /// string. Other identifiers in this class, such as IdLic, are longs.
        /// </summary>
        public static readonly DescStringField idDok = new DescStringField("idDok", "idDok", "", "Идентификатор документа", 0, 50, "");
        public static readonly DescTable DescriptionIp = new DescTable("Licenz", "Licenz", "", "", TablePrefix.IP);
        public static readonly DescTable DescriptionUl = new DescTable("Licenz", "Licenz", "", "", TablePrefix.UL);
    }

    /// <summary>
    /// Licence history: a status, its date and a decision date, with IP and UL tables named
    /// Licenz_Hist.
    /// </summary>
    public static class DescTableLicenz_Hist
    {
        /// <summary>
        /// IdStatus here is a plain long. The IdStatus columns in many other classes are
        /// DescLongFieldSpr bound to a dictionary.
        /// </summary>
        public static readonly DescLongField IdStatus = new DescLongField("IdStatus", "IdStatus", "", "Состояние записи", 0, 999999999999999999, 0);
        public static readonly DescDateField DtStatus = new DescDateField("DtStatus", "DtStatus", "", "Дата состояния", new DateTime(1900, 1, 1), new DateTime(3900, 7, 1), null, DescrFlags.Nullable);
        public static readonly DescDateField DtResh = new DescDateField("DtResh", "DtResh", "", "Дата решения", new DateTime(1900, 1, 1), new DateTime(3900, 7, 1), null, DescrFlags.Nullable);
        public static readonly DescTable DescriptionIp = new DescTable("Licenz_Hist", "Licenz_Hist", "", "", TablePrefix.IP);
        public static readonly DescTable DescriptionUl = new DescTable("Licenz_Hist", "Licenz_Hist", "", "", TablePrefix.UL);
    }

    /// <summary>
    /// The place-of-activity table for licences: a name and an address text, each up to 1000
    /// characters.
    /// </summary>
    public static class DescTableLicenz_MD
    {
        public static readonly DescStringField NameMD = new DescStringField("NameMD", "NameMD", "", "Место осуществления деятельности", 0, 1000, "");
        public static readonly DescStringField AdrLic = new DescStringField("AdrLic", "AdrLic", "", "Адрес места осуществления деятельности", 0, 1000, "");
        public static readonly DescTable DescriptionIp = new DescTable("Licenz_MD", "Licenz_MD", "", "", TablePrefix.IP);
        public static readonly DescTable DescriptionUl = new DescTable("Licenz_MD", "Licenz_MD", "", "", TablePrefix.UL);
    }

    /// <summary>
    /// The licensed-activity-kind table: a kind code bound to CSRDict.SpVidLic and a name of up to
    /// 1000 characters.
    /// </summary>
    public static class DescTableLicenz_VD
    {
        public static readonly DescLongFieldSpr IdVidLic = new DescLongFieldSpr("IdVidLic", "IdVidLic", "", "Вид лицензируемой деятельности", 0, 999999999999999999, 0, CSRDict.SpVidLic);
        public static readonly DescStringField NameVD = new DescStringField("NameVD", "NameVD", "", "Наименование вида деятельности", 0, 1000, "");
        public static readonly DescTable DescriptionIp = new DescTable("Licenz_VD", "Licenz_VD", "", "", TablePrefix.IP);
        public static readonly DescTable DescriptionUl = new DescTable("Licenz_VD", "Licenz_VD", "", "", TablePrefix.UL);
    }

    /// <summary>
    /// The location table. Its names AdrMN and ULAdrMN differ, in the same way as DescTableULAdr's
    /// Adr and ULAdr.
    /// </summary>
    public static class DescTableULAdrMN
    {
        public static readonly DescTable Description = new DescTable("AdrMN", "ULAdrMN", "", "Место нахождения юридического лица", TablePrefix.UL);
        public static readonly DescLongField PrzMNCh = new DescLongField("PrzMNCh", "PrzMNCh", "", "Признак изменения места нахождения", 0, 999999999999999999, 0);
    }

    /// <summary>
    /// The three table descriptors pass distinct names (PFIP, PFUL, PFFP) as well as distinct
    /// prefixes, unlike DescTableUchetNO, whose three tables reuse one name.
    /// </summary>
    public static class DescTablePF
    {
        public static readonly DescLongField Id = new DescLongField("Id", "Id", "", "Идентификатор записи", 0, 999999999999999999, 0);
        /// <summary>
        /// KodOrg and RegNum allow 20 characters each, against 255 for the RegNum in DescTableIUL.
        /// </summary>
        public static readonly DescStringField KodOrg = new DescStringField("KodOrg", "KodOrg", "", "Код органа", 0, 20, "");
        public static readonly DescStringField RegNum = new DescStringField("RegNum", "RegNum", "", "Регистрационный номер", 0, 20, "");
        public static readonly DescDateField DtPost = new DescDateField("DtPost", "DtPost", "", "Дата поступления", new DateTime(1900, 1, 1), new DateTime(3900, 7, 1), null, DescrFlags.Nullable);
        public static readonly DescDateField DtSn = new DescDateField("DtSn", "DtSn", "", "Дата снятия с учёта", new DateTime(1900, 1, 1), new DateTime(3900, 7, 1), null, DescrFlags.Nullable);
        public static readonly DescTable DescriptionIP = new DescTable("PFIP", "PFIP", "", "", TablePrefix.IP);
        public static readonly DescTable DescriptionUL = new DescTable("PFUL", "PFUL", "", "", TablePrefix.UL);
        public static readonly DescTable DescriptionFP = new DescTable("PFFP", "PFFP", "", "", TablePrefix.FP);
    }

    /// <summary>
    /// Account data with IP and UL tables. NomSchet allows 20 characters, so a twenty-digit account
    /// number fits exactly, and BIK allows 9.
    /// </summary>
    public static class DescTableSchet
    {
        public static readonly DescStringField NomSchet = new DescStringField("NomSchet", "NomSchet", "", "Номер счёта", 0, 20, "");
        /// <summary>
        /// Kind and state are separate dictionary-bound columns, SpVidSchet and SpSostSchet.
        /// </summary>
        public static readonly DescLongFieldSpr IdVidSchet = new DescLongFieldSpr("IdVidSchet", "IdVidSchet", "", "Вид счёта", 0, 999999999999999999, 0, CSRDict.SpVidSchet);
        public static readonly DescLongFieldSpr IdSostSchet = new DescLongFieldSpr("IdSostSchet", "IdSostSchet", "", "Состояние счёта", 0, 999999999999999999, 0, CSRDict.SpSostSchet);
        public static readonly DescStringField BIK = new DescStringField("BIK", "BIK", "", "БИК", 0, 9, "");
        public static readonly DescStringField NameBank = new DescStringField("NameBank", "NameBank", "", "Наименование банка", 0, 1000, "");
        public static readonly DescTable DescriptionIP = new DescTable("Schet", "Schet", "", "Счета", TablePrefix.IP);
        public static readonly DescTable DescriptionUL = new DescTable("Schet", "Schet", "", "Счета", TablePrefix.UL);
    }

    /// <summary>
    /// Prohibitions: a kind code of up to 5 characters and receipt and removal dates.
    /// </summary>
    public static class DescTableZapret
    {
        public static readonly DescTable Description = new DescTable("Zapret", "Zapret", "", "Запреты", TablePrefix.UL);
        public static readonly DescStringField SPVZ = new DescStringField("SPVZ", "SPVZ", "", "Код вида запрета", 0, 5, "");
        public static readonly DescDateField DtPost = new DescDateField("DtPost", "DtPost", "", "Дата поступления", new DateTime(1900, 1, 1), new DateTime(3900, 7, 1), null, DescrFlags.Nullable);
        public static readonly DescDateField DtSn = new DescDateField("DtSn", "DtSn", "", "Дата снятия с учёта", new DateTime(1900, 1, 1), new DateTime(3900, 7, 1), null, DescrFlags.Nullable);
    }

    /// <summary>
    /// Disqualification data: a table descriptor and two nullable dates.
    /// </summary>
    public static class DescTableDiskv
    {
        public static readonly DescTable Description = new DescTable("Diskv", "Diskv", "", "Дисквалификация", TablePrefix.UL);
        public static readonly DescDateField DtResh = new DescDateField("DtResh", "DtResh", "", "Дата решения", new DateTime(1900, 1, 1), new DateTime(3900, 7, 1), null, DescrFlags.Nullable);
        public static readonly DescDateField DtEndDiskv = new DescDateField("DtEndDiskv", "DtEndDiskv", "", "Дата окончания дисквалификации", new DateTime(1900, 1, 1), new DateTime(3900, 7, 1), null, DescrFlags.Nullable);
    }

    /// <summary>
    /// Status data. Description is named Status, and DescriptionRegorg names a second table,
    /// StatusULRegorg. Both pass the UL prefix and empty captions.
    /// </summary>
    public static class DescTableStatusUL
    {
        public static readonly DescLongFieldSpr IdRegOrg = new DescLongFieldSpr("IdRegOrg", "IdRegOrg", "", "Код регистрирующего органа", 0, 999999999999999999, 0, CSRDict.SPRO1);
        public static readonly DescTable Description = new DescTable("Status", "Status", "", "", TablePrefix.UL);
        public static readonly DescTable DescriptionRegorg = new DescTable("StatusULRegorg", "StatusULRegorg", "", "", TablePrefix.UL);
        /// <summary>
        /// CountReorg is a plain count with default 0.
        /// </summary>
        public static readonly DescLongField CountReorg = new DescLongField("CountReorg", "CountReorg", "", "Количество реорганизаций", 0, 999999999999999999, 0);
        public static readonly DescDateField DtReshLikv = new DescDateField("DtReshLikv", "DtReshLikv", "", "Дата решения о ликвидации", new DateTime(1900, 1, 1), new DateTime(3900, 7, 1), null, DescrFlags.Nullable);
        public static readonly DescDateField DtEndLikv = new DescDateField("DtEndLikv", "DtEndLikv", "", "Дата окончания ликвидации", new DateTime(1900, 1, 1), new DateTime(3900, 7, 1), null, DescrFlags.Nullable);
        /// <summary>
        /// PrzMO is repeated as a separate instance in DescTableULActual with the same caption and
        /// bounds.
        /// </summary>
        public static readonly DescLongField PrzMO = new DescLongField("PrzMO", "PrzMO", "", "Признак муниципального образования", 0, 999999999999999999, 0);
    }

    /// <summary>
    /// A table descriptor with no prefix and an empty caption, plus one kind column.
    /// </summary>
    public static class DescTableSvedFP
    {
        public static readonly DescTable Description = new DescTable("SvedFP", "SvedFP", "", "");
        public static readonly DescLongField IdVidSved = new DescLongField("IdVidSved", "IdVidSved", "", "Вид сведений", 0, 999999999999999999, 0);
    }

    /// <summary>
    /// Electronic-archive conversion: the incoming document identifier as a long, an OGRN of up to
    /// 15 characters, and an update date.
    /// </summary>
    public static class DescTableEARetroScan
    {
        public static readonly DescTable Description = new DescTable("EARetroScan", "EARetroScan", "", "Ретроконверсия электронного архива");
        public static readonly DescLongField IdVx = new DescLongField("IdVx", "IdVx", "", "Идентификатор входящего документа", 0, 999999999999999999, 0);
        public static readonly DescStringField Ogrn = new DescStringField("Ogrn", "Ogrn", "", "ОГРН", 0, 15, "");
        public static readonly DescDateField UpdateDate = new DescDateField("UpdateDate", "UpdateDate", "", "Дата обновления", new DateTime(1900, 1, 1), new DateTime(3900, 7, 1), null, DescrFlags.Nullable);
    }

    /// <summary>
    /// Charter data across three UL tables: Charter, CharterCorp and CharterDolgnType. CharterNum
    /// is the one column in the class passing DescrFlags.ZeroBasedDict. The status column binds to
    /// CSRDict.SpStatUch.
    /// </summary>
    public static class DescTableCharter
    {
        public static readonly DescTable DescriptionCorp = new DescTable("CharterCorp", "CharterCorp", "", "", TablePrefix.UL);
        public static readonly DescTable DescriptionDolgnType = new DescTable("CharterDolgnType", "CharterDolgnType", "", "", TablePrefix.UL);
        public static readonly DescLongField CharterNum = new DescLongField("CharterNum", "CharterNum", "", "Номер устава", 0, 999999999999999999, 0, DescrFlags.ZeroBasedDict); // 0: the company's own charter
        public static readonly DescTable Description = new DescTable("Charter", "Charter", "", "", TablePrefix.UL);
        public static readonly DescLongField DolgnType = new DescLongField("DolgnType", "DolgnType", "", "Тип должности", 0, 999999999999999999, 0);
        public static readonly DescLongFieldSpr IdStatus = new DescLongFieldSpr("IdStatus", "IdStatus", "", "Состояние записи", 0, 999999999999999999, 0, CSRDict.SpStatUch);
        /// <summary>
        /// IdType is a plain long, as are DolgnType above and DescTableNameCE.IdType and
        /// DescTableNameI.IdType elsewhere. None of them ties its codes to a dictionary.
        /// </summary>
        public static readonly DescLongField IdType = new DescLongField("IdType", "IdType", "", "Тип", 0, 999999999999999999, 0);
    }

    /// <summary>
    /// Decision-document data: a table descriptor, a date and a number of up to 255 characters.
    /// </summary>
    public static class DescTableSvedReshDok
    {
        public static readonly DescTable Description = new DescTable("SvedReshDok", "SvedReshDok", "", "", TablePrefix.UL);
        public static readonly DescDateField DtReshDok = new DescDateField("DtReshDok", "DtReshDok", "", "Дата решения", new DateTime(1900, 1, 1), new DateTime(3900, 7, 1), null, DescrFlags.Nullable);
        public static readonly DescStringField NumReshDok = new DescStringField("NumReshDok", "NumReshDok", "", "Номер решения", 0, 255, "");
    }

    /// <summary>
    /// Column descriptors for a current-state view of a legal entity. They include a GUID,
    /// identifiers, the OGRN and INN through dedicated field types, status, territory codes, and
    /// two tax-office codes bound to CSRDict.SOUN1. The class declares no DescTable.
    /// </summary>
    public static class DescTableULActual
    {
        public static readonly DescGuidField RDGUID = new DescGuidField("RDGUID", "RDGUID", "", "Глобальный идентификатор заявителя");
        public static readonly DescLongField Id = new DescLongField("Id", "Id", "", "Идентификатор записи", 0, 999999999999999999, 0);
        /// <summary>
        /// Built as DescOGRNField but declared as DescStringField, so callers see only
        /// DescStringField members through this field without a cast. This field and INN below are
        /// the only ones in the class that pass a non-empty third argument.
        /// </summary>
        public static readonly DescStringField OGRN = new DescOGRNField("OGRN", "OGRN", "ОГРН", "ОГРН юридического лица", 0, 13, "");
        public static readonly DescDateField DtOGRN = new DescDateField("DtOGRN", "DtOGRN", "", "Дата присвоения ОГРН", new DateTime(1900, 1, 1), new DateTime(3900, 7, 1), null, DescrFlags.Nullable);
        /// <summary>
        /// Status binds to CSRDict.SpULStat, a different dictionary from the SpStatUch and
        /// SpSostFIL used by the IdStatus columns elsewhere.
        /// </summary>
        public static readonly DescLongFieldSpr IdStatus = new DescLongFieldSpr("IdStatus", "IdStatus", "", "Состояние записи", 0, 999999999999999999, 0, CSRDict.SpULStat);
        public static readonly DescDateField DtStatus = new DescDateField("DtStatus", "DtStatus", "", "Дата состояния", new DateTime(1900, 1, 1), new DateTime(3900, 7, 1), null, DescrFlags.Nullable);
        public static readonly DescStringField NameP = new DescStringField("NameP", "NameP", "", "Полное наименование", 0, 255, "");
        /// <summary>
        /// IdStart and IdEnd are the start and end record identifiers. DescTableFPActual declares a
        /// pair with the same names, captions and bounds.
        /// </summary>
        public static readonly DescLongField IdStart = new DescLongField("IdStart", "IdStart", "", "Идентификатор начальной записи", 0, 999999999999999999, 0);
        public static readonly DescLongField IdEnd = new DescLongField("IdEnd", "IdEnd", "", "Идентификатор конечной записи", 0, 999999999999999999, 0);
        public static readonly DescDateField DtRegLast = new DescDateField("DtRegLast", "DtRegLast", "", "Дата последней регистрации", new DateTime(1900, 1, 1), new DateTime(3900, 7, 1), null, DescrFlags.Nullable);
        /// <summary>
        /// DescINNULField takes six arguments, ending at the maximum length of 10, with no default
        /// argument such as the "" that DescStringField constructions pass. The declared type is
        /// DescStringField, as with OGRN above.
        /// </summary>
        public static readonly DescStringField INN = new DescINNULField("INN", "INN", "ИННЮЛ", "ИНН юридического лица", 0, 10);
        public static readonly DescStringField OKATO = new DescStringField("OKATO", "OKATO", "", "Код ОКАТО", 0, 255, "");
        /// <summary>
        /// KTMOB carries the caption for an OKTMO code; the member name stands as spelled, and so
        /// does the name string passed.
        /// </summary>
        public static readonly DescStringField KTMOB = new DescStringField("KTMOB", "KTMOB", "", "Код ОКТМО", 0, 255, "");
        public static readonly DescLongFieldSpr IFNS = new DescLongFieldSpr("IFNS", "IFNS", "", "Код налогового органа", 0, 999999999999999999, 0, CSRDict.SOUN1);
        /// <summary>
        /// IFNS and IFNSK both bind to CSRDict.SOUN1, so both draw codes from the same dictionary.
        /// </summary>
        public static readonly DescLongFieldSpr IFNSK = new DescLongFieldSpr("IFNSK", "IFNSK", "", "Код вышестоящего налогового органа", 0, 999999999999999999, 0, CSRDict.SOUN1);
        public static readonly DescDateField DtScan = new DescDateField("DtScan", "DtScan", "", "Дата сканирования", new DateTime(1900, 1, 1), new DateTime(3900, 7, 1), null, DescrFlags.Nullable);
        public static readonly DescDateField DtCreate = new DescDateField("DtCreate", "DtCreate", "", "Дата создания", new DateTime(1900, 1, 1), new DateTime(3900, 7, 1), null, DescrFlags.Nullable);
        public static readonly DescLongField PrzMO = new DescLongField("PrzMO", "PrzMO", "", "Признак муниципального образования", 0, 999999999999999999, 0);
        /// <summary>
        /// PrzClosedSved and PrzClosedSved2 pass empty captions and plain long bounds. They are
        /// separate columns that differ only in the trailing 2.
        /// </summary>
        public static readonly DescLongField PrzClosedSved = new DescLongField("PrzClosedSved", "PrzClosedSved", "", "", 0, 999999999999999999, 0);
        public static readonly DescLongField PrzClosedSved2 = new DescLongField("PrzClosedSved2", "PrzClosedSved2", "", "", 0, 999999999999999999, 0);
    }

    /// <summary>
    /// Registration-record columns with no table descriptor: correction, record and registration
    /// identifiers, a record date, start and end dates, and a flag.
    /// </summary>
    public static class DescTableReg
    {
        public static readonly DescLongField IdKorr = new DescLongField("IdKorr", "IdKorr", "", "Идентификатор корректировки", 0, 999999999999999999, 0);
        public static readonly DescLongField IdZap = new DescLongField("IdZap", "IdZap", "", "Идентификатор записи", 0, 999999999999999999, 0);
        /// <summary>
        /// The second letter a in both the member name and the name strings is Cyrillic а. A lookup
        /// that types DtZap with Latin a compares unequal.
        /// </summary>
        public static readonly DescDateField DtZаp = new DescDateField("DtZаp", "DtZаp", "", "Дата записи", new DateTime(1900, 1, 1), new DateTime(3900, 7, 1), null, DescrFlags.Nullable);
        public static readonly DescLongField IdReg = new DescLongField("IdReg", "IdReg", "", "Идентификатор регистрации", 0, 999999999999999999, 0);
        /// <summary>
        /// DtEnd is declared before DtStart. Declaration order has no effect, because neither
        /// initializer reads the other.
        /// </summary>
        public static readonly DescDateField DtEnd = new DescDateField("DtEnd", "DtEnd", "", "Дата окончания действия", new DateTime(1900, 1, 1), new DateTime(3900, 7, 1), null, DescrFlags.Nullable);
        public static readonly DescDateField DtStart = new DescDateField("DtStart", "DtStart", "", "Дата начала действия", new DateTime(1900, 1, 1), new DateTime(3900, 7, 1), null, DescrFlags.Nullable);
        public static readonly DescLongField Prz = new DescLongField("Prz", "Prz", "", "Признак", 0, 999999999999999999, 0);
    }

    /// <summary>
    /// Declares only an IP-prefixed table descriptor with an empty caption.
    /// </summary>
    public static class DescTableDanger
    {
        public static readonly DescTable DescriptionIP = new DescTable("Danger", "Danger", "", "", TablePrefix.IP);
    }

    /// <summary>
    /// Document data for the IP prefix. The document kind binds to CSRDict.SpDUL, which
    /// DescTableDDN.IdDokDN uses too. DtStartDok, DtEndDok and PrzSrok carry empty captions.
    /// </summary>
    public static class DescTableDRez
    {
        public static readonly DescTable Description = new DescTable("DRez", "DRez", "", "", TablePrefix.IP);
        public static readonly DescLongFieldSpr IdDokRez = new DescLongFieldSpr("IdDokRez", "IdDokRez", "", "", 0, 999999999999999999, 0, CSRDict.SpDUL);
        public static readonly DescStringField NumDok = new DescStringField("NumDok", "NumDok", "", "", 0, 255, "");
        public static readonly DescDateField DtDok = new DescDateField("DtDok", "DtDok", "", "Дата документа", new DateTime(1900, 1, 1), new DateTime(3900, 7, 1), null, DescrFlags.Nullable);
        public static readonly DescStringField NameOrg = new DescStringField("NameOrg", "NameOrg", "", "Наименование организации", 0, 255, "");
        public static readonly DescDateField DtStartDok = new DescDateField("DtStartDok", "DtStartDok", "", "", new DateTime(1900, 1, 1), new DateTime(3900, 7, 1), null, DescrFlags.Nullable);
        public static readonly DescDateField DtEndDok = new DescDateField("DtEndDok", "DtEndDok", "", "", new DateTime(1900, 1, 1), new DateTime(3900, 7, 1), null, DescrFlags.Nullable);
        public static readonly DescLongField PrzSrok = new DescLongField("PrzSrok", "PrzSrok", "", "", 0, 999999999999999999, 0);
    }

    /// <summary>
    /// A second IP table with its own basis column bound to CSRDict.SpOsnDN and a document kind
    /// bound to SpDUL.
    /// </summary>
    public static class DescTableDDN
    {
        public static readonly DescTable Description = new DescTable("DDN", "DDN", "", "", TablePrefix.IP);
        public static readonly DescLongFieldSpr IdOsnDN = new DescLongFieldSpr("IdOsnDN", "IdOsnDN", "", "", 0, 999999999999999999, 0, CSRDict.SpOsnDN);
        public static readonly DescLongFieldSpr IdDokDN = new DescLongFieldSpr("IdDokDN", "IdDokDN", "", "", 0, 999999999999999999, 0, CSRDict.SpDUL);
        public static readonly DescStringField NumDok = new DescStringField("NumDok", "NumDok", "", "", 0, 255, "");
        public static readonly DescDateField DtDok = new DescDateField("DtDok", "DtDok", "", "Дата документа", new DateTime(1900, 1, 1), new DateTime(3900, 7, 1), null, DescrFlags.Nullable);
        public static readonly DescStringField NameOrg = new DescStringField("NameOrg", "NameOrg", "", "Наименование организации", 0, 255, "");
    }

    /// <summary>
    /// Registration details for the IP prefix: a number, a date and a registering organ bound to
    /// SPRO1.
    /// </summary>
    public static class DescTableSTREG
    {
        public static readonly DescTable Description = new DescTable("STREG", "STREG", "", "", TablePrefix.IP);
        public static readonly DescStringField RegNum = new DescStringField("RegNum", "RegNum", "", "Регистрационный номер", 0, 255, "");
        public static readonly DescDateField DtReg = new DescDateField("DtReg", "DtReg", "", "Дата регистрации", new DateTime(1900, 1, 1), new DateTime(3900, 7, 1), null, DescrFlags.Nullable);
        public static readonly DescLongFieldSpr IdRegOrg = new DescLongFieldSpr("IdRegOrg", "IdRegOrg", "", "Код регистрирующего органа", 0, 999999999999999999, 0, CSRDict.SPRO1);
    }

    /// <summary>
    /// Registration details under the IP prefix. IdRegOrg and IdRegOrgSt both bind to SPRO1 and
    /// pair a current registering organ with a second one; RegNumSt and DtRegSt complete that
    /// second set.
    /// </summary>
    public static class DescTableIPUL
    {
        public static readonly DescTable Description = new DescTable("IPUL", "IPUL", "", "", TablePrefix.IP);
        public static readonly DescStringField OGRN = new DescStringField("OGRN", "OGRN", "", "ОГРН", 0, 255, "");
        public static readonly DescDateField DtReg = new DescDateField("DtReg", "DtReg", "", "Дата регистрации", new DateTime(1900, 1, 1), new DateTime(3900, 7, 1), null, DescrFlags.Nullable);
        public static readonly DescLongFieldSpr IdRegOrg = new DescLongFieldSpr("IdRegOrg", "IdRegOrg", "", "Код регистрирующего органа", 0, 999999999999999999, 0, CSRDict.SPRO1);
        public static readonly DescStringField RegNumSt = new DescStringField("RegNumSt", "RegNumSt", "", "", 0, 255, "");
        public static readonly DescLongFieldSpr IdRegOrgSt = new DescLongFieldSpr("IdRegOrgSt", "IdRegOrgSt", "", "", 0, 999999999999999999, 0, CSRDict.SPRO1);
        public static readonly DescDateField DtRegSt = new DescDateField("DtRegSt", "DtRegSt", "", "", new DateTime(1900, 1, 1), new DateTime(3900, 7, 1), null, DescrFlags.Nullable);
    }

    /// <summary>
    /// Three FSS tables with identical name and caption that differ only by prefix, the IP, UL and
    /// FP set also used for UchetNO.
    /// </summary>
    public static class DescTableFSS
    {
        public static readonly DescTable DescriptionIP = new DescTable("FSS", "FSS", "", "Учёт в ФСС", TablePrefix.IP);
        public static readonly DescTable DescriptionUL = new DescTable("FSS", "FSS", "", "Учёт в ФСС", TablePrefix.UL);
        public static readonly DescTable DescriptionFP = new DescTable("FSS", "FSS", "", "Учёт в ФСС", TablePrefix.FP);
    }

    /// <summary>
    /// Two FOMS tables, IP and UL, with no FP variant, unlike the FSS class above.
    /// </summary>
    public static class DescTableFOMS
    {
        public static readonly DescTable DescriptionIP = new DescTable("FOMS", "FOMS", "", "Учёт в ФОМС", TablePrefix.IP);
        public static readonly DescTable DescriptionUL = new DescTable("FOMS", "FOMS", "", "Учёт в ФОМС", TablePrefix.UL);
    }

    /// <summary>
    /// IP-prefixed table with three dates and a plain kind column.
    /// </summary>
    public static class DescTableTaby
    {
        public static readonly DescTable Description = new DescTable("Taby", "Taby", "", "", TablePrefix.IP);
        public static readonly DescDateField DtTaby = new DescDateField("DtTaby", "DtTaby", "", "Дата табу", new DateTime(1900, 1, 1), new DateTime(3900, 7, 1), null, DescrFlags.Nullable);
        public static readonly DescLongField IdVidTaby = new DescLongField("IdVidTaby", "IdVidTaby", "", "Вид табу", 0, 999999999999999999, 0);
        public static readonly DescDateField DtStartTaby = new DescDateField("DtStartTaby", "DtStartTaby", "", "Дата начала табу", new DateTime(1900, 1, 1), new DateTime(3900, 7, 1), null, DescrFlags.Nullable);
        public static readonly DescDateField DtOsn = new DescDateField("DtOsn", "DtOsn", "", "Дата основания", new DateTime(1900, 1, 1), new DateTime(3900, 7, 1), null, DescrFlags.Nullable);
    }

    /// <summary>
    /// UL table linking a registered address to a kind of flaw, with two plain long columns and no
    /// captions.
    /// </summary>
    public static class DescTableULAdrBad
    {
        public static readonly DescTable Description = new DescTable("ULAdrBad", "ULAdrBad", "", "", TablePrefix.UL);
        public static readonly DescLongField IdRegAdr = new DescLongField("IdRegAdr", "IdRegAdr", "", "", 0, 999999999999999999, 0);
        public static readonly DescLongField IdVidBadAdr = new DescLongField("IdVidBadAdr", "IdVidBadAdr", "", "", 0, 999999999999999999, 0);
    }

    /// <summary>
    /// Same shape as DescTableULAdrBad but for records of persons: a registration identifier and a
    /// kind, both plain longs with empty captions.
    /// </summary>
    public static class DescTableFLObjBad
    {
        public static readonly DescTable Description = new DescTable("FLObjBad", "FLObjBad", "", "", TablePrefix.UL);
        public static readonly DescLongField IdRegBad = new DescLongField("IdRegBad", "IdRegBad", "", "", 0, 999999999999999999, 0);
        public static readonly DescLongField IdVidBad = new DescLongField("IdVidBad", "IdVidBad", "", "", 0, 999999999999999999, 0);
    }

    /// <summary>
    /// Invalidity records with the UL prefix. GRNChange is a long, while other record-number
    /// columns such as GRNZalog and Grn12003 are 15-character strings.
    /// </summary>
    public static class DescTableInvalidity
    {
        public static readonly DescTable Description = new DescTable("Invalidity", "Invalidity", "", "", TablePrefix.UL);
        public static readonly DescLongField GRNChange = new DescLongField("GRNChange", "GRNChange", "", "", 0, 999999999999999999, 0);
        public static readonly DescDateField DtReg = new DescDateField("DtReg", "DtReg", "", "Дата регистрации", new DateTime(1900, 1, 1), new DateTime(3900, 7, 1), null, DescrFlags.Nullable);
        public static readonly DescStringField PrzInvalidity = new DescStringField("PrzInvalidity", "PrzInvalidity", "", "", 0, 255, "");
        /// <summary>
        /// Status here is a 255-character string rather than a dictionary-bound long, and
        /// IDDLStatus on the next line is a separate long column.
        /// </summary>
        public static readonly DescStringField Status = new DescStringField("Status", "Status", "", "Состояние", 0, 255, "");
        public static readonly DescLongField IDDLStatus = new DescLongField("IDDLStatus", "IDDLStatus", "", "", 0, 999999999999999999, 0);
        public static readonly DescDateField DtStatus = new DescDateField("DtStatus", "DtStatus", "", "Дата состояния", new DateTime(1900, 1, 1), new DateTime(3900, 7, 1), null, DescrFlags.Nullable);
    }

    /// <summary>
    /// Commission data with the UL prefix. Most columns pass empty captions. CodeCheck, CodeNO and
    /// ResultCheck are strings bound to CSRDict.SpVidObj, and CommissionGuid and DokCheckGuid are
    /// 255-character strings rather than DescGuidField.
    /// </summary>
    public static class DescTableCommission
    {
        public static readonly DescTable Description = new DescTable("Commission", "Commission", "", "", TablePrefix.UL);
        public static readonly DescLongField IdCommission = new DescLongField("IdCommission", "IdCommission", "", "", 0, 999999999999999999, 0);
        public static readonly DescLongField NumOrder = new DescLongField("NumOrder", "NumOrder", "", "", 0, 999999999999999999, 0);
        public static readonly DescLongField VidCheck = new DescLongField("VidCheck", "VidCheck", "", "", 0, 999999999999999999, 0);
        public static readonly DescStringFieldSpr CodeCheck = new DescStringFieldSpr("CodeCheck", "CodeCheck", "", "", 0, 255, "", CSRDict.SpVidObj);
        public static readonly DescDateField DateEndCheck = new DescDateField("DateEndCheck", "DateEndCheck", "", "", new DateTime(1900, 1, 1), new DateTime(3900, 7, 1), null, DescrFlags.Nullable);
        public static readonly DescStringFieldSpr CodeNO = new DescStringFieldSpr("CodeNO", "CodeNO", "", "", 0, 255, "", CSRDict.SpVidObj);
        public static readonly DescLongField NumberCommission = new DescLongField("NumberCommission", "NumberCommission", "", "", 0, 999999999999999999, 0);
        public static readonly DescDateField DateCommission = new DescDateField("DateCommission", "DateCommission", "", "", new DateTime(1900, 1, 1), new DateTime(3900, 7, 1), null, DescrFlags.Nullable);
        public static readonly DescStringFieldSpr ResultCheck = new DescStringFieldSpr("ResultCheck", "ResultCheck", "", "", 0, 255, "", CSRDict.SpVidObj);
        public static readonly DescDateField DateResultCheck = new DescDateField("DateResultCheck", "DateResultCheck", "", "", new DateTime(1900, 1, 1), new DateTime(3900, 7, 1), null, DescrFlags.Nullable);
        /// <summary>
        /// FidUL, OGRN, INN and NameP repeat the entity's identifying columns inside this table,
        /// each as a separate instance with the 255-character or eighteen-digit bounds.
        /// </summary>
        public static readonly DescLongField FidUL = new DescLongField("FidUL", "FidUL", "", "", 0, 999999999999999999, 0);
        public static readonly DescStringField OGRN = new DescStringField("OGRN", "OGRN", "", "ОГРН", 0, 255, "");
        public static readonly DescStringField INN = new DescStringField("INN", "INN", "", "ИНН", 0, 255, "");
        public static readonly DescStringField NameP = new DescStringField("NameP", "NameP", "", "Полное наименование", 0, 255, "");
        public static readonly DescStringField CommissionGuid = new DescStringField("CommissionGuid", "CommissionGuid", "", "", 0, 255, "");
        public static readonly DescLongField IdInvalidity = new DescLongField("IdInvalidity", "IdInvalidity", "", "", 0, 999999999999999999, 0);
        public static readonly DescStringField DokCheckGuid = new DescStringField("DokCheckGuid", "DokCheckGuid", "", "", 0, 255, "");
        public static readonly DescLongField IddlResultCheck = new DescLongField("IddlResultCheck", "IddlResultCheck", "", "", 0, 999999999999999999, 0);
        public static readonly DescDateField DateCreateCommission = new DescDateField("DateCreateCommission", "DateCreateCommission", "", "", new DateTime(1900, 1, 1), new DateTime(3900, 7, 1), null, DescrFlags.Nullable);
        public static readonly DescLongField IddlCommission = new DescLongField("IddlCommission", "IddlCommission", "", "", 0, 999999999999999999, 0);
        public static readonly DescStringField Explanation = new DescStringField("Explanation", "Explanation", "", "", 0, 255, "");
        public static readonly DescStringField DocGetSend = new DescStringField("DocGetSend", "DocGetSend", "", "", 0, 255, "");
        public static readonly DescStringField Specialist = new DescStringField("Specialist", "Specialist", "", "", 0, 255, "");
        public static readonly DescStringField Examination = new DescStringField("Examination", "Examination", "", "", 0, 255, "");
        public static readonly DescStringField DocSend = new DescStringField("DocSend", "DocSend", "", "", 0, 255, "");
        public static readonly DescStringField OtherText = new DescStringField("OtherText", "OtherText", "", "", 0, 255, "");
    }

    /// <summary>
    /// Publication data for exclusion, with a first and a second publication date and a magazine
    /// number as a string.
    /// </summary>
    public static class DescTableULSvedPublIskl
    {
        public static readonly DescTable Description = new DescTable("ULSvedPublIskl", "ULSvedPublIskl", "", "", TablePrefix.UL);
        public static readonly DescDateField DatePubl = new DescDateField("DatePubl", "DatePubl", "", "", new DateTime(1900, 1, 1), new DateTime(3900, 7, 1), null, DescrFlags.Nullable);
        public static readonly DescStringField NumMag = new DescStringField("NumMag", "NumMag", "", "", 0, 255, "");
        public static readonly DescDateField DatePubl2 = new DescDateField("DatePubl2", "DatePubl2", "", "", new DateTime(1900, 1, 1), new DateTime(3900, 7, 1), null, DescrFlags.Nullable);
    }

    /// <summary>
    /// Prior registration data with the UL prefix. IdVidReg here is a plain long, whereas
    /// DescTableGVxod.IdVidReg binds to SpVidReg. IdOKSM binds to CSRDict.SpStatUch, while
    /// DescTableIUL.IdOKSM binds to SpOKSM.
    /// </summary>
    public static class DescTableOldRegUL
    {
        public static readonly DescTable Description = new DescTable("OldReg", "OldReg", "", "", TablePrefix.UL);
        public static readonly DescLongField IdVidReg = new DescLongField("IdVidReg", "IdVidReg", "", "Вид регистрации", 0, 999999999999999999, 0);
        public static readonly DescStringField RegNum = new DescStringField("RegNum", "RegNum", "", "Регистрационный номер", 0, 255, "");
        public static readonly DescDateField DtReg = new DescDateField("DtReg", "DtReg", "", "Дата регистрации", new DateTime(1900, 1, 1), new DateTime(3900, 7, 1), null, DescrFlags.Nullable);
        public static readonly DescLongFieldSpr IdRegOrg = new DescLongFieldSpr("IdRegOrg", "IdRegOrg", "", "Код регистрирующего органа", 0, 999999999999999999, 0, CSRDict.SPRO1);
        /// <summary>
        /// NZU and DtNZU pass empty captions. DescTableVGA declares its own NZU and DtNZU with the
        /// same bounds.
        /// </summary>
        public static readonly DescStringField NZU = new DescStringField("NZU", "NZU", "", "", 0, 255, "");
        public static readonly DescDateField DtNZU = new DescDateField("DtNZU", "DtNZU", "", "", new DateTime(1900, 1, 1), new DateTime(3900, 7, 1), null, DescrFlags.Nullable);
        public static readonly DescStringField KodNP = new DescStringField("KodNP", "KodNP", "", "Код налогоплательщика в стране регистрации", 0, 255, "");
        public static readonly DescStringField NameP = new DescStringField("NameP", "NameP", "", "Полное наименование", 0, 255, "");
        public static readonly DescStringField NameLat = new DescStringField("NameLat", "NameLat", "", "Наименование на латинице", 0, 255, "");
        public static readonly DescStringField NameRegOrg = new DescStringField("NameRegOrg", "NameRegOrg", "", "", 0, 255, "");
        public static readonly DescLongFieldSpr IdOKSM = new DescLongFieldSpr("IdOKSM", "IdOKSM", "", "Код страны по ОКСМ", 0, 999999999999999999, 0, CSRDict.SpStatUch);
    }

    /// <summary>
    /// Export error records: an error identifier, the object it belongs to, a code, a position and
    /// up to three value strings, and a timestamp. The table descriptor is declared last; no
    /// initializer reads it.
    /// </summary>
    public static class DescTableExportError
    {
        public static readonly DescLongField ExportErrorId = new DescLongField("ExportErrorId", "ExportErrorId", "", "", 0, 999999999999999999, 0);
        public static readonly DescLongField IdObject = new DescLongField("IdObject", "IdObject", "", "", 0, 999999999999999999, 0);
        public static readonly DescLongField Kode = new DescLongField("Kode", "Kode", "", "", 0, 999999999999999999, 0);
        public static readonly DescStringField Position = new DescStringField("Position", "Position", "", "", 0, 255, "");
        public static readonly DescStringField Value = new DescStringField("Value", "Value", "", "", 0, 255, "");
        public static readonly DescStringField Value1 = new DescStringField("Value1", "Value1", "", "", 0, 255, "");
        public static readonly DescStringField Value2 = new DescStringField("Value2", "Value2", "", "", 0, 255, "");
        /// <summary>
        /// ErrDateTime follows the nullable date pattern of the file, so a row with no time
        /// recorded carries no value rather than the 1900 bound.
        /// </summary>
        public static readonly DescDateField ErrDateTime = new DescDateField("ErrDateTime", "ErrDateTime", "", "", new DateTime(1900, 1, 1), new DateTime(3900, 7, 1), null, DescrFlags.Nullable);
        public static readonly DescTable Description = new DescTable("ExportError", "ExportError", "", "");
    }

    /// <summary>
    /// Columns for a summary view of export errors, a name, an organ identifier and a count, with
    /// no table descriptor of their own.
    /// </summary>
    public static class DescTableExportErrorView
    {
        public static readonly DescStringField Name = new DescStringField("Name", "Name", "", "Наименование", 0, 255, "");
        public static readonly DescLongField IdSpro = new DescLongField("IdSpro", "IdSpro", "", "", 0, 999999999999999999, 0);
        /// <summary>
        /// Cnt is a plain long with default 0, so an absent count and a count of zero read alike.
        /// </summary>
        public static readonly DescLongField Cnt = new DescLongField("Cnt", "Cnt", "", "", 0, 999999999999999999, 0);
    }

    /// <summary>
    /// Current-state columns for records under the FP side, parallel to DescTableULActual:
    /// identifiers, an accreditation number and date, INN and KPP, and start and end identifiers.
    /// IdSOUNRO binds to CSRDict.SpStatUch.
    /// </summary>
    public static class DescTableFPActual
    {
        public static readonly DescLongField Id = new DescLongField("Id", "Id", "", "Идентификатор записи", 0, 999999999999999999, 0);
        public static readonly DescStringField NZA = new DescStringField("NZA", "NZA", "", "Номер записи об аккредитации", 0, 255, "");
        public static readonly DescDateField DtNZA = new DescDateField("DtNZA", "DtNZA", "", "Дата записи об аккредитации", new DateTime(1900, 1, 1), new DateTime(3900, 7, 1), null, DescrFlags.Nullable);
        /// <summary>
        /// INN and KPP allow 255 characters here, against 12 and 9 in DescTableUchetNO. A value
        /// that fits here can exceed those.
        /// </summary>
        public static readonly DescStringField INN = new DescStringField("INN", "INN", "", "ИНН", 0, 255, "");
        public static readonly DescStringField KPP = new DescStringField("KPP", "KPP", "", "КПП", 0, 255, "");
        public static readonly DescLongField IdStart = new DescLongField("IdStart", "IdStart", "", "Идентификатор начальной записи", 0, 999999999999999999, 0);
        public static readonly DescLongField IdEnd = new DescLongField("IdEnd", "IdEnd", "", "Идентификатор конечной записи", 0, 999999999999999999, 0);
        public static readonly DescStringField AdresText = new DescStringField("AdresText", "AdresText", "", "Адрес (текст)", 0, 255, "");
        public static readonly DescDateField DtStatus = new DescDateField("DtStatus", "DtStatus", "", "Дата состояния", new DateTime(1900, 1, 1), new DateTime(3900, 7, 1), null, DescrFlags.Nullable);
        public static readonly DescDateField DtRegLast = new DescDateField("DtRegLast", "DtRegLast", "", "Дата последней регистрации", new DateTime(1900, 1, 1), new DateTime(3900, 7, 1), null, DescrFlags.Nullable);
        public static readonly DescLongFieldSpr IdSOUNRO = new DescLongFieldSpr("IdSOUNRO", "IdSOUNRO", "", "", 0, 999999999999999999, 0, CSRDict.SpStatUch);
        /// <summary>
        /// NamePIUL, NamePIULLat, INNIUL and KPPIUL pass empty captions and the 255 limit.
        /// </summary>
        public static readonly DescStringField NamePIUL = new DescStringField("NamePIUL", "NamePIUL", "", "", 0, 255, "");
        public static readonly DescStringField NamePIULLat = new DescStringField("NamePIULLat", "NamePIULLat", "", "", 0, 255, "");
        public static readonly DescStringField INNIUL = new DescStringField("INNIUL", "INNIUL", "", "", 0, 255, "");
        public static readonly DescStringField KPPIUL = new DescStringField("KPPIUL", "KPPIUL", "", "", 0, 255, "");
    }

    /// <summary>
    /// A table with no prefix whose columns describe a bank and an account: name, code, BIK, a kind
    /// bound to CSRDict.SpVidObj, the account number, and opening and closing dates.
    /// </summary>
    public static class DescTableBankVGA
    {
        public static readonly DescTable Description = new DescTable("BankVGA", "BankVGA", "", "");
        public static readonly DescStringField Name = new DescStringField("Name", "Name", "", "Наименование", 0, 255, "");
        public static readonly DescStringField Kod = new DescStringField("Kod", "Kod", "", "", 0, 255, "");
        public static readonly DescStringField BIK = new DescStringField("BIK", "BIK", "", "БИК", 0, 255, "");
        public static readonly DescStringFieldSpr Vid = new DescStringFieldSpr("Vid", "Vid", "", "", 0, 255, "", CSRDict.SpVidObj);
        /// <summary>
        /// NomSchet allows 255 characters here, against 20 in DescTableSchet.
        /// </summary>
        public static readonly DescStringField NomSchet = new DescStringField("NomSchet", "NomSchet", "", "Номер счёта", 0, 255, "");
        public static readonly DescDateField DtOtkr = new DescDateField("DtOtkr", "DtOtkr", "", "", new DateTime(1900, 1, 1), new DateTime(3900, 7, 1), null, DescrFlags.Nullable);
        public static readonly DescDateField DtZakr = new DescDateField("DtZakr", "DtZakr", "", "", new DateTime(1900, 1, 1), new DateTime(3900, 7, 1), null, DescrFlags.Nullable);
    }

    /// <summary>
    /// Decision columns with no table descriptor: a number, a date, and a kind bound to
    /// CSRDict.SpStatUch.
    /// </summary>
    public static class DescTableGResh
    {
        public static readonly DescStringField NumResh = new DescStringField("NumResh", "NumResh", "", "Номер решения", 0, 255, "");
        public static readonly DescDateField DtResh = new DescDateField("DtResh", "DtResh", "", "Дата решения", new DateTime(1900, 1, 1), new DateTime(3900, 7, 1), null, DescrFlags.Nullable);
        public static readonly DescLongFieldSpr IdVidResh = new DescLongFieldSpr("IdVidResh", "IdVidResh", "", "Вид решения", 0, 999999999999999999, 0, CSRDict.SpStatUch);
    }

    /// <summary>
    /// Name rows with a type column; the table NameCE passes the UL prefix.
    /// </summary>
    public static class DescTableNameCE
    {
        public static readonly DescStringField Name = new DescStringField("Name", "Name", "", "Наименование", 0, 255, "");
        public static readonly DescLongField IdType = new DescLongField("IdType", "IdType", "", "Тип", 0, 999999999999999999, 0);
        public static readonly DescTable Description = new DescTable("NameCE", "NameCE", "", "", TablePrefix.UL);
    }

    /// <summary>
    /// Holds the Num column with the negative lower bound also used in DescBase, a code bound to
    /// CSRDict.SpVidObj, a type, and the NameI table with the UL prefix. This Num is a separate
    /// instance from DescBase.Num.
    /// </summary>
    public static class DescTableNameI
    {
        /// <summary>Номер объекта; новые объекты клиент нумерует отрицательными (-1, -2, … — автоинкремент Validator.AppendTable).</summary>
        public static readonly DescLongField Num = new DescLongField("Num", "Num", "", "Номер записи", -999999999999999999, 999999999999999999, 0);
        public static readonly DescStringFieldSpr OKIN = new DescStringFieldSpr("OKIN", "OKIN", "", "", 0, 255, "", CSRDict.SpVidObj);
        public static readonly DescLongField IdType = new DescLongField("IdType", "IdType", "", "Тип", 0, 999999999999999999, 0);
        public static readonly DescTable Description = new DescTable("NameI", "NameI", "", "", TablePrefix.UL);
    }

    /// <summary>
    /// Column descriptors for a VGA record, plus one table, VGAUSN, with no prefix. Most columns
    /// are 255-character strings or plain longs with empty captions. Among them are the Login and
    /// PassHash strings, the IsUsn long, and the NameP and NameC names.
    /// </summary>
    public static class DescTableVGA
    {
        public static readonly DescStringField NZU = new DescStringField("NZU", "NZU", "", "", 0, 255, "");
        public static readonly DescStringField FIODL = new DescStringField("FIODL", "FIODL", "", "ФИО должностного лица", 0, 255, "");
        public static readonly DescStringField VGA3 = new DescStringField("VGA3", "VGA3", "", "", 0, 255, "");
        public static readonly DescStringField Dolgn = new DescStringField("Dolgn", "Dolgn", "", "Наименование должности", 0, 255, "");
        /// <summary>
        /// AUL, APBUL and Otv are plain longs with default 0 and no captions.
        /// </summary>
        public static readonly DescLongField AUL = new DescLongField("AUL", "AUL", "", "", 0, 999999999999999999, 0);
        public static readonly DescLongField APBUL = new DescLongField("APBUL", "APBUL", "", "", 0, 999999999999999999, 0);
        public static readonly DescLongField Otv = new DescLongField("Otv", "Otv", "", "", 0, 999999999999999999, 0);
        public static readonly DescStringField Login = new DescStringField("Login", "Login", "", "", 0, 255, "");
        public static readonly DescStringField PassHash = new DescStringField("PassHash", "PassHash", "", "", 0, 255, "");
        public static readonly DescStringField VGA = new DescStringField("VGA", "VGA", "", "", 0, 255, "");
        public static readonly DescStringField VGA2 = new DescStringField("VGA2", "VGA2", "", "", 0, 255, "");
        public static readonly DescTable DescriptionUSN = new DescTable("VGAUSN", "VGAUSN", "", "");
        public static readonly DescLongField IsUsn = new DescLongField("IsUsn", "IsUsn", "", "", 0, 999999999999999999, 0);
        public static readonly DescDateField DtEndAkr = new DescDateField("DtEndAkr", "DtEndAkr", "", "", new DateTime(1900, 1, 1), new DateTime(3900, 7, 1), null, DescrFlags.Nullable);
        /// <summary>
        /// NameP and NameC here both allow 255 characters, whereas DescTableNameUL passes 1000 and
        /// 510 for columns of the same names.
        /// </summary>
        public static readonly DescStringField NameP = new DescStringField("NameP", "NameP", "", "Полное наименование", 0, 255, "");
        public static readonly DescStringField NameC = new DescStringField("NameC", "NameC", "", "Сокращённое наименование", 0, 255, "");
        public static readonly DescStringField TNO = new DescStringField("TNO", "TNO", "", "", 0, 255, "");
        public static readonly DescStringField TNOKOD = new DescStringField("TNOKOD", "TNOKOD", "", "", 0, 255, "");
        public static readonly DescStringField AdresText = new DescStringField("AdresText", "AdresText", "", "Адрес (текст)", 0, 255, "");
        public static readonly DescDateField DtStatus = new DescDateField("DtStatus", "DtStatus", "", "Дата состояния", new DateTime(1900, 1, 1), new DateTime(3900, 7, 1), null, DescrFlags.Nullable);
        public static readonly DescDateField DtRegLast = new DescDateField("DtRegLast", "DtRegLast", "", "Дата последней регистрации", new DateTime(1900, 1, 1), new DateTime(3900, 7, 1), null, DescrFlags.Nullable);
        public static readonly DescDateField DtNZU = new DescDateField("DtNZU", "DtNZU", "", "", new DateTime(1900, 1, 1), new DateTime(3900, 7, 1), null, DescrFlags.Nullable);
    }

    /// <summary>
    /// A view descriptor with name, status and OGRN columns, each a 255-character string, and a
    /// table named StatFillIPView with no prefix.
    /// </summary>
    public static class DescTableStatFillIPView
    {
        public static readonly DescStringField Name = new DescStringField("Name", "Name", "", "Наименование", 0, 255, "");
        public static readonly DescStringField Status = new DescStringField("Status", "Status", "", "Состояние", 0, 255, "");
        public static readonly DescTable Description = new DescTable("StatFillIPView", "StatFillIPView", "", "");
        public static readonly DescStringField Ogrn = new DescStringField("Ogrn", "Ogrn", "", "ОГРН", 0, 255, "");
    }

    /// <summary>
    /// Repeats DescTableStatFillIPView column for column, with its own table name StatFillULView.
    /// The two classes share no instances.
    /// </summary>
    public static class DescTableStatFillULView
    {
        public static readonly DescStringField Name = new DescStringField("Name", "Name", "", "Наименование", 0, 255, "");
        public static readonly DescStringField Status = new DescStringField("Status", "Status", "", "Состояние", 0, 255, "");
        public static readonly DescTable Description = new DescTable("StatFillULView", "StatFillULView", "", "");
        public static readonly DescStringField Ogrn = new DescStringField("Ogrn", "Ogrn", "", "ОГРН", 0, 255, "");
    }
}
