/*
 * Static descriptors for the extra lines of the template that records issued blanks: Cod, Name,
 * and a DescDict whose second string, SpBlankDopStr, drops the Vip part of its first.
 */
using Ixrivo.Lorrara.Csr.Objects;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class  DescDictSpVipBlankDopStr
    {
        public static readonly DescLongField Cod = new DescLongField("Cod", "cod", "", "", 0L, 999999999L, 0L);
    	public static readonly DescStringField Name = new DescStringField("Name", "name", "", "", 0, 255, "");
    	public static readonly DescDict Description = new DescDict("SpVipBlankDopStr", "SpBlankDopStr", "", "Справочник дополнительных строк шаблона учета выдачи бланков", "Cod", false, "Name");
    }
}
