/*
 * Describes the SpVidNotary dictionary of IdVidNotary codes and names.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescDictSpVidNotary
    {
        /// <summary>
        /// 999999999999999999 is too large for int, so C# types the literal as long without an L
        /// suffix; the value still fits in long.
        /// </summary>
        public static readonly DescLongField IdVidNotary = new DescLongField("IdVidNotary", "", "", "", 0, 999999999999999999, 0);
        public static readonly DescStringField Name = new DescStringField("Name", "Name", "", "", 0, 100, "");

        public static readonly DescDict Description = new DescDict("SpVidNotary", "", "", "Справочник видов заявителей при заведении входящего", "IdVidNotary", false, "Name");
    }
}
