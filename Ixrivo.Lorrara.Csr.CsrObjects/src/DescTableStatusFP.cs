/*
 * Describes the table of the accreditation status of a branch or representative office of a
 * foreign legal entity. It holds the status and the termination reason from dictionaries SFPST and
 * SPPA, the decision, tax-return, start and end dates, and the decision and document numbers.
 * Every field except idSFPST is flagged Nullable.
 */
using System;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescTableStatusFP
    {
        //таблица 'Сведения о состоянии'
        public static readonly DescTable Description = new DescTable("Status", "", "0010800", "Сведения о состоянии аккредитации филиала, представительства иностранного юридического лица", TablePrefix.FP);
        //поля таблицы 'Сведения о состоянии'
        public static readonly DescStringFieldSpr idSFPST = new DescStringFieldSpr("idSFPST", "", "0010801", "Состояние аккредитации", 3, 3, "", CSRDict.SFPST);
        /// <summary>
        /// idSPPA uses the same code, 0010801, as idSFPST, and both pass equal bounds 3 and 3.
        /// </summary>
        public static readonly DescStringFieldSpr idSPPA = new DescStringFieldSpr("idSPPA", "", "0010801", "Причина перкращения акредитации", 3, 3, "", CSRDict.SPPA, DescrFlags.Nullable);
        /// <summary>
        /// DtResh here has the alias DtResh and defaults to null, unlike DescTableFPStart.DtResh,
        /// which has an empty alias and defaults to DateTimeExtension.MinDbDate.
        /// </summary>
        public static readonly DescDateField DtResh = new DescDateField("DtResh", "DtResh", "", "Дата принятия решения об аккредитации/продлении/ликвидации представительства", new DateTime(1990, 1, 1), new DateTime(2090, 1, 1), null, DescrFlags.Nullable);
        public static readonly DescDateField DtNalogDecl = new DescDateField("DtNalogDecl", "", "", "Дата представления налоговых деклараций (расчетов)", new DateTime(1980, 7, 1), new DateTime(2090, 1, 1), null, DescrFlags.Nullable);
        /// <summary>
        /// DtStartWork and DtEndAkr repeat the declarations in DescTableFPStart with the same
        /// codes, but each class holds its own separate object.
        /// </summary>
        public static readonly DescDateField DtStartWork = new DescDateField("DtStartWork", "", "1040800", "Дата начала осуществления деятельности филиала/представительства на территории Российской", new DateTime(1990, 1, 1), new DateTime(3900, 7, 1), DateTimeExtension.MinDbDate, DescrFlags.Nullable);
        public static readonly DescDateField DtEndAkr = new DescDateField("DtEndAkr", "", "0012000", "Срок действия аккредитации (разрешения)", new DateTime(1990, 1, 1), new DateTime(3900, 7, 1), null, DescrFlags.Nullable);
        /// <summary>
        /// NumResh and NumDoc both pass length bounds 0 and 500.
        /// </summary>
        public static readonly DescStringField NumResh = new DescStringField("NumResh", "", "", "Номер решения об аккредитации/продлении/ликвидации представительства", 0, 500, "", DescrFlags.Nullable);
        public static readonly DescDateField DtDoc = new DescDateField("DtDoc", "", "", "Дата документа решения об аккредитации/продлении/ликвидации представительства", new DateTime(1980, 7, 1), new DateTime(2090, 1, 1), null, DescrFlags.Nullable);
        public static readonly DescStringField NumDoc = new DescStringField("NumDoc", "", "", "Номер документа об аккредитации/продлении/ликвидации представительства", 0, 500, "", DescrFlags.Nullable);
    }
}
