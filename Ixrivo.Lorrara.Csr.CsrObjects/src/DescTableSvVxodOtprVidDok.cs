/*
 * Describes the SvVxodOtprVidDok link table, whose rows are keyed by IdOtpr, VidReestr and
 * IdVidDok together.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescTableSvVxodOtprVidDok
    {
        /// <summary>
        /// Declared first, so it is initialized before the fields. Storing a DescDict in a
        /// DescTable field compiles only because DescDict converts to DescTable, and callers see
        /// only DescTable members.
        /// </summary>
        public static readonly DescTable Description = new DescDict("SvVxodOtprVidDok", "SvVxodOtprVidDok", "", "Связь вида заявителя и вида подаваемого документа", "IdOtpr", false, "IdVidDok");
        /// <summary>
        /// PrimaryKey and ZeroBasedDict are combined with |, and all three key fields carry both;
        /// SortOrder and Id1 carry neither.
        /// </summary>
        public static readonly DescLongField IdOtpr = new DescLongField("IdOtpr", "IdOtpr", "Ид заявителя", "", 0, 999999999, 0, DescrFlags.PrimaryKey | DescrFlags.ZeroBasedDict);
        public static readonly DescLongField VidReestr = new DescLongField("VidReestr", "VidReestr", "", "Вид реестра 1-егрюл 2- егирп 3- оба", 0, 3, 0, DescrFlags.PrimaryKey | DescrFlags.ZeroBasedDict);

        public static readonly DescLongField IdVidDok = new DescLongField("IdVidDok", "IdVidDok", "", "Ид документа", 0, 999999999, 0, DescrFlags.PrimaryKey | DescrFlags.ZeroBasedDict);

        public static readonly DescLongField SortOrder = new DescLongField("SortOrder", "SortOrder", "", "Порядок отображения", 0, 999999999, 0);
        public static readonly DescLongField Id1 = new DescLongField("Id1", "Id1", "", "id1 из егрюл /koldok из егип на вс пожарный", 0, 999999999, 0);
    }
}
