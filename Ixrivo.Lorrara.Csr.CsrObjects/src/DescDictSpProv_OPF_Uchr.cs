/*
 * Describes one dictionary as fourteen DescLongField descriptors keyed by OKOPF, which alone
 * carries PrimaryKey and ZeroBasedDict. The remaining thirteen take either 0 and 9 or 0 and 99999
 * as their numbers. Description passes OKOPF.Name in both field-name slots.
 */
namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescDictSpProv_OPF_Uchr
    {
        /// <summary>
        /// Uses 0 and 99999 as its numbers, the same as Min_Uchr and Max_Uchr. The OR combines both
        /// flags into one value.
        /// </summary>
        public readonly static DescLongField OKOPF = new DescLongField("OKOPF", "OKOPF", "", "Код ОКОПФ", 0, 99999, 0, DescrFlags.PrimaryKey | DescrFlags.ZeroBasedDict);
        public readonly static DescLongField Pr_Commercial_Org = new DescLongField("Pr_Commercial_Org", "Pr_Commercial_Org", "", "", 0, 9, 0);
        public readonly static DescLongField Pr_Create_R11001 = new DescLongField("Pr_Create_R11001", "Pr_Create_R11001", "", "", 0, 9, 0);
        public readonly static DescLongField Pr_VidPost_MinUst = new DescLongField("Pr_VidPost_MinUst", "Pr_VidPost_MinUst", "", "", 0, 9, 0);
        public readonly static DescLongField Vid_Capital = new DescLongField("Vid_Capital", "Vid_Capital", "", "", 0, 9, 0);
        /// <summary>
        /// Min_Uchr and Max_Uchr are the only non-key fields given 99999. All Count_Uchr and Pr_
        /// fields, and Vid_Capital, get 9.
        /// </summary>
        public readonly static DescLongField Min_Uchr = new DescLongField("Min_Uchr", "Min_Uchr", "", "", 0, 99999, 0);
        public readonly static DescLongField Max_Uchr = new DescLongField("Max_Uchr", "Max_Uchr", "", "", 0, 99999, 0);
        public readonly static DescLongField Count_Uchr_UL = new DescLongField("Count_Uchr_UL", "Count_Uchr_UL", "", "", 0, 9, 0);
        public readonly static DescLongField Count_Uchr_FL = new DescLongField("Count_Uchr_FL", "Count_Uchr_FL", "", "", 0, 9, 0);
        public readonly static DescLongField Count_Uchr_RF = new DescLongField("Count_Uchr_RF", "Count_Uchr_RF", "", "", 0, 9, 0);
        public readonly static DescLongField Count_Uchr_SubRF = new DescLongField("Count_Uchr_SubRF", "Count_Uchr_SubRF", "", "", 0, 9, 0);
        public readonly static DescLongField Count_Uchr_MunObr = new DescLongField("Count_Uchr_MunObr", "Count_Uchr_MunObr", "", "", 0, 9, 0);
        public readonly static DescLongField Count_Uchr_PIF = new DescLongField("Count_Uchr_PIF", "Count_Uchr_PIF", "", "", 0, 9, 0);
        public readonly static DescLongField Count_Uchr_InvestTov = new DescLongField("Count_Uchr_InvestTov", "Count_Uchr_InvestTov", "", "", 0, 9, 0);

        /// <summary>
        /// OKOPF.Name appears in both slots, so no separate name field is referenced. Each is read
        /// after OKOPF has been initialized.
        /// </summary>
        public static readonly DescDict Description = new DescDict("SpProv_OPF_Uchr", "SpProv_OPF_Uchr",
            "", "Справочник проверок соответствия ОКОПФ - кол-ву учредителей поданных на формах регистрации", OKOPF.Name, false, OKOPF.Name);
    }
}
