using System;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Справочник видов записей, вносимых в ЕГРЮЛ и ЕГРИП (СВЗР) (входит в архив EGRUIN.ARJ)
    /// </summary>
    public static class DescDictSVZR
    {
        /// <summary>
        /// признак внесения записи в ЕГРЮЛ
        /// </summary>
        public static readonly DescStringField VIDR = new DescStringField("VIDR", "VIDR", "", "", 0, 1, "");
        /// <summary>
        /// признак внесения записи в ЕГРИП
        /// </summary>
        public static readonly DescStringField VIDIP = new DescStringField("VIDIP", "VIDIP", "", "", 0, 1, "");
        /// <summary>
        /// Код
        /// </summary>
        public static readonly DescStringField Kod = new DescStringField("Kod", "Kod", "", "", 6, 6, "", DescrFlags.PrimaryKey);
        /// <summary>
        /// Код классификатора SPVZ
        /// </summary>
        public static readonly DescStringField KodSPVZ = new DescStringField("KodSPVZ", "KodSPVZ", "", "", 0, 5, "");
        /// <summary>
        /// Наименование
        /// </summary>
        public static readonly DescStringField NAIM = new DescStringField("NAIM", "NAIM", "", "", 0, 500, "");
        /// <summary>
        /// Сокращенное наименоание
        /// </summary>
        public static readonly DescStringField NAIMK = new DescStringField("NAIMK", "NAIMK", "", "", 0, 150, "");
        /// <summary>
        /// A single-character flag, at most one character long, that may be left empty.
        /// </summary>
        public static readonly DescStringField VRN = new DescStringField("VRN", "VRN", "", "", 0, 1, "");
        /// <summary>
        /// Статус
        /// </summary>
        public static readonly DescStringField STATUS = new DescStringField("STATUS", "STATUS", "", "", 0, 3, "");
        /// <summary>
        /// Код соответствующего свидетельства
        /// </summary>
        public static readonly DescStringField KSVID = new DescStringField("KSVID", "KSVID", "", "", 0, 6, "");
        /// <summary>
        /// Наименование свидетельства
        /// </summary>
        public static readonly DescStringField NAIMSV = new DescStringField("NAIMSV", "NAIMSV", "", "", 0, 650, "");
        /// <summary>
        /// Наименование записи
        /// </summary>
        public static readonly DescStringField NAIMLZ = new DescStringField("NAIMLZ", "NAIMLZ", "", "", 0, 600, "");
        /// <summary>
        /// Free text of up to 100 characters with an empty default.
        /// </summary>
        public static readonly DescStringField KodS = new DescStringField("KodS", "KodS", "", "", 0, 100, "");
        /// <summary>
        /// Comment text of up to 1200 characters, far longer than the 250-character COMENT in the
        /// other dictionaries here.
        /// </summary>
        public static readonly DescStringField COMENT = new DescStringField("COMENT", "COMENT", "", "", 0, 1200, "");
        /// <summary>
        /// код записи Рус. модели данных
        /// </summary>
        public static readonly DescLongField IdVidReg = new DescLongField("IdVidReg", "idVidReg", "", "", 0, 999999999, 0);
        /// <summary>
        /// тип регистрации юр./физ лица
        /// </summary>
        public static readonly DescLongField Typereg = new DescLongField("Typereg", "typereg", "", "", 0, 999999999, 0);
        /// <summary>
        /// Part of the primary key together with Kod, so one code may have several rows that differ
        /// by start date. Accepted dates run from 2002-07-01 to 3900-07-01. It is stored in column
        /// DATAN, and its default is DateTimeExtension.MinDbDate.
        /// </summary>
        public static readonly DescDateField DtStart = new DescDateField("DtStart", "DATAN", "", "", new DateTime(2002, 7, 1), new DateTime(3900, 7, 1), DateTimeExtension.MinDbDate, DescrFlags.PrimaryKey);
        /// <summary>
        /// End of validity, stored in column DATAK and allowed to be null. It has the same range as
        /// DtStart, so any value that is set must fall between 2002-07-01 and 3900-07-01.
        /// </summary>
        public static readonly DescDateField DtEnd = new DescDateField("DtEnd", "DATAK", "", "", new DateTime(2002, 7, 1), new DateTime(3900, 7, 1), DateTimeExtension.MinDbDate, DescrFlags.Nullable);

        /// <summary>
        /// дескриптор словаря СВЗР
        /// </summary>
        public static readonly DescDict Description = new DescDict("SVZR", "SVZR", @"",
			"Справочник видов записей, вносимых в ЕГРЮЛ и ЕГРИП (СВЗР) (входит в архив EGRUIN.ARJ)", "Kod", false, "Naim", "Kod");
    }
}
