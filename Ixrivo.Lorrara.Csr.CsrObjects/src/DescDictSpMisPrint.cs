/*
 * Describes one dictionary with the same seven descriptors and first arguments as SpBadWords, plus
 * an eighth, TextComment, on DOP_COMMENT. Description is built from Id and TextWords.
 */
using System;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescDictSpMisPrint
    {
        /// <summary>
        /// The literal has eighteen nines, about 1e18, below the long maximum of about 9.22e18, so
        /// it compiles as a long. PrimaryKey and ZeroBasedDict are ORed into one flag value.
        /// </summary>
        public readonly static DescLongField Id = new DescLongField("ID", "ID", "", "Идентификатор записи", 0, 999999999999999999, 0, DescrFlags.PrimaryKey | DescrFlags.ZeroBasedDict);
        public readonly static DescStringField TextWords = new DescStringField("TEXT_COMMENT", "TEXT_COMMENT", "", "Слово с опечаткой", 0, 1000, "");
        /// <summary>
        /// TextComment is not passed to Description, which takes only Id.Name and TextWords.Name.
        /// </summary>
        public readonly static DescStringField TextComment = new DescStringField("DOP_COMMENT", "DOP_COMMENT", "", "Комментарий", 0, 1000, "");
        public readonly static DescDateField DateStart = new DescDateField("DATE_FROM", "DATE_FROM", "", "Дата начала действия", new DateTime(2000, 1, 1), new DateTime(3900, 1, 1), DateTimeExtension.MinDbDate, DescrFlags.Nullable);
        public readonly static DescDateField DateEnd = new DescDateField("DATE_TO", "DATE_TO", "", "Дата окончания действия", new DateTime(2000, 1, 1), new DateTime(3900, 1, 1), DateTimeExtension.MinDbDate, DescrFlags.Nullable);
        /// <summary>
        /// IdDL reuses the eighteen-digit number but, unlike Id, has no flags.
        /// </summary>
        public readonly static DescLongField IdDL = new DescLongField("ID_DL", "ID_DL", "", "Идентификатор должностного лица, внесшего/изменившего запись", 0, 999999999999999999, 0);
        public readonly static DescDateField DtZap = new DescDateField("DT_ZAP", "DT_ZAP", "", "Дата внесения записи", new DateTime(2000, 1, 1), new DateTime(3900, 1, 1), DateTimeExtension.MinDbDate, DescrFlags.Nullable);
        public readonly static DescDateField DtChange = new DescDateField("DT_CHANGE", "DT_CHANGE", "", "Дата последнего изменения записи", new DateTime(2000, 1, 1), new DateTime(3900, 1, 1), DateTimeExtension.MinDbDate, DescrFlags.Nullable);

        public static readonly DescDict Description = new DescDict("SpMisPrint", "SpMisPrint", "", "Справочник слов с опечатками", Id.Name, false, TextWords.Name);
    }
}
