/*
 * Describes a dictionary of IdVidOtm codes, each with a Name, keyed on IdVidOtm and shown by Name.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescDictSpAdmVidOtm
    {
        public static readonly DescLongField IdVidOtm = new DescLongField("IdVidOtm", "IdVidOtm", "", "", 0, 999999999, 0);
        public static readonly DescStringField Name = new DescStringField("Name", "Name", "", "", 0, 255, "");
        /// <summary>
        /// As in the other SpAdm files, the second string is "SpVidOtm" rather than the class's own
        /// name.
        /// </summary>
        public static readonly DescDict Description = new DescDict("SpAdmVidOtm", "SpVidOtm", "", "Справочник причин отмены наказания за административное нарушение", "IdVidOtm", false, "Name");
    }
}
