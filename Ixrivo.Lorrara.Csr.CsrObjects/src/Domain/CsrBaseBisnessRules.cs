namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>Общие правила преобразования реквизитов заявлений.</summary>
    public static class CsrBaseBisnessRules
    {
        /// <summary>
        /// Код КЛАДР (СС РРР ГГГ ППП [УУУУ] АА) → 23-значный код (как KOD_KL23 при загрузке КЛАДР): после населённого пункта
        /// вставляется 0000, после улицы — ещё 0000; признак актуальности отбрасывается. Короче 11 знаков — как есть.
        /// </summary>
        public static string GetKladr23ByKladr(string cladrCode)
        {
            if (cladrCode == null || cladrCode.Length < 11)
                return cladrCode;
            if (cladrCode.Length < 15)
                return cladrCode.Substring(0, 8) + "0000" + cladrCode.Substring(8, 3);
            return cladrCode.Substring(0, 8) + "0000" + cladrCode.Substring(8, 3) + "0000" + cladrCode.Substring(11, 4);
        }
    }
}
