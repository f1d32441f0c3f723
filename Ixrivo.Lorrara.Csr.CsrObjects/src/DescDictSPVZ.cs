using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Справочник причин внесения записей в ЕГРЮЛ и ЕГРИП
    /// </summary>
    public static class DescDictSPVZ
    {
        /// <summary>
        /// Код
        /// </summary>
        public static readonly DescStringField Kod = new DescStringField("Kod", "Kod", "", "", 0, 5, "", DescrFlags.PrimaryKey);
        /// <summary>
        /// Код записи СВЗР
        /// </summary>
        public static readonly DescStringField KodSV = new DescStringField("KodSV", "KodSV", "", "", 0, 3, "", DescrFlags.PrimaryKey);
        /// <summary>
        /// Наименование
        /// </summary>
        public static readonly DescStringField NAIM = new DescStringField("NAIM", "NAIM", "", "", 0, 500, "");
        /// <summary>
        /// Примечание
        /// </summary>
        public static readonly DescStringField PRIM = new DescStringField("PRIM", "PRIM", "", "", 0, 250, "");

        /// <summary>
        /// дескриптор словаря СВЗР
        /// </summary>
        public static readonly DescDict Description = new DescDict("SPVZ", "SPVZ", @"",
            "Справочник причин внесения записей в ЕГРЮЛ и ЕГРИП", "Kod", false, "NAIM");
    }
}
