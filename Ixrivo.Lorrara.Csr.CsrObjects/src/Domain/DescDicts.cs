/*
 * Static descriptor sets for eleven dictionaries, each made of DescStringField, DescLongField and
 * DescDateField objects plus one DescDict Description. In every set exactly one field carries
 * DescrFlags.PrimaryKey, and Description names that field as key by its string name, along with a
 * display field. String fields allow 0 to 255 characters and default to empty. Long fields take 0
 * to 999999999999999999 and default to 0. Date fields pass null for the two arguments after the
 * names, default to DateTimeExtension.MinDbDate and carry the Nullable flag.
 */
using System;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// SVSRA is keyed by the string Kod rather than a number, so its key values are text; Kod_Gr
    /// sits beside it and is the only extra code among these descriptor sets. Description displays
    /// Naim, and the set also carries NaimK, Coment and the nullable DtStart/DtEnd pair.
    /// </summary>
    public static class DescDictSVSRA
    {
        public static readonly DescStringField Kod = new DescStringField("Kod", "Kod", "", "", 0, 255, "", DescrFlags.PrimaryKey);
        public static readonly DescStringField Kod_Gr = new DescStringField("Kod_Gr", "Kod_Gr", "", "", 0, 255, "");
        public static readonly DescStringField Naim = new DescStringField("Naim", "Naim", "", "", 0, 255, "");
        public static readonly DescStringField NaimK = new DescStringField("NaimK", "NaimK", "", "", 0, 255, "");
        public static readonly DescDateField DtStart = new DescDateField("DtStart", "DtStart", "", "", null, null, DateTimeExtension.MinDbDate, DescrFlags.Nullable);
        public static readonly DescDateField DtEnd = new DescDateField("DtEnd", "DtEnd", "", "", null, null, DateTimeExtension.MinDbDate, DescrFlags.Nullable);
        public static readonly DescStringField Coment = new DescStringField("Coment", "Coment", "", "", 0, 255, "");
        public static readonly DescDict Description = new DescDict("SVSRA", "SVSRA", "", "", "Kod", false, "Naim");
    }

    /// <summary>
    /// SVRAO has the same fields as SVSRA without Kod_Gr: a string PrimaryKey Kod, Naim as display,
    /// NaimK, the nullable DtStart and DtEnd, and Coment.
    /// </summary>
    public static class DescDictSVRAO
    {
        public static readonly DescStringField Kod = new DescStringField("Kod", "Kod", "", "", 0, 255, "", DescrFlags.PrimaryKey);
        public static readonly DescStringField Naim = new DescStringField("Naim", "Naim", "", "", 0, 255, "");
        public static readonly DescStringField NaimK = new DescStringField("NaimK", "NaimK", "", "", 0, 255, "");
        public static readonly DescDateField DtStart = new DescDateField("DtStart", "DtStart", "", "", null, null, DateTimeExtension.MinDbDate, DescrFlags.Nullable);
        public static readonly DescDateField DtEnd = new DescDateField("DtEnd", "DtEnd", "", "", null, null, DateTimeExtension.MinDbDate, DescrFlags.Nullable);
        public static readonly DescStringField Coment = new DescStringField("Coment", "Coment", "", "", 0, 255, "");
        public static readonly DescDict Description = new DescDict("SVRAO", "SVRAO", "", "", "Kod", false, "Naim");
    }

    /// <summary>
    /// SPPA repeats the SVRAO layout field for field. Only the table name passed three times to
    /// Description and the field objects themselves differ.
    /// </summary>
    public static class DescDictSPPA
    {
        public static readonly DescStringField Kod = new DescStringField("Kod", "Kod", "", "", 0, 255, "", DescrFlags.PrimaryKey);
        public static readonly DescStringField Naim = new DescStringField("Naim", "Naim", "", "", 0, 255, "");
        public static readonly DescStringField NaimK = new DescStringField("NaimK", "NaimK", "", "", 0, 255, "");
        public static readonly DescDateField DtStart = new DescDateField("DtStart", "DtStart", "", "", null, null, DateTimeExtension.MinDbDate, DescrFlags.Nullable);
        public static readonly DescDateField DtEnd = new DescDateField("DtEnd", "DtEnd", "", "", null, null, DateTimeExtension.MinDbDate, DescrFlags.Nullable);
        public static readonly DescStringField Coment = new DescStringField("Coment", "Coment", "", "", 0, 255, "");
        public static readonly DescDict Description = new DescDict("SPPA", "SPPA", "", "", "Kod", false, "Naim");
    }

    /// <summary>
    /// SZOFP has the same six string and date descriptors as SVRAO and SPPA, with Kod as PrimaryKey
    /// and Naim as display field.
    /// </summary>
    public static class DescDictSZOFP
    {
        public static readonly DescStringField Kod = new DescStringField("Kod", "Kod", "", "", 0, 255, "", DescrFlags.PrimaryKey);
        public static readonly DescStringField Naim = new DescStringField("Naim", "Naim", "", "", 0, 255, "");
        public static readonly DescStringField NaimK = new DescStringField("NaimK", "NaimK", "", "", 0, 255, "");
        public static readonly DescDateField DtStart = new DescDateField("DtStart", "DtStart", "", "", null, null, DateTimeExtension.MinDbDate, DescrFlags.Nullable);
        public static readonly DescDateField DtEnd = new DescDateField("DtEnd", "DtEnd", "", "", null, null, DateTimeExtension.MinDbDate, DescrFlags.Nullable);
        public static readonly DescStringField Coment = new DescStringField("Coment", "Coment", "", "", 0, 255, "");
        public static readonly DescDict Description = new DescDict("SZOFP", "SZOFP", "", "", "Kod", false, "Naim");
    }

    /// <summary>
    /// SSPDZ follows the same layout: string key Kod, display Naim, then NaimK, two nullable dates
    /// defaulting to MinDbDate, and Coment.
    /// </summary>
    public static class DescDictSSPDZ
    {
        public static readonly DescStringField Kod = new DescStringField("Kod", "Kod", "", "", 0, 255, "", DescrFlags.PrimaryKey);
        public static readonly DescStringField Naim = new DescStringField("Naim", "Naim", "", "", 0, 255, "");
        public static readonly DescStringField NaimK = new DescStringField("NaimK", "NaimK", "", "", 0, 255, "");
        public static readonly DescDateField DtStart = new DescDateField("DtStart", "DtStart", "", "", null, null, DateTimeExtension.MinDbDate, DescrFlags.Nullable);
        public static readonly DescDateField DtEnd = new DescDateField("DtEnd", "DtEnd", "", "", null, null, DateTimeExtension.MinDbDate, DescrFlags.Nullable);
        public static readonly DescStringField Coment = new DescStringField("Coment", "Coment", "", "", 0, 255, "");
        public static readonly DescDict Description = new DescDict("SSPDZ", "SSPDZ", "", "", "Kod", false, "Naim");
    }

    /// <summary>
    /// SSPDRA is the last of the six sets sharing this layout. Each set holds its own
    /// DescStringField instances, so changing one set's limits leaves the others unchanged.
    /// </summary>
    public static class DescDictSSPDRA
    {
        public static readonly DescStringField Kod = new DescStringField("Kod", "Kod", "", "", 0, 255, "", DescrFlags.PrimaryKey);
        public static readonly DescStringField Naim = new DescStringField("Naim", "Naim", "", "", 0, 255, "");
        public static readonly DescStringField NaimK = new DescStringField("NaimK", "NaimK", "", "", 0, 255, "");
        public static readonly DescDateField DtStart = new DescDateField("DtStart", "DtStart", "", "", null, null, DateTimeExtension.MinDbDate, DescrFlags.Nullable);
        public static readonly DescDateField DtEnd = new DescDateField("DtEnd", "DtEnd", "", "", null, null, DateTimeExtension.MinDbDate, DescrFlags.Nullable);
        public static readonly DescStringField Coment = new DescStringField("Coment", "Coment", "", "", 0, 255, "");
        public static readonly DescDict Description = new DescDict("SSPDRA", "SSPDRA", "", "", "Kod", false, "Naim");
    }

    /// <summary>
    /// SPOKV drops NaimK and Coment and adds Kodb next to the string key Kod; Naim is still the
    /// display field.
    /// </summary>
    public static class DescDictSPOKV
    {
        public static readonly DescStringField Kod = new DescStringField("Kod", "Kod", "", "", 0, 255, "", DescrFlags.PrimaryKey);
        public static readonly DescStringField Kodb = new DescStringField("Kodb", "Kodb", "", "", 0, 255, "");
        public static readonly DescStringField Naim = new DescStringField("Naim", "Naim", "", "", 0, 255, "");
        public static readonly DescDateField DtStart = new DescDateField("DtStart", "DtStart", "", "", null, null, DateTimeExtension.MinDbDate, DescrFlags.Nullable);
        public static readonly DescDateField DtEnd = new DescDateField("DtEnd", "DtEnd", "", "", null, null, DateTimeExtension.MinDbDate, DescrFlags.Nullable);
        public static readonly DescDict Description = new DescDict("SPOKV", "SPOKV", "", "", "Kod", false, "Naim");
    }

    /// <summary>
    /// This set is keyed by the long Id and displays NameK, not NameP. Besides DtStart and DtEnd it
    /// has a third nullable date, DtChange, and a long IdDL with the usual 0 default.
    /// </summary>
    public static class DescDictSP_OSN_REFUSAL_AFP
    {
        public static readonly DescLongField Id = new DescLongField("Id", "Id", "", "", 0, 999999999999999999, 0, DescrFlags.PrimaryKey);
        public static readonly DescStringField NameK = new DescStringField("NameK", "NameK", "", "", 0, 255, "");
        public static readonly DescStringField NameP = new DescStringField("NameP", "NameP", "", "", 0, 255, "");
        public static readonly DescDateField DtStart = new DescDateField("DtStart", "DtStart", "", "", null, null, DateTimeExtension.MinDbDate, DescrFlags.Nullable);
        public static readonly DescDateField DtChange = new DescDateField("DtChange", "DtChange", "", "", null, null, DateTimeExtension.MinDbDate, DescrFlags.Nullable);
        public static readonly DescDateField DtEnd = new DescDateField("DtEnd", "DtEnd", "", "", null, null, DateTimeExtension.MinDbDate, DescrFlags.Nullable);
        public static readonly DescLongField IdDL = new DescLongField("IdDL", "IdDL", "", "", 0, 999999999999999999, 0);
        public static readonly DescDict Description = new DescDict("SP_OSN_REFUSAL_AFP", "SP_OSN_REFUSAL_AFP", "", "", "Id", false, "NameK");
    }

    /// <summary>
    /// SpProv_Rmo is keyed by the long ProvType and displays ProvName. ProvRes is a second long
    /// bounded like the key, and CheckVidReestr is a string of up to 255 characters.
    /// </summary>
    public static class DescDictSpProv_Rmo
    {
        public static readonly DescLongField ProvType = new DescLongField("ProvType", "ProvType", "", "", 0, 999999999999999999, 0, DescrFlags.PrimaryKey);
        public static readonly DescStringField ProvName = new DescStringField("ProvName", "ProvName", "", "", 0, 255, "");
        public static readonly DescLongField ProvRes = new DescLongField("ProvRes", "ProvRes", "", "", 0, 999999999999999999, 0);
        public static readonly DescStringField CheckVidReestr = new DescStringField("CheckVidReestr", "CheckVidReestr", "", "", 0, 255, "");
        public static readonly DescDict Description = new DescDict("SpProv_Rmo", "SpProv_Rmo", "", "", "ProvType", false, "ProvName");
    }

    /// <summary>
    /// Smallest set here: the long PrimaryKey ResProv and ResProvName, which Description names as
    /// the display field.
    /// </summary>
    public static class DescDictSpProvRes_Rmo
    {
        public static readonly DescLongField ResProv = new DescLongField("ResProv", "ResProv", "", "", 0, 999999999999999999, 0, DescrFlags.PrimaryKey);
        public static readonly DescStringField ResProvName = new DescStringField("ResProvName", "ResProvName", "", "", 0, 255, "");
        public static readonly DescDict Description = new DescDict("SpProvRes_Rmo", "SpProvRes_Rmo", "", "", "ResProv", false, "ResProvName");
    }

    /// <summary>
    /// Region's PrimaryKey is the string Kod, yet Description names the long Code as display field
    /// instead of NAIM. The set also declares GRP, REG, OCATD, IDR, regMVD and IVCMVD, and the key
    /// is declared fifth rather than first.
    /// </summary>
    public static class DescDictRegion
    {
        public static readonly DescStringField GRP = new DescStringField("GRP", "GRP", "", "", 0, 255, "");
        public static readonly DescLongField Code = new DescLongField("Code", "Code", "", "", 0, 999999999999999999, 0);
        public static readonly DescStringField NAIM = new DescStringField("NAIM", "NAIM", "", "", 0, 255, "");
        public static readonly DescLongField REG = new DescLongField("REG", "REG", "", "", 0, 999999999999999999, 0);
        public static readonly DescStringField Kod = new DescStringField("Kod", "Kod", "", "", 0, 255, "", DescrFlags.PrimaryKey);
        public static readonly DescStringField OCATD = new DescStringField("OCATD", "OCATD", "", "", 0, 255, "");
        public static readonly DescLongField IDR = new DescLongField("IDR", "IDR", "", "", 0, 999999999999999999, 0);
        public static readonly DescStringField regMVD = new DescStringField("regMVD", "regMVD", "", "", 0, 255, "");
        public static readonly DescStringField IVCMVD = new DescStringField("IVCMVD", "IVCMVD", "", "", 0, 255, "");
        public static readonly DescDict Description = new DescDict("Region", "Region", "", "", "Kod", false, "Code");
    }
}
