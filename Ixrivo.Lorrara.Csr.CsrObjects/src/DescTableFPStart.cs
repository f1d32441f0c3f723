/*
 * Describes, as static metadata, a table of facts on the start of activity of a foreign legal
 * entity's branch or representative office. It holds the kind of unit from dictionary SVAOP, the
 * decision date, start date, accreditation end date and decision number.
 */
using System;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescTableFPStart
    {
        //таблица 'Сведения о начале деятельности филиала/представительства'
        public static readonly DescTable Description = new DescTable("Start", "", "0000000", "Сведения о начале деательности филиала, представительства иностранного юридического лица", TablePrefix.FP);

        //поля таблицы 'Сведения о начале деятельности филиала/представительства'
        public static readonly DescStringFieldSpr idSVAOP = new DescStringFieldSpr("idSVAOP", "", "1040101", "Код вида  обособленного подразделения", 1, 4, "", CSRDict.SVAOP);
        public static readonly DescDateField DtResh = new DescDateField("DtResh", "", "1040700", "Дата принятия решения о создании филиала/представительства на территории Российской Федерации", new DateTime(1990, 1, 1), new DateTime(2090, 1, 1), DateTimeExtension.MinDbDate, DescrFlags.Nullable);
        /// <summary>
        /// DtStartWork and DtEndAkr are declared again, with the same codes and arguments, in
        /// DescTableStatusFP; each class holds its own separate object.
        /// </summary>
        public static readonly DescDateField DtStartWork = new DescDateField("DtStartWork", "", "1040800", "Дата начала осуществления деятельности филиала/представительства на территории Российской", new DateTime(1990, 1, 1), new DateTime(3900, 7, 1), DateTimeExtension.MinDbDate, DescrFlags.Nullable);
        public static readonly DescDateField DtEndAkr = new DescDateField("DtEndAkr", "", "0012000", "Срок действия аккредитации (разрешения)", new DateTime(1990, 1, 1), new DateTime(3900, 7, 1), null, DescrFlags.Nullable);
        /// <summary>
        /// NumResh passes length bounds 0 and 250, where DescTableStatusFP.NumResh passes 0 and
        /// 500.
        /// </summary>
        public static readonly DescStringField NumResh = new DescStringField("NumResh", "", "", "Номер решения об аккредитации/продлении/ликвидации представительства", 0, 250, "", DescrFlags.Nullable);
    }
}
