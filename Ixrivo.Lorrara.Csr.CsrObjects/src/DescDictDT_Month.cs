/*
 * Static descriptors for the DT_Month dictionary of month names: the IdDate long field, two string
 * fields, and a DescDict that refers to IdDate and Name by their name strings.
 */
using Ixrivo.Lorrara.Csr.Objects;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescDictDT_Month
    {
        public static readonly DescLongField IdDate = new DescLongField("IdDate", "IdDate", "", "", 0L, 999999999L, 0L);
    	public static readonly DescStringField Name = new DescStringField("Name", "Name", "", "", 0, 20, "");
    	/// <summary>
    	/// Namevip is built with the same arguments as Name apart from its own name strings.
    	/// </summary>
    	public static readonly DescStringField Namevip = new DescStringField("Namevip", "Namevip", "", "", 0, 20, "");
    	public static readonly DescDict Description = new DescDict("DT_Month", "DT_Month", "", "Справочник наименований месяцев", "IdDate", false, "Name");
    }
}
