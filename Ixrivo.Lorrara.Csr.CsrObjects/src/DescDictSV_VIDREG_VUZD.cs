/*
 * Static descriptors linking registration kinds to kinds of legally significant actions. IDVIDREG
 * and Kod_VUZD are both PrimaryKey, and the DescDict passes true in its boolean slot, where most
 * dictionaries here pass false.
 */
using Ixrivo.Lorrara.Csr.Objects;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescDictSV_VIDREG_VUZD
    {
	    public static readonly DescLongField IDVIDREG = new DescLongField("IDVIDREG", "IDVIDREG", "", "", 0L, 999999999L, 0L, DescrFlags.PrimaryKey);
	    /// <summary>
	    /// Kod_VUZD and KBK pass equal numbers in both integer slots (5 and 5, 20 and 20), unlike
	    /// the 0-to-n pairs the other string fields use.
	    /// </summary>
	    public static readonly DescStringField Kod_VUZD = new DescStringField("Kod_VUZD", "Kod_VUZD", "", "", 5, 5, "", DescrFlags.PrimaryKey);
	    public static readonly DescStringField KBK = new DescStringField("KBK", "KBK", "", "", 20, 20, "");
	    public static readonly DescStringField SumGP = new DescStringField("SumGP", "SumGP", "", "", 0, 50, "");
	    public static readonly DescDict Description = new DescDict("SV_VIDREG_VUZD", "SV_VIDREG_VUZD", "", "Справочник связи видов регистрации с видами юридически значимых действий", "IDVIDREG", true, "Kod_VUZD");
    }
}
