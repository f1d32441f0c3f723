/*
 * Declares three long descriptors, two flagged PrimaryKey, and a DescDict that passes the two key
 * fields, IdVidReg.Name and IdStat.Name, where other dictionaries pass a code and a name.
 * PrzRegOrg is not referenced by it.
 */
namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescDictSvULStatResh
    {
        public static readonly DescLongField IdVidReg = new DescLongField("IdVidReg", "IdVidReg", "", "", 0, 999999999, 0, DescrFlags.PrimaryKey);
        public static readonly DescLongField IdStat = new DescLongField("IdStat", "IdStat", "", "", 0, 999999999, 0, DescrFlags.PrimaryKey);
        public static readonly DescLongField PrzRegOrg = new DescLongField("PrzRegOrg", "PrzRegOrg", "", "", 0, 999999999, 0);
        public static readonly DescDict Description = new DescDict("SvULStatResh", "SvULStatResh",
                    "", "Возможные решения в зависимости от статуса ЮЛ",
                    IdVidReg.Name, false, IdStat.Name);
    }
}
