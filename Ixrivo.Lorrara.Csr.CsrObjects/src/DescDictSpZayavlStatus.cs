/*
 * Static descriptors for the statuses of requests received over the internet: the IdStatus long
 * field, the Caption string field, and a DescDict that refers to both by name.
 */
using Ixrivo.Lorrara.Csr.Objects;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescDictSpZayavlStatus
    {
	    public static readonly DescLongField IdStatus = new DescLongField("IdStatus", "IdStatus", "", "", 0L, 999999999L, 0L);
	    public static readonly DescStringField Caption = new DescStringField("Caption", "Caption", "", "", 0, 250, "");
	    public static readonly DescDict Description = new DescDict("SpZayavlStatus", "SpZayavlStatus", "", "Статус заявки поступившей через интернет", "IdStatus", false, "Caption");
    }
}
