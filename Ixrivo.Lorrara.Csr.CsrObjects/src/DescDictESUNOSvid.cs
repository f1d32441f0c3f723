/*
 * Static descriptors for the ESUNOSvid dictionary that links a removal reason to the wording in a
 * certificate, as its caption says. Its DescDict passes E_SUNO_Svid as the second string, which
 * differs from the first.
 */
using Ixrivo.Lorrara.Csr.Objects;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescDictESUNOSvid
    {
	    public static readonly DescLongField Idprichsn = new DescLongField("Idprichsn", "idprichsn", "", "", 0L, 999999999L, 0L);
        public static readonly DescStringField Na_osnov = new DescStringField("Na_osnov", "na_osnov", "", "", 0, 500, "");
	    public static readonly DescDict Description = new DescDict("ESUNOSvid", "E_SUNO_Svid", "", "Справочник привязки привязки причины снятия и формулировки в свиделельстве", "Idprichsn", false, "Na_osnov");
    }
}
