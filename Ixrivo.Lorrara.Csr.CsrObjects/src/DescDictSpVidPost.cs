/*
 * Describes the SpVidPost dictionary: an IdVidPost key, a Name, and an SSPD field passing the pair
 * 1, 1, which Description names again as its last argument.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescDictSpVidPost
    {
        public static readonly DescLongField IdVidPost = new DescLongField("IdVidPost", "IdVidPost", "", "", 0, 999999999, 0);
        public static readonly DescStringField Name = new DescStringField("Name", "Name", "", "", 0, 500, "");
        public static readonly DescStringField SSPD = new DescStringField("SSPD", "SSPD", "", "", 1, 1, "");
        public static readonly DescDict Description = new DescDict("SpVidPost", "SpVidPost", "", "Справочник видов поступления документов", "IdVidPost", false, "Name", "SSPD");
    }
}
