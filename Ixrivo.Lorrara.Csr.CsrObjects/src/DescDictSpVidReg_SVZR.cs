/*
 * Describes the SpVidReg_SVZR dictionary of eight fields. Four of them are flagged PrimaryKey
 * (IdVidReg, SPVZ, IdVidDok and PrzMy), so a row is identified by all four together.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescDictSpVidReg_SVZR
    { 
        public static readonly DescLongField IdVidReg = new DescLongField("IdVidReg", "IdVidReg", "", "", 0, 999999999, 0, DescrFlags.PrimaryKey);
        public static readonly DescStringField NameReg = new DescStringField("NameReg", "NameReg", "", "", 0, 150, "");
        /// <summary>
        /// SvzrOut and SvzrIn both pass the equal pair 6, 6 and are not part of the key.
        /// </summary>
        public static readonly DescStringField SvzrOut = new DescStringField("SvzrOut", "SvzrOut", "", "", 6, 6, "");
        public static readonly DescStringField SvzrIn = new DescStringField("SvzrIn", "SvzrIn", "", "", 6, 6, "");
        public static readonly DescStringField SPVZ = new DescStringField("SPVZ", "SPVZ", "", "", 0, 5, "", DescrFlags.PrimaryKey);
        /// <summary>
        /// IdVidDok here is a string field passing 0, 6, while the same name is a long field in
        /// DescDictSV_OSNDN_VidDok and DescTableSvVxodOtprVidDok.
        /// </summary>
        public static readonly DescStringField IdVidDok = new DescStringField("IdVidDok", "IdVidDok", "", "", 0, 6, "", DescrFlags.PrimaryKey);
        public static readonly DescStringField PrzMy = new DescStringField("PrzMy", "PrzMy", "", "", 1, 1, "", DescrFlags.PrimaryKey);
        public static readonly DescStringField OutVidDok = new DescStringField("OutVidDok", "OutVidDok", "", "", 0, 6, "");
        public static readonly DescDict Description = new DescDict("SpVidReg_SVZR", "SpVidReg_SVZR", "", "Справочник видов регистрации (внесения записи) (ЕГРЮЛ) по документам ЕОД", "IdVidReg", false, "NameReg");
    }
}
