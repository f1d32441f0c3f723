/*
 * Describes the table of the register entry for a branch or representative office: the record
 * number NZR, the entry date and the tax authority code from SOUN1.
 */
using System;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescTableGosRegFP
    {
        //таблица 'Сведения о государственной регистрации филиала/представительства'
        public static readonly DescTable Description = new DescTable("GosReg", "", "0010000", "Сведения записи, внесенной в РАФП", TablePrefix.FP);
        //поля таблицы 'Сведения о государственной регистрации филиала/представительства'
        public static readonly DescStringField NZR = new DescNZRField("NZR", "", "0010100", "Номер записи в реестре аккредитации (НЗР)", 11, 11, "", DescrFlags.None);
        /// <summary>
        /// DtReg passes no DescrFlags argument and defaults to DateTimeExtension.MinDbDate.
        /// </summary>
        public static readonly DescDateField DtReg = new DescDateField("DtReg", "", "0010300", "Дата внесения записи в РАФП", new DateTime(2015, 1, 1), new DateTime(3900, 7, 1), DateTimeExtension.MinDbDate);
        /// <summary>
        /// IdSoun passes 100 as its lower bound; its upper bound of eighteen nines still fits in a
        /// long.
        /// </summary>
        public static readonly DescLongFieldSpr IdSoun = new DescLongFieldSpr("IdSoun", "", "0010701", "Код налогового органа, в которм внесена запись", 100, 999999999999999999, 0, CSRDict.SOUN1);
    }
}
