/*
 * Describes a two-column link dictionary whose long fields, IdOsnDN and IdVidDok, are both flagged
 * PrimaryKey, so a row is identified by the pair. Description names IdOsnDN as the key and
 * IdVidDok as the other column.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescDictSV_OSNDN_VidDok
    {
        public static readonly DescLongField IdOsnDN = new DescLongField("IdOsnDN", "IdOsnDN", "", "", 0, 999999999, 0, DescrFlags.PrimaryKey);
        public static readonly DescLongField IdVidDok = new DescLongField("IdVidDok", "IdVidDok", "", "", 0, 999999999, 0, DescrFlags.PrimaryKey);

        public static readonly DescDict Description = new DescDict("SV_OSNDN_VidDok", "SV_OSNDN_VidDok", "",
                                              "Справочник соответствия оснований приобретения дееспособности несовершеннолетним и документов это подтверждающих", "IdOsnDN", false, "IdVidDok");
    }
}
