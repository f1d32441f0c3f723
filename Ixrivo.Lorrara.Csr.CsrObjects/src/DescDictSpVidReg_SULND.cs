/*
 * Static descriptors matching registration kinds to the ways a legal entity is created: IdVidReg
 * with no flags, the SULND string field, and a DescDict that refers to both by name.
 */
using Ixrivo.Lorrara.Csr.Objects;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescDictSpVidReg_SULND
    {
	    public static readonly DescLongField IdVidReg = new DescLongField("IdVidReg", "IdVidReg", "", "", 0L, 999999999L, 0L);
	    public static readonly DescStringField SULND = new DescStringField("SULND", "SULND", "", "", 0, 2, "");
	    public static readonly DescDict Description = new DescDict("SpVidReg_SULND", "SpVidReg_SULND", "", "Справочник соответствия видов регистрации способам создания юридического лица", "IdVidReg", false, "SULND");
    }
}
