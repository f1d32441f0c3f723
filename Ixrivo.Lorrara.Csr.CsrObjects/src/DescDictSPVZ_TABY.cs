/*
 * Static descriptors for the SPVZ_TABY dictionary of kinds of bans on registration actions. It has
 * two PrimaryKey string fields, SPVZ and SVED, and two name strings, and the DescDict refers to
 * SPVZ and NameK.
 */
using Ixrivo.Lorrara.Csr.Objects;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescDictSPVZ_TABY
    {
	    public static readonly DescStringField SPVZ = new DescStringField("SPVZ", "SPVZ", "", "", 0, 5, "", DescrFlags.PrimaryKey);
	    public static readonly DescStringField SVED = new DescStringField("SVED", "SVED", "", "", 0, 3, "", DescrFlags.PrimaryKey);
	    public static readonly DescStringField NameK = new DescStringField("NameK", "NameK", "", "", 0, 100, "");
        public static readonly DescStringField Name = new DescStringField("Name", "Name", "", "", 0, 255, "");
	    public static readonly DescDict Description = new DescDict("SPVZ_TABY", "SPVZ_TABY", "", "Справочник видов запретов на регистрационные действия", "SPVZ", false, "NameK");
    }
}
