/*
 * Describes a dictionary pairing IdVidNarush codes with a Name, in the same shape as
 * DescDictSpAdmVid.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescDictSpAdmVidNarush
    {
        public static readonly DescLongField IdVidNarush = new DescLongField("IdVidNarush", "IdVidNarush", "", "", 0, 999999999, 0);
        public static readonly DescStringField Name = new DescStringField("Name", "Name", "", "", 0, 255, "");
        /// <summary>
        /// Its second string is "SpVidNarush", not "SpAdmVidNarush", so the two names cannot be
        /// swapped for each other.
        /// </summary>
        public static readonly DescDict Description = new DescDict("SpAdmVidNarush", "SpVidNarush", "", "Справочник видов административных нарушений", "IdVidNarush", false, "Name");
    }
}
