/*
 * Static descriptors for SpVidIzm, the kinds of information entered into the register. IdVidReg,
 * Num and Kod together carry PrimaryKey. Kod, Kod1 and Kod2 all pass 3 in both integer slots, and
 * the DescDict refers to IdVidReg and NameReg.
 */
using Ixrivo.Lorrara.Csr.Objects;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescDictSpVidIzm
    {
	    public static readonly DescLongField IdVidReg = new DescLongField("IdVidReg", "IdVidReg", "", "", 0L, 999999999L, 0L, DescrFlags.PrimaryKey);
	    public static readonly DescLongField Num = new DescLongField("Num", "Num", "", "", 0L, 999999999L, 0L, DescrFlags.PrimaryKey);
	    public static readonly DescStringField Kod = new DescStringField("Kod", "Kod", "", "", 3, 3, "", DescrFlags.PrimaryKey);
	    public static readonly DescStringField Kod1 = new DescStringField("Kod1", "Kod1", "", "", 3, 3, "");
	    public static readonly DescStringField Kod2 = new DescStringField("Kod2", "Kod2", "", "", 3, 3, "");
        public static readonly DescStringField NameReg = new DescStringField("NameReg", "NameReg", "", "", 0, 80, "");
	    /// <summary>
	    /// NameRegP passes 255 where NameReg passes 80.
	    /// </summary>
	    public static readonly DescStringField NameRegP = new DescStringField("NameRegP", "NameRegP", "", "", 0, 255, "");
	    public static readonly DescStringField Tabl = new DescStringField("Tabl", "Tabl", "", "", 0, 50, "");
	    public static readonly DescDict Description = new DescDict("SpVidIzm", "SpVidIzm", "", "Справочник видов сведений вносимых в ЕГРЮЛ", "IdVidReg", false, "NameReg");
    }
}
