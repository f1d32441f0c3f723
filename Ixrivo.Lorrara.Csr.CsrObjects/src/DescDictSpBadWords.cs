/*
 * Describes one dictionary through seven descriptors (two long, one string and four nullable date
 * fields) and a DescDict built from Id and TextWords. SpMisPrint repeats this layout with one
 * extra string field.
 */
using System;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescDictSpBadWords
    {
        /// <summary>
        /// The literal 999999999999999999 has eighteen digits, about 1e18, which still fits in a
        /// long, whose maximum is about 9.22e18. The two flags are ORed together.
        /// </summary>
        public readonly static DescLongField Id = new DescLongField("ID", "ID", "", "Идентификатор записи", 0, 999999999999999999, 0, DescrFlags.PrimaryKey | DescrFlags.ZeroBasedDict);
        /// <summary>
        /// The C# member is TextWords, but its first argument is TEXT_COMMENT. Description reads
        /// TextWords.Name, so it follows that argument rather than the member name.
        /// </summary>
        public readonly static DescStringField TextWords = new DescStringField("TEXT_COMMENT", "TEXT_COMMENT", "", "Плохое слово", 0, 1000, "");
        public readonly static DescDateField DateStart = new DescDateField("DATE_FROM", "DATE_FROM", "", "Дата начала действия", new DateTime(2000, 1, 1), new DateTime(3900, 1, 1), DateTimeExtension.MinDbDate, DescrFlags.Nullable);
        public readonly static DescDateField DateEnd = new DescDateField("DATE_TO", "DATE_TO", "", "Дата окончания действия", new DateTime(2000, 1, 1), new DateTime(3900, 1, 1), DateTimeExtension.MinDbDate, DescrFlags.Nullable);
        public readonly static DescLongField IdDL = new DescLongField("ID_DL", "ID_DL", "", "Идентификатор должностного лица, внесшего/изменившего запись", 0, 999999999999999999, 0);
        public readonly static DescDateField DtZap = new DescDateField("DT_ZAP", "DT_ZAP", "", "Дата внесения записи", new DateTime(2000, 1, 1), new DateTime(3900, 1, 1), DateTimeExtension.MinDbDate, DescrFlags.Nullable);
        public readonly static DescDateField DtChange = new DescDateField("DT_CHANGE", "DT_CHANGE", "", "Дата последнего изменения записи", new DateTime(2000, 1, 1), new DateTime(3900, 1, 1), DateTimeExtension.MinDbDate, DescrFlags.Nullable);

        public static readonly DescDict Description = new DescDict("SpBadWords", "SpBadWords", "", "Справочник плохих слов", Id.Name, false, TextWords.Name);
    }
}
