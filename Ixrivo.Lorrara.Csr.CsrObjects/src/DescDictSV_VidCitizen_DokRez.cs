/*
 * Has the same two-field shape as DescDictSV_VidCitizen_DUL, with idVidCitizen and Id both flagged
 * PrimaryKey; only the table names and the caption differ.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescDictSV_VidCitizen_DokRez
    {
        public static readonly DescLongField idVidCitizen = new DescLongField("idVidCitizen", "idVidCitizen", "", "", 0, 999999999, 0, DescrFlags.PrimaryKey);
        public static readonly DescLongField Id = new DescLongField("Id", "Id", "", "", 0, 999999999, 0, DescrFlags.PrimaryKey);

        /// <summary>
        /// The key "idVidCitizen" must keep its lower-case i to match the field's first string.
        /// </summary>
        public static readonly DescDict Description = new DescDict("SV_VidCitizen_DokRez", "SV_VidCitizen_DokRez", "",
                                              "Справочник соответствия видов гражданства физического лица и документов на право проживания в РФ", "idVidCitizen", false, "Id");
    }
}
