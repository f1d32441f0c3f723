/*
 * Declares only a DescDict for SV_VidReg_VidSved, which passes empty key and display strings, and
 * no field descriptors.
 */
using Ixrivo.Lorrara.Csr.Objects;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescDictSV_VidReg_VidSved
    {
	    public static readonly DescDict Description = new DescDict("SV_VidReg_VidSved", "SV_VidReg_VidSved", "", "Справочник соответствия видов регистрации и сведений вносимых в ЕГРЮЛ пр этой записи", "", false, "");
    }
}
