/*
 * Static descriptors for SpVidKorr, the correction kinds. Its three long fields, IdVidReg, IdPrich
 * and IdIzm, are all flagged PrimaryKey and pass a lower-case-first second string, and there is
 * also the Prich string field. The DescDict refers to IdVidReg and IdPrich.
 */
using Ixrivo.Lorrara.Csr.Objects;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescDictSpVidKorr
    {
	    public static readonly DescLongField IdVidReg = new DescLongField("IdVidReg", "idVidReg", "", "", 0L, 999999999L, 0L, DescrFlags.PrimaryKey);
	    public static readonly DescLongField IdPrich = new DescLongField("IdPrich", "idPrich", "", "", 0L, 999999999L, 0L, DescrFlags.PrimaryKey);
	    public static readonly DescLongField IdIzm = new DescLongField("IdIzm", "idIzm", "", "", 0L, 999999999L, 0L, DescrFlags.PrimaryKey);
	    public static readonly DescStringField Prich = new DescStringField("Prich", "Prich", "", "", 0, 100, "");
	    public static readonly DescDict Description = new DescDict("SpVidKorr", "SpVidKorr", "", "Справочник видов корректировки", "IdVidReg", false, "IdPrich");
    }
}
