/*
 * Describes a link dictionary of two long fields, idVidCitizen and Id, both flagged PrimaryKey, so
 * the key is the pair rather than either value alone.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescDictSV_VidCitizen_DUL
    {
        public static readonly DescLongField idVidCitizen = new DescLongField("idVidCitizen", "idVidCitizen", "", "", 0, 999999999, 0, DescrFlags.PrimaryKey);
        public static readonly DescLongField Id = new DescLongField("Id", "Id", "", "", 0, 999999999, 0, DescrFlags.PrimaryKey);

        /// <summary>
        /// Description matches fields by exact string, including the lower-case start of
        /// idVidCitizen.
        /// </summary>
        public static readonly DescDict Description = new DescDict("SV_VidCitizen_DUL", "SV_VidCitizen_DUL", "",
                                              "Справочник соответствия видов гражданства физического лица и документов, удостоверяющих личность", "idVidCitizen", false, "Id");
    }
}
