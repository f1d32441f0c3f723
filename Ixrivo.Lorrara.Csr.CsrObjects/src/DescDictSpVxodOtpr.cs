/*
 * Describes the SpVxodOtpr dictionary of IdOtpr codes, each with a VID, a Name and two long codes,
 * VidReestr and IdVidInf.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;
using Ixrivo.Lorrara.Csr.CsrObjects;
namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescDictSpVxodOtpr
    { 
        /// <summary>
        /// IdOtpr uses the 18-digit upper number with an explicit L suffix, as DescDictSpVidNotary
        /// does without one; both Descriptions also carry the same caption.
        /// </summary>
        public static readonly DescLongField IdOtpr = new DescLongField("IdOtpr", "IdOtpr", "", "", 0, 999999999999999999L, 0);
        public static readonly DescStringField VID = new DescStringField("VID", "VID", "", "", 0, 3, ""); 
        public static readonly DescStringField Name = new DescStringField("Name", "Name", "", "", 0, 100, "");
        /// <summary>
        /// The description text lists 1, 2 and 3 as codes, with 3 meaning both; the numbers 0, 3, 0
        /// span these codes and add 0.
        /// </summary>
        public static readonly DescLongField VidReestr = new DescLongField("VidReestr", "VidReestr", "", "Вид реестра 1-егрюл 2- егирп 3- оба", 0, 3, 0);
        public static readonly DescLongField IdVidInf = new DescLongField("IdVidInf", "IdVidInf", "", "IdVidInf из егрипа", 0, 999999999, 0);

        public static readonly DescDict Description = new DescDict("SpVxodOtpr", "SpOtpr", "", "Справочник видов заявителей при заведении входящего", "IdOtpr", false, "Name");
    }
}
