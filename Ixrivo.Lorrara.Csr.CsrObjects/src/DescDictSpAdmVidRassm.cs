/*
 * Describes a dictionary of IdVidRasm codes with names, following the same two-field layout as the
 * other SpAdm dictionaries.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescDictSpAdmVidRassm
    {
        /// <summary>
        /// The field is spelled IdVidRasm with one s, and Description must use that exact spelling
        /// as its key.
        /// </summary>
        public static readonly DescLongField IdVidRasm = new DescLongField("IdVidRasm", "IdVidRasm", "", "", 0, 999999999, 0);
        public static readonly DescStringField Name = new DescStringField("Name", "Name", "", "", 0, 255, "");
        public static readonly DescDict Description = new DescDict("SpAdmVidRassm", "SpVidRasm", "", "Справочник результатов рассмотрения административных нарушений", "IdVidRasm", false, "Name");
    }
}
