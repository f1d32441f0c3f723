/*
 * Static descriptors for SpArxResh, the kinds of decisions about the archive: the IdVidResh long
 * field, the VidResh string field, and a DescDict that refers to both by name.
 */
using Ixrivo.Lorrara.Csr.Objects;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescDictSpArxResh
    {
	    public static readonly DescLongField IdVidResh = new DescLongField("IdVidResh", "IdVidResh", "", "", 0L, 999999999L, 0L);
	    public static readonly DescStringField VidResh = new DescStringField("VidResh", "VidResh", "", "", 0, 255, "");
	    public static readonly DescDict Description = new DescDict("SpArxResh", "SpArxResh", "", "Справочник видов решений об архиве", "IdVidResh", false, "VidResh");
    }
}
